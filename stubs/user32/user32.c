/*
 * Stand-in for Windows' user32.dll under Mono on Linux, which has none.
 * The build compiles it into libuser32.so beside blacknotepad.exe, where Mono finds it
 * for DllImport("user32.dll"). Only the calls the editor makes are here:
 *  - LockWindowUpdate: nothing to lock; reports success (TRUE).
 *  - GetAsyncKeyState: no key is reported down (so ESC polling never stops a run).
 *  - SendMessage: no message is handled; returns 0 (first visible line 0, no scroll).
 */
#include <stdint.h>

int LockWindowUpdate(void *hWndLock) { (void)hWndLock; return 1; }

short GetAsyncKeyState(int vKey) { (void)vKey; return 0; }

intptr_t SendMessage(void *hWnd, unsigned int msg, intptr_t wParam, intptr_t lParam)
{
	(void)hWnd; (void)msg; (void)wParam; (void)lParam;
	return 0;
}
