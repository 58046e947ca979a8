/*
 * ptyfix: LD_PRELOAD shim so Mono's SerialPort can open a pseudo-terminal.
 * Mono sets DTR/RTS with TIOCMBIS/TIOCMBIC (and reads them with TIOCMGET); a pty
 * refuses these modem-control ioctls with ENOTTY. This wrapper makes TIOCMBIS,
 * TIOCMBIC, TIOCMGET and TIOCMSET succeed when the real call fails that way on a tty
 * (TIOCMGET reports DTR|RTS|CTS|DSR|CD); every other ioctl goes to the real one.
 * Build: gcc -shared -fPIC -o stubs/ptyfix/ptyfix.so stubs/ptyfix/ptyfix.c -ldl
 * Use:   LD_PRELOAD=/path/ptyfix.so mono Program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, req, arg);
    if (r < 0 && errno == ENOTTY &&
        (req == TIOCMBIS || req == TIOCMBIC || req == TIOCMGET || req == TIOCMSET) &&
        isatty(fd)) {
        if (req == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return r;
}
