/*
 * Decrypts a byte array into a UTF-8 string. The key comes from Pass and Salt through
 * Rfc2898DeriveBytes, and the cipher is Rijndael in CBC mode using the IV field. Salt, IV and Pass
 * must all be set before Decrypt is called.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace GameDataEditor
{
	[Serializable]
	public class GDECrypto{
		
		/// <summary>
		/// Key size in bits; Decrypt divides it by 8 and asks the key derivation for 32 bytes.
		/// </summary>
		public const int KEY_LENGTH = 256;
		
		public byte[] Salt;
		public byte[] IV;
		public string Pass;

		public GDECrypto(){ }

		/// <summary>
		/// Any failure, such as a wrong password or corrupt input, is logged and gives an empty
		/// string instead of an exception.
		/// </summary>
		public string Decrypt(byte[] cipherTextBytes){
			
			string plainText = string.Empty;
			
			try
			{
		        Rfc2898DeriveBytes passwordBytes = new Rfc2898DeriveBytes(Pass, Salt);
		        byte[] keyBytes = passwordBytes.GetBytes(KEY_LENGTH / 8);
		        byte[] bytesDecrypted = new byte[cipherTextBytes.Length];
		        using (RijndaelManaged symmetricKey = new RijndaelManaged())
		        {
			        symmetricKey.Mode = CipherMode.CBC;
			        using (ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, IV))
			        {
				        using (MemoryStream memoryStream = new MemoryStream(cipherTextBytes))
				        {
					        using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
					        {
						        // The buffer is as long as the ciphertext, which is enough because
						        // removing padding only shrinks the data. Passing false makes
						        // ReadAtLeast read to the end of the stream without throwing, and
						        // it returns how many plaintext bytes came out.
						        int decryptedByteCount = cryptoStream.ReadAtLeast(bytesDecrypted, bytesDecrypted.Length, false);
						        plainText = Encoding.UTF8.GetString(bytesDecrypted, 0, decryptedByteCount);
					        }
				        }
			        }
		        }
			}
			catch(Exception e)
			{
				 Debug.LogException(e);		
			}
			
			 return plainText;
		}
	}
}
