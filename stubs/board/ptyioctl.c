/* Stand-in for a real serial port's modem lines (DTR, RTS, CTS, ...): a preload library that lets
 * ioctl TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC succeed on a pseudo-terminal. Mono's
 * SerialPort.Open (libMonoPosixHelper) sets the modem lines, and a pty refuses those ioctls with
 * "Inappropriate ioctl for device". Every other ioctl, and these on any other device, go to the
 * real ioctl unchanged.
 * Build: gcc -shared -fPIC -o stubs/board/ptyioctl.so stubs/board/ptyioctl.c -ldl
 * Use:   LD_PRELOAD=/path/to/stubs/board/ptyioctl.so mono BMSAIT.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int modem_lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY && isatty(fd)) {
        int *bits = (int *)arg;
        switch (request) {
        case TIOCMGET: *bits = modem_lines; break;
        case TIOCMSET: modem_lines = *bits; break;
        case TIOCMBIS: modem_lines |= *bits; break;
        case TIOCMBIC: modem_lines &= ~*bits; break;
        default: errno = ENOTTY; return -1;
        }
        return 0;
    }
    return rc;
}
