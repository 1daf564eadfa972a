using System;

namespace VSTO_WD_Remote
{
    public class Message
    {
        public string data { set; get; }

        /// <summary>
        /// Who is the sender?
        /// </summary>
        public string ip { set; get; }

        /// <summary>
        /// When we form a message object, record the time  
        /// </summary>
        public DateTime date { set; get; }

        /// <summary>
        /// The timestamp is the time the object is built, not when the data arrived on the socket.
        /// </summary>
        public Message()
        {
            date = DateTime.Now;
        }


        /// <summary>
        /// Set the display format of Message object
        /// </summary>
        public override string ToString()
        {
            return "ReceivedData:" + data + ";From:" + ip + ";Date:" + date.ToString();
        }

    }
}
