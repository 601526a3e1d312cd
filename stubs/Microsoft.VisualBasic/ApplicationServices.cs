// Stands in for the .NET Framework's VB runtime (Microsoft.VisualBasic.dll): the members of
// Microsoft.VisualBasic.ApplicationServices, Devices and MyServices that the program calls.
using System;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.ApplicationServices
{
    public class User
    {
    }

    public class WindowsFormsApplicationBase
    {
        public event EventHandler Shutdown;

        protected Form MainForm { get; set; }

        public bool SaveMySettingsOnExit { get; set; }

        protected virtual void OnCreateMainForm()
        {
        }

        // Shows MainForm and runs the message loop until that form closes.
        public void Run(string[] commandLine)
        {
            // commandLine is ignored here, unlike the VB runtime, whose Run hands it on to its
            // startup events.
            OnCreateMainForm();
            Application.Run(MainForm);
            Shutdown?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace Microsoft.VisualBasic.Devices
{
    public class Computer
    {
        public MyServices.ClipboardProxy Clipboard { get; } = new MyServices.ClipboardProxy();
    }
}

namespace Microsoft.VisualBasic.MyServices
{
    public class ClipboardProxy
    {
        public string GetText()
        {
            return Clipboard.GetText();
        }

        public void SetText(string text)
        {
            Clipboard.SetText(text);
        }
    }
}
