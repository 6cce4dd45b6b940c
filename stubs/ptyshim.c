/*
 * Preload library (LD_PRELOAD) for the robot stand-in stubs/robot.py: on this kernel the
 * modem-line ioctls TIOCMGET and TIOCMSET answer ENOTTY on a pseudo-terminal, and Mono's
 * SerialPort.Open then throws. Here they succeed on a terminal with no lines set, so that the
 * program opens the stand-in's port. Every other ioctl goes on to the C library as it is.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long req, ...) {
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list ap;
	void *arg;
	int r;
	va_start(ap, req);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (real_ioctl == NULL) {
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	}
	r = real_ioctl(fd, req, arg);
	if (r == -1 && errno == ENOTTY && (req == TIOCMGET || req == TIOCMSET) && isatty(fd)) {
		if (req == TIOCMGET) {
			*(int *)arg = 0;
		}
		return 0;
	}
	return r;
}
