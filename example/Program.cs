using System;
using System.Windows.Forms;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace VSTO_WD_Remote.Example
{
    /// <summary>
    /// Does PowerPoint's part: opens the slide file named on the command line in the stand-in,
    /// loads the add-in and runs until its dialog is closed.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            PowerPoint.Application application = new PowerPoint.Application();
            application.Presentations.Open(args[0]);
            ThisAddIn addIn = new ThisAddIn(application);
            addIn.ThisAddIn_Startup(application, EventArgs.Empty);
            Application.Run(addIn.information);
            addIn.ThisAddIn_Shutdown(application, EventArgs.Empty);
        }
    }
}
