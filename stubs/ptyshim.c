/* Stand-in for the board's serial line (a device), used for running and testing: loaded with
   LD_PRELOAD into the mono process that opens the port. A pseudo-terminal refuses the modem-line
   ioctls that SerialPort.Open() uses for DTR/RTS; for a terminal that refuses them, they are
   answered from a stored value instead (one per process). A serial driver also drops the unread
   input when the port is closed, while a pseudo-terminal keeps it for the next open: closing a
   terminal here flushes it first, so a probe's unread reply does not meet the next opener.
   Build: gcc -shared -fPIC -o stubs/bin/ptyshim.so stubs/ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

int ioctl(int fd, unsigned long int request, ...)
{
    static int (*real_ioctl)(int, unsigned long int, ...);
    static int modem_bits;
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long int, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    int saved = errno;
    if (result == -1 && (saved == ENOTTY || saved == EINVAL) && arg != NULL && isatty(fd) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        int *bits = arg;
        if (request == TIOCMGET) *bits = modem_bits;
        else if (request == TIOCMSET) modem_bits = *bits;
        else if (request == TIOCMBIS) modem_bits |= *bits;
        else modem_bits &= ~*bits;
        return 0;
    }
    errno = saved;
    return result;
}

int close(int fd)
{
    static int (*real_close)(int);
    if (!real_close)
        real_close = (int (*)(int))dlsym(RTLD_NEXT, "close");
    int saved = errno;
    if (isatty(fd))
        tcflush(fd, TCIOFLUSH);
    errno = saved;
    return real_close(fd);
}
