/*
 * Turns text into Base64 ciphertext and back with Rijndael, in two independent pairs: Encrypt and
 * Decrypt use the key from GetKey, EncryptFlash and DecryptFlash the one from GetKeyFlash. Each
 * call rebuilds its key and IV from a fixed passphrase and salt, so output from one pair decrypts
 * only with the same pair, and the same text always encrypts to the same string. Decrypt lets
 * errors propagate, while DecryptFlash returns an empty string on any failure.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace PulserServer
{
    public class vault
    {
        public static string Encrypt(string plainText)
        {
            RijndaelManaged key = GetKey();

            // Encoding.UTF8.GetBytes throws ArgumentNullException on a null plainText, as it does
            // in EncryptFlash.
            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText); // prepare the value to be encoded

            using (ICryptoTransform encryptor = key.CreateEncryptor()) // pulls the variables needed to be encoded from the above key
            {
                using (MemoryStream cryptoMemoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(cryptoMemoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(plainBytes, 0, plainBytes.Length); // initial write
                        cryptoStream.FlushFinalBlock(); // "confirm" the write
                        return Convert.ToBase64String(cryptoMemoryStream.ToArray());
                    }
                }
            }
        }

        public static string Decrypt(string encryptedString)
        {
            RijndaelManaged key = GetKey();
            // Invalid Base64 throws FormatException here, and a wrong key or damaged ciphertext
            // throws CryptographicException while reading.
            byte[] encryptedBytes = Convert.FromBase64String(encryptedString);

            using (ICryptoTransform decryptor = key.CreateDecryptor(key.Key, key.IV))
            {
                using (MemoryStream cryptoMemoryStream = new MemoryStream(encryptedBytes))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(cryptoMemoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        // Padding makes the ciphertext at least as long as the plaintext, so this
                        // buffer is big enough, and decryptedCount trims it to the bytes actually
                        // produced.
                        byte[] plainBytes = new byte[encryptedBytes.Length];

                        int decryptedCount = cryptoStream.Read(plainBytes, 0, plainBytes.Length);
                        return Encoding.UTF8.GetString(plainBytes, 0, decryptedCount);
                    }
                }
            }
        }

        public static string EncryptFlash(string plainText)
        {
            RijndaelManaged key = GetKeyFlash();

            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText); // prepare the value to be encoded

            using (ICryptoTransform encryptor = key.CreateEncryptor()) // pulls the variables needed to be encoded from the above key
            {
                using (MemoryStream cryptoMemoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(cryptoMemoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(plainBytes, 0, plainBytes.Length); // initial write
                        cryptoStream.FlushFinalBlock(); // "confirm" the write
                        return Convert.ToBase64String(cryptoMemoryStream.ToArray());
                    }
                }
            }
        }

        public static string DecryptFlash(string encryptedString)
        {
            try
            {
                RijndaelManaged key = GetKeyFlash();

                // Restores stripped '=' padding: a 22-character string has remainder 2 and gets
                // "==", while remainder 1 gets three '=' characters, which is never valid Base64
                // and ends in the catch.
                int mod4 = encryptedString.Length % 4;
                if (mod4 > 0) { encryptedString += new string('=', 4 - mod4); }

                byte[] encryptedBytes = Convert.FromBase64String(encryptedString);

                using (ICryptoTransform decryptor = key.CreateDecryptor(key.Key, key.IV))
                {
                    using (MemoryStream cryptoMemoryStream = new MemoryStream(encryptedBytes))
                    {
                        using (CryptoStream cryptoStream = new CryptoStream(cryptoMemoryStream, decryptor, CryptoStreamMode.Read))
                        {
                            byte[] plainBytes = new byte[encryptedBytes.Length];

                            int decryptedCount = cryptoStream.Read(plainBytes, 0, plainBytes.Length);
                            return Encoding.UTF8.GetString(plainBytes, 0, decryptedCount);
                        }
                    }
                }
            }
            catch 
            {
                // Bad input of any kind, including null, lands here, so an empty result may mean
                // either a failed decryption or an empty plaintext.
                return "";
            }
        }

        private static RijndaelManaged GetKey()
        {
            string key = "<ENCRYPTION_PASSPHRASE>"; //this is the password or passphrase
            string salt = "<ENCRYPTION_SALT>"; //this is the salt

            RijndaelManaged r = new RijndaelManaged();
            byte[] b1 = System.Text.Encoding.UTF8.GetBytes(key);
            byte[] b2 = System.Text.Encoding.UTF8.GetBytes(salt);
            PasswordDeriveBytes p = new PasswordDeriveBytes(b1, b2);
            // With RijndaelManaged defaults (128-bit block, 256-bit key) this takes the first 16
            // derived bytes for the IV and the next 32 for the key; swapping the two calls would
            // change both values, and strings encrypted before would no longer decrypt.
            r.IV = p.GetBytes(r.BlockSize / 8);
            r.Key = p.GetBytes(r.KeySize / 8);

            return r;
        }

        private static RijndaelManaged GetKeyFlash()
        {
            string key = "<FLASH_ENCRYPTION_PASSPHRASE>"; //this is the password or passphrase
            string salt = "<FLASH_ENCRYPTION_SALT>"; //this is the salt

            RijndaelManaged r = new RijndaelManaged();
            byte[] b1 = System.Text.Encoding.UTF8.GetBytes(key);
            byte[] b2 = System.Text.Encoding.UTF8.GetBytes(salt);
            PasswordDeriveBytes p = new PasswordDeriveBytes(b1, b2);
            // Same derivation and order as GetKey, from its own passphrase and salt.
            r.IV = p.GetBytes(r.BlockSize / 8);
            r.Key = p.GetBytes(r.KeySize / 8);

            return r;
        }
    }
}
