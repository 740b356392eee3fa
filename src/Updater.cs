using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace Startup
{
    /// <summary>
    /// Static state shared across the startup code; none of it belongs to a single instance.
    /// </summary>
    class RuntimeState
    {
        static private string defaultText = "";
        /// <summary>
        /// OnFormLoad sets this when the main form's Load event fires, so a waiting thread can
        /// continue; it must be assigned before any form loads.
        /// </summary>
        static public ManualResetEvent LoadCompleteSignal;

        static private string primaryPath;
        static private string secondaryPath;
        static private bool flag;

        static private string patchFolderName = "__patch";
        static private string errorLogFileName = "crafty_error.txt";

        static private string pendingPath = null;
        static private string pendingArguments = null;
    }

    partial class MainForm : Form
    {
        public double Ratio;
        public static MainForm Current;

        private IContainer components;
        
        static private EventHandler loadHandler;

        public MainForm()
        {
            // Current points to whichever form was constructed most recently.
            Current = this;
            this.InitializeComponent();
            // In the Windows Forms designer UsageMode is Designtime, so the load hook is attached
            // only at runtime.
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                // Created once and cached, so every form instance subscribes the same delegate.
                if (loadHandler == null) loadHandler = new EventHandler(MainForm.OnFormLoad);
                this.Load += loadHandler;
            }
        }

        static private void OnFormLoad(object sender, EventArgs e)
        {
            RuntimeState.LoadCompleteSignal.Set();
        }
    }
}
