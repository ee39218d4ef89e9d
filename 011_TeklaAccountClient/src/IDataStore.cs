using System;
using System.Collections.Generic;

namespace Tekla.Account.Client
{
    /// <summary>
    /// Class representing the data structure to be saved in the encrypted database.
    /// </summary>
    internal sealed class DataStoreModel
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="operation">Represents the unique entity.</param>
        /// <param name="data">The data Buffer.</param>
        /// <param name="creation">The Creation date in Unix timemstamp format.</param>
        /// <param name="expiration">Represents the online expiration in Unix timemstamp format.</param>
        /// <param name="refreshExpiration">Represents the refresh expiration in Unix timemstamp format.</param>
        public DataStoreModel(string operation, byte[] data, long creation, long expiration, long refreshExpiration)
        {
            // Arguments are stored without validation; the store rejects only a null model.
            this.Operation = operation;
            this.Data = data;
            this.Creation = creation;
            this.Expiration = expiration;
            this.RefreshExpiration = refreshExpiration;
        }

        /// <summary>
        /// Gets the unique operation/entity name.
        /// </summary>
        public string Operation { get; private set; }

        /// <summary>
        /// Gets the data.
        /// </summary>
        public byte[] Data { get; private set; }

        /// <summary>
        /// Gets the creation date.
        /// </summary>
        public long Creation { get; private set; }

        /// <summary>
        /// Gets the token expiration date.
        /// </summary>
        public long Expiration { get; private set; }

        /// <summary>
        /// Gets the token refresh expiration date.
        /// </summary>
        public long RefreshExpiration { get; private set; }
    }

    /// <summary>
    /// Interface representing the data store in which we will store tokens: a key-value store of
    /// raw bytes; matching keys are found by prefix.
    /// </summary>
    internal interface IDataStore : IDisposable
    {
        /// <summary>
        /// Upserts an entry to the data store which holds the encrypted data.
        /// </summary>
        /// <param name="dataStoreModel">Instance of DataStoreModel holding the data and metadata.</param>
        void CreateOrUpdate(DataStoreModel dataStoreModel);

        /// <summary>
        /// Gets the data from the data store.
        /// </summary>
        /// <param name="key">Unique operation name.</param>
        /// <returns>Value of the encrypted data We are currently storing.</returns>
        byte[] GetValue(string key);

        /// <summary>
        /// Gets all keys from the data store that match the given prefix.
        /// </summary>
        /// <param name="keyPrefix">The key prefix to be matched.</param>
        /// <returns>A collection of the matching keys.</returns>
        IEnumerable<string> GetMatchingKeys(string keyPrefix);

        /// <summary>
        /// Deletes a data store entry.
        /// </summary>
        /// <param name="key">Unique operation name.</param>
        void Delete(string key);

        /// <summary>
        /// Deletes invalid records from the key value store.
        /// </summary>
        void DeleteInvalidRecords();

        /// <summary>
        /// Deletes cleanly the entire content of our data store.
        /// </summary>
        void DeleteStore();
    }
}
