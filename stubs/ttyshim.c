/*
 * Part of the device stand-in (stubs/device.py): an LD_PRELOAD library for the program under
 * Mono. Linux pseudo-terminals have no modem lines, so the TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC
 * ioctls that Mono's SerialPort.Open uses for RTS and DTR fail there, and the open fails with
 * "Inappropriate ioctl for device". Where the real ioctl refuses one of those, this answers it
 * from a line state kept here. A pseudo-terminal also keeps no parity: the kernel drops PARENB
 * and glibc's tcsetattr reports that as EINVAL, so that refusal is taken as done. Every other
 * call is passed on unchanged.
 * Build: gcc -shared -fPIC -o stubs/ttyshim.so stubs/ttyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

static int modem_lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL)) {
        int *bits = arg;
        switch (request) {
        case TIOCMGET: *bits = modem_lines; return 0;
        case TIOCMSET: modem_lines = *bits; return 0;
        case TIOCMBIS: modem_lines |= *bits; return 0;
        case TIOCMBIC: modem_lines &= ~*bits; return 0;
        }
    }
    return rc;
}

int tcsetattr(int fd, int actions, const struct termios *settings)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int rc = real_tcsetattr(fd, actions, settings);
    if (rc == -1 && errno == EINVAL && (settings->c_cflag & PARENB))
        return 0;
    return rc;
}
