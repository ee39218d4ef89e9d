using System;
using System.Collections.Generic;

namespace Tekla.Account.Client
{
    /// <summary>
    /// Key-value store of raw bytes; matching keys are found by prefix.
    /// </summary>
    internal interface IDataStore : IDisposable
    {
        void CreateOrUpdate(DataStoreModel dataStoreModel);

        byte[] GetValue(string key);

        IEnumerable<string> GetMatchingKeys(string keyPrefix);

        void Delete(string key);

        void DeleteInvalidRecords();

        void DeleteStore();
    }
}
