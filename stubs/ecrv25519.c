/* Stand-in for ecrv25519.dll (Windows), built only where the OS isn't Windows:
   dopr25519, called by global.enc_blob_chacha and sct_handling.handle. The work
   is handed on to OpenSSL's libcrypto.
   Option 2: the PEM public key (RSA) in ar1 as a CSP PUBLICKEYBLOB into ar2;
     ans1 non-zero on success and 0 on failure, ans2 the blob's length.
   Option 110: ChaCha20 (64-bit nonce, counter from 0) with the 32-byte key in
     ar1 and the 8-byte nonce in ar2[0..7], encrypting in place the op2 bytes
     that start at ar2[8]; ans1 the number of bytes encrypted. */
#include <string.h>
#include <openssl/bn.h>
#include <openssl/core_names.h>
#include <openssl/evp.h>
#include <openssl/pem.h>

static void put_le32(unsigned char *p, unsigned int v)
{
	p[0] = v & 0xff;
	p[1] = (v >> 8) & 0xff;
	p[2] = (v >> 16) & 0xff;
	p[3] = (v >> 24) & 0xff;
}

static int pem_to_publickeyblob(const unsigned char *pem, int lenpem, unsigned char *blob, int lenblob)
{
	BIO *bio = BIO_new_mem_buf(pem, lenpem);
	EVP_PKEY *pkey = bio ? PEM_read_bio_PUBKEY(bio, NULL, NULL, NULL) : NULL;
	BIGNUM *n = NULL, *e = NULL;
	int len = 0;
	if (pkey && EVP_PKEY_get_bn_param(pkey, OSSL_PKEY_PARAM_RSA_N, &n)
		&& EVP_PKEY_get_bn_param(pkey, OSSL_PKEY_PARAM_RSA_E, &e) && BN_num_bytes(e) <= 4)
	{
		int bits = BN_num_bits(n);
		int nlen = (bits + 7) / 8;
		if (20 + nlen <= lenblob)
		{
			/* BLOBHEADER: PUBLICKEYBLOB, version 2, reserved, CALG_RSA_KEYX */
			blob[0] = 0x06;
			blob[1] = 0x02;
			blob[2] = 0;
			blob[3] = 0;
			put_le32(blob + 4, 0xa400);
			/* RSAPUBKEY: magic, bit length, public exponent; then the modulus, little-endian */
			memcpy(blob + 8, "RSA1", 4);
			put_le32(blob + 12, bits);
			BN_bn2lebinpad(e, blob + 16, 4);
			BN_bn2lebinpad(n, blob + 20, nlen);
			len = 20 + nlen;
		}
	}
	BN_free(n);
	BN_free(e);
	EVP_PKEY_free(pkey);
	BIO_free(bio);
	return len;
}

static int chacha20_in_place(const unsigned char *key, unsigned char *buf, int len)
{
	/* OpenSSL's IV is a 32-bit counter and a 96-bit nonce; with its first 8 bytes
	   zero, it is the 64-bit counter from 0 and the 64-bit nonce. */
	unsigned char iv[16] = {0};
	int outl = 0;
	int ok;
	EVP_CIPHER_CTX *ctx = EVP_CIPHER_CTX_new();
	memcpy(iv + 8, buf, 8);
	ok = ctx && EVP_EncryptInit_ex(ctx, EVP_chacha20(), NULL, key, iv)
		&& EVP_EncryptUpdate(ctx, buf + 8, &outl, buf + 8, len);
	EVP_CIPHER_CTX_free(ctx);
	return ok ? outl : 0;
}

int dopr25519(int opt, unsigned char *ar1, int lenar1, int *ans1,
	int op2, unsigned char *ar2, int lenar2, int *ans2)
{
	*ans1 = 0;
	*ans2 = 0;
	if (opt == 2)
	{
		*ans2 = pem_to_publickeyblob(ar1, lenar1, ar2, lenar2);
		*ans1 = *ans2 != 0;
		return 0;
	}
	if (opt == 110 && lenar1 >= 32 && op2 >= 0 && 8 + op2 <= lenar2)
	{
		*ans1 = chacha20_in_place(ar1, ar2, op2);
		return 0;
	}
	return -1;
}
