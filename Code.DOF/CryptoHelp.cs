using System;
using System.IO;
using System.Security.Cryptography;

namespace Code.DOF
{
    /// <summary>
    /// Encrypts a file with AES. The key and IV are derived from the password and a random salt
    /// (PBKDF2, 10000 rounds); the target file holds the 16-byte salt followed by the cipher text.
    /// </summary>
    public class CryptoHelp
    {
        public static void EncryptFile(string inFile, string outFile, string password)
        {
            try
            {
                byte[] salt = new byte[16];
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                {
                    rng.GetBytes(salt);
                }
                byte[] data = File.ReadAllBytes(inFile);
                using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, salt, 10000))
                using (Aes aes = Aes.Create())
                using (FileStream fout = new FileStream(outFile, FileMode.Create, FileAccess.Write))
                {
                    aes.Key = kdf.GetBytes(32);
                    aes.IV = kdf.GetBytes(16);
                    fout.Write(salt, 0, salt.Length);
                    using (CryptoStream cs = new CryptoStream(fout, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(data, 0, data.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CryptoHelpException(ex.Message);
            }
        }
    }
}
