// Stand-ins for CngKey and ECDsaCng of System.Security.Cryptography, compiled into the program
// only where the OS isn't Windows: Mono does not implement CNG. Only the members that
// sct_handling/handle.cs calls: importing a P-256 EccPublicBlob and verifying an ECDSA P-256
// SHA-256 signature (r||s), handed on to OpenSSL's libcrypto.
using System.Runtime.InteropServices;

namespace System.Security.Cryptography
{
    public sealed class CngKey
    {
        // DER SubjectPublicKeyInfo of a P-256 key, up to the uncompressed point's 0x04
        private static readonly byte[] p256_spki_prefix = {
            0x30, 0x59, 0x30, 0x13, 0x06, 0x07, 0x2a, 0x86, 0x48, 0xce, 0x3d, 0x02, 0x01, 0x06, 0x08, 0x2a,
            0x86, 0x48, 0xce, 0x3d, 0x03, 0x01, 0x07, 0x03, 0x42, 0x00, 0x04
        };

        internal byte[] spki;

        public static CngKey Import(byte[] keyBlob, CngKeyBlobFormat format)
        {
            // "ECS1", key size 32 (little-endian), X, Y
            if (format != CngKeyBlobFormat.EccPublicBlob || keyBlob == null || keyBlob.Length != 8 + 64 ||
                keyBlob[0] != 0x45 || keyBlob[1] != 0x43 || keyBlob[2] != 0x53 || keyBlob[3] != 0x31 ||
                BitConverter.ToInt32(keyBlob, 4) != 32)
            {
                throw new CryptographicException("The key blob is not a P-256 ECDSA public key.");
            }
            CngKey key = new CngKey();
            key.spki = new byte[p256_spki_prefix.Length + 64];
            p256_spki_prefix.CopyTo(key.spki, 0);
            Array.Copy(keyBlob, 8, key.spki, p256_spki_prefix.Length, 64);
            return key;
        }
    }

    public sealed class ECDsaCng
    {
        [DllImport("crypto")]
        private static extern IntPtr d2i_PUBKEY(IntPtr a, ref IntPtr pp, long length);
        [DllImport("crypto")]
        private static extern void EVP_PKEY_free(IntPtr pkey);
        [DllImport("crypto")]
        private static extern IntPtr EVP_sha256();
        [DllImport("crypto")]
        private static extern IntPtr EVP_MD_CTX_new();
        [DllImport("crypto")]
        private static extern void EVP_MD_CTX_free(IntPtr ctx);
        [DllImport("crypto")]
        private static extern int EVP_DigestVerifyInit(IntPtr ctx, IntPtr pctx, IntPtr type, IntPtr e, IntPtr pkey);
        [DllImport("crypto")]
        private static extern int EVP_DigestVerify(IntPtr ctx, byte[] sig, UIntPtr siglen, byte[] tbs, UIntPtr tbslen);

        private readonly CngKey key;

        public ECDsaCng(CngKey key)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }
            this.key = key;
        }

        public bool VerifyData(byte[] data, int offset, int count, byte[] signature)
        {
            if (signature == null || signature.Length != 64)
            {
                return false;
            }
            byte[] tbs = new byte[count];
            Array.Copy(data, offset, tbs, 0, count);
            byte[] der = der_signature(signature);
            GCHandle pinned = GCHandle.Alloc(key.spki, GCHandleType.Pinned);
            IntPtr pkey = IntPtr.Zero;
            IntPtr ctx = IntPtr.Zero;
            try
            {
                IntPtr p = pinned.AddrOfPinnedObject();
                pkey = d2i_PUBKEY(IntPtr.Zero, ref p, key.spki.Length);
                ctx = EVP_MD_CTX_new();
                return pkey != IntPtr.Zero && ctx != IntPtr.Zero &&
                    EVP_DigestVerifyInit(ctx, IntPtr.Zero, EVP_sha256(), IntPtr.Zero, pkey) == 1 &&
                    EVP_DigestVerify(ctx, der, (UIntPtr)der.Length, tbs, (UIntPtr)tbs.Length) == 1;
            }
            finally
            {
                if (ctx != IntPtr.Zero)
                {
                    EVP_MD_CTX_free(ctx);
                }
                if (pkey != IntPtr.Zero)
                {
                    EVP_PKEY_free(pkey);
                }
                pinned.Free();
            }
        }

        // r||s as the DER SEQUENCE of two INTEGERs that libcrypto takes
        private static byte[] der_signature(byte[] rs)
        {
            byte[] r = der_integer(rs, 0);
            byte[] s = der_integer(rs, 32);
            byte[] der = new byte[2 + r.Length + s.Length];
            der[0] = 0x30;
            der[1] = (byte)(r.Length + s.Length);
            r.CopyTo(der, 2);
            s.CopyTo(der, 2 + r.Length);
            return der;
        }

        private static byte[] der_integer(byte[] rs, int start)
        {
            int skip = 0;
            while (skip < 31 && rs[start + skip] == 0)
            {
                skip++;
            }
            int pad = (rs[start + skip] & 0x80) != 0 ? 1 : 0;
            byte[] der = new byte[2 + pad + 32 - skip];
            der[0] = 0x02;
            der[1] = (byte)(pad + 32 - skip);
            Array.Copy(rs, start + skip, der, 2 + pad, 32 - skip);
            return der;
        }
    }
}
