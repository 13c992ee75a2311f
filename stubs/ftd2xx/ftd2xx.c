/*
 * Stand-in for the FTDI D2XX driver library (libftd2xx.so) with a stand-in device behind it.
 * Neither the driver nor the a/b adapter can be had here, so this library offers the FT_
 * functions that ConnectClass calls, one USB-serial adapter, and behind it a plain model of the
 * device: the settings protocol that TuerMangagerClass writes and the boot loader that the
 * firmware update talks to. It touches no hardware.
 *
 * Environment:
 *   FTSTUB_VERSION     firmware version the device reports, six digits (default 020108)
 *   FTSTUB_SILENT=1    the device does not answer at all
 *   FTSTUB_UNPLUGGED=1 the adapter is gone: no device listed, open, write and read fail
 *   FTSTUB_NO_AUTOINC=1 the boot loader does not step its address itself
 *   FTSTUB_NO_AUTOINC_QUERY=1 the boot loader does not know the auto-increment query ('a')
 *   FTSTUB_IMAGE       file that receives the flash image when the boot loader is left
 */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef uint32_t FT_STATUS;
enum { FT_OK = 0, FT_INVALID_HANDLE = 1, FT_DEVICE_NOT_FOUND = 2, FT_DEVICE_NOT_OPENED = 3, FT_IO_ERROR = 4 };

#define SERIAL "FTSTUB01"
#define DESCRIPTION "USB-Seriell-Adapter (Stand-in)"
#define FLASH_SIZE 28672

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static int opened;
static int adapter; /* its address is the handle */

static unsigned char rx[65536];
static size_t rx_head, rx_tail;

static int env_on(const char *name)
{
    const char *v = getenv(name);
    return v && strcmp(v, "1") == 0;
}

static void answer(const void *data, size_t len)
{
    if (env_on("FTSTUB_SILENT"))
        return;
    if (rx_tail + len > sizeof rx) { /* keep what is unread at the front */
        memmove(rx, rx + rx_head, rx_tail - rx_head);
        rx_tail -= rx_head;
        rx_head = 0;
    }
    if (rx_tail + len <= sizeof rx) {
        memcpy(rx + rx_tail, data, len);
        rx_tail += len;
    }
}

static void answer_str(const char *s) { answer(s, strlen(s)); }

/* ---- the device: settings ---- */

enum kind { ONE_OF, DIGITS, DIAL, DOOR_CODE };
struct setting {
    const char *key;
    enum kind kind;
    const char *allowed; /* ONE_OF: allowed characters; DIAL: allowed characters */
    int min, max;        /* length of the value */
    const char *factory;
    char value[24];
};

static struct setting settings[] = {
    { "RT", ONE_OF, "012349", 1, 1, "2" },
    { "OT", ONE_OF, "01", 1, 1, "0" },
    { "DC", DOOR_CODE, NULL, 6, 6, "029" },
    { "BN1", DIAL, "0123456789Rr#*", 0, 20, "**9" },
    { "BN2", DIAL, "0123456789Rr#*", 0, 20, "**9" },
    { "BN3", DIAL, "0123456789Rr#*", 0, 20, "**9" },
    { "UA0", ONE_OF, "01", 1, 1, "0" },
    { "UA1", ONE_OF, "01", 1, 1, "0" },
    { "UA2", ONE_OF, "01", 1, 1, "0" },
    { "MT", ONE_OF, "01", 1, 1, "0" },
    { "AK", DIGITS, NULL, 0, 4, "" },
    { "SQ", DIGITS, NULL, 3, 3, "099" },
    { "RS", DIGITS, NULL, 3, 3, "088" },
    { "FL", DIAL, "0123456789#*", 1, 4, "***" },
    { "UI", ONE_OF, "01", 1, 1, "1" },
    { "FS", ONE_OF, "01", 1, 1, "0" },
    { "MS", DIGITS, NULL, 4, 4, "0000" },
    { "KT1", DIGITS, NULL, 3, 3, "000" },
    { "KT2", DIGITS, NULL, 3, 3, "000" },
    { "KT3", DIGITS, NULL, 3, 3, "000" },
    { "BC", ONE_OF, "01", 1, 1, "1" },
    { "WR", ONE_OF, "01", 1, 1, "0" },
    { "RO1", ONE_OF, "01", 1, 1, "0" },
    { "RO2", ONE_OF, "01", 1, 1, "0" },
    { "RO3", ONE_OF, "01", 1, 1, "0" },
};
#define NSETTINGS (sizeof settings / sizeof settings[0])
static int settings_ready;

static int fits(const struct setting *s, const char *v)
{
    size_t n = strlen(v);
    if ((int)n < s->min || (int)n > s->max)
        return 0;
    for (size_t i = 0; i < n; i++) {
        int digit = v[i] >= '0' && v[i] <= '9';
        if ((s->kind == DIGITS || s->kind == DOOR_CODE) && !digit)
            return 0;
        if ((s->kind == ONE_OF || s->kind == DIAL) && !strchr(s->allowed, v[i]))
            return 0;
    }
    if (s->kind == DIGITS && strcmp(s->key, "MS") == 0 && v[0] > '1')
        return 0;
    return 1;
}

/* the longest key that starts the command */
static struct setting *find(const char *cmd)
{
    struct setting *best = NULL;
    for (size_t i = 0; i < NSETTINGS; i++) {
        size_t n = strlen(settings[i].key);
        if (strncmp(cmd, settings[i].key, n) == 0 && (!best || n > strlen(best->key)))
            best = &settings[i];
    }
    return best;
}

static const char *version(void)
{
    const char *v = getenv("FTSTUB_VERSION");
    return (v && strlen(v) == 6) ? v : "020108";
}

static int loader; /* 1 while the boot loader runs */
static void loader_start(void);

static void command(const char *cmd)
{
    char out[64];
    size_t n = strlen(cmd);
    const char *v = version();

    if (strcmp(cmd, "VS") == 0) {
        snprintf(out, sizeof out, "VS%c.%.2s.%.2s;", v[1], v + 2, v + 4);
    } else if (strcmp(cmd, "VH") == 0) {
        snprintf(out, sizeof out, "VH1.0;");
    } else if (strcmp(cmd, "DE") == 0) {
        snprintf(out, sizeof out, "DEABAD%s;", v);
    } else if (strcmp(cmd, "SV") == 0) {
        snprintf(out, sizeof out, "OK;");
    } else if (strcmp(cmd, "GU") == 0) {
        loader_start();
        return;
    } else {
        struct setting *s = find(cmd);
        if (!s) {
            snprintf(out, sizeof out, "ERROR;");
        } else if (n > 0 && cmd[n - 1] == '?' && n == strlen(s->key) + 1) {
            snprintf(out, sizeof out, "%s%s;", s->key, s->value);
        } else {
            const char *value = cmd + strlen(s->key);
            /* DC carries the old and the new code: taken only with the current code as the old one */
            if (!fits(s, value) || (s->kind == DOOR_CODE && strncmp(value, s->value, 3) != 0)) {
                snprintf(out, sizeof out, "ERROR;");
            } else {
                strcpy(s->value, s->kind == DOOR_CODE ? value + 3 : value);
                snprintf(out, sizeof out, "OK;");
            }
        }
    }
    answer_str(out);
}

static char cmd_buf[64];
static size_t cmd_len;

static void settings_byte(unsigned char c)
{
    if (c == ';') {
        cmd_buf[cmd_len] = 0;
        cmd_len = 0;
        command(cmd_buf);
    } else if (cmd_len < sizeof cmd_buf - 1) {
        cmd_buf[cmd_len++] = (char)c;
    }
}

/* ---- the device: boot loader ---- */

static unsigned char flash[FLASH_SIZE];
static unsigned addr;
static unsigned char pending[4 + 256]; /* the command being received */
static size_t pending_len;

static void loader_start(void)
{
    loader = 1;
    pending_len = 0;
    addr = 0;
    memset(flash, 0, sizeof flash);
    answer_str(";");
    unsigned char ready = 0xEE;
    answer(&ready, 1);
}

static void loader_leave(void)
{
    const char *path = getenv("FTSTUB_IMAGE");
    if (path) {
        FILE *f = fopen(path, "wb");
        if (f) {
            fwrite(flash, 1, sizeof flash, f);
            fclose(f);
        }
    }
    loader = 0;
    cmd_len = 0;
}

static void loader_byte(unsigned char c)
{
    pending[pending_len++] = c;
    switch (pending[0]) {
    case 'P':
        answer_str("\r");
        break;
    case 'p':
        answer_str("p");
        break;
    case 'S':
        answer_str("STUBLDR\r");
        break;
    case 'a':
        answer_str(env_on("FTSTUB_NO_AUTOINC_QUERY") ? "?" : env_on("FTSTUB_NO_AUTOINC") ? "N\r" : "Y\r");
        break;
    case 'A':
        if (pending_len < 3)
            return;
        addr = (unsigned)pending[1] << 8 | pending[2];
        answer_str("\r");
        break;
    case 'W': {
        if (pending_len < 4)
            return;
        unsigned size = (unsigned)pending[1] << 8 | pending[2];
        if (size > 256 || pending[3] != 'F') {
            answer_str("?");
            break;
        }
        if (pending_len < 4 + size)
            return;
        for (unsigned i = 0; i < size && addr + i < FLASH_SIZE; i++)
            flash[addr + i] = pending[4 + i];
        if (!env_on("FTSTUB_NO_AUTOINC"))
            addr += size;
        answer_str("\r");
        break;
    }
    case 'X':
        loader_leave();
        break;
    default:
        answer_str("?");
        break;
    }
    pending_len = 0;
}

static void device_receive(const unsigned char *data, size_t len)
{
    if (!settings_ready) {
        for (size_t i = 0; i < NSETTINGS; i++)
            strcpy(settings[i].value, settings[i].factory);
        settings_ready = 1;
    }
    for (size_t i = 0; i < len; i++) {
        if (loader)
            loader_byte(data[i]);
        else
            settings_byte(data[i]);
    }
}

/* ---- the driver's functions ---- */

static FT_STATUS check(void *handle)
{
    if (handle != &adapter || !opened)
        return FT_INVALID_HANDLE;
    if (env_on("FTSTUB_UNPLUGGED"))
        return FT_IO_ERROR;
    return FT_OK;
}

FT_STATUS FT_GetLibraryVersion(uint32_t *version)
{
    *version = 0x00010400;
    return FT_OK;
}

FT_STATUS FT_CreateDeviceInfoList(uint32_t *count)
{
    *count = env_on("FTSTUB_UNPLUGGED") ? 0 : 1;
    return FT_OK;
}

FT_STATUS FT_GetDeviceInfoDetail(uint32_t index, uint32_t *flags, uint32_t *type, uint32_t *id, uint32_t *loc_id,
                                 char *serial, char *description, void **handle)
{
    if (index != 0 || env_on("FTSTUB_UNPLUGGED"))
        return FT_DEVICE_NOT_FOUND;
    pthread_mutex_lock(&lock);
    *flags = opened ? 1 : 0;
    *type = 5;
    *id = 0x04036001;
    *loc_id = 0x11;
    strcpy(serial, SERIAL);
    strcpy(description, DESCRIPTION);
    *handle = opened ? &adapter : NULL;
    pthread_mutex_unlock(&lock);
    return FT_OK;
}

FT_STATUS FT_OpenEx(const char *serial, uint32_t flags, void **handle)
{
    FT_STATUS status = FT_OK;
    pthread_mutex_lock(&lock);
    if (flags != 1 || !serial || strcmp(serial, SERIAL) != 0 || env_on("FTSTUB_UNPLUGGED"))
        status = FT_DEVICE_NOT_FOUND;
    else if (opened)
        status = FT_DEVICE_NOT_OPENED;
    else {
        opened = 1;
        rx_head = rx_tail = 0;
        *handle = &adapter;
    }
    pthread_mutex_unlock(&lock);
    return status;
}

FT_STATUS FT_Close(void *handle)
{
    pthread_mutex_lock(&lock);
    FT_STATUS status = handle == &adapter && opened ? FT_OK : FT_INVALID_HANDLE;
    opened = 0;
    pthread_mutex_unlock(&lock);
    return status;
}

FT_STATUS FT_SetBaudRate(void *handle, uint32_t baud)
{
    (void)baud;
    return check(handle);
}

FT_STATUS FT_SetDataCharacteristics(void *handle, unsigned char word_length, unsigned char stop_bits, unsigned char parity)
{
    (void)word_length; (void)stop_bits; (void)parity;
    return check(handle);
}

FT_STATUS FT_SetFlowControl(void *handle, unsigned short flow, unsigned char xon, unsigned char xoff)
{
    (void)flow; (void)xon; (void)xoff;
    return check(handle);
}

FT_STATUS FT_Write(void *handle, const void *buffer, uint32_t len, uint32_t *written)
{
    pthread_mutex_lock(&lock);
    FT_STATUS status = check(handle);
    *written = 0;
    if (status == FT_OK) {
        device_receive(buffer, len);
        *written = len;
    }
    pthread_mutex_unlock(&lock);
    return status;
}

FT_STATUS FT_GetQueueStatus(void *handle, uint32_t *available)
{
    pthread_mutex_lock(&lock);
    FT_STATUS status = check(handle);
    *available = status == FT_OK ? (uint32_t)(rx_tail - rx_head) : 0;
    pthread_mutex_unlock(&lock);
    return status;
}

FT_STATUS FT_Read(void *handle, void *buffer, uint32_t len, uint32_t *read)
{
    pthread_mutex_lock(&lock);
    FT_STATUS status = check(handle);
    size_t n = 0;
    if (status == FT_OK) {
        n = rx_tail - rx_head;
        if (n > len)
            n = len;
        memcpy(buffer, rx + rx_head, n);
        rx_head += n;
    }
    *read = (uint32_t)n;
    pthread_mutex_unlock(&lock);
    return status;
}
