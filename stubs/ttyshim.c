/* LD_PRELOAD shim for Mono's SerialPort on a pseudo-terminal: stands in for the modem lines of a
 * real COM port. Mono reads the modem lines (ioctl TIOCMGET, then TIOCMSET to change DTR/RTS) when
 * it opens a port; a pty answers ENOTTY and Open throws "Inappropriate ioctl for device".
 * Every ioctl goes to the real one; when TIOCMGET/TIOCMSET fails with ENOTTY, the shim answers it
 * itself (one set of lines per process, DSR/CTS/CD on).
 * Build: gcc -shared -fPIC -o libttyshim.so ttyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, req, arg);
    if (r == -1 && errno == ENOTTY && arg)
    {
        int *p = arg;
        switch (req)
        {
        case TIOCMGET: *p = lines; return 0;
        case TIOCMSET: lines = *p; return 0;
        }
    }
    return r;
}
