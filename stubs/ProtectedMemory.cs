// Stand-in for ProtectedMemory of System.Security.Cryptography, compiled into the program only
// where the OS isn't Windows: Mono throws PlatformNotSupportedException from it. The buffer is
// encrypted in place with AES under a key made once for this process.
namespace System.Security.Cryptography
{
    public static class ProtectedMemory
    {
        private static readonly byte[] process_key = make_key();

        private static byte[] make_key()
        {
            byte[] key = new byte[32];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(key);
            }
            return key;
        }

        public static void Protect(byte[] userData, MemoryProtectionScope scope)
        {
            transform(userData, true);
        }

        public static void Unprotect(byte[] encryptedData, MemoryProtectionScope scope)
        {
            transform(encryptedData, false);
        }

        private static void transform(byte[] data, bool encrypt)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            if (data.Length % 16 != 0)
            {
                throw new CryptographicException("The data length must be a multiple of 16 bytes.");
            }
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.None;
                aes.Key = process_key;
                aes.IV = new byte[16];
                using (ICryptoTransform t = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                {
                    byte[] res = t.TransformFinalBlock(data, 0, data.Length);
                    Buffer.BlockCopy(res, 0, data, 0, res.Length);
                }
            }
        }
    }
}
