/*
 * Runs Program.Main on a background STA thread and waits up to five seconds for RuntimeState's
 * signal to be set. It then checks on the form's own thread that MainForm.Current is visible, and
 * returns exit code 0 only when both checks pass.
 */
using System;
using System.Threading;

namespace Startup
{
    static class UpdaterTest
    {
        static public int Main()
        {
            Thread thread = new Thread(Program.Main);
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            bool loaded = SpinWait.SpinUntil(() => RuntimeState.LoadCompleteSignal != null
                && RuntimeState.LoadCompleteSignal.WaitOne(0), 5000);
            MainForm form = MainForm.Current;
            // Read on the window's own thread, once Show has finished.
            bool shown = loaded && (bool)form.Invoke(new Func<bool>(() => form.Visible));
            Console.WriteLine("Load sets the signal: " + loaded + "; Current is shown: " + shown);
            if (shown)
            {
                // Closing through Invoke ends Application.Run, so the Join below can return before
                // its five-second limit.
                form.Invoke(new Action(form.Close));
                thread.Join(5000);
            }
            int passed = (loaded ? 1 : 0) + (shown ? 1 : 0);
            Console.WriteLine(passed + " passed, " + (2 - passed) + " failed");
            return passed == 2 ? 0 : 1;
        }
    }
}
