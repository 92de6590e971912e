/*
 * Stand-in for the Windows kernel32 serial calls that src/Win32.cs imports, so that the program
 * runs under Mono on Linux. Built with gcc into libkernel32.so; Mono finds it beside the program
 * or on LD_LIBRARY_PATH. It works over POSIX open, termios, poll, read and write, with the
 * meaning that Windows gives to the DCB and COMMTIMEOUTS fields that DeviceComm sets.
 */
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <stdint.h>
#include <string.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

typedef struct {
    uint32_t ReadIntervalTimeout;
    uint32_t ReadTotalTimeoutMultiplier;
    uint32_t ReadTotalTimeoutConstant;
    uint32_t WriteTotalTimeoutMultiplier;
    uint32_t WriteTotalTimeoutConstant;
} COMMTIMEOUTS;

typedef struct {
    uint32_t DCBlength;
    uint32_t BaudRate;
    uint32_t Flags;
    uint16_t wReserved;
    uint16_t XonLim;
    uint16_t XoffLim;
    uint8_t ByteSize;
    uint8_t Parity;
    uint8_t StopBits;
    char XonChar;
    char XoffChar;
    char ErrorChar;
    char EofChar;
    char EvtChar;
    uint16_t wReserved1;
} DCB;

#define MAX_HANDLES 1024
#define INVALID_HANDLE_VALUE ((void *)(intptr_t)-1)

/* The timeouts of each open handle; a handle is the file descriptor. */
static COMMTIMEOUTS timeouts[MAX_HANDLES];

static int handle_fd(void *handle)
{
    intptr_t fd = (intptr_t)handle;
    if (fd < 0 || fd >= MAX_HANDLES) {
        errno = EBADF;
        return -1;
    }
    return (int)fd;
}

static long now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec * 1000L + ts.tv_nsec / 1000000L;
}

static const struct { uint32_t rate; speed_t speed; } speeds[] = {
    { 9600, B9600 }, { 19200, B19200 }, { 38400, B38400 }, { 57600, B57600 },
    { 115200, B115200 }, { 230400, B230400 }, { 460800, B460800 }, { 921600, B921600 },
};

void *CreateFileA(const char *name, uint32_t access, uint32_t share, void *security,
                  uint32_t disposition, uint32_t flags, void *template_file)
{
    /* Windows names a serial port \\.\NAME; the rest is the device's path here. */
    if (strncmp(name, "\\\\.\\", 4) == 0)
        name += 4;
    int fd = open(name, O_RDWR | O_NOCTTY);
    if (fd < 0)
        return INVALID_HANDLE_VALUE;
    if (fd >= MAX_HANDLES) {
        close(fd);
        errno = EMFILE;
        return INVALID_HANDLE_VALUE;
    }
    memset(&timeouts[fd], 0, sizeof(COMMTIMEOUTS));
    return (void *)(intptr_t)fd;
}

int CloseHandle(void *handle)
{
    int fd = handle_fd(handle);
    return fd >= 0 && close(fd) == 0;
}

int SetCommTimeouts(void *handle, const COMMTIMEOUTS *ct)
{
    int fd = handle_fd(handle);
    if (fd < 0)
        return 0;
    timeouts[fd] = *ct;
    return 1;
}

int GetCommState(void *handle, DCB *dcb)
{
    struct termios t;
    int fd = handle_fd(handle);
    if (fd < 0 || tcgetattr(fd, &t) != 0)
        return 0;
    speed_t speed = cfgetospeed(&t);
    dcb->BaudRate = 0;
    for (size_t i = 0; i < sizeof(speeds) / sizeof(speeds[0]); i++)
        if (speeds[i].speed == speed)
            dcb->BaudRate = speeds[i].rate;
    switch (t.c_cflag & CSIZE) {
    case CS5: dcb->ByteSize = 5; break;
    case CS6: dcb->ByteSize = 6; break;
    case CS7: dcb->ByteSize = 7; break;
    default: dcb->ByteSize = 8; break;
    }
    /* Parity: 0 none, 1 odd, 2 even; stop bits: 0 one, 2 two. */
    dcb->Parity = !(t.c_cflag & PARENB) ? 0 : (t.c_cflag & PARODD) ? 1 : 2;
    dcb->StopBits = (t.c_cflag & CSTOPB) ? 2 : 0;
    return 1;
}

int SetCommState(void *handle, const DCB *dcb)
{
    struct termios t;
    int fd = handle_fd(handle);
    if (fd < 0 || tcgetattr(fd, &t) != 0)
        return 0;
    speed_t speed = 0;
    for (size_t i = 0; i < sizeof(speeds) / sizeof(speeds[0]); i++)
        if (speeds[i].rate == dcb->BaudRate)
            speed = speeds[i].speed;
    if (speed == 0 || dcb->ByteSize < 5 || dcb->ByteSize > 8 || dcb->Parity > 2 ||
        (dcb->StopBits != 0 && dcb->StopBits != 2)) {
        errno = EINVAL;
        return 0;
    }
    cfmakeraw(&t);
    cfsetispeed(&t, speed);
    cfsetospeed(&t, speed);
    static const tcflag_t sizes[] = { CS5, CS6, CS7, CS8 };
    t.c_cflag = (t.c_cflag & ~(CSIZE | PARENB | PARODD | CSTOPB)) | sizes[dcb->ByteSize - 5] | CLOCAL | CREAD;
    if (dcb->Parity == 1)
        t.c_cflag |= PARENB | PARODD;
    if (dcb->Parity == 2)
        t.c_cflag |= PARENB;
    if (dcb->StopBits == 2)
        t.c_cflag |= CSTOPB;
    t.c_cc[VMIN] = 0;
    t.c_cc[VTIME] = 0;
    return tcsetattr(fd, TCSANOW, &t) == 0;
}

int WriteFile(void *handle, const uint8_t *buffer, uint32_t length, uint32_t *written, void *overlapped)
{
    int fd = handle_fd(handle);
    *written = 0;
    if (fd < 0)
        return 0;
    while (*written < length) {
        ssize_t n = write(fd, buffer + *written, length - *written);
        if (n < 0) {
            if (errno == EINTR)
                continue;
            return 0;
        }
        *written += (uint32_t)n;
    }
    return 1;
}

/*
 * Waits up to the total timeout (multiplier * length + constant) for the data; once a byte has
 * come, stops when the interval timeout passes without another. A timeout is no error: TRUE with
 * the bytes read so far, 0 when none came. A zero timeout means no limit, as on Windows.
 */
int ReadFile(void *handle, uint8_t *buffer, uint32_t length, uint32_t *read_count, void *overlapped)
{
    int fd = handle_fd(handle);
    *read_count = 0;
    if (fd < 0)
        return 0;
    COMMTIMEOUTS *ct = &timeouts[fd];
    long total = (long)ct->ReadTotalTimeoutMultiplier * length + ct->ReadTotalTimeoutConstant;
    long deadline = now_ms() + total;
    while (*read_count < length) {
        long wait = -1;
        if (total > 0) {
            wait = deadline - now_ms();
            if (wait <= 0)
                break;
        }
        if (*read_count > 0 && ct->ReadIntervalTimeout > 0 && (wait < 0 || wait > (long)ct->ReadIntervalTimeout))
            wait = ct->ReadIntervalTimeout;
        struct pollfd p = { fd, POLLIN, 0 };
        int r = poll(&p, 1, (int)wait);
        if (r < 0) {
            if (errno == EINTR)
                continue;
            return 0;
        }
        if (r == 0)
            break;
        ssize_t n = read(fd, buffer + *read_count, length - *read_count);
        if (n < 0) {
            if (errno == EINTR || errno == EAGAIN)
                continue;
            return 0;
        }
        if (n == 0)
            break;
        *read_count += (uint32_t)n;
    }
    return 1;
}
