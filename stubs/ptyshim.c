/*
 * Stand-in shim for running FenriVo against the device stand-in, not part of FenriVo itself.
 * Mono's SerialPort reads and sets the modem lines (ioctl TIOCMGET/TIOCMSET) when it opens a
 * port, and a pty has no modem lines, so those calls fail with ENOTTY and the port cannot open.
 * Loaded with LD_PRELOAD, this answers those two calls with lines kept here when the real call
 * fails, and passes every other call on unchanged.
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

static int linhasModem = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*ioctlReal)(int, unsigned long, ...);
    va_list argumentos;
    void *argumento;
    int resultado;

    va_start(argumentos, request);
    argumento = va_arg(argumentos, void *);
    va_end(argumentos);
    if (ioctlReal == NULL)
        ioctlReal = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    resultado = ioctlReal(fd, request, argumento);
    if (resultado == -1 && (errno == ENOTTY || errno == EINVAL)) {
        if (request == TIOCMGET) {
            *(int *)argumento = linhasModem;
            return 0;
        }
        if (request == TIOCMSET) {
            linhasModem = *(int *)argumento;
            return 0;
        }
    }
    return resultado;
}
