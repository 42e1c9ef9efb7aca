// Stand-in for SQL Server, which does not run here: an ADO.NET connection that LINQ to SQL
// accepts through TorrolinDataContext(IDbConnection). It hands every command on to SQLite
// (Mono.Data.Sqlite), which does the real work, and rewrites only the T-SQL that SQLite
// can't take: the [dbo]. schema prefix, the SCOPE_IDENTITY() read-back after an insert,
// and SELECT TOP (n).
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace VelnoTra.Stubs
{
    public class StandInConnection : DbConnection
    {
        internal readonly SqliteConnection Inner;

        public StandInConnection(string connectionString)
        {
            Inner = new SqliteConnection(connectionString);
        }

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new StandInTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new StandInCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection connection;
        internal readonly SqliteTransaction Inner;

        internal StandInTransaction(StandInConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        // LINQ to SQL refuses a transaction whose Connection is not the context's own.
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
    }

    public class StandInCommand : DbCommand
    {
        private static readonly Regex Identity = new Regex(
            @"\s+SELECT CONVERT\(\w+,SCOPE_IDENTITY\(\)\) AS \[value\]");
        private static readonly Regex Top = new Regex(
            @"^SELECT TOP \(([^)]+)\) (.*)$", RegexOptions.Singleline);

        private readonly SqliteCommand inner = new SqliteCommand();
        private StandInConnection connection;
        private StandInTransaction transaction;

        public override string CommandText
        {
            get { return inner.CommandText; }
            // The getter returns the rewritten text, not the text that was set, unlike SqlCommand:
            // "SELECT TOP (1) [t0].[N] FROM [dbo].[T] AS [t0]" reads back as "SELECT [t0].[N] FROM
            // [T] AS [t0] LIMIT 1", and a trailing "SELECT CONVERT(Int,SCOPE_IDENTITY()) AS
            // [value]" becomes "; SELECT last_insert_rowid() AS [value]".
            set
            {
                string text = value.Replace("[dbo].", "");
                text = Identity.Replace(text, "; SELECT last_insert_rowid() AS [value]");
                inner.CommandText = Top.Replace(text, "SELECT $2 LIMIT $1");
            }
        }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return inner.CommandType; }
            set { inner.CommandType = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return inner.UpdatedRowSource; }
            set { inner.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (StandInConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                transaction = (StandInTransaction)value;
                inner.Transaction = transaction == null ? null : transaction.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { inner.Prepare(); }
        public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return inner.ExecuteScalar(); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return inner.ExecuteReader(behavior);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
