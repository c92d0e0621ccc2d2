/* Stand-in for a real serial port's modem-control lines (DTR, RTS, ...), preloaded with
 * LD_PRELOAD. A pseudo-terminal has no such lines and answers TIOCMGET, TIOCMSET, TIOCMBIS and
 * TIOCMBIC with ENOTTY, which makes Mono's SerialPort.Open fail. Where the real ioctl fails so,
 * this answers them from a word of its own; every other call goes through untouched. With a
 * real board on a real port nothing of this is needed. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real(fd, request, arg);
    if (rc == 0 || errno != ENOTTY)
        return rc;
    int *bits = arg;
    switch (request) {
    case TIOCMGET: *bits = lines; break;
    case TIOCMSET: lines = *bits; break;
    case TIOCMBIS: lines |= *bits; break;
    case TIOCMBIC: lines &= ~*bits; break;
    default: return rc;
    }
    return 0;
}
