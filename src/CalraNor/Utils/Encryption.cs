/*
 * Encrypts and decrypts strings with TripleDES in ECB mode with PKCS7 padding, keyed by the
 * 16-byte MD5 hash of the UTF-8 passphrase and exchanged as Base64. The passphrase is the static
 * cry, replaced by Init or Cry, so text encrypted under one passphrase can be read back only after
 * the same one is set again.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace CalraNor.Utils
{
  public class Encryption
  {
    private static string cry = "ENCRYPTION_PASSPHRASE_PLACEHOLDER";

    internal static string Cry
    {
      get
      {
        return Encryption.cry;
      }
      set
      {
        Encryption.cry = value;
      }
    }

    public static string EncryptString(string message)
    {
      return Encryption.EncryptString(message, Encryption.cry);
    }

    public static string DecryptString(string message)
    {
      return Encryption.DecryptString(message, Encryption.cry);
    }

    public static void Init(string p)
    {
      Encryption.Cry = p;
    }

    /// <summary>
    /// PKCS7 always adds padding, so the ciphertext is the message length rounded up to the next
    /// multiple of 8. A 5-byte message gives 8 bytes, which is 12 Base64 characters, and an empty
    /// message also gives 8 bytes. A null message throws.
    /// </summary>
    private static string EncryptString(string message, string passphrase)
    {
      byte[] inArray;
      byte[] bytes = new UTF8Encoding().GetBytes(passphrase);
      MD5CryptoServiceProvider cryptoServiceProvider = new MD5CryptoServiceProvider();
      byte[] hash = cryptoServiceProvider.ComputeHash(bytes);

      TripleDESCryptoServiceProvider cryptoServiceProvider2 = new TripleDESCryptoServiceProvider();
      cryptoServiceProvider2.Key = hash;
      cryptoServiceProvider2.Mode = CipherMode.ECB;
      cryptoServiceProvider2.Padding = PaddingMode.PKCS7;
      byte[] bytes2 = new UTF8Encoding().GetBytes(message);
      try
      {
        inArray = cryptoServiceProvider2.CreateEncryptor().TransformFinalBlock(bytes2, 0, bytes2.Length);
      }
      finally
      {
        cryptoServiceProvider2.Clear();
        cryptoServiceProvider.Clear();
      }
      return Convert.ToBase64String(inArray);
    }

    private static string DecryptString(string message, string passphrase)
    {
      byte[] bytes;

      byte[] bytes2 = new UTF8Encoding().GetBytes(passphrase);
      MD5CryptoServiceProvider cryptoServiceProvider = new MD5CryptoServiceProvider();
      byte[] hash = cryptoServiceProvider.ComputeHash(bytes2);

      TripleDESCryptoServiceProvider cryptoServiceProvider2 = new TripleDESCryptoServiceProvider();
      cryptoServiceProvider2.Key = hash;
      cryptoServiceProvider2.Mode = CipherMode.ECB;
      cryptoServiceProvider2.Padding = PaddingMode.PKCS7;
      // Throws FormatException for text that is not Base64; decrypting under a different key
      // usually fails the padding check and throws.
      byte[] array = Convert.FromBase64String(message);
      try
      {
        bytes = cryptoServiceProvider2.CreateDecryptor().TransformFinalBlock(array, 0, array.Length);
      }
      finally
      {
        cryptoServiceProvider2.Clear();
        cryptoServiceProvider.Clear();
      }
      return new UTF8Encoding().GetString(bytes);
    }
  }
}
