/* Stand-in for user32.dll off Windows (built as libuser32.so, next to the program): the three
   calls that PicoGW_UI makes. There is no DPI mode to set and there are no console windows to
   show, hide or bring forward here, so each one only reports success. */

int SetProcessDPIAware(void)
{
    return 1;
}

int ShowWindow(int hwnd, int cmdShow)
{
    return 0;
}

int SetForegroundWindow(void *hwnd)
{
    return 1;
}
