// Stand-in for Microsoft SQL Server, which cannot be had here: it listens on a loopback port,
// speaks the part of TDS 7.4 (MS-TDS) that System.Data.SqlClient uses, and runs each statement on
// PostgreSQL through Npgsql, the SQL text unchanged. The login's database is the PostgreSQL
// database it uses; the login's user name and password are not checked.
//
// Usage: SqlServerStandin <port> <Npgsql connection string without Database>
using System.Buffers.Binary;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

int port = int.Parse(args[0]);
string postgres = args[1];
TcpListener listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
while (true)
{
    TcpClient client = listener.AcceptTcpClient();
    _ = Task.Run(() => new TdsSession(client, postgres).Run());
}

/// <summary>One client connection: its TDS messages in, token streams out.</summary>
class TdsSession(TcpClient client, string postgres)
{
    const byte SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
    const int PacketSize = 4096;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    readonly NetworkStream stream = client.GetStream();
    NpgsqlConnection connection;

    public void Run()
    {
        try
        {
            using (client)
            using (connection)
                while (ReadMessage(out byte type, out byte[] data))
                {
                    TokenWriter reply = new TokenWriter();
                    try
                    {
                        switch (type)
                        {
                            case PreLogin: WritePreLogin(reply); break;
                            case Login7: LogIn(data, reply); break;
                            case SqlBatch: Execute(Encoding.Unicode.GetString(data, AllHeadersLength(data), data.Length - AllHeadersLength(data)), new List<NpgsqlParameter>(), reply, false); break;
                            case Rpc: ExecuteRpc(data, reply); break;
                            // Nothing is cancelled, because each statement runs to its end before
                            // the next message is read, so an attention only gets its
                            // acknowledging DONE, where SQL Server stops the running request.
                            case Attention: reply.Done(0xFD, DoneAttn, 0, 0); break;
                            // Any other message type, a transaction manager request among them,
                            // closes the connection with no reply, where SQL Server would serve
                            // it.
                            default: return;
                        }
                    }
                    catch (Exception e) when (!(e is IOException || e is SocketException))
                    {
                        Console.Error.WriteLine(e);
                        reply = new TokenWriter();
                        // Every failure here and in Execute carries number 50000 with state 1 and
                        // class 16, the number SQL Server keeps for user-raised messages, so none
                        // of SQL Server's own error numbers reach the client.
                        reply.Error(50000, e.Message);
                        reply.Done(0xFD, DoneError, 0, 0);
                    }
                    Send(reply.ToArray());
                    if (type == Login7 && connection == null)
                        return;
                }
        }
        catch (Exception e) when (e is IOException || e is SocketException)
        {
        }
    }

    /// <summary>A whole message, put together from its packets up to the one marked end-of-message.</summary>
    bool ReadMessage(out byte type, out byte[] data)
    {
        MemoryStream message = new MemoryStream();
        byte[] header = new byte[8];
        type = 0;
        while (true)
        {
            if (!ReadExactly(header))
            {
                data = null;
                return false;
            }
            type = header[0];
            byte[] body = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8];
            if (!ReadExactly(body))
            {
                data = null;
                return false;
            }
            message.Write(body);
            if ((header[1] & 0x01) != 0)
                break;
        }
        data = message.ToArray();
        return true;
    }

    bool ReadExactly(byte[] buffer)
    {
        try
        {
            stream.ReadExactly(buffer);
            return true;
        }
        catch (EndOfStreamException)
        {
            return false;
        }
    }

    /// <summary>Sends a reply as tabular-result packets of at most the packet size.</summary>
    void Send(byte[] payload)
    {
        int offset = 0;
        byte packetId = 1;
        do
        {
            int length = Math.Min(PacketSize - 8, payload.Length - offset);
            byte[] packet = new byte[length + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(offset + length == payload.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)packet.Length);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(4), 51);
            packet[6] = packetId++;
            Array.Copy(payload, offset, packet, 8, length);
            stream.Write(packet);
            offset += length;
        } while (offset < payload.Length);
    }

    static int AllHeadersLength(byte[] data) => BinaryPrimitives.ReadInt32LittleEndian(data);

    /// <summary>PRELOGIN answer: version, encryption not supported, no instance, no MARS.</summary>
    static void WritePreLogin(TokenWriter reply)
    {
        // The second option answers that encryption is not supported, so the login and all data go
        // over the socket in clear text, where SQL Server offers TLS.
        byte[][] options = { new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; i++)
        {
            reply.Byte((byte)i);
            reply.UInt16BigEndian((ushort)offset);
            reply.UInt16BigEndian((ushort)options[i].Length);
            offset += options[i].Length;
        }
        reply.Byte(0xFF);
        foreach (byte[] option in options)
            reply.Bytes(option);
    }

    /// <summary>LOGIN7: opens the PostgreSQL database that the login names.</summary>
    void LogIn(byte[] data, TokenWriter reply)
    {
        string database = Encoding.Unicode.GetString(data, BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(68)), BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(70)) * 2);
        try
        {
            NpgsqlConnection opened = new NpgsqlConnection(postgres + ";Database=" + database);
            opened.Open();
            connection = opened;
        }
        catch (Exception e)
        {
            reply.Error(4060, "Cannot open database \"" + database + "\" requested by the login. " + e.Message);
            reply.Done(0xFD, DoneError, 0, 0);
            return;
        }
        reply.EnvChange(1, Encoding.Unicode.GetBytes(database), true);
        reply.EnvChange(7, Collation, false);
        reply.EnvChange(4, Encoding.Unicode.GetBytes(PacketSize.ToString()), true);
        TokenWriter ack = new TokenWriter();
        ack.Byte(1);
        ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        ack.BVarChar("Microsoft SQL Server");
        ack.Bytes(new byte[] { 11, 0, 0x0C, 0x38 });
        reply.Byte(0xAD);
        reply.UInt16((ushort)ack.Length);
        reply.Bytes(ack.ToArray());
        reply.Done(0xFD, 0, 0, 0);
    }

    /// <summary>An RPC call of sp_executesql: the statement, its declarations, then the parameters.</summary>
    void ExecuteRpc(byte[] data, TokenWriter reply)
    {
        TdsReader reader = new TdsReader(data, AllHeadersLength(data));
        ushort nameLength = reader.UInt16();
        ushort procId = nameLength == 0xFFFF ? reader.UInt16() : (ushort)0;
        if (nameLength != 0xFFFF)
            reader.Skip(nameLength * 2);
        reader.UInt16();
        string statement = null;
        List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
        for (int index = 0; !reader.AtEnd; index++)
        {
            string name = reader.BVarChar();
            // The status flags are read and dropped, so output parameters never come back as
            // RETURNVALUE tokens, unlike SQL Server.
            reader.Byte();
            NpgsqlParameter parameter = reader.Parameter();
            // The second parameter, the declaration list, is never used, so each parameter's type
            // comes only from the value the client sent.
            if (index == 0)
                statement = (string)parameter.Value;
            else if (index > 1)
            {
                parameter.ParameterName = name.TrimStart('@');
                parameters.Add(parameter);
            }
        }
        // A procedure given by name, sp_executesql included, leaves procId at 0 and is refused
        // here, where SQL Server resolves the name; only the numeric identifier 10 passes.
        if (procId != 10 || statement == null)
        {
            reply.Error(2812, "Only sp_executesql is supported by the SQL Server stand-in.");
            reply.Done(0xFE, DoneError, 0, 0);
            return;
        }
        Execute(statement, parameters, reply, true);
    }

    /// <summary>
    /// Runs the SQL on PostgreSQL: each result as COLMETADATA and ROWs, then DONE with its count;
    /// a PostgreSQL error as an ERROR token.
    /// </summary>
    void Execute(string sql, List<NpgsqlParameter> parameters, TokenWriter reply, bool inProc)
    {
        byte done = inProc ? (byte)0xFF : (byte)0xFD;
        try
        {
            using NpgsqlCommand command = new NpgsqlCommand(sql, connection);
            foreach (NpgsqlParameter parameter in parameters)
            {
                // Names match without regard to case, as on SQL Server: each takes the SQL's spelling.
                int at = sql.IndexOf("@" + parameter.ParameterName, StringComparison.OrdinalIgnoreCase);
                if (at < 0)
                    continue;
                parameter.ParameterName = sql.Substring(at + 1, parameter.ParameterName.Length);
                command.Parameters.Add(parameter);
            }
            using NpgsqlDataReader rows = command.ExecuteReader();
            bool anyResult = false, more = true;
            while (more)
            {
                bool result = rows.FieldCount > 0;
                long count = 0;
                if (result)
                {
                    TdsType[] types = reply.ColMetadata(rows);
                    while (rows.Read())
                    {
                        reply.Row(rows, types);
                        count++;
                    }
                }
                more = rows.NextResult();
                if (result)
                    reply.Done(done, (ushort)(DoneCount | (more || inProc ? DoneMore : 0)), 0xC1, count);
                anyResult |= result;
            }
            if (!anyResult)
                reply.Done(done, (ushort)((rows.RecordsAffected >= 0 ? DoneCount : 0) | (inProc ? DoneMore : 0)), 0xC3, Math.Max(rows.RecordsAffected, 0));
        }
        catch (PostgresException e)
        {
            reply.Error(50000, e.MessageText);
            reply.Done(done, DoneError, 0, 0);
        }
        if (inProc)
        {
            reply.Byte(0x79);
            reply.Int32(0);
            reply.Done(0xFE, 0, 0xE0, 0);
        }
    }
}

enum TdsType { NVarChar, Int, BigInt, Float, Bit, DateTime }

/// <summary>Writes the little-endian values and tokens of a TDS reply.</summary>
class TokenWriter
{
    readonly MemoryStream buffer = new MemoryStream();

    public int Length => (int)buffer.Length;
    public byte[] ToArray() => buffer.ToArray();
    public void Byte(byte value) => buffer.WriteByte(value);
    public void Bytes(byte[] value) => buffer.Write(value);
    public void UInt16(ushort value) => Bytes(BitConverter.GetBytes(value));
    public void UInt16BigEndian(ushort value) { Byte((byte)(value >> 8)); Byte((byte)value); }
    public void Int32(int value) => Bytes(BitConverter.GetBytes(value));
    public void Int64(long value) => Bytes(BitConverter.GetBytes(value));

    public void BVarChar(string value)
    {
        Byte((byte)value.Length);
        Bytes(Encoding.Unicode.GetBytes(value));
    }

    public void USVarChar(string value)
    {
        UInt16((ushort)value.Length);
        Bytes(Encoding.Unicode.GetBytes(value));
    }

    public void EnvChange(byte type, byte[] value, bool characters)
    {
        Byte(0xE3);
        UInt16((ushort)(1 + 1 + value.Length + 1));
        Byte(type);
        Byte((byte)(characters ? value.Length / 2 : value.Length));
        Bytes(value);
        Byte(0);
    }

    public void Error(int number, string message)
    {
        TokenWriter body = new TokenWriter();
        body.Int32(number);
        body.Byte(1);
        body.Byte(16);
        body.USVarChar(message);
        body.BVarChar("SqlServerStandin");
        body.BVarChar("");
        body.Int32(1);
        Byte(0xAA);
        UInt16((ushort)body.Length);
        Bytes(body.ToArray());
    }

    public void Done(byte token, ushort status, ushort command, long count)
    {
        Byte(token);
        UInt16(status);
        UInt16(command);
        Int64(count);
    }

    /// <summary>COLMETADATA: text as NVARCHAR(MAX), whole numbers as INT or BIGINT, other numbers as FLOAT.</summary>
    public TdsType[] ColMetadata(NpgsqlDataReader rows)
    {
        TdsType[] types = new TdsType[rows.FieldCount];
        Byte(0x81);
        UInt16((ushort)rows.FieldCount);
        for (int i = 0; i < rows.FieldCount; i++)
        {
            Type type = rows.GetFieldType(i);
            // Decimal columns go out as FLOAT and lose exact precision, and every column is
            // flagged nullable, where SQL Server describes each column by its declared type.
            types[i] = type == typeof(int) || type == typeof(short) ? TdsType.Int
                : type == typeof(long) ? TdsType.BigInt
                : type == typeof(decimal) || type == typeof(double) || type == typeof(float) ? TdsType.Float
                : type == typeof(bool) ? TdsType.Bit
                : type == typeof(DateTime) || type == typeof(DateOnly) ? TdsType.DateTime
                : TdsType.NVarChar;
            Int32(0);
            UInt16(0x0001);
            switch (types[i])
            {
                case TdsType.Int: Byte(0x26); Byte(4); break;
                case TdsType.BigInt: Byte(0x26); Byte(8); break;
                case TdsType.Float: Byte(0x6D); Byte(8); break;
                case TdsType.Bit: Byte(0x68); Byte(1); break;
                case TdsType.DateTime: Byte(0x6F); Byte(8); break;
                default: Byte(0xE7); UInt16(0xFFFF); Bytes(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); break;
            }
            BVarChar(rows.GetName(i));
        }
        return types;
    }

    public void Row(NpgsqlDataReader rows, TdsType[] types)
    {
        Byte(0xD1);
        for (int i = 0; i < types.Length; i++)
        {
            object value = rows.IsDBNull(i) ? null : rows.GetValue(i);
            if (value == null && types[i] == TdsType.NVarChar)
                Int64(-1);
            else if (value == null)
                Byte(0);
            else
                switch (types[i])
                {
                    case TdsType.Int: Byte(4); Int32(Convert.ToInt32(value)); break;
                    case TdsType.BigInt: Byte(8); Int64(Convert.ToInt64(value)); break;
                    case TdsType.Float: Byte(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(value))); break;
                    case TdsType.Bit: Byte(1); Byte((bool)value ? (byte)1 : (byte)0); break;
                    case TdsType.DateTime:
                        DateTime time = value is DateOnly date ? date.ToDateTime(TimeOnly.MinValue) : (DateTime)value;
                        Byte(8);
                        Int32((time.Date - new DateTime(1900, 1, 1)).Days);
                        Int32((int)Math.Round(time.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
                        break;
                    default:
                        byte[] text = Encoding.Unicode.GetBytes(value is IFormattable formattable ? formattable.ToString(null, System.Globalization.CultureInfo.InvariantCulture) : value.ToString());
                        Int64(text.Length);
                        if (text.Length > 0)
                        {
                            Int32(text.Length);
                            Bytes(text);
                        }
                        Int32(0);
                        break;
                }
        }
    }
}

/// <summary>Reads the RPC parameters: NVARCHAR, BIT, INT and DATETIME.</summary>
class TdsReader(byte[] data, int position)
{
    public bool AtEnd => position >= data.Length;
    public byte Byte() => data[position++];
    public void Skip(int count) => position += count;
    public ushort UInt16() { position += 2; return BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(position - 2)); }
    public int Int32() { position += 4; return BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(position - 4)); }
    public long Int64() { position += 8; return BinaryPrimitives.ReadInt64LittleEndian(data.AsSpan(position - 8)); }

    string Text(int bytes)
    {
        position += bytes;
        return Encoding.Unicode.GetString(data, position - bytes, bytes);
    }

    public string BVarChar() => Text(Byte() * 2);

    public NpgsqlParameter Parameter()
    {
        byte type = Byte();
        switch (type)
        {
            case 0xE7:
            case 0xEF:
                ushort maxLength = UInt16();
                Skip(5);
                if (maxLength != 0xFFFF)
                {
                    ushort length = UInt16();
                    return Typed(NpgsqlDbType.Text, length == 0xFFFF ? null : Text(length));
                }
                if (Int64() == -1)
                    return Typed(NpgsqlDbType.Text, null);
                StringBuilder chunks = new StringBuilder();
                for (int chunk = Int32(); chunk != 0; chunk = Int32())
                    chunks.Append(Text(chunk));
                return Typed(NpgsqlDbType.Text, chunks.ToString());
            case 0x26:
            case 0x68:
            case 0x6F:
                Byte();
                byte size = Byte();
                if (size == 0)
                    return Typed(type == 0x26 ? NpgsqlDbType.Integer : type == 0x68 ? NpgsqlDbType.Boolean : NpgsqlDbType.Timestamp, null);
                if (type == 0x68)
                    return Typed(NpgsqlDbType.Boolean, Byte() != 0);
                if (type == 0x6F)
                    return Typed(NpgsqlDbType.Timestamp, new DateTime(1900, 1, 1).AddDays(Int32()).AddTicks((long)Math.Round((uint)Int32() * (double)TimeSpan.TicksPerSecond / 300)));
                return size == 8 ? Typed(NpgsqlDbType.Bigint, Int64()) : Typed(NpgsqlDbType.Integer, size == 4 ? Int32() : size == 2 ? (short)UInt16() : Byte());
            default:
                // Other types, DECIMAL or VARBINARY among them, throw here, and Run turns that
                // into an error for the whole call, where SQL Server accepts them.
                throw new NotSupportedException("TDS parameter type 0x" + type.ToString("X2"));
        }
    }

    static NpgsqlParameter Typed(NpgsqlDbType type, object value) => new NpgsqlParameter { NpgsqlDbType = type, Value = value ?? DBNull.Value };
}
