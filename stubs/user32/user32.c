/* Stand-in for Windows' user32: the two calls with which the gauges drag their borderless
   window. There is no Windows window manager here, so each does nothing and returns success. */
int ReleaseCapture(void) { return 1; }

int SendMessage(void *hWnd, int msg, int wParam, int lParam) { return 0; }
