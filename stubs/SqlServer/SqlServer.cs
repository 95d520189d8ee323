// Stand-in for SQL Server (LocalDB), which can't be had here: listens on 127.0.0.1:1433, speaks the part of TDS
// that System.Data.SqlClient uses, and runs every statement on SQLite. Usage: mono SqlServer.exe <schema.sql>;
// the database file is made beside the schema script (.db) from that script when it is absent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

class SqlServer
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static SqliteConnection db;

    static void Main(string[] args)
    {
        string file = Path.ChangeExtension(args[0], ".db");
        bool create = !File.Exists(file);
        db = new SqliteConnection("Data Source=" + file);
        db.Open();
        if (create)
            new SqliteCommand(File.ReadAllText(args[0]), db).ExecuteNonQuery();
        var listener = new TcpListener(IPAddress.Loopback, 1433);
        listener.Start();
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)).Start();
        }
    }

    static void Serve(TcpClient client)
    {
        try
        {
            using (client)
            {
                Stream stream = client.GetStream();
                int type;
                byte[] message;
                while ((message = Read(stream, out type)) != null)
                {
                    var answer = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                    if (type == 0x12)
                        answer.Write(new byte[] { 0x01, 0, 11, 0, 1, 0x04, 0, 12, 0, 1, 0xFF, 2, 0 });
                    else if (type == 0x10)
                    {
                        answer.Write(new byte[] { 0xAD, 10, 0, 1, 0x74, 0, 0, 4, 0, 0, 0, 0, 0 });
                        answer.Write(new byte[] { 0xE3, 8, 0, 7, 5 });
                        answer.Write(Collation);
                        answer.Write((byte)0);
                        Done(answer, 0);
                    }
                    else if (type == 0x01 || type == 0x03)
                        Execute(message, type, answer);
                    else
                        continue;
                    Send(stream, ((MemoryStream)answer.BaseStream).ToArray());
                }
            }
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e.Message);
        }
    }

    static byte[] Read(Stream stream, out int type)
    {
        var message = new MemoryStream();
        var header = new byte[8];
        type = 0;
        do
        {
            if (!Fill(stream, header))
                return null;
            type = header[0];
            var data = new byte[(header[2] << 8 | header[3]) - 8];
            if (!Fill(stream, data))
                return null;
            message.Write(data, 0, data.Length);
        } while ((header[1] & 1) == 0);
        return message.ToArray();
    }

    static bool Fill(Stream stream, byte[] buffer)
    {
        for (int read = 0, n; read < buffer.Length; read += n)
            if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0)
                return false;
        return true;
    }

    static void Send(Stream stream, byte[] data)
    {
        int offset = 0;
        do
        {
            int n = Math.Min(4088, data.Length - offset);
            byte last = (byte)(offset + n == data.Length ? 1 : 0);
            stream.Write(new byte[] { 0x04, last, (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, 1, 0 }, 0, 8);
            stream.Write(data, offset, n);
            offset += n;
        } while (offset < data.Length);
    }

    static void Execute(byte[] message, int type, BinaryWriter answer)
    {
        var request = new BinaryReader(new MemoryStream(message));
        request.ReadBytes(request.ReadInt32() - 4);
        string sql = null;
        var parameters = new List<SqliteParameter>();
        if (type == 0x01)
            sql = Encoding.Unicode.GetString(request.ReadBytes(message.Length - (int)request.BaseStream.Position));
        else
        {
            request.ReadBytes(6);
            for (int i = 0; request.BaseStream.Position < message.Length; i++)
            {
                string name = Encoding.Unicode.GetString(request.ReadBytes(2 * request.ReadByte()));
                request.ReadBytes(9);
                int length = request.ReadUInt16();
                // Each parameter value is read as Unicode text and bound as a string, whereas SQL
                // Server keeps parameters in the data types the client sends.
                object value = length == 0xFFFF ? (object)DBNull.Value : Encoding.Unicode.GetString(request.ReadBytes(length));
                if (i == 0)
                    sql = (string)value;
                else if (i >= 2)
                    parameters.Add(new SqliteParameter(name, value));
            }
        }
        // All clients share one SQLite connection under this lock, so statements run one at a time
        // and no client has a session or transaction of its own, unlike SQL Server.
        lock (db)
        {
            var command = new SqliteCommand(sql, db);
            command.Parameters.AddRange(parameters.ToArray());
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                long rows = 0;
                int fields = reader.FieldCount;
                if (fields > 0)
                {
                    answer.Write((byte)0x81);
                    answer.Write((ushort)fields);
                    for (int i = 0; i < fields; i++)
                    {
                        answer.Write(new byte[] { 0, 0, 0, 0, 1, 0, 0xE7, 0x40, 0x1F });
                        answer.Write(Collation);
                        answer.Write((byte)reader.GetName(i).Length);
                        answer.Write(reader.GetName(i).ToCharArray());
                    }
                    for (; reader.Read(); rows++)
                    {
                        answer.Write((byte)0xD1);
                        for (int i = 0; i < fields; i++)
                        {
                            // Every column value is sent as text made by Convert.ToString,
                            // whatever its SQLite type, unlike SQL Server, which returns each
                            // column in its own data type.
                            string value = reader.IsDBNull(i) ? null : Convert.ToString(reader.GetValue(i));
                            answer.Write((ushort)(value == null ? 0xFFFF : 2 * value.Length));
                            answer.Write((value ?? "").ToCharArray());
                        }
                    }
                }
                reader.Close();
                Done(answer, fields > 0 ? rows : reader.RecordsAffected);
            }
        }
    }

    static void Done(BinaryWriter answer, long rows)
    {
        answer.Write((byte)0xFD);
        answer.Write((ushort)0x10);
        answer.Write((ushort)0);
        answer.Write(rows);
    }
}
