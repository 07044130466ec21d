/* Stands in for the modem-control lines of a serial port on a pseudo-terminal. Mono's SerialPort sets and reads
 * RTS/DTR with the TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC ioctls, which a pty refuses with ENOTTY, so opening a pty
 * fails. Loaded with LD_PRELOAD, this library lets those four calls succeed where the real call fails with ENOTTY
 * (no line is set, TIOCMGET reads 0); every other call goes to the real ioctl unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
