/*
 * Stand-in for the modem lines of a real serial port: an LD_PRELOAD shim for the program (and its
 * tests) when the port is one end of a socat pseudo-terminal pair. Mono's SerialPort sets DTR and
 * RTS when it opens a port, and a pseudo-terminal has no such lines, so those ioctls fail with
 * ENOTTY ("Inappropriate ioctl for device"). Here they succeed instead, and TIOCMGET reports no
 * lines; every other ioctl goes through unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        result = 0;
    }
    return result;
}
