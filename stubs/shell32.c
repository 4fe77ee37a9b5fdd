/* Stand-in for shell32.dll (Windows), built only where the OS isn't Windows:
   SHGetKnownFolderPath, called by eimgv.global.init_known_folders. The known
   folders Downloads, Documents and Pictures are those of the same names under
   $HOME; any other GUID gives no folder.
   Mono ignores PreserveSig=false on a P/Invoke, so the path itself is returned
   (UTF-16, allocated with malloc, which Mono frees), or NULL for no folder. */
#include <iconv.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { unsigned int d1; unsigned short d2, d3; unsigned char d4[8]; } guid_t;

static const struct { guid_t id; const char *name; } folders[] = {
	{ { 0x374DE290, 0x123F, 0x4565, { 0x91, 0x64, 0x39, 0xC4, 0x92, 0x5E, 0x46, 0x7B } }, "Downloads" },
	{ { 0xFDD39AD0, 0x238F, 0x46AF, { 0xAD, 0xB4, 0x6C, 0x85, 0x48, 0x03, 0x69, 0xC7 } }, "Documents" },
	{ { 0x33E28130, 0x4E1E, 0x4676, { 0x83, 0x5A, 0x98, 0x39, 0x5C, 0x3B, 0xC3, 0xBB } }, "Pictures" },
};

void *SHGetKnownFolderPath(const guid_t *rfid, unsigned int flags, int token)
{
	const char *home = getenv("HOME");
	size_t i;
	for (i = 0; home && i < sizeof(folders) / sizeof(folders[0]); i++)
	{
		if (memcmp(rfid, &folders[i].id, sizeof(guid_t)) == 0)
		{
			size_t len = strlen(home) + strlen(folders[i].name) + 2;
			char *path = malloc(len);
			char *in = path;
			size_t inleft, outleft = 2 * len + 2;
			char *wide = calloc(outleft, 1);
			char *out = wide;
			iconv_t cd = iconv_open("UTF-16LE", "UTF-8");
			snprintf(path, len, "%s/%s", home, folders[i].name);
			inleft = strlen(path);
			if (cd == (iconv_t)-1 || iconv(cd, &in, &inleft, &out, &outleft) == (size_t)-1)
			{
				free(wide);
				wide = NULL;
			}
			if (cd != (iconv_t)-1)
				iconv_close(cd);
			free(path);
			return wide;
		}
	}
	return NULL;
}
