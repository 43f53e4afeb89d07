// Stand-in for System.Data.OleDb with the ACE provider and the Access file on the share (under
// Mono, OleDbConnection throws NotImplementedException, and neither ACE nor a Windows share can be
// had here). Compiled into the program, so these types win over System.Data's own. The SQL goes
// to SQLite through Mono.Data.Sqlite: "?" values are bound in the order they were added, and
// "SELECT @@IDENTITY" gives the id of the row just inserted on the connection.
// The Data Source \\HOST\SysaRia\RensaRio.accdb is read as SysaRia/RensaRio.accdb under the folder
// named by RENSARIO_PAYLASIM, or else the program's folder. HOST must be this machine.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Net;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        private readonly string dataSource;

        internal SqliteConnection Sqlite { get; private set; }

        public OleDbConnection(string connectionString)
        {
            // Only the Data Source part is read and the Provider part is ignored, whereas
            // System.Data.OleDb loads the provider the string names.
            dataSource = connectionString.Split(';')
                .Select(parca => parca.Trim())
                .Where(parca => parca.StartsWith("Data Source=", StringComparison.OrdinalIgnoreCase))
                .Select(parca => parca.Substring("Data Source=".Length))
                .FirstOrDefault() ?? "";
        }

        public void Open()
        {
            string[] parcalar = dataSource.TrimStart('\\').Split('\\');
            string host = parcalar[0];
            if (!dataSource.StartsWith(@"\\") || parcalar.Length < 2 || !BuMakineMi(host))
                throw new OleDbException($"'{dataSource}' ağ yoluna ulaşılamıyor.");

            string paylasimlar = Environment.GetEnvironmentVariable("RENSARIO_PAYLASIM") ?? AppDomain.CurrentDomain.BaseDirectory;
            string dosya = Path.Combine(new[] { paylasimlar }.Concat(parcalar.Skip(1)).ToArray());
            if (!File.Exists(dosya))
                throw new OleDbException($"'{dataSource}' dosyası bulunamadı.");

            Sqlite = new SqliteConnection("Data Source=" + dosya);
            Sqlite.Open();
        }

        private static bool BuMakineMi(string host)
        {
            return host.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                || host == "127.0.0.1"
                || host.Equals(Dns.GetHostName(), StringComparison.OrdinalIgnoreCase)
                || host.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Sqlite.BeginTransaction());
        }

        public void Dispose()
        {
            Sqlite?.Dispose();
        }
    }

    public class OleDbException : Exception
    {
        /// <summary>
        /// This stub lets code create the exception with a message; the real OleDbException is
        /// sealed and has no public constructor.
        /// </summary>
        public OleDbException(string message) : base(message)
        {
        }
    }

    public class OleDbTransaction : IDisposable
    {
        internal SqliteTransaction Sqlite { get; }

        internal OleDbTransaction(SqliteTransaction sqlite)
        {
            Sqlite = sqlite;
        }

        public void Commit()
        {
            Sqlite.Commit();
        }

        // A transaction that was not committed is rolled back here.
        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public class OleDbParameterCollection
    {
        internal List<object> Degerler { get; } = new List<object>();

        // The name is ignored: values are bound by position, as OLE DB does.
        public void AddWithValue(string parameterName, object value)
        {
            // Nothing is returned here, while System.Data.OleDb's AddWithValue returns the
            // OleDbParameter it added.
            Degerler.Add(value);
        }

        public void Clear()
        {
            Degerler.Clear();
        }
    }

    public class OleDbCommand : IDisposable
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;
        private readonly OleDbTransaction transaction;

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand(string commandText, OleDbConnection connection, OleDbTransaction transaction = null)
        {
            this.commandText = commandText;
            this.connection = connection;
            this.transaction = transaction;
        }

        private SqliteCommand SqliteKomutu()
        {
            string sql = commandText.Replace("@@IDENTITY", "last_insert_rowid()");
            SqliteCommand komut = new SqliteCommand(sql, connection.Sqlite, transaction?.Sqlite);
            foreach (object deger in Parameters.Degerler)
            {
                komut.Parameters.Add(new SqliteParameter { Value = deger ?? DBNull.Value });
            }
            return komut;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand komut = SqliteKomutu())
                return komut.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand komut = SqliteKomutu())
                return komut.ExecuteScalar();
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(SqliteKomutu().ExecuteReader());
        }

        /// <summary>
        /// Dispose does nothing in this stub, unlike System.Data.OleDb, where it releases the
        /// command.
        /// </summary>
        public void Dispose()
        {
        }
    }

    // Hands every call to the SQLite reader, which is sealed; DataTable.Load reads through these.
    public class OleDbDataReader : DbDataReader
    {
        private readonly SqliteDataReader okuyucu;

        internal OleDbDataReader(SqliteDataReader okuyucu)
        {
            this.okuyucu = okuyucu;
        }

        public override object this[int ordinal] => okuyucu[ordinal];
        public override object this[string name] => okuyucu[name];
        public override int Depth => okuyucu.Depth;
        public override int FieldCount => okuyucu.FieldCount;
        public override bool HasRows => okuyucu.HasRows;
        public override bool IsClosed => okuyucu.IsClosed;
        public override int RecordsAffected => okuyucu.RecordsAffected;
        public override bool GetBoolean(int ordinal) => okuyucu.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => okuyucu.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => okuyucu.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => okuyucu.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => okuyucu.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => okuyucu.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => okuyucu.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => okuyucu.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => okuyucu.GetDouble(ordinal);
        public override IEnumerator GetEnumerator() => okuyucu.GetEnumerator();
        public override Type GetFieldType(int ordinal) => okuyucu.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => okuyucu.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => okuyucu.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => okuyucu.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => okuyucu.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => okuyucu.GetInt64(ordinal);
        public override string GetName(int ordinal) => okuyucu.GetName(ordinal);
        public override int GetOrdinal(string name) => okuyucu.GetOrdinal(name);
        public override DataTable GetSchemaTable() => okuyucu.GetSchemaTable();
        public override string GetString(int ordinal) => okuyucu.GetString(ordinal);
        public override object GetValue(int ordinal) => okuyucu.GetValue(ordinal);
        public override int GetValues(object[] values) => okuyucu.GetValues(values);
        public override bool IsDBNull(int ordinal) => okuyucu.IsDBNull(ordinal);
        public override bool NextResult() => okuyucu.NextResult();
        public override bool Read() => okuyucu.Read();
        public override void Close() => okuyucu.Close();
    }
}
