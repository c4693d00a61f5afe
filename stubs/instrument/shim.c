/* Stand-in for the serial hardness tester (a device) used to run and test the program: lets modem-line ioctls succeed on ptys. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <string.h>
#include <unistd.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    if (request == TIOCMGET || request == TIOCMSET ||
        request == TIOCMBIS || request == TIOCMBIC) {
        const char *name = ttyname(fd);
        if (name && strncmp(name, "/dev/pts/", 9) == 0) {
            if (request == TIOCMGET && arg)
                *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            return 0;
        }
    }
    return real(fd, request, arg);
}
