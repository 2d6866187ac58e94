/* Stand-in for the serial-line features that a pty lacks (LD_PRELOAD shim).
 * Mono's SerialPort sets and reads the modem lines (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC), which fail on a pty with
 * ENOTTY or EINVAL: here they succeed (reading gives no lines set). Mono also reads the settings back after setting
 * them: a pty drops the parity bits (and glibc's tcsetattr then fails with EINVAL), so parity is set without them
 * and the parity last asked for on a descriptor is given back when it is read.
 * Everything else is handed on unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

#define PARITY_BITS (PARENB | PARODD | CMSPAR)
static tcflag_t parity[1024];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result < 0 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}

int tcsetattr(int fd, int actions, const struct termios *t)
{
    static int (*real)(int, int, const struct termios *);
    if (!real)
        real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int result = real(fd, actions, t);
    if (result < 0 && errno == EINVAL && (t->c_cflag & PARITY_BITS)) {
        struct termios plain = *t;
        plain.c_cflag &= ~PARITY_BITS;
        result = real(fd, actions, &plain);
    }
    if (result == 0 && fd >= 0 && fd < 1024)
        parity[fd] = t->c_cflag & PARITY_BITS;
    return result;
}

int tcgetattr(int fd, struct termios *t)
{
    static int (*real)(int, struct termios *);
    if (!real)
        real = (int (*)(int, struct termios *))dlsym(RTLD_NEXT, "tcgetattr");
    int result = real(fd, t);
    if (result == 0 && fd >= 0 && fd < 1024)
        t->c_cflag = (t->c_cflag & ~PARITY_BITS) | parity[fd];
    return result;
}
