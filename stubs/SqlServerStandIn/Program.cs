// A stand-in for SQL Server, which cannot be had on these machines. It is not SQL Server: it speaks
// as much TDS 7.4 as Mono's System.Data.SqlClient uses for the SQL Example tab (prelogin, login, a
// SQL batch and sp_executesql with NVARCHAR parameters) and hands every statement to SQLite.
// Usage: SqlServerStandIn DATABASE_FILE SCHEMA_FILE [PORT]   (PORT 1433 by default, 0 for any free one)
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

string connectionString = new SqliteConnectionStringBuilder { DataSource = args[0] }.ToString();
using (var db = new SqliteConnection(connectionString))
{
    db.Open();
    var tables = db.CreateCommand();
    tables.CommandText = "SELECT count(*) FROM sqlite_master WHERE type = 'table'";
    if ((long)tables.ExecuteScalar()! == 0)
    {
        var schema = db.CreateCommand();
        schema.CommandText = File.ReadAllText(args[1]);
        schema.ExecuteNonQuery();
    }
}

var listener = new TcpListener(IPAddress.Loopback, args.Length > 2 ? int.Parse(args[2]) : 1433);
listener.Start();
Console.WriteLine("Listening on " + listener.LocalEndpoint);
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => Tds.Serve(client, connectionString)) { IsBackground = true }.Start();
}

static class Tds
{
    /// <summary>
    /// Login reports this fixed size back as the packet size whatever size the client asked for,
    /// where SQL Server answers with a size taken from the client's request.
    /// </summary>
    const int PacketSize = 4096;
    // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, case, kana and width insensitive, sort order 52.
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    public static void Serve(TcpClient client, string connectionString)
    {
        using var _ = client;
        using var db = new SqliteConnection(connectionString);
        db.Open();
        var stream = client.GetStream();
        try
        {
            while (ReadMessage(stream, out byte type, out byte[] body))
            {
                switch (type)
                {
                    case 0x12: Send(stream, Prelogin()); break;
                    case 0x10: Send(stream, Login(body)); break;
                    case 0x01: Send(stream, Run(db, Encoding.Unicode.GetString(body[HeadersLength(body)..]), new())); break;
                    case 0x03: Send(stream, Rpc(db, body)); break;
                    // Any other packet type, such as an attention signal, ends the connection
                    // here, where SQL Server would answer it.
                    default: return;
                }
            }
        }
        catch (IOException)
        {
        }
    }

    // A message is one or more packets; the last has the end-of-message bit in its status byte.
    static bool ReadMessage(Stream stream, out byte type, out byte[] body)
    {
        var message = new MemoryStream();
        var header = new byte[8];
        type = 0;
        do
        {
            if (!ReadExactly(stream, header))
            {
                body = Array.Empty<byte>();
                return false;
            }
            type = header[0];
            var data = new byte[(header[2] << 8 | header[3]) - 8];
            if (!ReadExactly(stream, data))
                throw new IOException("connection closed inside a packet");
            message.Write(data);
        }
        while ((header[1] & 0x01) == 0);
        body = message.ToArray();
        return true;
    }

    static bool ReadExactly(Stream stream, byte[] buffer)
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

    // Every answer is a tabular result (packet type 0x04), cut into packets of the negotiated size.
    static void Send(Stream stream, byte[] message)
    {
        byte packetId = 1;
        int offset = 0;
        do
        {
            int length = Math.Min(PacketSize - 8, message.Length - offset);
            bool last = offset + length == message.Length;
            stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packetId++, 0 });
            stream.Write(message, offset, length);
            offset += length;
        }
        while (offset < message.Length);
    }

    // Options VERSION (16.0) and ENCRYPTION = not supported, so the client starts no TLS.
    static byte[] Prelogin() =>
        new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 16, 0, 0, 0, 0, 0, 0x02 };

    // Any user and password are taken; the database asked for is the one reported back.
    static byte[] Login(byte[] login)
    {
        string database = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), 2 * BitConverter.ToUInt16(login, 70));
        var tokens = new BinaryWriter(new MemoryStream());
        Token(tokens, 0xAD, t =>
        {
            t.Write((byte)1);
            t.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            BVarChar(t, "SqlServerStandIn");
            t.Write(new byte[] { 16, 0, 0, 0 });
        });
        Token(tokens, 0xE3, t => { t.Write((byte)1); BVarChar(t, database == "" ? "master" : database); BVarChar(t, ""); });
        Token(tokens, 0xE3, t => { t.Write((byte)7); t.Write((byte)Collation.Length); t.Write(Collation); t.Write((byte)0); });
        Token(tokens, 0xE3, t => { t.Write((byte)4); BVarChar(t, PacketSize.ToString()); BVarChar(t, PacketSize.ToString()); });
        Done(tokens, 0, 0);
        return ((MemoryStream)tokens.BaseStream).ToArray();
    }

    // sp_executesql: the statement, its declaration, then the named parameters.
    static byte[] Rpc(SqliteConnection db, byte[] body)
    {
        var reader = new BinaryReader(new MemoryStream(body), Encoding.Unicode);
        reader.BaseStream.Position = HeadersLength(body);
        ushort nameLength = reader.ReadUInt16();
        // Only a call by the well-known procedure id 10, sp_executesql, is run; a procedure sent
        // by name or by another id gets an error, unlike SQL Server.
        if (nameLength != 0xFFFF || reader.ReadUInt16() != 10)
            return Error("Only sp_executesql is served.");
        reader.ReadUInt16(); // option flags
        var values = new List<(string Name, string? Value)>();
        while (reader.BaseStream.Position < body.Length)
        {
            string name = Encoding.Unicode.GetString(reader.ReadBytes(2 * reader.ReadByte()));
            reader.ReadByte(); // status flags
            byte type = reader.ReadByte();
            // Parameters of any type but NVARCHAR are refused, where SQL Server takes every
            // parameter type.
            if (type != 0xE7)
                return Error($"Parameter type 0x{type:X2} is not served.");
            ushort maxLength = reader.ReadUInt16();
            reader.ReadBytes(5); // collation
            values.Add((name, maxLength == 0xFFFF ? ReadPlp(reader) : ReadUShortString(reader)));
        }
        return Run(db, values[0].Value!, values.Skip(2).ToList());
    }

    static string? ReadUShortString(BinaryReader reader)
    {
        ushort length = reader.ReadUInt16();
        return length == 0xFFFF ? null : Encoding.Unicode.GetString(reader.ReadBytes(length));
    }

    static string? ReadPlp(BinaryReader reader)
    {
        if (reader.ReadUInt64() == ulong.MaxValue)
            return null;
        var value = new MemoryStream();
        for (uint chunk = reader.ReadUInt32(); chunk != 0; chunk = reader.ReadUInt32())
            value.Write(reader.ReadBytes((int)chunk));
        return Encoding.Unicode.GetString(value.ToArray());
    }

    static int HeadersLength(byte[] body) => BitConverter.ToInt32(body, 0);

    // Rows come back as NVARCHAR columns: COLMETADATA, a ROW each, then DONE with the count.
    static byte[] Run(SqliteConnection db, string sql, List<(string Name, string? Value)> parameters)
    {
        var tokens = new BinaryWriter(new MemoryStream());
        try
        {
            using var command = db.CreateCommand();
            command.CommandText = sql;
            foreach (var (name, value) in parameters)
                command.Parameters.AddWithValue(name, (object?)value ?? DBNull.Value);
            using var rows = command.ExecuteReader();
            if (rows.FieldCount == 0)
            {
                Done(tokens, 0x10, rows.RecordsAffected);
                return ((MemoryStream)tokens.BaseStream).ToArray();
            }
            tokens.Write((byte)0x81);
            tokens.Write((ushort)rows.FieldCount);
            for (int i = 0; i < rows.FieldCount; i++)
            {
                tokens.Write(0u); // user type
                tokens.Write((ushort)0x0001); // nullable
                tokens.Write((byte)0xE7);
                // Every column is declared NVARCHAR of 8000 bytes and each value is sent as its
                // string form, so a numeric column reaches the client as text, unlike SQL Server,
                // which sends each column's own type.
                tokens.Write((ushort)8000);
                tokens.Write(Collation);
                BVarChar(tokens, rows.GetName(i));
            }
            int count = 0;
            for (; rows.Read(); count++)
            {
                tokens.Write((byte)0xD1);
                for (int i = 0; i < rows.FieldCount; i++)
                {
                    if (rows.IsDBNull(i))
                    {
                        tokens.Write((ushort)0xFFFF);
                        continue;
                    }
                    byte[] value = Encoding.Unicode.GetBytes(Convert.ToString(rows.GetValue(i))!);
                    tokens.Write((ushort)value.Length);
                    tokens.Write(value);
                }
            }
            Done(tokens, 0x10, count);
            return ((MemoryStream)tokens.BaseStream).ToArray();
        }
        catch (SqliteException e)
        {
            return Error(e.Message);
        }
    }

    static byte[] Error(string message)
    {
        var tokens = new BinaryWriter(new MemoryStream());
        Token(tokens, 0xAA, t =>
        {
            t.Write(50000); // number
            t.Write((byte)1); // state
            t.Write((byte)16); // class: an error the client raises
            t.Write((ushort)message.Length);
            t.Write(Encoding.Unicode.GetBytes(message));
            BVarChar(t, "SqlServerStandIn");
            BVarChar(t, "");
            t.Write(1); // line
        });
        Done(tokens, 0x02, 0);
        return ((MemoryStream)tokens.BaseStream).ToArray();
    }

    static void Done(BinaryWriter tokens, ushort status, long count)
    {
        tokens.Write((byte)0xFD);
        tokens.Write(status);
        tokens.Write((ushort)0); // current command
        tokens.Write(count);
    }

    static void Token(BinaryWriter tokens, byte type, Action<BinaryWriter> write)
    {
        var body = new MemoryStream();
        write(new BinaryWriter(body));
        tokens.Write(type);
        tokens.Write((ushort)body.Length);
        tokens.Write(body.ToArray());
    }

    static void BVarChar(BinaryWriter writer, string value)
    {
        writer.Write((byte)value.Length);
        writer.Write(Encoding.Unicode.GetBytes(value));
    }
}
