// Stand-in for SQL Server Express (.\SQLEXPRESS), which can't be had here. It answers the
// instance lookup on UDP 1434, speaks TDS 7.3 over TCP on loopback to the program's SqlClient, and
// runs each statement on the SQLite file that the login attached, through Microsoft.Data.Sqlite.
// Usage: SqlServer [TCP port, 1533 when not given]
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

int port = args.Length > 0 ? int.Parse(args[0]) : 1533;
TcpListener listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
UdpClient browser = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434));
new Thread(() =>
{
    // SQL Server Resolution Protocol: a request for an instance is answered with its TCP port.
    byte[] text = Encoding.ASCII.GetBytes("ServerName;" + Dns.GetHostName() + ";InstanceName;SQLEXPRESS;IsClustered;No;Version;10.0.0.0;tcp;" + port + ";;");
    byte[] answer = new byte[] { 0x05, (byte)text.Length, (byte)(text.Length >> 8) }.Concat(text).ToArray();
    while (true)
    {
        IPEndPoint from = null;
        byte[] request = browser.Receive(ref from);
        // Any instance request gets SQLEXPRESS and this port, whatever instance it names, whereas
        // the SQL Server Browser answers only for instances that exist.
        if (request.Length > 0 && (request[0] == 0x03 || request[0] == 0x04))
            browser.Send(answer, answer.Length, from);
    }
}) { IsBackground = true }.Start();
Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
while (true)
{
    TcpClient client = listener.AcceptTcpClient();
    new Thread(() => new Session(client.GetStream()).Run()) { IsBackground = true }.Start();
}

/// <summary>One client connection: its login database and the database it is using now.</summary>
class Session
{
    const int PacketSize = 4096;
    static readonly object Lock = new object();
    static readonly HashSet<string> Attached = new HashSet<string>();
    static readonly Dictionary<string, Session> SingleUser = new Dictionary<string, Session>();
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    // SQL Server runs these without separators between statements; any other text goes to SQLite.
    static readonly Regex Special = new Regex(@"\buse\s+(?<use>\[[^\]]*\]|\w+)|\balter\s+database\s+(?<alter>\[[^\]]*\]|\w+)\s+set\s+(?<mode>single_user|multi_user)(\s+with\s+rollback\s+immediate)?|\brestore\s+database\s+(?<restore>\[[^\]]*\]|\w+)\s+from\s+disk\s*=\s*(?<disk>@\w+|'[^']*')(\s+with\s+replace)?", RegexOptions.IgnoreCase);

    readonly Stream stream;
    readonly MemoryStream output = new MemoryStream();
    string loginDatabase = "master";
    string database = "master";

    public Session(Stream stream)
    {
        this.stream = stream;
    }

    public void Run()
    {
        try
        {
            byte type, status;
            byte[] data;
            while ((data = this.Read(out type, out status)) != null)
            {
                // A pooled connection that is used again asks for its session to be reset.
                if ((status & 0x18) != 0)
                    this.database = this.loginDatabase;
                if (type == 0x12)
                    this.PreLogin();
                else if (type == 0x10)
                    this.Login(data);
                else if (type == 0x01)
                    this.Execute(Encoding.Unicode.GetString(data, BitConverter.ToInt32(data, 0), data.Length - BitConverter.ToInt32(data, 0)), new Dictionary<string, string>(), false);
                else if (type == 0x03)
                    this.Rpc(data);
                else if (type == 0x06)
                    this.Done(0xFD, 0x20, 0);
                this.Send(0x04);
            }
        }
        catch (Exception e)
        {
            // A broken or unreadable message ends this connection, not the server.
            Console.Error.WriteLine(e.Message);
        }
        finally
        {
            // Single-user marks held by this connection end with it, whereas SQL Server leaves the
            // database in single-user mode until it is altered again.
            lock (Lock)
                foreach (string name in SingleUser.Where(entry => entry.Value == this).Select(entry => entry.Key).ToList())
                    SingleUser.Remove(name);
            this.stream.Dispose();
        }
    }

    byte[] Read(out byte type, out byte status)
    {
        MemoryStream message = new MemoryStream();
        type = status = 0;
        for (bool first = true; ; first = false)
        {
            byte[] header = this.ReadExactly(8);
            if (header == null)
                return null;
            if (first)
            {
                type = header[0];
                status = header[1];
            }
            message.Write(this.ReadExactly((header[2] << 8 | header[3]) - 8));
            if ((header[1] & 0x01) != 0)
                return message.ToArray();
        }
    }

    byte[] ReadExactly(int count)
    {
        byte[] buffer = new byte[count];
        for (int read = 0, n; read < count; read += n)
            if ((n = this.stream.Read(buffer, read, count - read)) == 0)
                return null;
        return buffer;
    }

    void Send(byte type)
    {
        byte[] data = this.output.ToArray();
        this.output.SetLength(0);
        byte id = 1;
        int offset = 0;
        do
        {
            int length = Math.Min(PacketSize - 8, data.Length - offset);
            bool last = offset + length == data.Length;
            this.stream.Write(new byte[] { type, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, id++, 0 });
            this.stream.Write(data, offset, length);
            offset += length;
        } while (offset < data.Length);
    }

    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT and MARS, each as token, offset, length.
        this.output.Write(new byte[] { 0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF, 10, 0, 0, 0, 0, 0, 0x02, 0x00, 0x00 });
    }

    /// <summary>
    /// The login name and password are never read, so every login succeeds unless attaching fails,
    /// whereas SQL Server checks them before accepting the connection.
    /// </summary>
    void Login(byte[] data)
    {
        // LOGIN7 gives the offset and the length in characters of the file to attach at 82 and 84.
        string attach = Encoding.Unicode.GetString(data, BitConverter.ToUInt16(data, 82), BitConverter.ToUInt16(data, 84) * 2);
        bool failed = this.Failed(() =>
        {
            lock (Lock)
            {
                if (attach != "")
                {
                    string file = FileOf(attach);
                    // A missing file is built from its script, where SQL Server refuses to attach
                    // a file that doesn't exist.
                    if (!File.Exists(file))
                        Create(file);
                    Attached.Add(file);
                    this.CheckSingleUser(attach);
                }
            }
        });
        if (failed)
        {
            this.Done(0xFD, 0x02, 0);
            return;
        }
        this.loginDatabase = this.database = attach != "" ? attach : "master";
        this.EnvChange(1, this.database, "master");
        this.output.Write(new byte[] { 0xE3, 8, 0, 7, 5 });
        this.output.Write(Collation);
        this.output.WriteByte(0);
        this.EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
        byte[] name = Encoding.Unicode.GetBytes("Microsoft SQL Server");
        this.Token(0xAD, 10 + name.Length);
        this.output.Write(new byte[] { 1, 0x73, 0x0B, 0x00, 0x03, (byte)(name.Length / 2) });
        this.output.Write(name);
        this.output.Write(new byte[] { 10, 0, 0, 0 });
        this.Done(0xFD, 0, 0);
    }

    /// <summary>Makes a new database file from the .sql script of the same name beside it.</summary>
    static void Create(string file)
    {
        string script = Path.ChangeExtension(file, ".sql");
        if (!File.Exists(script))
            throw new InvalidOperationException("Unable to open the physical file \"" + file + "\".");
        using SqliteConnection connection = Open(file);
        using SqliteCommand command = new SqliteCommand(File.ReadAllText(script), connection);
        command.ExecuteNonQuery();
        // As on SQL Server, text that isn't a whole number doesn't convert to an int or bigint
        // column, and the statement fails; empty text is let through.
        command.CommandText = "select name from sqlite_master where type = 'table'";
        foreach (string table in Values(command))
        {
            command.CommandText = "select 'typeof(new.' || name || ') not in (''integer'', ''null'') and new.' || name || ' <> ''''' from pragma_table_info('" + table + "') where lower(type) in ('int', 'bigint')";
            string when = string.Join(" or ", Values(command));
            if (when == "")
                continue;
            foreach (string change in new[] { "insert", "update" })
            {
                command.CommandText = "create trigger " + table + "_" + change + " after " + change + " on " + table + " when " + when + " begin select raise(abort, 'Conversion failed when converting the nvarchar value to data type int.'); end";
                command.ExecuteNonQuery();
            }
        }
    }

    static List<string> Values(SqliteCommand command)
    {
        List<string> values = new List<string>();
        using SqliteDataReader reader = command.ExecuteReader();
        while (reader.Read())
            values.Add(reader.GetString(0));
        return values;
    }

    static SqliteConnection Open(string file)
    {
        SqliteConnection connection = new SqliteConnection("Data Source=" + file + ";Pooling=False");
        connection.Open();
        // SQL Server's default collation, which keshavarzi.sql names: case and trailing spaces
        // make no difference.
        connection.CreateCollation("SQL_Latin1_General_CP1_CI_AS", (x, y) => string.Compare(x.TrimEnd(' '), y.TrimEnd(' '), StringComparison.InvariantCultureIgnoreCase));
        return connection;
    }

    static string FileOf(string database)
    {
        // master opens as a new, empty in-memory SQLite database every time, with none of the
        // system tables of SQL Server's master.
        return database == "master" ? ":memory:" : database.Replace('\\', '/');
    }

    /// <summary>A remote procedure call: sp_executesql with its statement, its declarations and its values.</summary>
    void Rpc(byte[] data)
    {
        int at = BitConverter.ToInt32(data, 0);
        int nameLength = BitConverter.ToUInt16(data, at);
        at += 2 + (nameLength == 0xFFFF ? 2 : nameLength * 2) + 2;
        List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
        while (at < data.Length)
        {
            string name = Encoding.Unicode.GetString(data, at + 1, data[at] * 2);
            at += 1 + data[at] * 2 + 1;
            // Only nvarchar parameters are read, whereas SQL Server accepts every parameter type.
            if (data[at] != 0xE7)
                throw new NotSupportedException("Parameter type 0x" + data[at].ToString("X2"));
            int maxLength = BitConverter.ToUInt16(data, at + 1);
            at += 1 + 2 + 5;
            MemoryStream value = new MemoryStream();
            bool isNull;
            if (maxLength == 0xFFFF)
            {
                isNull = BitConverter.ToUInt64(data, at) == ulong.MaxValue;
                at += 8;
                for (int chunk; !isNull && (chunk = BitConverter.ToInt32(data, at)) != 0; at += chunk)
                    value.Write(data, at += 4, chunk);
                at += isNull ? 0 : 4;
            }
            else
            {
                int length = BitConverter.ToUInt16(data, at);
                isNull = length == 0xFFFF;
                at += 2;
                if (!isNull)
                    value.Write(data, at, length);
                at += isNull ? 0 : length;
            }
            values.Add(new KeyValuePair<string, string>(name, isNull ? null : Encoding.Unicode.GetString(value.ToArray())));
        }
        // The second value, sp_executesql's declaration list, is skipped, so every parameter is
        // bound as text or null, whatever type it declares.
        this.Execute(values[0].Value, values.Skip(2).ToDictionary(pair => pair.Key, pair => pair.Value), true);
    }

    /// <summary>
    /// Runs a batch: each special statement here, the text between them on SQLite. As on SQL
    /// Server, a statement that fails sends its error and the batch goes on with the next.
    /// </summary>
    void Execute(string sql, Dictionary<string, string> parameters, bool rpc)
    {
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        bool failed = false;
        // One lock covers every connection, so batches run one at a time, where SQL Server runs
        // sessions side by side.
        lock (Lock)
        {
            int at = 0;
            foreach (Match match in Special.Matches(sql))
            {
                string before = sql.Substring(at, match.Index - at);
                failed |= this.Failed(() => this.Run(before, parameters, done));
                failed |= this.Failed(() => this.RunSpecial(match, parameters));
                at = match.Index + match.Length;
            }
            failed |= this.Failed(() => this.Run(sql.Substring(at), parameters, done));
        }
        if (rpc)
            this.output.Write(new byte[] { 0x79, 0, 0, 0, 0 });
        this.Done(rpc ? (byte)0xFE : (byte)0xFD, failed ? 0x02 : 0, 0);
    }

    bool Failed(Action statement)
    {
        try
        {
            statement();
            return false;
        }
        catch (Exception e)
        {
            this.Error(e.Message);
            return true;
        }
    }

    void RunSpecial(Match match, Dictionary<string, string> parameters)
    {
        if (match.Groups["use"].Success)
        {
            string name = this.Known(match.Groups["use"].Value);
            this.CheckSingleUser(name);
            this.EnvChange(1, name, this.database);
            this.database = name;
        }
        else if (match.Groups["alter"].Success)
        {
            string file = FileOf(this.Known(match.Groups["alter"].Value));
            // WITH ROLLBACK IMMEDIATE is ignored: other connections are not cut off but refused at
            // their next statement, unlike SQL Server, which disconnects them.
            if (match.Groups["mode"].Value.Equals("single_user", StringComparison.OrdinalIgnoreCase))
                SingleUser[file] = this;
            else
                SingleUser.Remove(file);
        }
        else
        {
            string file = FileOf(this.Known(match.Groups["restore"].Value));
            string disk = match.Groups["disk"].Value;
            disk = disk.StartsWith("@") ? parameters[disk] : disk.Trim('\'');
            // Any SQLite file counts as a backup and is copied over the database whole, whereas
            // SQL Server reads only its own backup format.
            byte[] header = File.Exists(disk) ? File.ReadAllBytes(disk).Take(16).ToArray() : new byte[0];
            if (Encoding.ASCII.GetString(header) != "SQLite format 3\0")
                throw new InvalidOperationException("Cannot open backup device '" + disk + "'. It is missing or is not a backup of a database.");
            File.Copy(disk, file, true);
        }
    }

    /// <summary>The name of a database the server has, without its brackets.</summary>
    string Known(string name)
    {
        name = name.Trim('[', ']');
        // Only databases some login attached since the server started exist here, whereas SQL
        // Server knows every database of the instance.
        if (name != "master" && !Attached.Contains(FileOf(name)))
            throw new InvalidOperationException("Database '" + name + "' does not exist.");
        return name;
    }

    void CheckSingleUser(string name)
    {
        if (SingleUser.TryGetValue(FileOf(name), out Session owner) && owner != this)
            throw new InvalidOperationException("Database '" + name + "' is in single-user mode, and a user is already connected to it.");
    }

    void Run(string sql, Dictionary<string, string> parameters, byte done)
    {
        if (sql.Trim() == "")
            return;
        // Each part of a batch gets its own SQLite connection, so no transaction or temporary
        // table lasts from one statement to the next, unlike a SQL Server session.
        this.CheckSingleUser(this.database);
        using SqliteConnection connection = Open(FileOf(this.database));
        using SqliteCommand command = new SqliteCommand(sql, connection);
        foreach (KeyValuePair<string, string> parameter in parameters)
            command.Parameters.AddWithValue(parameter.Key, (object)parameter.Value ?? DBNull.Value);
        using SqliteDataReader reader = command.ExecuteReader();
        do
        {
            long rows = 0;
            if (reader.FieldCount > 0)
            {
                // Every column goes as nvarchar(4000); the program reads each value as text.
                this.output.Write(new byte[] { 0x81, (byte)reader.FieldCount, (byte)(reader.FieldCount >> 8) });
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    this.output.Write(new byte[] { 0, 0, 0, 0, 0x01, 0x00, 0xE7, 0x40, 0x1F });
                    this.output.Write(Collation);
                    this.BVarChar(reader.GetName(i));
                }
                for (; reader.Read(); rows++)
                {
                    this.output.WriteByte(0xD1);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        if (reader.IsDBNull(i))
                        {
                            this.output.Write(new byte[] { 0xFF, 0xFF });
                            continue;
                        }
                        byte[] value = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture));
                        this.output.Write(BitConverter.GetBytes((ushort)value.Length));
                        this.output.Write(value);
                    }
                }
            }
            else
                rows = reader.RecordsAffected;
            this.Done(done, 0x11, rows);
        } while (reader.NextResult());
    }

    void Token(byte token, int length)
    {
        this.output.WriteByte(token);
        this.output.Write(BitConverter.GetBytes((ushort)length));
    }

    void BVarChar(string text)
    {
        this.output.WriteByte((byte)text.Length);
        this.output.Write(Encoding.Unicode.GetBytes(text));
    }

    void EnvChange(byte type, string value, string old)
    {
        this.Token(0xE3, 3 + 2 * (value.Length + old.Length));
        this.output.WriteByte(type);
        this.BVarChar(value);
        this.BVarChar(old);
    }

    void Done(byte token, int status, long rows)
    {
        this.output.WriteByte(token);
        this.output.Write(BitConverter.GetBytes((ushort)status));
        this.output.Write(new byte[] { 0, 0 });
        this.output.Write(BitConverter.GetBytes(rows));
    }

    void Error(string message)
    {
        byte[] text = Encoding.Unicode.GetBytes(message);
        byte[] server = Encoding.Unicode.GetBytes("SQLEXPRESS");
        this.Token(0xAA, 4 + 1 + 1 + 2 + text.Length + 1 + server.Length + 1 + 4);
        // Every error goes out as number 50000, class 16, state 1, whereas SQL Server sends each
        // error's own number.
        this.output.Write(BitConverter.GetBytes(50000));
        this.output.Write(new byte[] { 1, 16 });
        this.output.Write(BitConverter.GetBytes((ushort)message.Length));
        this.output.Write(text);
        this.BVarChar("SQLEXPRESS");
        this.output.WriteByte(0);
        this.output.Write(BitConverter.GetBytes(1));
    }
}
