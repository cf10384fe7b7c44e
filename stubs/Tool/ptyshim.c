/* Part of the stand-in for the tool on the serial line (stubs/Tool): preloaded into Mono
 * (LD_PRELOAD) so that System.IO.Ports.SerialPort behaves on the pseudo-terminal socat links as
 * /dev/ttyUSB0 (and on other serial ports) as the bus code expects it to from .NET on Windows.
 * 1. Mono's SerialPort.Open sets DTR/RTS with modem-control ioctls that a pty refuses (ENOTTY,
 *    "Inappropriate ioctl for device"): on a pty they succeed here and report the lines as set.
 * 2. A terminal holds at most 4095 unread bytes, while the bus code waits for 4098 (long EEPROM read)
 *    after raising ReadBufferSize as a serial driver allows: when BytesToRead (FIONREAD) is asked
 *    on a terminal, the waiting bytes move into a buffer here, which read/poll serve first and
 *    tcflush/close drop.
 * 3. Mono's ReadExisting (BytesToRead, then a read of that many bytes) waits for data when there
 *    is none, up to ReadTimeout (forever by default), where .NET returns "" at once: a poll that
 *    directly follows BytesToRead == 0 returns at once, and the read after it waits for the poll's
 *    timeout only if it asks for bytes (giving 0 bytes when none come). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <poll.h>
#include <stdarg.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

#define FDS 1024
#define CAP 65536
static unsigned char *buf[FDS];
static int len[FDS], waitms[FDS];
static char armed[FDS], fake[FDS];

typedef int (*ioctl_f)(int, unsigned long, ...);
typedef ssize_t (*read_f)(int, void *, size_t);
typedef int (*poll_f)(struct pollfd *, nfds_t, int);
typedef int (*int_f)(int, ...);
#define REAL(name, type) static type real_##name; if (!real_##name) real_##name = (type)dlsym(RTLD_NEXT, #name)

static int ispty(int fd)
{
    struct stat st;
    return fd >= 0 && fd < FDS && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode)
        && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143; /* Unix98 pty slaves */
}

int ioctl(int fd, unsigned long req, ...)
{
    REAL(ioctl, ioctl_f);
    REAL(read, read_f);
    REAL(poll, poll_f);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (req == FIONREAD && fd > 2 && fd < FDS && isatty(fd)) {
        struct pollfd p = { fd, POLLIN, 0 };
        if (!buf[fd] && !(buf[fd] = malloc(CAP))) return real_ioctl(fd, req, arg);
        while (len[fd] < CAP && real_poll(&p, 1, 0) == 1 && (p.revents & POLLIN)) {
            ssize_t n = real_read(fd, buf[fd] + len[fd], CAP - len[fd]);
            if (n <= 0) break;
            len[fd] += n;
        }
        *(int *)arg = len[fd];
        armed[fd] = len[fd] == 0;
        return 0;
    }
    int r = real_ioctl(fd, req, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL) && ispty(fd)) {
        switch (req) {
        case TIOCMGET: *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; return 0;
        case TIOCMSET: case TIOCMBIS: case TIOCMBIC: case TIOCSBRK: case TIOCCBRK: return 0;
        }
    }
    return r;
}

ssize_t read(int fd, void *to, size_t count)
{
    REAL(read, read_f);
    REAL(poll, poll_f);
    if (fd < 0 || fd >= FDS) return real_read(fd, to, count);
    armed[fd] = 0;
    if (fake[fd] && len[fd] == 0) {
        struct pollfd p = { fd, POLLIN, 0 };
        fake[fd] = 0;
        if (count == 0 || real_poll(&p, 1, waitms[fd]) != 1) return 0;
    }
    fake[fd] = 0;
    if (len[fd] == 0) return real_read(fd, to, count);
    size_t n = count < (size_t)len[fd] ? count : (size_t)len[fd];
    memcpy(to, buf[fd], n);
    memmove(buf[fd], buf[fd] + n, len[fd] - n);
    len[fd] -= n;
    return n;
}

int poll(struct pollfd *fds, nfds_t nfds, int timeout)
{
    REAL(poll, poll_f);
    nfds_t i;
    int held = 0;
    for (i = 0; i < nfds; i++) {
        int fd = fds[i].fd;
        if (fd < 0 || fd >= FDS || !(fds[i].events & POLLIN)) continue;
        if (armed[fd]) fake[fd] = 1, waitms[fd] = timeout, armed[fd] = 0;
        if (len[fd] > 0 || fake[fd]) held = 1;
    }
    if (!held) return real_poll(fds, nfds, timeout);
    int r = real_poll(fds, nfds, 0);
    if (r < 0) return r;
    for (r = 0, i = 0; i < nfds; i++) {
        int fd = fds[i].fd;
        if (fd >= 0 && fd < FDS && (len[fd] > 0 || fake[fd]) && (fds[i].events & POLLIN)) fds[i].revents |= POLLIN;
        if (fds[i].revents) r++;
    }
    return r;
}

int __poll_chk(struct pollfd *fds, nfds_t nfds, int timeout, size_t fdslen)
{
    (void)fdslen;
    return poll(fds, nfds, timeout);
}

int tcflush(int fd, int queue)
{
    REAL(tcflush, int_f);
    if (fd >= 0 && fd < FDS && queue != TCOFLUSH) len[fd] = armed[fd] = fake[fd] = 0;
    return real_tcflush(fd, queue);
}

int close(int fd)
{
    REAL(close, int_f);
    if (fd >= 0 && fd < FDS) len[fd] = armed[fd] = fake[fd] = 0;
    return real_close(fd);
}
