/* Stand-in for user32's SendMessageTimeout, built as libuser32.so where Mono looks for "user32.dll".
   The receiving window belongs to another program (a host): any non-null handle is taken as that
   window. It keeps a copy of the last WM_COPYDATA block it received and answers from it:
   (command code << 16) | byte count. A null window or another message answers 0, as a failed send. */
#include <stdint.h>
#include <string.h>

#define WM_COPYDATA 0x004A

typedef struct { intptr_t dwData; int32_t cbData; void *lpData; } COPYDATASTRUCT;

static void *last_window;
static COPYDATASTRUCT last;
static char last_bytes[65536];

intptr_t SendMessageTimeout(void *hWnd, uint32_t msg, intptr_t wParam, const COPYDATASTRUCT *cds,
                            uint32_t flags, uint32_t timeout, uintptr_t *result)
{
    *result = 0;
    if (hWnd == NULL || msg != WM_COPYDATA || cds == NULL || cds->cbData < 0 || cds->cbData > (int32_t)sizeof last_bytes)
        return 0;
    memcpy(last_bytes, cds->lpData, cds->cbData);
    last.dwData = cds->dwData;
    last.cbData = cds->cbData;
    last.lpData = last_bytes;
    last_window = hWnd;
    *result = ((uintptr_t)cds->dwData << 16) | (uintptr_t)cds->cbData;
    return 1;
}

/* The receiving program's view: the block last sent to this window, or null. */
const COPYDATASTRUCT *StubReceived(void *hWnd)
{
    return hWnd != NULL && hWnd == last_window ? &last : NULL;
}
