// Stand-in for SQL Server, for tests and tries on a machine that has none: a small TDS server
// on 127.0.0.1 that hands every statement to one SQLite database (Mono.Data.Sqlite). It answers
// PRELOGIN (no encryption), LOGIN7 (any user), SQL batches, sp_executesql calls and the
// transaction manager's begin, commit and rollback, and nothing more.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Speaks enough of the TDS protocol for System.Data.SqlClient and runs what it is sent in
    /// SQLite. Every client shares the one database, one request at a time.
    /// </summary>
    public class TdsServer
    {
        public const int DefaultPort = 14333;
        private const int PacketSize = 4096;
        private const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, SelectCommand = 0xC1;
        /// <summary>SQL_Latin1_General_CP1_CI_AS: LCID 1033, case-insensitive, sort id 52.</summary>
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static readonly Type[] NumericTypes = { typeof(int), typeof(long), typeof(double), typeof(bool) };

        private readonly TcpListener _listener;
        private readonly SqliteConnection _database;
        private long _transactionId;

        /// <summary>
        /// Opens the SQLite file (in memory when databaseFile is null) and listens on 127.0.0.1.
        /// </summary>
        public TdsServer(int port, string databaseFile)
        {
            _database = new SqliteConnection("Data Source=" + (databaseFile ?? ":memory:"));
            _database.Open();
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            new Thread(AcceptClients) { IsBackground = true }.Start();
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
            new TdsServer(port, args.Length > 1 ? args[1] : null);
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + port + " (Ctrl+C stops it)");
            Thread.Sleep(Timeout.Infinite);
        }

        private void AcceptClients()
        {
            while (true)
            {
                TcpClient client = _listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        byte[] reply;
                        lock (_database)
                        {
                            reply = Answer(type, message);
                        }
                        if (reply != null)
                            WriteMessage(stream, reply);
                    }
                }
                catch (IOException)
                {
                    // the client went away
                }
            }
        }

        #region Requests

        private byte[] Answer(byte type, byte[] message)
        {
            MemoryStream reply = new MemoryStream();
            BinaryWriter w = new BinaryWriter(reply);
            if (type == 0x12)
                return PreLoginReply();
            if (type == 0x10)
            {
                WriteEnvChange(w, 7, WithLength(5, Collation), new byte[1]);
                byte[] name = Encoding.Unicode.GetBytes("SqlServerStandIn");
                w.Write((byte)0xAD);                        // LOGINACK
                w.Write((ushort)(10 + name.Length));
                w.Write((byte)1);                           // T-SQL
                w.Write(new byte[] { 0x74, 0, 0, 4 });      // TDS 7.4
                w.Write((byte)(name.Length / 2));
                w.Write(name);
                w.Write(new byte[] { 11, 0, 0, 0 });        // server version 11.0
                byte[] size = WithLength(4, Encoding.Unicode.GetBytes(PacketSize.ToString()));
                WriteEnvChange(w, 4, size, size);
                WriteDone(w, 0, 0, 0);
                return reply.ToArray();
            }
            // Any other message type, an attention among them, gets no reply at all here. SQL
            // Server answers an attention with a DONE that carries the attention flag.
            if (type != 0x01 && type != 0x03 && type != 0x0E)
                return null;
            try
            {
                // Batches, RPCs and transaction requests start with ALL_HEADERS.
                int headers = BitConverter.ToInt32(message, 0);
                BinaryReader r = new BinaryReader(new MemoryStream(message, headers, message.Length - headers));
                if (type == 0x01)
                    Execute(w, new SqliteCommand(Encoding.Unicode.GetString(message, headers, message.Length - headers), _database));
                else if (type == 0x03)
                    Execute(w, ReadExecuteSql(r));
                else
                    Transact(w, r.ReadUInt16(), message);
            }
            catch (Exception e)
            {
                WriteError(w, e.Message);
                WriteDone(w, DoneError, 0, 0);
            }
            return reply.ToArray();
        }

        private static byte[] PreLoginReply()
        {
            // Options VERSION, ENCRYPTION, INSTOPT and MARS, each as token, offset and length.
            byte[] data = { 11, 0, 0, 0, 0, 0, 0x02 /* ENCRYPT_NOT_SUP */, 0, 0 };
            byte[] lengths = { 6, 1, 1, 1 };
            MemoryStream reply = new MemoryStream();
            int offset = lengths.Length * 5 + 1;
            for (int option = 0; option < lengths.Length; offset += lengths[option], option++)
                reply.Write(new byte[] { (byte)(option == 3 ? 4 : option), (byte)(offset >> 8), (byte)offset, 0, lengths[option] }, 0, 5);
            reply.WriteByte(0xFF);
            reply.Write(data, 0, data.Length);
            return reply.ToArray();
        }

        /// <summary>
        /// Reads an sp_executesql call: the statement, the declaration of its parameters, then the
        /// parameters themselves, which become SQLite parameters of the same names.
        /// </summary>
        private SqliteCommand ReadExecuteSql(BinaryReader r)
        {
            ushort nameLength = r.ReadUInt16();
            bool executeSql = nameLength == 0xFFFF
                ? r.ReadUInt16() == 10
                : string.Equals(ReadUnicode(r, nameLength), "sp_executesql", StringComparison.OrdinalIgnoreCase);
            if (!executeSql)
                throw new NotSupportedException("The SQL Server stand-in runs no stored procedures: SQLite has none.");
            r.ReadUInt16();                                 // option flags
            SqliteCommand command = new SqliteCommand(_database);
            for (int index = 0; r.BaseStream.Position < r.BaseStream.Length; index++)
            {
                string name = ReadUnicode(r, r.ReadByte());
                r.ReadByte();                               // status flags
                object value = ReadValue(r);
                // The second parameter, which declares the others, is read and then dropped, so
                // each value keeps the type it arrived with. SQL Server converts the values to the
                // declared types and rejects parameters that are not declared.
                if (index == 0)
                    command.CommandText = (string)value;
                else if (index > 1)
                    command.Parameters.AddWithValue(name, value);
            }
            return command;
        }

        private static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x26:                                  // INTN
                case 0x6D:                                  // FLTN
                case 0x68:                                  // BITN
                    r.ReadByte();
                    byte length = r.ReadByte();
                    if (length == 0)
                        return DBNull.Value;
                    if (type == 0x68)
                        return r.ReadByte() != 0;
                    if (type == 0x6D)
                        return length == 4 ? r.ReadSingle() : r.ReadDouble();
                    return length == 1 ? r.ReadByte() : length == 2 ? r.ReadInt16() : length == 4 ? r.ReadInt32() : (object)r.ReadInt64();
                case 0xE7:                                  // NVARCHAR
                    ushort maxLength = r.ReadUInt16();
                    r.ReadBytes(5);                         // collation
                    if (maxLength != 0xFFFF)
                    {
                        ushort size = r.ReadUInt16();
                        return size == 0xFFFF ? DBNull.Value : (object)ReadUnicode(r, size / 2);
                    }
                    // nvarchar(max): a total length, then chunks up to a zero-length one.
                    if (r.ReadUInt64() == ulong.MaxValue)
                        return DBNull.Value;
                    StringBuilder text = new StringBuilder();
                    for (uint chunk = r.ReadUInt32(); chunk > 0; chunk = r.ReadUInt32())
                        text.Append(ReadUnicode(r, (int)chunk / 2));
                    return text.ToString();
                default:
                    throw new NotSupportedException("The SQL Server stand-in takes no parameters of TDS type 0x" + type.ToString("X2"));
            }
        }

        /// <summary>
        /// Runs the command: each statement that returns rows gives COLMETADATA, its rows and a
        /// DONE with the row count; a last DONE carries the rows that the whole batch changed.
        /// </summary>
        private void Execute(BinaryWriter w, SqliteCommand command)
        {
            long changesBefore = TotalChanges();
            using (command)
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                do
                {
                    if (reader.FieldCount > 0)
                        WriteResultSet(w, reader);
                } while (reader.NextResult());
            }
            WriteDone(w, DoneCount, 0, TotalChanges() - changesBefore);
        }

        private long TotalChanges()
        {
            using (SqliteCommand command = new SqliteCommand("select total_changes()", _database))
                return (long)command.ExecuteScalar();
        }

        /// <summary>
        /// Begin (5), commit (7) or rollback (8) in SQLite, answered with the ENVCHANGE that
        /// carries the transaction descriptor; the client sends it back in ALL_HEADERS.
        /// </summary>
        private void Transact(BinaryWriter w, ushort request, byte[] message)
        {
            string statement = request == 5 ? "BEGIN" : request == 7 ? "COMMIT" : request == 8 ? "ROLLBACK" : null;
            if (statement == null)
                throw new NotSupportedException("The SQL Server stand-in takes no transaction request " + request);
            using (SqliteCommand command = new SqliteCommand(statement, _database))
                command.ExecuteNonQuery();
            if (request == 5)
            {
                byte[] descriptor = BitConverter.GetBytes(Interlocked.Increment(ref _transactionId));
                WriteEnvChange(w, 8, WithLength(8, descriptor), new byte[1]);
            }
            else
            {
                // ALL_HEADERS: total length, header length and type, then the descriptor.
                byte[] descriptor = new byte[8];
                Array.Copy(message, 10, descriptor, 0, 8);
                WriteEnvChange(w, (byte)(request == 7 ? 9 : 10), new byte[1], WithLength(8, descriptor));
            }
            WriteDone(w, 0, 0, 0);
        }

        #endregion

        #region Tokens

        private static void WriteResultSet(BinaryWriter w, SqliteDataReader reader)
        {
            Type[] types = new Type[reader.FieldCount];
            w.Write((byte)0x81);                            // COLMETADATA
            w.Write((ushort)types.Length);
            for (int i = 0; i < types.Length; i++)
            {
                Type type = reader.GetFieldType(i);
                // Only int, long, double and bool columns keep a numeric TDS type. Every other
                // field type goes out as nvarchar text through Convert.ToString, whereas SQL
                // Server sends each column with its own TDS type.
                types[i] = Array.IndexOf(NumericTypes, type) >= 0 ? type : typeof(string);
                w.Write(0);                                 // user type
                w.Write((ushort)1);                         // nullable
                if (types[i] == typeof(string))
                {
                    w.Write((byte)0xE7);
                    w.Write((ushort)8000);
                    w.Write(Collation);
                }
                else
                {
                    w.Write(types[i] == typeof(double) ? (byte)0x6D : types[i] == typeof(bool) ? (byte)0x68 : (byte)0x26);
                    w.Write((byte)(types[i] == typeof(int) ? 4 : types[i] == typeof(bool) ? 1 : 8));
                }
                WriteBVarChar(w, reader.GetName(i));
            }
            long rows = 0;
            for (; reader.Read(); rows++)
            {
                w.Write((byte)0xD1);                        // ROW
                for (int i = 0; i < types.Length; i++)
                    WriteValue(w, types[i], reader.GetValue(i));
            }
            WriteDone(w, DoneMore | DoneCount, SelectCommand, rows);
        }

        private static void WriteValue(BinaryWriter w, Type type, object value)
        {
            bool isNull = value is DBNull;
            if (type == typeof(string))
            {
                byte[] text = isNull ? null : Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                w.Write(isNull ? (ushort)0xFFFF : (ushort)text.Length);
                if (!isNull)
                    w.Write(text);
                return;
            }
            w.Write((byte)(isNull ? 0 : type == typeof(int) ? 4 : type == typeof(bool) ? 1 : 8));
            if (isNull)
                return;
            if (type == typeof(int))
                w.Write(Convert.ToInt32(value));
            else if (type == typeof(long))
                w.Write(Convert.ToInt64(value));
            else if (type == typeof(double))
                w.Write(Convert.ToDouble(value));
            else
                w.Write(Convert.ToBoolean(value));
        }

        private static void WriteDone(BinaryWriter w, ushort status, ushort command, long count)
        {
            w.Write((byte)0xFD);
            w.Write(status);
            w.Write(command);
            w.Write(count);
        }

        /// <summary>
        /// An error of class 16, so that SqlClient throws SqlException with this message.
        /// </summary>
        private static void WriteError(BinaryWriter w, string message)
        {
            w.Write((byte)0xAA);
            w.Write((ushort)(15 + 2 * message.Length));
            w.Write(50000);                                 // number
            w.Write((byte)1);                               // state
            w.Write((byte)16);                              // class
            w.Write((ushort)message.Length);
            w.Write(Encoding.Unicode.GetBytes(message));
            w.Write((byte)0);                               // server name
            w.Write((byte)0);                               // procedure name
            w.Write(1);                                     // line number
        }

        private static void WriteEnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write(newValue);
            w.Write(oldValue);
        }

        private static void WriteBVarChar(BinaryWriter w, string text)
        {
            w.Write((byte)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
        }

        private static byte[] WithLength(byte length, byte[] value)
        {
            byte[] result = new byte[value.Length + 1];
            result[0] = length;
            value.CopyTo(result, 1);
            return result;
        }

        private static string ReadUnicode(BinaryReader r, int characters)
        {
            return Encoding.Unicode.GetString(r.ReadBytes(characters * 2));
        }

        #endregion

        #region Packets

        /// <summary>
        /// Reads one message, which may span several packets; null when the client has gone.
        /// </summary>
        private static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFully(stream, header))
                    return null;
                byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFully(stream, body))
                    return null;
                message.Write(body, 0, body.Length);
            } while ((header[1] & 1) == 0);                 // end of message
            type = header[0];
            return message.ToArray();
        }

        private static bool ReadFully(Stream stream, byte[] buffer)
        {
            for (int read = 0, count; read < buffer.Length; read += count)
                if ((count = stream.Read(buffer, read, buffer.Length - read)) <= 0)
                    return false;
            return true;
        }

        /// <summary>
        /// Sends a reply as tabular-result packets of at most the negotiated packet size.
        /// </summary>
        private static void WriteMessage(Stream stream, byte[] message)
        {
            int offset = 0;
            byte packet = 1;
            do
            {
                int length = Math.Min(PacketSize - 8, message.Length - offset);
                bool last = offset + length == message.Length;
                byte[] header = { 0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packet++, 0 };
                stream.Write(header, 0, header.Length);
                stream.Write(message, offset, length);
                offset += length;
            } while (offset < message.Length);
        }

        #endregion
    }
}
