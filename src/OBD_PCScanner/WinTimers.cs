using System.Runtime.InteropServices;

namespace OBD_PCScanner
{
    /// <summary>
    /// Разрешение системного таймера (winmm); под Mono его заменяет libwinmm.so из stubs/
    /// </summary>
    static class WinTimers
    {
        [DllImport("winmm.dll")]
        public static extern uint timeBeginPeriod(uint uMilliseconds);

        [DllImport("winmm.dll")]
        public static extern uint timeEndPeriod(uint uMilliseconds);
    }
}
