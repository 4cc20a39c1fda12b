// Stand-in for Microsoft SQL Server (not the real product, and no part of it): a small TDS 7.4
// server on 127.0.0.1 that hands every call to PostgreSQL through Npgsql. It speaks the part of the
// protocol System.Data.SqlClient uses: prelogin without encryption, login7, SQL batches, RPC calls
// of stored procedures (run as the PostgreSQL function of that name) and of sp_executesql (the text
// run with its @parameters bound), transactions, result sets, return status and errors.
//
// Usage: SqlServer [port] [PostgreSQL connection string]
//   or the environment: SQLSERVER_PORT (default 1433), SQLSERVER_PG (default
//   "Host=127.0.0.1;Port=5432;Username=postgres"). Without Database= in it,
//   each login's database (initial catalog, lower case) is the PostgreSQL database.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            string portText = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433";
            string pg = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("SQLSERVER_PG")
                        ?? "Host=127.0.0.1;Port=5432;Username=postgres";
            // Binds to loopback only, so no other machine can connect, unlike SQL Server, which
            // listens on the network interfaces it is configured for.
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(portText, CultureInfo.InvariantCulture));
            listener.Start();
            Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:" + portText);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                Task.Run(() => new Session(client, pg).Run());
            }
        }
    }

    /// <summary>One client connection, with its own PostgreSQL connection.</summary>
    class Session
    {
        const byte Done = TdsWriter.Done, DoneProc = TdsWriter.DoneProc, DoneInProc = TdsWriter.DoneInProc;
        const ushort More = TdsWriter.More, Error = TdsWriter.Error, Count = TdsWriter.Count;
        static int lastSpid = 50;

        readonly TcpClient client;
        readonly Stream stream;
        string pgConnectionString;
        readonly int spid;
        NpgsqlConnection pg;
        NpgsqlTransaction tran;
        long tranId;
        int packetSize = 4096;

        public Session(TcpClient c, string pgcs)
        {
            client = c; stream = c.GetStream(); pgConnectionString = pgcs;
            spid = Interlocked.Increment(ref lastSpid);
        }

        NpgsqlConnection Pg()
        {
            if (pg == null) { pg = new NpgsqlConnection(pgConnectionString); pg.Open(); }
            return pg;
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var (type, status, data) = Read();
                    if (data == null) break;
                    if ((status & 0x18) != 0) Reset();      // RESETCONNECTION(SKIPTRAN): a pooled connection reused
                    var w = new TdsWriter();
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: Login(data, w); break;
                        case 0x01:
                            {
                                var r = new TdsReader(data); r.SkipAllHeaders();
                                Guard(w, Done, false, () => Batch(r.Rest(), w));
                                break;
                            }
                        case 0x03: Rpc(data, w); break;
                        case 0x0E: Guard(w, Done, false, () => TransactionRequest(data, w)); break;
                        // Requests are read one at a time, so an attention is read only after the
                        // request before it has been answered. It cancels nothing and is just
                        // acknowledged, whereas SQL Server stops the running request.
                        case 0x06: w.DoneToken(Done, TdsWriter.Attn, 0, 0); break;
                        default:
                            w.ErrorToken(50000, "Unsupported TDS message type 0x" + type.ToString("X2") + ".");
                            w.DoneToken(Done, Error, 0, 0);
                            break;
                    }
                    Send(0x04, w.ToArray());
                    if (type == 0x10 && loginPacketSize > 0) packetSize = loginPacketSize;
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally
            {
                try { tran?.Dispose(); pg?.Dispose(); client.Dispose(); } catch { }
            }
        }

        (int type, int status, byte[] data) Read()
        {
            var ms = new MemoryStream();
            int type = -1, status = 0;
            var h = new byte[8];
            for (bool first = true; ; first = false)
            {
                if (!ReadFull(h)) return (-1, 0, null);
                var body = new byte[((h[2] << 8) | h[3]) - 8];
                if (!ReadFull(body)) return (-1, 0, null);
                if (first) { type = h[0]; status = h[1]; }
                ms.Write(body, 0, body.Length);
                if ((h[1] & 0x01) != 0) return (type, status, ms.ToArray());
            }
        }

        bool ReadFull(byte[] b)
        {
            for (int n = 0; n < b.Length;)
            {
                int k = stream.Read(b, n, b.Length - n);
                if (k <= 0) return false;
                n += k;
            }
            return true;
        }

        void Send(byte type, byte[] msg)
        {
            int off = 0; byte id = 1;
            do
            {
                int n = Math.Min(packetSize - 8, msg.Length - off);
                bool last = off + n >= msg.Length;
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = id++;
                Buffer.BlockCopy(msg, off, p, 8, n);
                stream.Write(p, 0, p.Length);
                off += n;
            } while (off < msg.Length);
        }

        /// <summary>
        /// A reset only rolls back an open transaction. SQL Server's connection reset also drops
        /// temporary tables and restores session settings, which here live on in the reused
        /// PostgreSQL connection.
        /// </summary>
        void Reset()
        {
            if (tran != null) { try { tran.Rollback(); } catch { } tran.Dispose(); tran = null; }
        }

        // ---------------------------------------------------------------- prelogin and login

        void PreLogin(TdsWriter w)
        {
            // Encryption is answered as not supported, so a client that requires it cannot
            // connect, whereas SQL Server can encrypt the connection.
            var options = new (byte token, byte[] data)[]
            {
                (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),   // VERSION
                (1, new byte[] { 2 }),                          // ENCRYPTION: ENCRYPT_NOT_SUP
                (2, new byte[] { 0 }),                          // INSTOPT
                (4, new byte[] { 0 }),                          // MARS off
            };
            int offset = options.Length * 5 + 1;
            foreach (var (token, data) in options)
            {
                w.Byte(token); w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
                w.Byte((byte)(data.Length >> 8)); w.Byte((byte)data.Length);
                offset += data.Length;
            }
            w.Byte(0xFF);
            foreach (var (_, data) in options) w.Bytes(data);
        }

        int loginPacketSize;

        void Login(byte[] data, TdsWriter w)
        {
            // Of the login record only the packet size and the database are read. The login name
            // and password are never checked, unlike SQL Server, so the PostgreSQL connection
            // string alone decides access.
            var r = new TdsReader(data, 8);
            int size = r.Int();
            r.Pos = 68;
            int ibDatabase = r.UShort(), cchDatabase = r.UShort();
            r.Pos = ibDatabase;
            string database = cchDatabase > 0 ? r.Unicode(cchDatabase) : "master";
            // A PostgreSQL connection string without Database= takes the login's database (initial catalog).
            var csb = new NpgsqlConnectionStringBuilder(pgConnectionString);
            if (string.IsNullOrEmpty(csb.Database) && cchDatabase > 0)
            {
                csb.Database = database.ToLowerInvariant();
                pgConnectionString = csb.ConnectionString;
            }
            try { Pg(); }
            catch (Exception e)
            {
                w.ErrorToken(4060, "Cannot open database \"" + database + "\" requested by the login. The login failed. (" + e.Message + ")", "", 11);
                w.DoneToken(Done, Error, 0, 0);
                return;
            }
            loginPacketSize = size >= 512 && size <= 32767 ? size : 4096;
            w.EnvChange(1, database, "master");
            w.EnvChangeBytes(7, TdsWriter.Collation, new byte[0]);
            w.LoginAck();
            w.EnvChange(4, loginPacketSize.ToString(CultureInfo.InvariantCulture), "4096");
            w.DoneToken(Done, 0, 0, 0);
        }

        // ---------------------------------------------------------------- requests

        /// <summary>Runs a request part; a failure becomes an ERROR token and a DONE token with the error bit.</summary>
        void Guard(TdsWriter w, byte doneToken, bool more, Action action)
        {
            try { action(); }
            catch (Exception e)
            {
                int number = 50000; string message = e.Message;
                if (e is PostgresException pe)
                {
                    message = pe.MessageText + (string.IsNullOrEmpty(pe.Detail) ? "" : " " + pe.Detail);
                    // Only these SQLSTATE codes get a SQL Server error number. Every other error
                    // is 50000, and the message text is PostgreSQL's, not SQL Server's.
                    number = pe.SqlState switch
                    {
                        "23505" => 2627, "23503" => 547, "23502" => 515, "22012" => 8134,
                        "42P01" => 208, "42703" => 207, "40001" => 1205, "40P01" => 1205, _ => 50000,
                    };
                }
                if (pg != null && (pg.FullState & ConnectionState.Broken) != 0) { pg.Dispose(); pg = null; tran = null; }
                w.ErrorToken(number, message);
                w.DoneToken(doneToken, (ushort)(Error | (more ? More : 0)), 0, 0);
            }
        }

        void Batch(string text, TdsWriter w)
        {
            string sql = Sql.Translate(text);
            if (!Sql.IsEmpty(sql))
            {
                if (Sql.TryExec(sql, out var proc, out var args)) CallProc(proc, args, new List<NpgsqlParameter>(), w, false);
                else RunSql(sql, new List<NpgsqlParameter>(), w, Done);
            }
            w.DoneToken(Done, 0, 0, 0);
        }

        void Rpc(byte[] data, TdsWriter w)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            while (r.More)
            {
                string name = null; int procId = 0;
                int len = r.UShort();
                if (len == 0xFFFF) procId = r.UShort(); else name = r.Unicode(len);
                r.UShort();                                         // option flags
                var prms = new List<(string name, byte status, object value)>();
                Exception bad = null;
                try
                {
                    while (r.More && r.Peek() != 0x80 && r.Peek() != 0xFF && r.Peek() != 0xFE)
                    {
                        string pn = r.BVarchar(); byte st = r.Byte();
                        prms.Add((pn, st, r.TypedValue()));
                    }
                }
                catch (Exception e) { bad = e; r.Pos = data.Length; }
                bool more = r.More;
                if (more) r.Byte();
                Guard(w, DoneProc, more, () =>
                {
                    if (bad != null) throw bad;
                    // Of the special procedure ids only 10 (sp_executesql) is served. Others that
                    // SQL Server takes, such as sp_prepare (11) and sp_execute (12), fail as not
                    // supported.
                    if (procId == 10 || (name != null && Sql.ProcName(name).name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)))
                        ExecuteSql(prms, w);
                    else if (procId != 0)
                        throw new NotSupportedException("Procedure id " + procId + " is not supported.");
                    else
                    {
                        var args = new List<(string, string)>(); var ps = new List<NpgsqlParameter>();
                        foreach (var p in prms)
                        {
                            if ((p.status & 0x02) != 0) continue;  // default value: left to the function
                            string pn = "p" + ps.Count;
                            ps.Add(Param(pn, p.value));
                            args.Add((p.name.Length == 0 ? null : p.name.TrimStart('@').ToLowerInvariant(), "@" + pn));
                        }
                        if (!CallProc(name, args, ps, w, true)) { w.DoneToken(DoneProc, (ushort)(Error | (more ? More : 0)), 0, 0); return; }
                    }
                    // The return status is always 0 and no output parameter values are sent back.
                    // SQL Server returns the procedure's RETURN value and its OUTPUT parameters.
                    w.ReturnStatus(0);
                    w.DoneToken(DoneProc, more ? More : (ushort)0, 0, 0);
                });
            }
        }

        /// <summary>sp_executesql: @stmt, @params (declarations), then the named values.</summary>
        void ExecuteSql(List<(string name, byte status, object value)> prms, TdsWriter w)
        {
            string stmt = prms.Count > 0 ? prms[0].value as string ?? "" : "";
            var ps = prms.Skip(2).Select(p => Param(p.name.TrimStart('@').ToLowerInvariant(), p.value)).ToList();
            string sql = Sql.Translate(stmt);
            if (Sql.IsEmpty(sql)) return;
            if (Sql.TryExec(sql, out var proc, out var args)) CallProc(proc, args, ps, w, true);
            else RunSql(sql, ps, w, DoneInProc);
        }

        /// <summary>
        /// Runs the PostgreSQL function (or procedure) named like the stored procedure, arguments by name
        /// where they have one. Writes error 2812 and returns false when there is none of that name.
        /// </summary>
        bool CallProc(string proc, List<(string name, string expr)> args, List<NpgsqlParameter> ps, TdsWriter w, bool inProc)
        {
            var (schema, name) = Sql.ProcName(proc);
            string nsp = null, proname = null, kind = null, returns = null;
            using (var cmd = new NpgsqlCommand(
                "select n.nspname, p.proname, p.prokind::text, p.prorettype::regtype::text from pg_proc p " +
                "join pg_namespace n on n.oid = p.pronamespace " +
                "where lower(p.proname) = lower(@name) and n.nspname not in ('pg_catalog', 'information_schema') " +
                "order by coalesce(lower(n.nspname) = lower(@schema), false) desc, (n.nspname = any(current_schemas(false))) desc limit 1", Pg(), tran))
            {
                cmd.Parameters.Add(new NpgsqlParameter("name", NpgsqlDbType.Text) { Value = name });
                cmd.Parameters.Add(new NpgsqlParameter("schema", NpgsqlDbType.Text) { Value = (object)schema ?? DBNull.Value });
                using var rd = cmd.ExecuteReader();
                if (rd.Read()) { nsp = rd.GetString(0); proname = rd.GetString(1); kind = rd.GetString(2); returns = rd.GetString(3); }
            }
            if (proname == null)
            {
                w.ErrorToken(2812, "Could not find stored procedure '" + proc.Trim() + "'.", "", 16, 62);
                if (!inProc) w.DoneToken(Done, Error | More, 0, 0);
                return false;
            }
            string call = Quote(nsp) + "." + Quote(proname) + "(" +
                          string.Join(", ", args.Select(a => a.name == null ? a.expr : Sql.Ident(a.name) + " => " + a.expr)) + ")";
            if (kind == "p") RunSql("CALL " + call, ps, w, DoneInProc);
            else if (returns == "void") RunSql("SELECT " + call, ps, w, DoneInProc, discard: true);
            else RunSql("SELECT * FROM " + call, ps, w, DoneInProc);
            return true;
        }

        static string Quote(string ident) => "\"" + ident.Replace("\"", "\"\"") + "\"";

        /// <summary>
        /// A value for PostgreSQL, sent as untyped text so that the server casts it to what the
        /// function argument or the column needs, as SQL Server converts its parameters.
        /// </summary>
        static NpgsqlParameter Param(string name, object v)
        {
            if (v is byte[] bytes) return new NpgsqlParameter(name, NpgsqlDbType.Bytea) { Value = bytes };
            var p = new NpgsqlParameter(name, NpgsqlDbType.Unknown);
            p.Value = v switch
            {
                null => DBNull.Value,
                bool b => b ? "1" : "0",
                DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture),
                DateTimeOffset o => o.ToString("yyyy-MM-dd HH:mm:ss.ffffffzzz", CultureInfo.InvariantCulture),
                TimeSpan t => t.ToString(t.Days > 0 ? "c" : @"hh\:mm\:ss\.fffffff", CultureInfo.InvariantCulture),
                double f => f.ToString("R", CultureInfo.InvariantCulture),
                float f => f.ToString("R", CultureInfo.InvariantCulture),
                _ => Convert.ToString(v, CultureInfo.InvariantCulture),
            };
            return p;
        }

        /// <summary>Runs SQL on PostgreSQL and writes its result sets and row counts.</summary>
        void RunSql(string sql, List<NpgsqlParameter> ps, TdsWriter w, byte doneToken, bool discard = false)
        {
            using var cmd = new NpgsqlCommand(sql, Pg(), tran);
            foreach (var p in ps) cmd.Parameters.Add(p.Clone());
            var sets = new List<(List<Column> cols, List<object[]> rows)>();
            using (var rd = cmd.ExecuteReader())
            {
                do
                {
                    if (rd.FieldCount == 0) continue;
                    var rows = new List<object[]>();
                    while (rd.Read())
                    {
                        var row = new object[rd.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                        {
                            object v = rd.IsDBNull(i) ? null : rd.GetValue(i);
                            if (v is DateTime dt && dt.Kind == DateTimeKind.Utc) v = dt.ToLocalTime();
                            row[i] = v;
                        }
                        rows.Add(row);
                    }
                    sets.Add((Columns(rd, rows), rows));
                } while (rd.NextResult());
                if (!discard)
                    foreach (var (cols, rows) in sets)
                    {
                        w.ColMetadata(cols);
                        foreach (var row in rows) w.Row(cols, row);
                        w.DoneToken(doneToken, (ushort)(More | Count), 0xC1, rows.Count);
                    }
                foreach (var st in rd.Statements)
                {
                    ushort curCmd = st.StatementType switch
                    {
                        Npgsql.StatementType.Insert => 0xC3, Npgsql.StatementType.Delete => 0xC4, Npgsql.StatementType.Update => 0xC5,
                        Npgsql.StatementType.Merge => 0x117, _ => 0,
                    };
                    if (curCmd != 0) w.DoneToken(doneToken, (ushort)(More | Count), curCmd, (long)st.Rows);
                }
            }
        }

        static List<Column> Columns(NpgsqlDataReader rd, List<object[]> rows)
        {
            var cols = new List<Column>();
            for (int i = 0; i < rd.FieldCount; i++)
            {
                var c = new Column { Name = rd.GetName(i) };
                Type t = rd.GetFieldType(i);
                string pgType = rd.GetDataTypeName(i);
                var values = rows.Select(r => r[i]).Where(v => v != null);
                if (t == typeof(bool)) c.Kind = ColKind.Bit;
                else if (t == typeof(byte)) c.Kind = ColKind.Int1;
                else if (t == typeof(short) || t == typeof(sbyte)) c.Kind = ColKind.Int2;
                else if (t == typeof(int)) c.Kind = ColKind.Int4;
                else if (t == typeof(long) || t == typeof(uint)) c.Kind = ColKind.Int8;
                else if (t == typeof(decimal))
                {
                    c.Kind = ColKind.Dec;
                    c.Scale = (byte)Math.Min(38, values.Select(v => (decimal.GetBits((decimal)v)[3] >> 16) & 0xFF).DefaultIfEmpty(0).Max());
                }
                else if (t == typeof(float)) c.Kind = ColKind.Flt4;
                else if (t == typeof(double)) c.Kind = ColKind.Flt8;
                else if (t == typeof(DateTime)) c.Kind = pgType == "date" ? ColKind.Date : ColKind.DateTime;
                else if (t == typeof(TimeSpan)) c.Kind = ColKind.Time;
                else if (t == typeof(Guid)) c.Kind = ColKind.Guid;
                else if (t == typeof(byte[])) { c.Kind = ColKind.Bin; c.Max = values.Any(v => ((byte[])v).Length > 8000); }
                else
                {
                    c.Kind = ColKind.NVar;
                    for (int k = 0; k < rows.Count; k++)
                        if (rows[k][i] != null && !(rows[k][i] is string)) rows[k][i] = Convert.ToString(rows[k][i], CultureInfo.InvariantCulture);
                    c.Max = values.Any(v => ((string)v).Length > 4000);
                }
                cols.Add(c);
            }
            return cols;
        }

        // ---------------------------------------------------------------- transactions

        void TransactionRequest(byte[] data, TdsWriter w)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            int request = r.UShort();
            switch (request)
            {
                case 5:                                             // TM_BEGIN_XACT
                    Begin(r.Byte(), w);
                    break;
                case 7:                                             // TM_COMMIT_XACT
                    {
                        string name = r.More ? r.BVarchar() : "";
                        byte flags = r.More ? r.Byte() : (byte)0;
                        tran?.Commit(); tran?.Dispose(); tran = null;
                        w.EnvChangeBytes(9, new byte[0], BitConverter.GetBytes(tranId));
                        if ((flags & 1) != 0) Begin(r.Byte(), w);
                        break;
                    }
                case 8:                                             // TM_ROLLBACK_XACT
                    {
                        string name = r.More ? r.BVarchar() : "";
                        byte flags = r.More ? r.Byte() : (byte)0;
                        if (name.Length > 0 && tran != null) { tran.Rollback(name); break; }
                        tran?.Rollback(); tran?.Dispose(); tran = null;
                        w.EnvChangeBytes(10, new byte[0], BitConverter.GetBytes(tranId));
                        if ((flags & 1) != 0) Begin(r.Byte(), w);
                        break;
                    }
                case 9:                                             // TM_SAVE_XACT
                    tran?.Save(r.BVarchar());
                    break;
                default:
                    throw new NotSupportedException("Transaction request " + request + " is not supported.");
            }
            w.DoneToken(Done, 0, 0, 0);
        }

        void Begin(byte isolation, TdsWriter w)
        {
            // Snapshot (5) runs as RepeatableRead, since PostgreSQL has no separate snapshot
            // level. SQL Server keeps snapshot distinct from repeatable read.
            var level = isolation switch
            {
                1 => IsolationLevel.ReadUncommitted, 3 => IsolationLevel.RepeatableRead,
                4 => IsolationLevel.Serializable, 5 => IsolationLevel.RepeatableRead, _ => IsolationLevel.ReadCommitted,
            };
            tran?.Dispose();
            tran = Pg().BeginTransaction(level);
            tranId++;
            w.EnvChangeBytes(8, BitConverter.GetBytes(tranId), new byte[0]);
        }
    }
}
