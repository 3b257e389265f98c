using System;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// Runs WinForms work on a thread of its own (STA) and rethrows what failed there.
    /// </summary>
    static class UiThread
    {
        public static void Run(Action a)
        {
            Exception err = null;
            var t = new Thread(() => { try { a(); } catch (Exception ex) { err = ex; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (err != null) throw new Exception(err.ToString());
        }
    }
}
