/* Stand-in for SHcore.dll (Windows), built only where the OS isn't Windows:
   the process DPI-awareness calls of Program.Main. It keeps the awareness that
   was set and reports it; both calls return 0 (S_OK). */

static int awareness = 0;

int GetProcessDpiAwareness(void *hprocess, int *value)
{
	*value = awareness;
	return 0;
}

int SetProcessDpiAwareness(int value)
{
	awareness = value;
	return 0;
}
