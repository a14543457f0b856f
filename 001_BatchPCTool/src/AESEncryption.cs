/*
 * Encrypts a UTF-8 string to Base64 text and back with Rijndael in CBC mode, deriving the key from
 * a password, salt, hash algorithm name and iteration count. Decrypt only reverses Encrypt when it
 * is given the same password, salt, hash algorithm, iterations, initial vector and key size, such
 * as the constants declared here.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Batch_PC_Tool
{
    public static class AESEncryption
    {
        //master AES information
        public const string AES_Password = "AES_PASSWORD_PLACEHOLDER";
        public const string AES_Salt = "AES_SALT_PLACEHOLDER";
        /// <summary>
        /// Sixteen ASCII characters, giving the 16 bytes that the default 128-bit Rijndael block
        /// requires as its initial vector.
        /// </summary>
        public const string AES_InitialVector = "Initial___Vector";
        public const string AES_HashAlgorithm = "SHA1";
        public const int AES_PasswordIterations = 2;
        /// <summary>
        /// Key size in bits; both methods request KeySize / 8 bytes from the derivation, so 256
        /// gives a 32-byte key.
        /// </summary>
        public const int AES_KeySize = 256;



        public static string Encrypt(string PlainText, string Password, string Salt, string HashAlgorithm, int PasswordIterations, string InitialVector, int KeySize)
        {
            try
            {
                byte[] InitialVectorBytes = System.Text.Encoding.ASCII.GetBytes(InitialVector);
                byte[] SaltValueBytes = System.Text.Encoding.ASCII.GetBytes(Salt);
                byte[] PlainTextBytes = System.Text.Encoding.UTF8.GetBytes(PlainText);
                // Derivation is deterministic, so the same password, salt, hash name and iteration
                // count always produce the same key bytes in Decrypt.
                PasswordDeriveBytes DerivedPassword = new PasswordDeriveBytes(Password, SaltValueBytes, HashAlgorithm, PasswordIterations);
                byte[] KeyBytes = DerivedPassword.GetBytes(KeySize / 8);
                RijndaelManaged SymmetricKey = new RijndaelManaged();
                // CBC with the default PKCS7 padding rounds output up to the next 16-byte block: a
                // 5-byte input becomes 16 bytes and a 16-byte input becomes 32.
                SymmetricKey.Mode = CipherMode.CBC;
                byte[] CipherTextBytes = null;

                using (ICryptoTransform Encryptor = SymmetricKey.CreateEncryptor(KeyBytes, InitialVectorBytes))
                {
                    using (MemoryStream MemStream = new MemoryStream())
                    {
                        using (CryptoStream CryptoStream = new CryptoStream(MemStream, Encryptor, CryptoStreamMode.Write))
                        {
                            CryptoStream.Write(PlainTextBytes, 0, PlainTextBytes.Length);
                            // Writes the padded final block; reading the memory stream before this
                            // would leave the last block out of the result.
                            CryptoStream.FlushFinalBlock();
                            CipherTextBytes = MemStream.ToArray();
                            MemStream.Close();
                            CryptoStream.Close();
                        }
                    }
                }

                // Base64 turns the binary ciphertext into text that can be stored in a string
                // column.
                return Convert.ToBase64String(CipherTextBytes);
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller as an exception.
                throw ex;
            }
        }

        public static string Decrypt(string CipherText, string Password, string Salt, string HashAlgorithm, int PasswordIterations, string InitialVector, int KeySize)
        {
            try
            {
                byte[] InitialVectorBytes = System.Text.Encoding.ASCII.GetBytes(InitialVector);
                byte[] SaltValueBytes = System.Text.Encoding.ASCII.GetBytes(Salt);
                // Text that is not valid Base64 throws here, and the catch passes that exception
                // on.
                byte[] CipherTextBytes = Convert.FromBase64String(CipherText);
                PasswordDeriveBytes DerivedPassword = new PasswordDeriveBytes(Password, SaltValueBytes, HashAlgorithm, PasswordIterations);
                byte[] KeyBytes = DerivedPassword.GetBytes(KeySize / 8);
                RijndaelManaged SymmetricKey = new RijndaelManaged();
                SymmetricKey.Mode = CipherMode.CBC;
                // Padding makes the plaintext no longer than the ciphertext, so a buffer of the
                // cipher length always suffices.
                byte[] PlainTextBytes = new byte[CipherTextBytes.Length];
                int ByteCount = 0;

                using (ICryptoTransform Decryptor = SymmetricKey.CreateDecryptor(KeyBytes, InitialVectorBytes))
                {
                    using (MemoryStream MemStream = new MemoryStream(CipherTextBytes))
                    {
                        using (CryptoStream CryptoStream = new CryptoStream(MemStream, Decryptor, CryptoStreamMode.Read))
                        {
                            int Chunk;
                            // Read can return fewer bytes than requested; looping until it returns
                            // 0 collects every decrypted byte, and ByteCount ends as the plaintext
                            // length after padding is removed.
                            while ((Chunk = CryptoStream.Read(PlainTextBytes, ByteCount, PlainTextBytes.Length - ByteCount)) > 0)
                                ByteCount += Chunk;
                            MemStream.Close();
                            CryptoStream.Close();
                        }
                    }
                }

                // Only the first ByteCount bytes are decoded, which drops the unused tail of the
                // oversized buffer.
                return System.Text.Encoding.UTF8.GetString(PlainTextBytes, 0, ByteCount);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
