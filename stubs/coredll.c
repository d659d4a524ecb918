/* Stand-in for the device's core OS library (Coredll.dll), which no machine here has.
   It exports only the two calls PPCAdvancedSet2 imports; it resets and broadcasts nothing,
   but prints one line naming the call and its arguments, and reports success. */
#include <stdio.h>

unsigned int KernelIoControl(unsigned int dwIoControlCode, void *lpInBuf, unsigned int nInBufSize,
                             void *lpOutBuf, unsigned int nOutBufSize, unsigned int *lpBytesReturned)
{
    printf("KernelIoControl(0x%08X, %p, %u, %p, %u)\n", dwIoControlCode, lpInBuf, nInBufSize,
           lpOutBuf, nOutBufSize);
    fflush(stdout);
    if (lpBytesReturned)
        *lpBytesReturned = 0;
    return 1;
}

int SendMessage(void *hWnd, unsigned int msg, int wParam, int lParam)
{
    printf("SendMessage(%p, 0x%X, %d, %d)\n", hWnd, msg, wParam, lParam);
    fflush(stdout);
    return 0;
}
