/*
 * Stand-in for the RS485 adapter's modem lines. Mono's SerialPort.Open sets and reads the lines
 * with the TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC ioctls, which newer kernels refuse on a
 * pseudo-terminal with ENOTTY, so the virtual port would not open. Preloaded with LD_PRELOAD, this
 * answers those four ioctls on a pty from lines it keeps itself; every other call goes on to the
 * C library unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int modem_lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;

/* Unix98 pty slaves (/dev/pts/N) have major numbers 136 to 143. */
static int is_pty(int fd)
{
    struct stat st;

    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    return major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) && is_pty(fd))
    {
        int *bits = arg;

        if (request == TIOCMGET)
            *bits = modem_lines;
        else if (request == TIOCMSET)
            modem_lines = *bits;
        else if (request == TIOCMBIS)
            modem_lines |= *bits;
        else
            modem_lines &= ~*bits;
        return 0;
    }

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    return real_ioctl(fd, request, arg);
}
