/*
 * Encrypts bytes or a string into bytes, and decrypts bytes back to bytes or a string.
 */
namespace Tekla.Account.Client
{
    internal interface IEncryptionService
    {
        byte[] Encrypt(byte[] data);

        byte[] Encrypt(string data);

        byte[] Decrypt(byte[] data);

        string DecryptAsString(byte[] data);
    }
}
