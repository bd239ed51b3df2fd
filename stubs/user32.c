/* Stand-in for user32.dll, the Windows library, which no machine here has.
   Only what the loader calls: its system menu and MessageBoxManager's hook.
   There is no system menu and no hook here: the calls succeed, and no hook is ever called. */
#include <stdint.h>

intptr_t GetSystemMenu(intptr_t hWnd, int bRevert)
{
    return 1;
}

int InsertMenu(intptr_t hMenu, int wPosition, int wFlags, int wIdNewItem, const char *lpNewItem)
{
    return 1;
}

intptr_t SetWindowsHookEx(int idHook, void *lpfn, intptr_t hInstance, int threadId)
{
    return 1;
}

int UnhookWindowsHookEx(intptr_t hhk)
{
    return 1;
}
