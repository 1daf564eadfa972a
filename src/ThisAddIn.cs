using System;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace VSTO_WD_Remote
{
    /// <summary>
    /// The class that PowerPoint calls when it loads and unloads the add-in.
    /// </summary>
    public partial class ThisAddIn
    {
        public PowerPoint.Application Application;
        public Form1_Information information;

        public ThisAddIn(PowerPoint.Application application)
        {
            Application = application;
            Globals.ThisAddIn = this;
        }

        public void ThisAddIn_Startup(object sender, EventArgs e)
        {
            information = new Form1_Information();
            information.Show();
        }

        /// <summary>
        /// Stops the server if the dialog started one.
        /// </summary>
        public void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            if (information.aas != null)
            {
                information.aas.Stop();
            }
        }
    }

    /// <summary>
    /// How the add-in's classes reach the running add-in, as in a VSTO project.
    /// </summary>
    internal static class Globals
    {
        internal static ThisAddIn ThisAddIn;
    }
}
