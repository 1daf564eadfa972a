using System;
using System.Windows.Forms;

namespace VSTO_WD_Remote
{
    public class PPTRemoteReturn
    {
        // PPT Active Presentation
        public string Name { get; set; }
        public string Mode { get; set; }
        public int TotalSlides { get; set; }
        public int CurrentSlide { get; set; }
        public int ClickCount { get; set; }
        public int ClickIndex { get; set; }
        public string SpeakerNote { get; set; }
        public string NextSpreakerNote { get; set; }

        // Command
        public string Command { get; set; }

        // Client IP
        public string Sender { get; set; }

        // Connected Clients
        public int ConnectedClients { get; set; }

        // Thumbnail data
        public string CurrentThumbBase64 { get; set; }
        public string NextThumbBase64 { get; set; }
        public string PrevThumbBase64 { get; set; }



        /// <summary>
        /// Builds the JSON by string concatenation; string values are not escaped, so a quote,
        /// backslash or line break in a name or note yields invalid JSON.
        /// </summary>
        public string ReturnJSON()
        {
            OperatingSystem osInfo = Environment.OSVersion;

            string retStr = "";
            retStr = "{\"PPTName\":\"" + this.Name + "\",";
            retStr = retStr + "\"Mode\": \"" + this.Mode + "\",";
            retStr = retStr + "\"TotalSlides\":" + this.TotalSlides + ",";
            retStr = retStr + "\"CurrentSlide\":" + this.CurrentSlide + ",";
            retStr = retStr + "\"ClickCount\":" + this.ClickCount + ",";
            retStr = retStr + "\"ClickIndex\":" + this.ClickIndex + ",";
            retStr = retStr + "\"SpeakerNotes\":\"" + this.SpeakerNote + "\",";
            retStr = retStr + "\"LastCommand\":{";
            retStr = retStr + "\"Command\":\"" + this.Command + "\",";
            retStr = retStr + "\"IP\":\"" + this.Sender + "\",";
            // The key contains a space, so clients must read it by its quoted name.
            retStr = retStr + "\"Connected Clients\":" + this.ConnectedClients + ",";
            // Local time, with no time zone in the value.
            retStr = retStr +  "\"TimeStamp\":\"" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "\"},";
            retStr = retStr + "\"Thumbnails\":{";
            retStr = retStr + "\"PrevThumbnail\":\"" + this.PrevThumbBase64 + "\",";
            retStr = retStr + "\"CurrentThumbnail\":\"" + this.CurrentThumbBase64 + "\",";
            // A thumbnail that is not sent stays null and is written as an empty string.
            retStr = retStr + "\"NextThumbnail\":\"" + this.NextThumbBase64 + "\"},";
            retStr = retStr + "\"VersionInfo\":{";
            // Application.ProductVersion is the version of the hosting application's assembly as
            // Windows Forms reports it.
            retStr = retStr + "\"PPTVersion\":\"" + Application.ProductVersion + " on " + osInfo.VersionString + "\",";
            retStr = retStr + "\"WD_RemoteVersion\":\"" + Form1_Information.PPT_TCP_Remote_Version + "\"";
            // Clients read until the 0x03 byte to know the JSON object is complete, since TCP
            // gives no message boundaries.
            retStr = retStr + "}}\x03"; //\x03 is the stop character to help the client to decode the JSON object;
            return retStr;
        }
    }
}
