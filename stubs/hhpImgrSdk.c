/* Stand-in for the scanner's native SDK hhpImgrSdk.dll and the scanner behind it (a device that
 * can't be had here). It behaves as one scanner that keeps, for the life of the process, what was
 * written to it and answers reads from that; a reset forgets it. Built by build.sh into
 * out/libhhpImgrSdk.so, which Mono loads for "hhpImgrSdk.dll". */
#include <stdio.h>
#include <string.h>
#include <stdint.h>

#define MAX_KEEP 64
static char keys[MAX_KEEP][16], values[MAX_KEEP][256];
static int kept, portOpen, connected;

static int find(const char *key)
{
    for (int i = 0; i < kept; i++)
        if (strcmp(keys[i], key) == 0) return i;
    return -1;
}

static void keep(const char *key, const char *value, size_t len)
{
    int i = find(key);
    if (i < 0 && kept < MAX_KEEP) strcpy(keys[i = kept++], key);
    if (i < 0) return;
    if (len > 255) len = 255;
    memcpy(values[i], value, len);
    values[i][len] = 0;
}

/* The key of a serial command: its group letter ("N#...") or its string code ("8AA..."). */
static void keyOf(const char *cmd, char *key)
{
    size_t n = cmd[0] == '8' ? 3 : 1;
    memcpy(key, cmd, n);
    key[n] = 0;
}

int InitialPort(int port, int baud, int databits, int parity, int stopbits) { portOpen = 1; return 0; }
void SetModel(int model) { }
int ClosePort(int port) { portOpen = 0; return 0; }

/* "X#" and its two-character fields, or "8Ax" and its hex pairs, kept to the command's end. The
 * reply to a read of the group is the command without its '#'. */
int SendCommandSet(int port, const char *cmd, unsigned char *read)
{
    char key[4], reply[256];
    size_t len = strnlen(cmd, 255);
    if (!portOpen) return 1;
    keyOf(cmd, key);
    if (cmd[1] == '#') { reply[0] = cmd[0]; memcpy(reply + 1, cmd + 2, len - 2); keep(key, reply, len - 1); }
    else keep(key, cmd, len);
    read[0] = 0x06;
    return 0;
}

static int answer(const char *key, unsigned char *read)
{
    int i = find(key);
    if (!portOpen) return 1;
    if (i >= 0) strcpy((char *)read, values[i]);
    return 0;
}

int GetConfigureSet(int port, int command, unsigned char *read)
{
    char key[2] = { (char)command, 0 };
    return answer(key, read);
}

int GetConfigure(int port, const char *cmd, unsigned char *read)
{
    char key[4];
    keyOf(cmd, key);
    return answer(key, read);
}

int ResetScanner(int port)
{
    if (!portOpen) return 1;
    kept = 0;
    return 0;
}

/* The SDK's own entry points. Result codes as in BrinotiaDll.Result_t. */
enum { OK = 0, NOTCONNECTED = 14, UNSUPPORTED = 16 };

int hhpConnect(int connectType, void *pStruct) { connected = 1; return OK; }

int hhpDisconnect(void)
{
    if (!connected) return NOTCONNECTED;
    connected = 0;
    return OK;
}

/* Menu commands end in '.': "TAGvalue." is kept under its leading letters, "TAG?." is answered
 * with "TAGvalue" and ACK before the '.'; an optional SYN 'M' CR prefix is skipped. */
int hhpSendMessage(const char *msg, int len, int raw, char *reply, int lenToRead, int *retLen)
{
    char key[16], out[288];
    int n = 0, t;
    if (!connected) return NOTCONNECTED;
    if (len >= 3 && msg[0] == 0x16 && msg[1] == 'M' && msg[2] == '\r') { msg += 3; len -= 3; }
    if (len > 0 && msg[len - 1] == '.') len--;
    while (n < len && n < 15 && ((msg[n] >= 'A' && msg[n] <= 'Z') || (msg[n] >= 'a' && msg[n] <= 'z'))) n++;
    memcpy(key, msg, n);
    key[n] = 0;
    if (n < len && msg[n] == '?') {
        int i = find(key);
        t = snprintf(out, sizeof out, "%s%s\x06.", key, i < 0 ? "" : values[i]);
    } else {
        keep(key, msg + n, len - n);
        t = snprintf(out, sizeof out, "%.*s\x06.", len, msg);
    }
    if (t > lenToRead) t = lenToRead;
    memcpy(reply, out, t);
    *retLen = t;
    return OK;
}

int hhpSetConfigItemToDefaults(int item)
{
    if (!connected) return NOTCONNECTED;
    kept = 0;
    return OK;
}

/* HHP_VERSION_INFO, Pack = 1: two uint32, then UTF-16 strings of 128, 128, 128, 128, 64, 16,
 * 128, 128 characters. */
static void put(uint16_t *field, const char *text)
{
    while ((*field++ = (unsigned char)*text++)) ;
}

int hhpReadConfigItem(int cfgType, int item, unsigned char *version)
{
    uint16_t *s = (uint16_t *)(version + 8);
    if (!connected) return NOTCONNECTED;
    put(s, "stand-in");                 /* strAPIRev */
    put(s + 128, "stand-in");           /* strFirmwareRev */
    put(s + 256, "stand-in");           /* strFirmwarePartNumber */
    put(s + 384, "stand-in");           /* strBootCodeRev */
    put(s + 512, "scanner stand-in");   /* strDeviceType */
    put(s + 576, "stand-in");           /* strManufacturersId */
    return OK;
}

int hhpWriteConfigItem(int item, void *p) { return UNSUPPORTED; }
int hhpReadSymbologyConfig(int cfgType, int nSymbol, void *p) { return UNSUPPORTED; }
int hhpWriteSymbologyConfig(int nSymId, void *p) { return UNSUPPORTED; }
int hhpSetSymbologyDefaults(int nSymId) { return UNSUPPORTED; }
int hhpEnableDisableSymbology(int nSymId, int bEnable) { return UNSUPPORTED; }
int hhpReadSymbologyRangeMaxMin(int nSymId, void *pMin, void *pMax) { return UNSUPPORTED; }
int hhpReadConfigStream(char *stream, int nMaxLen, int *pnBytesReturned) { return UNSUPPORTED; }
int hhpWriteConfigStream(const char *stream, int nLen) { return UNSUPPORTED; }
int hhpAcquireImage(void *pImg, void *pImgTrans, void *pImgAcqu, int bWait) { return UNSUPPORTED; }
int hhpCaptureBarcode(void *pDecodeMsg, int dwTimeout, int bWait) { return UNSUPPORTED; }
int hhpUpgradeFirmware(void *filename, int *percent, void *hwnd) { return UNSUPPORTED; }
