/*
 * Creates an unset manual-reset signal in RuntimeState, then runs MainForm's message loop on this
 * thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Startup
{
    static class Program
    {
        [STAThread]
        static public void Main()
        {
            RuntimeState.LoadCompleteSignal = new ManualResetEvent(false);
            Application.Run(new MainForm());
        }
    }
}
