using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace Brimeto.SQLite
{
    /// <summary>
    /// Column values by name: the values of an insert, or the equalities of a WHERE clause, each
    /// bound as a parameter.
    /// </summary>
    public sealed class Parameters : Dictionary<string, object>
    {
    }

    /// <summary>
    /// One SQLite database file (over Microsoft.Data.Sqlite and the system's SQLite library). A
    /// SQLite failure surfaces as an IOException whose message starts "SQLite error (code)".
    /// </summary>
    public sealed class Sqlite : IDisposable
    {
        private readonly SqliteConnection connection;
        private SqliteTransaction transaction;

        public Sqlite(string path)
        {
            connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
            Run(() => { connection.Open(); return 0; });
        }

        public SqliteTransaction BeginTransaction() => transaction = Run(() => connection.BeginTransaction());

        public void Execute(string sql, Parameters parameters = null) => Run(() =>
        {
            using (var command = Command(sql, parameters))
            {
                return command.ExecuteNonQuery();
            }
        });

        public void InsertOrReplace(string table, Parameters values) =>
            Execute($"INSERT OR REPLACE INTO {table} ({string.Join(", ", values.Keys)}) VALUES ({string.Join(", ", values.Keys.Select(k => "@" + k))})", values);

        public void Delete(string table, Parameters where) => Execute($"DELETE FROM {table} WHERE {Conditions(where)}", where);

        /// <summary>The rows of a table that meet the equalities, each mapped from its first five columns.</summary>
        public List<TResult> Select<T1, T2, T3, T4, T5, TResult>(string table, Func<T1, T2, T3, T4, T5, TResult> map, Parameters where)
        {
            var results = new List<TResult>();
            using (var statement = Prepare($"SELECT * FROM {table} WHERE {Conditions(where)}", where))
            {
                while (statement.Execute())
                {
                    results.Add(map(statement.Get<T1>(0), statement.Get<T2>(1), statement.Get<T3>(2), statement.Get<T4>(3), statement.Get<T5>(4)));
                }
            }
            return results;
        }

        public Statement Prepare(string sql, Parameters parameters = null) => new Statement(Command(sql, parameters));

        public void EnforceForeignKeys() => Execute("PRAGMA foreign_keys = ON");

        public void EnableRecursiveTriggers() => Execute("PRAGMA recursive_triggers = ON");

        public void Dispose() => connection.Dispose();

        private static string Conditions(Parameters where) => string.Join(" AND ", where.Keys.Select(k => $"{k} = @{k}"));

        private SqliteCommand Command(string sql, Parameters parameters)
        {
            var command = connection.CreateCommand();
            command.CommandText = sql;
            // A committed or disposed transaction no longer has a connection.
            command.Transaction = transaction?.Connection != null ? transaction : null;
            foreach (var parameter in parameters ?? new Parameters())
            {
                command.Parameters.AddWithValue("@" + parameter.Key, parameter.Value);
            }
            return command;
        }

        internal static T Run<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (SqliteException exception)
            {
                throw new IOException($"SQLite error ({exception.SqliteErrorCode}): {exception.Message}", exception);
            }
        }
    }

    /// <summary>A prepared query whose rows are read one step at a time.</summary>
    public sealed class Statement : IDisposable
    {
        private readonly SqliteCommand command;
        private SqliteDataReader reader;

        internal Statement(SqliteCommand command)
        {
            this.command = command;
        }

        /// <summary>Steps to the next row; false when there is none.</summary>
        public bool Execute() => Sqlite.Run(() => (reader = reader ?? command.ExecuteReader()).Read());

        public string GetString(int column) => reader.GetString(column);

        internal T Get<T>(int column) => reader.GetFieldValue<T>(column);

        public void Dispose()
        {
            reader?.Dispose();
            command.Dispose();
        }
    }

    /// <summary>Builds a SELECT or DELETE statement: verb, FROM, then WHERE.</summary>
    public sealed class QueryBuilder
    {
        private string verb;
        private string table;
        private string condition;

        public QueryBuilder Select(params string[] columns)
        {
            verb = "SELECT " + string.Join(", ", columns);
            return this;
        }

        public QueryBuilder Delete()
        {
            verb = "DELETE";
            return this;
        }

        public QueryBuilder From(string table)
        {
            this.table = table;
            return this;
        }

        public QueryBuilder Where(string condition)
        {
            this.condition = condition;
            return this;
        }

        public override string ToString() => $"{verb} FROM {table} WHERE {condition}";
    }
}
