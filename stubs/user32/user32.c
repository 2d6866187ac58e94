/* Stand-in for Windows' user32 HideCaret/ShowCaret, which OscilloscopeFrm imports to hide the text caret in its
 * trigger and sample-time boxes. Under Mono there is no user32; these report success and change nothing. */
int HideCaret(void *hwnd) { (void)hwnd; return 1; }
int ShowCaret(void *hwnd) { (void)hwnd; return 1; }
