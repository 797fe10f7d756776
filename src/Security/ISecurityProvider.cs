/*
 * Declares password hashing and checking, RSA and AES key creation with string-based encryption
 * and decryption, token creation, and SHA-512 and MD5 digests of text or files.
 */
namespace mirovan.SecGate.Core.Security
{
    public interface ISecurityProvider
    {
        string GetPasswordHash(string password, string passwordSalt);

        PasswordStatus CanUserAuthenticateWithGivenPassword(string password, string passwordSalt, string passwordHash);

        #region Asymmetric key cryptography

        RsaKeyPair CreateRsaKeyPair();

        string RsaEncrypt(string publicKey, string data);

        string RsaDecrypt(string privateKey, string encryptedString);

        #endregion

        #region Symmetric key cryptography

        /// <summary>
        /// Each AES method defaults keySize to 256, a standard AES key length in bits.
        /// </summary>
        string CreateAesKey(int keySize = 256);

        string AesEncrypt(string aesKey, string data, int keySize = 256);

        string AesDecrypt(string aesKey, string encryptedString, int keySize = 256);

        #endregion

        string CreateToken();

        string CalculateSha512(string currentStringToHash);

        string CreateMd5ChecksumFromText(string inputText);

        string CreateMd5ChecksumFromFile(string filename);
    }

    public enum PasswordStatus
    {
        /// <summary>
        /// NotValid is explicitly -1 and Ok is 0, so the remaining members take the implicit values
        /// 1 through 5.
        /// </summary>
        NotValid = -1,
        Ok = 0,
        PasswordTooSimple,
        OldPasswordMismatch,
        OldEqualToNewPassword,
        PasswordPairMismatch,
        PasswordEqualToLogin
    }

}
