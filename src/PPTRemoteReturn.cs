/*
 * Holds a snapshot of the active presentation, the last command and its sender, the client count
 * and optional thumbnails, and turns it into one JSON object ended by the \x03 character.
 * ReturnJSON concatenates the fields in a fixed order, passes free text through Escape, and adds a
 * fresh timestamp and version info on each call.
 */
using System;
using System.Text;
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
        public string NextSpeakerNote { get; set; }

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
        /// Builds the JSON by string concatenation; string values that may hold any text are escaped.
        /// </summary>
        public string ReturnJSON()
        {
            // Name, notes, command and sender go through Escape, so a null property comes out as
            // an empty string instead of breaking the quotes.
            string retStr = "{\"PPTName\":\"" + Escape(this.Name) + "\",";
            retStr = retStr + "\"Mode\": \"" + this.Mode + "\",";
            retStr = retStr + "\"TotalSlides\":" + this.TotalSlides + ",";
            retStr = retStr + "\"CurrentSlide\":" + this.CurrentSlide + ",";
            retStr = retStr + "\"ClickCount\":" + this.ClickCount + ",";
            retStr = retStr + "\"ClickIndex\":" + this.ClickIndex + ",";
            retStr = retStr + "\"SpeakerNotes\":\"" + Escape(this.SpeakerNote) + "\",";
            retStr = retStr + "\"LastCommand\":{";
            retStr = retStr + "\"Command\":\"" + Escape(this.Command) + "\",";
            retStr = retStr + "\"IP\":\"" + Escape(this.Sender) + "\",";
            retStr = retStr + "\"Connected Clients\":" + this.ConnectedClients + ",";
            // The stamp is taken when the JSON is built, not when the snapshot was filled, as an
            // eight-digit date, a space and a 24-hour time.
            retStr = retStr +  "\"TimeStamp\":\"" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "\"},";
            retStr = retStr + "\"Thumbnails\":{";
            // Thumbnail strings are inserted unescaped; a null one concatenates as empty and gives
            // an empty JSON string.
            retStr = retStr + "\"PrevThumbnail\":\"" + this.PrevThumbBase64 + "\",";
            retStr = retStr + "\"CurrentThumbnail\":\"" + this.CurrentThumbBase64 + "\",";
            retStr = retStr + "\"NextThumbnail\":\"" + this.NextThumbBase64 + "\"},";
            retStr = retStr + "\"VersionInfo\":{";
            retStr = retStr + "\"PPTVersion\":\"" + Application.ProductVersion + " on " + Environment.OSVersion.VersionString + "\",";
            retStr = retStr + "\"WD_RemoteVersion\":\"" + Form1_Information.PPT_TCP_Remote_Version + "\"";
            retStr = retStr + "}}\x03"; //\x03 is the stop character to help the client to decode the JSON object;
            return retStr;
        }

        /// <summary>
        /// Escapes a string value for JSON: quote, backslash and control characters such as the CR
        /// between note paragraphs.
        /// </summary>
        private static string Escape(string value)
        {
            StringBuilder escaped = new StringBuilder();
            // A null value is treated as empty, so the result is then an empty string.
            foreach (char c in value ?? "")
            {
                if (c == '"' || c == '\\') escaped.Append('\\').Append(c);
                else if (c < ' ') escaped.Append("\\u").Append(((int)c).ToString("x4"));
                else escaped.Append(c);
            }
            return escaped.ToString();
        }
    }
}
