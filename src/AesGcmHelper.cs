/*
 * Encrypts and decrypts byte payloads with AES in GCM mode through BouncyCastle, and exchanges
 * them as Base64 text. The decoded bytes are a 12-byte IV followed by the ciphertext and its
 * 16-byte authentication tag. Each Encrypt method draws a fresh random IV, encrypts, puts the IV
 * in front and Base64-encodes the result. Each Decrypt method splits that layout apart again and
 * verifies the tag. The variants of each kind share one body and differ only in the EventKeys
 * prefix they log. Exceptions inside the try blocks are logged and turned into null from
 * decryption or string.Empty from encryption, so callers must check for those values.
 */
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using System;

namespace HttpRequests
{
    public static class AesGcmHelper
    {
        /// <summary>
        /// The key must be 16, 24 or 32 bytes for AesEngine; any other length makes Init throw, and
        /// the result is null. The input must be Base64 of IV, ciphertext and tag, as the Encrypt
        /// methods here produce it.
        /// </summary>
        public static byte[] DecryptPayload(byte[] key, string encryptedText)
        {
            // The ciphertext length below subtracts the literal 12 rather than this variable, so
            // the two must change together.
            var ivLength = 12;

            try
            {
                // Null or non-Base64 input throws here and ends in the null return.
                byte[] encryptedWithIVData = Convert.FromBase64String(encryptedText);

                var iv = new byte[ivLength];
                // Everything after the IV is ciphertext plus tag. For example, 44 decoded bytes
                // give a 12-byte IV and 32 bytes, of which 16 are plaintext and 16 are the tag.
                // Fewer than 12 decoded bytes make this size negative, which throws and also
                // yields null.
                var ciphertext = new byte[encryptedWithIVData.Length - 12];

                Buffer.BlockCopy(encryptedWithIVData, 0, iv, 0, iv.Length);
                Buffer.BlockCopy(encryptedWithIVData, iv.Length, ciphertext, 0, ciphertext.Length);

                var aesEngine = new AesEngine();
                var gcmCipher = new GcmBlockCipher(aesEngine);
                // 128 is the tag size in bits (16 bytes). It must equal the size used when
                // encrypting, or the tag check fails.
                var parameters = new AeadParameters(new KeyParameter(key), 128, iv);

                // false selects decryption.
                gcmCipher.Init(false, parameters);

                // When decrypting, GetOutputSize is the input length minus the 16-byte tag, so the
                // array has exactly the plaintext size: 32 bytes in, 16 bytes out.
                var decryptedBytes = new byte[gcmCipher.GetOutputSize(ciphertext.Length)];
                var length = gcmCipher.ProcessBytes(ciphertext, 0, ciphertext.Length, decryptedBytes, 0);
                // DoFinal verifies the tag. A wrong key, altered bytes or data shorter than the
                // tag make it throw, so the caller gets null rather than the partly written array.
                gcmCipher.DoFinal(decryptedBytes, length);

                return decryptedBytes;
            }
            catch (Exception ex)
            {
                // The exception message is appended to an EventKeys prefix, and the exception is
                // not rethrown.
                Logs.ErrorTextK(HttpSupport.EventKeys.SPUdlRUC1EJm() + ex.Message);
                return null;
            }
        }



        /// <summary>
        /// Follows the same steps and failure rules as DecryptPayload, with the IV length written
        /// as the literal 12 and its own log prefix.
        /// </summary>
        public static byte[] DecryptPayloadV2(byte[] key, string encryptedText)
        {
            try
            {
                byte[] encryptedWithIVData = Convert.FromBase64String(encryptedText);

                var iv = new byte[12];
                var ciphertext = new byte[encryptedWithIVData.Length - 12];

                Buffer.BlockCopy(encryptedWithIVData, 0, iv, 0, iv.Length);
                Buffer.BlockCopy(encryptedWithIVData, iv.Length, ciphertext, 0, ciphertext.Length);

                var aesEngine = new AesEngine();
                var gcmCipher = new GcmBlockCipher(aesEngine);
                var parameters = new AeadParameters(new KeyParameter(key), 128, iv);

                gcmCipher.Init(false, parameters);

                var decryptedBytes = new byte[gcmCipher.GetOutputSize(ciphertext.Length)];
                var length = gcmCipher.ProcessBytes(ciphertext, 0, ciphertext.Length, decryptedBytes, 0);
                gcmCipher.DoFinal(decryptedBytes, length);

                return decryptedBytes;
            }
            catch (Exception ex)
            {
                Logs.ErrorTextK(HttpSupport.EventKeys.e2kOikS_DQ1J() + ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Uses the same key rules as the decrypt methods. Empty plainBytes still yields 28 bytes
        /// (IV and tag). Null plainBytes throws at .Length, and the result is string.Empty.
        /// </summary>
        public static string EncryptPayload(byte[] key, byte[] plainBytes)
        {
            var ivLength = 12;

            try
            {
                // GCM requires that an IV is never reused under the same key, so each call draws
                // 12 fresh random bytes.
                var iv = new byte[ivLength];
                (new SecureRandom()).NextBytes(iv);

                var aesEngine = new AesEngine();
                var gcmCipher = new GcmBlockCipher(aesEngine);
                var parameters = new AeadParameters(new KeyParameter(key), 128, iv);

                // true selects encryption.
                gcmCipher.Init(true, parameters);

                // When encrypting, GetOutputSize is the plaintext length plus the 16-byte tag, and
                // DoFinal writes the tag at the end. For example, 5 plaintext bytes give 21 bytes
                // here, 33 with the IV, and 44 Base64 characters.
                var ciphertextBytes = new byte[gcmCipher.GetOutputSize(plainBytes.Length)];
                var length = gcmCipher.ProcessBytes(plainBytes, 0, plainBytes.Length, ciphertextBytes, 0);
                gcmCipher.DoFinal(ciphertextBytes, length);

                // The IV comes first, then ciphertext and tag: the order in which the decrypt
                // methods split the bytes.
                var ivAndCiphertext = new byte[iv.Length + ciphertextBytes.Length];
                Buffer.BlockCopy(iv, 0, ivAndCiphertext, 0, iv.Length);
                Buffer.BlockCopy(ciphertextBytes, 0, ivAndCiphertext, iv.Length, ciphertextBytes.Length);

                return Convert.ToBase64String(ivAndCiphertext);
            }
            catch (Exception ex)
            {
                // string.Empty cannot come from a successful call, because even empty plaintext
                // encodes to 40 characters.
                Logs.ErrorTextK(HttpSupport.EventKeys.nqG2IM7f_6yT() + ex.Message);
                return string.Empty;
            }
        }







        /// <summary>
        /// Follows the same steps and failure rules as DecryptPayload; only the logged prefix
        /// differs.
        /// </summary>
        public static byte[] DecryptPayloadV3(byte[] key, string encryptedText)
        {
            try
            {
                var encrypted = Convert.FromBase64String(encryptedText);

                var iv = new byte[12];
                var ciphertext = new byte[encrypted.Length - 12];

                Buffer.BlockCopy(encrypted, 0, iv, 0, iv.Length);
                Buffer.BlockCopy(encrypted, iv.Length, ciphertext, 0, ciphertext.Length);

                var aesEngine = new AesEngine();
                var gcmCipher = new GcmBlockCipher(aesEngine);
                var parameters = new AeadParameters(new KeyParameter(key), 128, iv);

                gcmCipher.Init(false, parameters);

                var decryptedBytes = new byte[gcmCipher.GetOutputSize(ciphertext.Length)];
                var length = gcmCipher.ProcessBytes(ciphertext, 0, ciphertext.Length, decryptedBytes, 0);
                gcmCipher.DoFinal(decryptedBytes, length);

                return decryptedBytes;
            }
            catch (Exception ex)
            {
                Logs.ErrorTextK(HttpSupport.EventKeys.HrZ2TiWGQbTY() + ex.Message);
                return null;
            }
        }





        /// <summary>
        /// Has the same body as EncryptPayload, and its output decrypts with any Decrypt variant
        /// here; only the logged prefix differs.
        /// </summary>
        public static string EncryptPayloadV2(byte[] key, byte[] plainBytes)
        {
            var ivLength = 12;

            try
            {
                var iv = new byte[ivLength];
                (new SecureRandom()).NextBytes(iv);

                var aesEngine = new AesEngine();
                var gcmCipher = new GcmBlockCipher(aesEngine);
                var parameters = new AeadParameters(new KeyParameter(key), 128, iv);

                gcmCipher.Init(true, parameters);

                var ciphertextBytes = new byte[gcmCipher.GetOutputSize(plainBytes.Length)];
                var length = gcmCipher.ProcessBytes(plainBytes, 0, plainBytes.Length, ciphertextBytes, 0);
                gcmCipher.DoFinal(ciphertextBytes, length);

                var ivAndCiphertext = new byte[iv.Length + ciphertextBytes.Length];
                Buffer.BlockCopy(iv, 0, ivAndCiphertext, 0, iv.Length);
                Buffer.BlockCopy(ciphertextBytes, 0, ivAndCiphertext, iv.Length, ciphertextBytes.Length);

                return Convert.ToBase64String(ivAndCiphertext);
            }
            catch (Exception ex)
            {
                Logs.ErrorTextK(HttpSupport.EventKeys.NvAwEaSyUA00() + ex.Message);
                return string.Empty;
            }
        }





        /// <summary>
        /// Has the same logic as DecryptPayload and logs the same prefix as DecryptPayloadV6.
        /// </summary>
        public static byte[] DecryptPayloadV4(byte[] key, string encryptedText)
        {
            try
            {
                var encryptedWithIVData = Convert.FromBase64String(encryptedText);

                var iv = new byte[12];
                var ciphertext = new byte[encryptedWithIVData.Length - 12];

                Buffer.BlockCopy(encryptedWithIVData, 0, iv, 0, iv.Length);
                Buffer.BlockCopy(encryptedWithIVData, iv.Length, ciphertext, 0, ciphertext.Length);

                var aesEngine = new AesEngine();
                var gcmCipher = new GcmBlockCipher(aesEngine);
                var parameters = new AeadParameters(new KeyParameter(key), 128, iv);

                gcmCipher.Init(false, parameters);

                var decryptedBytes = new byte[gcmCipher.GetOutputSize(ciphertext.Length)];
                var length = gcmCipher.ProcessBytes(ciphertext, 0, ciphertext.Length, decryptedBytes, 0);
                gcmCipher.DoFinal(decryptedBytes, length);

                return decryptedBytes;
            }
            catch (Exception ex)
            {
                Logs.ErrorTextK(HttpSupport.EventKeys.SpOxnzvcGfOn() + ex.Message);
                return null;
            }
        }




        /// <summary>
        /// Has the same body as EncryptPayload and logs the same prefix as EncryptPayloadV2.
        /// </summary>
        public static string EncryptPayloadV3(byte[] key, byte[] plainBytes)
        {
            var ivLength = 12;

            try
            {
                var iv = new byte[ivLength];
                (new SecureRandom()).NextBytes(iv);

                var aesEngine = new AesEngine();
                var gcmCipher = new GcmBlockCipher(aesEngine);
                var parameters = new AeadParameters(new KeyParameter(key), 128, iv);

                gcmCipher.Init(true, parameters);

                var ciphertextBytes = new byte[gcmCipher.GetOutputSize(plainBytes.Length)];
                var length = gcmCipher.ProcessBytes(plainBytes, 0, plainBytes.Length, ciphertextBytes, 0);
                gcmCipher.DoFinal(ciphertextBytes, length);

                var ivAndCiphertext = new byte[iv.Length + ciphertextBytes.Length];
                Buffer.BlockCopy(iv, 0, ivAndCiphertext, 0, iv.Length);
                Buffer.BlockCopy(ciphertextBytes, 0, ivAndCiphertext, iv.Length, ciphertextBytes.Length);

                return Convert.ToBase64String(ivAndCiphertext);
            }
            catch (Exception ex)
            {
                Logs.ErrorTextK(HttpSupport.EventKeys.NvAwEaSyUA00() + ex.Message);
                return string.Empty;
            }
        }







        /// <summary>
        /// Follows the same steps and failure rules as DecryptPayload, with its own log prefix.
        /// </summary>
        public static byte[] DecryptPayloadV5(byte[] key, string encryptedText)
        {
            try
            {
                var encryptedWithIVData = Convert.FromBase64String(encryptedText);

                var iv = new byte[12];
                var ciphertext = new byte[encryptedWithIVData.Length - 12];

                Buffer.BlockCopy(encryptedWithIVData, 0, iv, 0, iv.Length);
                Buffer.BlockCopy(encryptedWithIVData, iv.Length, ciphertext, 0, ciphertext.Length);

                var aesEngine = new AesEngine();
                var gcmCipher = new GcmBlockCipher(aesEngine);
                var parameters = new AeadParameters(new KeyParameter(key), 128, iv);

                gcmCipher.Init(false, parameters);

                var decryptedBytes = new byte[gcmCipher.GetOutputSize(ciphertext.Length)];
                var length = gcmCipher.ProcessBytes(ciphertext, 0, ciphertext.Length, decryptedBytes, 0);
                gcmCipher.DoFinal(decryptedBytes, length);

                return decryptedBytes;
            }
            catch (Exception ex)
            {
                Logs.ErrorTextK(HttpSupport.EventKeys.s4MvILYiqI7X() + ex.Message);
                return null;
            }
        }





        /// <summary>
        /// Has the same logic as DecryptPayloadV4, including the logged prefix; only the explicit
        /// byte[] declarations differ.
        /// </summary>
        public static byte[] DecryptPayloadV6(byte[] key, string encryptedText)
        {
            try
            {
                byte[] encryptedWithIVData = Convert.FromBase64String(encryptedText);

                byte[] iv = new byte[12];
                byte[] ciphertext = new byte[encryptedWithIVData.Length - 12];

                Buffer.BlockCopy(encryptedWithIVData, 0, iv, 0, iv.Length);
                Buffer.BlockCopy(encryptedWithIVData, iv.Length, ciphertext, 0, ciphertext.Length);

                var aesEngine = new AesEngine();
                var gcmCipher = new GcmBlockCipher(aesEngine);
                var parameters = new AeadParameters(new KeyParameter(key), 128, iv);

                gcmCipher.Init(false, parameters);

                var decryptedBytes = new byte[gcmCipher.GetOutputSize(ciphertext.Length)];
                var length = gcmCipher.ProcessBytes(ciphertext, 0, ciphertext.Length, decryptedBytes, 0);
                gcmCipher.DoFinal(decryptedBytes, length);

                return decryptedBytes;
            }
            catch (Exception ex)
            {
                Logs.ErrorTextK(HttpSupport.EventKeys.SpOxnzvcGfOn() + ex.Message);
                return null;
            }
        }




        /// <summary>
        /// Has the same body as EncryptPayload and logs the same prefix, with the IV length written
        /// as the literal 12.
        /// </summary>
        public static string EncryptPayloadV4(byte[] key, byte[] plainBytes)
        {
            try
            {
                var iv = new byte[12];
                (new SecureRandom()).NextBytes(iv);

                var aesEngine = new AesEngine();
                var gcmCipher = new GcmBlockCipher(aesEngine);
                var parameters = new AeadParameters(new KeyParameter(key), 128, iv);

                gcmCipher.Init(true, parameters);

                var ciphertextBytes = new byte[gcmCipher.GetOutputSize(plainBytes.Length)];
                var length = gcmCipher.ProcessBytes(plainBytes, 0, plainBytes.Length, ciphertextBytes, 0);
                gcmCipher.DoFinal(ciphertextBytes, length);

                var ivAndCiphertext = new byte[iv.Length + ciphertextBytes.Length];
                Buffer.BlockCopy(iv, 0, ivAndCiphertext, 0, iv.Length);
                Buffer.BlockCopy(ciphertextBytes, 0, ivAndCiphertext, iv.Length, ciphertextBytes.Length);

                return Convert.ToBase64String(ivAndCiphertext);
            }
            catch (Exception ex)
            {
                Logs.ErrorTextK(HttpSupport.EventKeys.nqG2IM7f_6yT() + ex.Message);
                return string.Empty;
            }
        }
    }
}
