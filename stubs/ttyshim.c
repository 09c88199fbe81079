/* Stand-in for a real serial port's modem lines. Mono's SerialPort.Open reads and sets the
 * modem lines (TIOCMGET, TIOCMSET), which a pseudo-terminal refuses, so the port cannot open.
 * Loaded with LD_PRELOAD, this answers those two calls as success where the line refuses them
 * (no lines set) and passes every other call on. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result < 0 && (request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        errno = 0;
        result = 0;
    }
    return result;
}
