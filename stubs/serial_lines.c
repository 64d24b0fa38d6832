/*
 * Stand-in for a serial port's modem lines, loaded with LD_PRELOAD.
 *
 * Mono's SerialPort.Open sets DTR and RTS with TIOCMGET/TIOCMSET, which a pseudo-terminal
 * refuses, so the display stand-in's port would not open. Where the real ioctl fails with
 * ENOTTY or EINVAL, these four requests are answered from a remembered set of lines; every
 * other call goes through unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);
    if (ret == 0 || (errno != ENOTTY && errno != EINVAL))
        return ret;
    switch (request) {
    case TIOCMGET: *(int *)arg = lines; return 0;
    case TIOCMSET: lines = *(int *)arg; return 0;
    case TIOCMBIS: lines |= *(int *)arg; return 0;
    case TIOCMBIC: lines &= ~*(int *)arg; return 0;
    }
    return ret;
}
