/* Stand-in for Windows' winmm.dll under Mono: the two timer-resolution calls the program makes,
   which do nothing and report success (0, TIMERR_NOERROR). */
unsigned int timeBeginPeriod(unsigned int period)
{
    return 0;
}

unsigned int timeEndPeriod(unsigned int period)
{
    return 0;
}
