// STAND-IN. The customer "personalization" string in the configuration is hidden on purpose by
// its makers; this project gets no decoder and no encoder for it. Both methods refuse, so the
// customer is never read from or written to configuration through this class.
using System;

namespace IxvaTec.Shared.Security
{
    public static class Cryptography
    {
        public static string Encrypt(string value)
        {
            throw new NotSupportedException("Cryptography is a stand-in: the personalization string is not encrypted here.");
        }

        public static string Decrypt(string value)
        {
            throw new NotSupportedException("Cryptography is a stand-in: the personalization string is not decrypted here.");
        }
    }
}
