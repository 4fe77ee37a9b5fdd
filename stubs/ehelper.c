/* Stand-in for ehelper.dll (Windows), built only where the OS isn't Windows:
   dohelper, called by eimgv.global and sendrec.global_size.
   Option 1: the display's scale as a 4-byte float into ar2 (the stand-in
   display's scale is 1.0).
   Option 3: SHA3-256 of the lenar1 bytes of ar1 into the 32 bytes of ar2,
   through OpenSSL's libcrypto. */
#include <string.h>
#include <openssl/evp.h>

int dohelper(int opt, unsigned char *ar1, int lenar1, int *ans1,
	int op2, unsigned char *ar2, int lenar2, int *ans2)
{
	*ans1 = 0;
	*ans2 = 0;
	if (opt == 1 && lenar2 >= 4)
	{
		float scale = 1.0f;
		memcpy(ar2, &scale, 4);
		*ans2 = 4;
		return 0;
	}
	if (opt == 3 && lenar2 >= 32)
	{
		unsigned int len = 0;
		if (!EVP_Digest(ar1, lenar1, ar2, &len, EVP_sha3_256(), NULL))
			return -1;
		*ans2 = len;
		return 0;
	}
	return -1;
}
