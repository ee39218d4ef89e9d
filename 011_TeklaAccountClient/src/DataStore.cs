/*
 * Keeps a small SQLite key-value store in one table, keyed by Operation, where each row holds a
 * byte blob and Unix-second creation and expiration times. Construction and every write run inside
 * SyncLock, a named mutex derived from the file path, so processes sharing the file serialize
 * schema setup and changes. GetValue and GetMatchingKeys read without the mutex; GetValue then
 * deletes, under the mutex, a row that has expired or whose creation time lies in the future.
 * DeleteInvalidRecords applies the same rule in SQL to the whole table.
 */
namespace Tekla.Account.Client
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Linq;
    using Brimeto.SQLite;

    /// <summary>
    /// Implementation of the <see cref="IDataStore"/> that uses a SQLite database to store the data.
    /// </summary>
    internal sealed class DataStore : IDataStore
    {
        #region SYNCHRONIZED_ACCESS
        /// <summary>
        /// Opens the database and also names the cross-process mutex, so two instances given the
        /// same path share one lock.
        /// </summary>
        private readonly string cacheFilePath;
        /// <summary>
        /// Set to null by Dispose; after that, any method that touches the database fails.
        /// </summary>
        private Sqlite database;
        /// <summary>
        /// How long SyncLock waits for another holder before it throws TimeoutException.
        /// </summary>
        private readonly TimeSpan syncTimeout = TimeSpan.FromSeconds(30);
        #endregion SYNCHRONIZED_ACCESS

        #region QUERIES

        private const string MainTableName = "DataStore";
        /// <summary>
        /// Operation is the primary key, so InsertOrReplace overwrites an existing row with the
        /// same key. The times are Unix seconds, which DeleteInvalidRecords compares against
        /// strftime('%s','now'); RefreshExpiration is stored but no expiry check here reads it.
        /// </summary>
        private readonly string DatabaseSchema = @"
            CREATE TABLE IF NOT EXISTS DataStore (
                Operation           TEXT PRIMARY KEY,
                Data                BLOB,
                Creation            INTEGER,
                Expiration          INTEGER,
                RefreshExpiration   INTEGER
            );
        ";

        /// <summary>
        /// Removes every row but keeps the table, so the store stays usable without running the
        /// schema again.
        /// </summary>
        private readonly string DeleteTableContentStatement = @"
            DELETE FROM DataStore";
        #endregion QUERIES

        #region CONSTRUCTOR
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="cacheFilePath">The file path where the datastore will reside. Required.</param>
        public DataStore(string cacheFilePath)
        {
            if (string.IsNullOrEmpty(cacheFilePath))
            {
                throw new ArgumentNullException(nameof(cacheFilePath));
            }

            this.cacheFilePath = cacheFilePath;

            // Opening and initializing inside the mutex makes a second process wait until the
            // first has finished the WAL switch and schema creation.
            SyncLock(() =>
            {
                this.database = new Sqlite(cacheFilePath);
                this.InitializeDatabase();
            });
        }

        #endregion CONSTRUCTOR

        #region PUBLIC_METHODS
        /// <inheritdoc/>
        public void CreateOrUpdate(DataStoreModel dataStoreModel)
        {
            if (dataStoreModel == null)
            {
                throw new ArgumentNullException(nameof(dataStoreModel));
            }

            SyncLock(() =>
            {
                // Both the transaction and the upsert run under the mutex, so concurrent writers
                // from other processes are applied one after another.
                using (var transaction = this.database.BeginTransaction())
                {
                    this.database.InsertOrReplace(MainTableName, new Parameters
                        {
                            { "Operation", dataStoreModel.Operation },
                            { "Data", dataStoreModel.Data },
                            { "Creation", dataStoreModel.Creation },
                            { "Expiration", dataStoreModel.Expiration },
                            { "RefreshExpiration", dataStoreModel.RefreshExpiration },
                        }
                    );

                    transaction.Commit();
                }
            });
        }

        /// <inheritdoc/>
        public byte[] GetValue(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException(nameof(key));
            }

            // Filters on Operation, the primary key, so at most one row comes back.
            var results = this.database.Select(
                MainTableName,
                (
                    string operation,
                    byte[] data,
                    long creation,
                    long expiration,
                    long refreshExpiration) =>
                    new Tuple<string, byte[], long, long, long>(
                        operation,
                        data,
                        creation,
                        expiration,
                        refreshExpiration),
                new Parameters
                {
                    { "Operation", key },
                });

            var validResults = new List<byte[]>();
            var invalidKeys = new List<string>();
            foreach (var result in results)
            {
                var now = DateTime.UtcNow;
                var expiration = DateTimeOffset.FromUnixTimeSeconds(result.Item4);
                // A creation time later than now, for example after the clock was set back, forces
                // the expiration to MinValue so the row counts as expired. Example: with creation
                // 1000, expiration 2000 and now 1500, the row is valid; with now 2000 or later, it
                // is deleted.
                if (DateTimeOffset.FromUnixTimeSeconds(result.Item3) > now)
                {
                    expiration = DateTimeOffset.MinValue;
                }

                if (expiration <= now)
                {
                    invalidKeys.Add(result.Item1);
                }
                else
                {
                    validResults.Add(result.Item2);
                }

                // Deletes the expired key under the mutex; only the select above runs without the
                // lock.
                this.DeleteByKeys(invalidKeys);
            }

            // Returns null when the key is missing or its row has just been removed as expired.
            return validResults.FirstOrDefault();
        }

        /// <inheritdoc/>
        public IEnumerable<string> GetMatchingKeys(string keyPrefix)
        {
            if (string.IsNullOrEmpty(keyPrefix))
            {
                throw new ArgumentNullException(nameof(keyPrefix));
            }

            var selectStatement = new QueryBuilder()
                .Select("operation")
                .From(MainTableName)
                .Where($"Operation LIKE '{keyPrefix.Replace("'", "''")}%'");

            // Expired rows are not filtered out, so this can return keys that GetValue would then
            // treat as missing.
            var foundKeys = new List<string>();
            using (var stmt = this.database.Prepare(selectStatement.ToString()))
            {
                while (stmt.Execute())
                {
                    foundKeys.Add(stmt.GetString(0)); // value at index 0 is for the key
                }
            }
            return foundKeys;
        }

        /// <inheritdoc/>
        public void Delete(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException(nameof(key));
            }

            SyncLock(() =>
            {
                using (var transaction = this.database.BeginTransaction())
                {
                    this.DeleteByKey(key);
                    transaction.Commit();
                }
            });
        }

        /// <inheritdoc/>
        public void DeleteInvalidRecords()
        {
            var deleteStmtBuilder = new QueryBuilder()
                .Delete()
                .From(MainTableName)
                .Where("Expiration <= strftime('%s','now') or Creation > strftime('%s','now')");

            SyncLock(() =>
            {
                using (var transaction = this.database.BeginTransaction())
                {
                    this.database.Execute(deleteStmtBuilder.ToString());
                    transaction.Commit();
                }
            });
        }

        /// <inheritdoc/>
        public void DeleteStore()
        {
            SyncLock(() =>
            {
                using (var transaction = this.database.BeginTransaction())
                {
                    this.database.Execute(this.DeleteTableContentStatement);
                    transaction.Commit();
                }
            });
        }

        #endregion PUBLIC_METHODS

        #region IDISPOSABLE
        /// <summary>
        /// Disposes the underlying database.
        /// </summary>
        public void Dispose()
        {
            this.database?.Dispose();
            this.database = null;
        }

        #endregion IDISPOSABLE

        #region HELPER_METHODS
        /// <summary>
        /// Sets the connection options before creating the schema, and WAL journaling lets readers
        /// continue while another connection writes.
        /// </summary>
        private void InitializeDatabase()
        {
            try
            {
                this.database.EnforceForeignKeys();
                this.database.EnableRecursiveTriggers();
                this.database.Execute("PRAGMA journal_mode=WAL");
                using (var transaction = this.database.BeginTransaction())
                {
                    this.database.Execute(this.DatabaseSchema);
                    transaction.Commit();
                }
            }
            catch
            {
                // Releases the half-opened connection and rethrows, so the constructor fails
                // without leaving the file open.
                this.Dispose();
                throw;
            }
        }

        private void DeleteByKeys(ICollection<string> keys)
        {
            // A null or empty list returns before the mutex is taken, so GetValue pays no locking
            // cost when nothing expired.
            if (keys == null || keys.Count == 0)
            {
                return;
            }

            this.SyncLock(() =>
            {
                // All keys are deleted in one transaction, so either every listed key is removed
                // or none is.
                using (var transaction = this.database.BeginTransaction())
                {
                    foreach (var key in keys)
                    {
                        this.DeleteByKey(key);
                    }
                    transaction.Commit();
                }
            });
        }

        private void DeleteByKey(string key)
        {
            this.database.Delete(MainTableName, new Parameters
                {
                    { "Operation", key },
                }
            );
        }

        /// <summary>
        /// Helper method that generates a synchronization mutex name from a given file path.
        /// Optimally this should be invoked only once during the instance lifecycle.
        /// </summary>
        /// <returns>The synchronization mutex name.</returns>
        private string BuildMutexName()
        {
            // Non-alphanumeric characters, including backslashes that named mutexes treat as
            // namespace separators, become '_', so the path "C:\d\x.db" gives
            // "tac_sync_C__d_x_db".
            var alphanumericOnlyRegex = new Regex("[^a-zA-Z0-9]");
            return $"tac_sync_{alphanumericOnlyRegex.Replace(this.cacheFilePath, "_")}";
        }

        /// <summary>
        /// Helper method that serializes data store access across processes.
        /// </summary>
        /// <param name="action">Action to be executed in the synchronized context.</param>
        private void SyncLock(Action action)
        {
            // A new handle to the same named mutex is opened on every call; it is the shared name,
            // not this object, that serializes access.
            using (var sync = new Mutex(false, this.BuildMutexName()))
            {
                bool syncTaken = false;
                try
                {
                    // this mutex is shared across processes and we should act as if we abandoned it
                    try
                    {
                        syncTaken = sync.WaitOne(syncTimeout, false);
                        if (!syncTaken) throw new TimeoutException("Synchronization timeout");
                    }
                    catch (AbandonedMutexException)
                    {
                        // The abandoned mutex is now owned by this thread, so the action runs and
                        // the finally block releases it.
                        syncTaken = true;
                    }

                    action();
                }
                finally
                {
                    // release the mutex if we own it (even if the synchronized action results in an exception)
                    if (syncTaken)
                    {
                        // ReleaseMutex must run on the thread that acquired the mutex, which holds
                        // here because the action runs synchronously.
                        sync.ReleaseMutex();
                    }
                }
            }
        }

        #endregion HELPER_METHODS
    }
}
