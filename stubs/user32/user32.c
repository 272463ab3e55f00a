/* Stand-in for Windows' user32.dll under Mono, which has none: the two functions Form1 calls to
   drag the borderless window. They do nothing, so a press on the window is harmless. App.config
   maps user32.dll to this library with a dllmap. */
int ReleaseCapture(void) { return 1; }

int SendMessage(void *hwnd, int msg, int wparam, int lparam) { return 0; }
