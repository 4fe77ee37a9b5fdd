/* Stand-in for user32.dll (Windows), built only where the OS isn't Windows.
   GetDpiForWindow: the stand-in display reports 96 DPI. */

int GetDpiForWindow(void *hwnd)
{
	return 96;
}
