/*
 * Holds the storage key, account name and container name returned by the storage-information
 * endpoints.
 */
namespace AldaBex.EasyAccess.Models
{
    public class StorageInformation
    {
        public string StorageKey { get; set; }

        public string AccountName { get; set; }

        public string ContainerName { get; set; }
    }
}
