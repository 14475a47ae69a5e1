/* Stand-in for the modem lines of the scanner's serial link. A pseudo-terminal pair (socat) stands
 * in for the serial port here, and a pseudo-terminal has no DTR/RTS lines, so Mono's SerialPort
 * fails to open it. Preloaded (LD_PRELOAD=out/libptyserial.so), this lets the modem-line ioctls
 * succeed on such a terminal and leaves every other call as it is. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, request, arg);
    if (r < 0 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET) *(int *)arg = 0;
        return 0;
    }
    return r;
}
