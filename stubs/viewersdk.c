// Stand-in for the native viewer SDK, which can't be had here: connects to nothing, logs each call.
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#define L(f, ...) { snprintf(StubLog, sizeof StubLog, "%s" f, __func__, ##__VA_ARGS__); }
typedef void *P;
char StubLog[256];
static int connected;
static char *names[16], *values[16];
P ViewerCreate(P c, uint32_t size, int window) { L(" %u %d", size, window) return &connected; }
void ViewerDestroy(P v) L("")
void ViewerEnableDisplayUpdates(P v, uint8_t on) L(" %u", on)
static int Find(char *n) { int i = 0; while (i < 15 && names[i] && strcmp(names[i], n)) i++; return i; }
P ViewerGetParameter(P v, char *n) { return values[Find(n)]; }
int ViewerGetProperty(P v, int property) { return connected; }
void ViewerRotateDesktop(P v, int rotation) L(" %d", rotation)
void ViewerSDKUninitialize() L("")
void ViewerSendClientCutText(P v, char *text, uint32_t n) L(" %.*s", n, text)
void ViewerSendKeyEvent(P v, uint8_t down, uint32_t key) L(" %u %u", down, key)
void ViewerSendPointerEvent(P v, int buttons, uint16_t x, uint16_t y) L(" %d %u %u", buttons, x, y)
uint8_t ViewerSendUSBKeyEvent(P v, uint8_t down, uint32_t key) { L(" %u %u", down, key) return connected; }
void ViewerSetContext(P v, P context) L(" %p", context)
void ViewerSetLicense(P v, char *key, uint32_t n) L(" %.*s refused", n, key)
int ViewerSetParameter(P v, char *n, P x) { int i = Find(n); names[i] = strdup(n); values[i] = x; return 1; }
void ViewerSetPixelFormat(P v, uint8_t *f) L(" %u %u %u", f[0], f[1], *(uint16_t *)(f + 4))
void ViewerStart(P v, char *server) { connected = 1; L(" %s", server) }
void ViewerStop(P v) { connected = 0; L("") }
void ViewerTransportEvent(P v, int status) L(" %d", status)
uint32_t WMKeyToUSBScancode(uint32_t key) { return key - 'A' < 26 ? key - 61 : 0; }
