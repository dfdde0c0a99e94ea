/* Part of the instrument's STAND-IN (see stubs/instrumento.sh). Mono's SerialPort.Open sets DTR
 * and RTS with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a Linux pty does not have, so opening
 * the pty that socat makes would fail with "Inappropriate ioctl for device". Loaded with
 * LD_PRELOAD, this answers those four requests on a pty slave with success (TIOCMGET giving 0)
 * and passes every other call to the C library. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    struct stat st;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode)
        && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    return real_ioctl(fd, request, arg);
}
