/* Stand-in for user32.dll (Windows), built only where the OS isn't Windows.
   GetDpiForWindow: the stand-in display reports 96 DPI. */

int GetDpiForWindow(void *hwnd)
{
	return 96;
}

/* SendMessage: the receiving client program is not here; the message is taken
   and 0 returned. */
int SendMessage(void *hwnd, unsigned int msg, unsigned int wparam, void *lparam)
{
	return 0;
}
