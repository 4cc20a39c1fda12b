// Stand-in for Microsoft SQL Server (not the real product), part of stubs/SqlServer: reading and
// writing the TDS 7.4 data the server exchanges with System.Data.SqlClient.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServer
{
    /// <summary>Reads the little-endian TDS data of one request.</summary>
    class TdsReader
    {
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
        readonly byte[] b;
        public int Pos;

        public TdsReader(byte[] data, int pos = 0) { b = data; Pos = pos; }

        public bool More => Pos < b.Length;
        public byte Byte() => b[Pos++];
        public byte Peek() => b[Pos];
        public ushort UShort() { var v = BitConverter.ToUInt16(b, Pos); Pos += 2; return v; }
        public int Int() { var v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
        public uint UInt() { var v = BitConverter.ToUInt32(b, Pos); Pos += 4; return v; }
        public ulong ULong() { var v = BitConverter.ToUInt64(b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var v = new byte[n]; Buffer.BlockCopy(b, Pos, v, 0, n); Pos += n; return v; }
        public string Unicode(int chars) { var s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarchar() => Unicode(Byte());
        public string Rest() => Encoding.Unicode.GetString(b, Pos, b.Length - Pos);

        /// <summary>Skips ALL_HEADERS (TDS 7.2+), which start SQL batch, RPC and transaction requests.</summary>
        public void SkipAllHeaders()
        {
            // The headers are skipped unread, while SQL Server reads the transaction descriptor
            // and outstanding-request count they carry; a length below 4 or past the end of the
            // data leaves the position unchanged.
            if (b.Length - Pos < 4) return;
            int total = BitConverter.ToInt32(b, Pos);
            if (total >= 4 && total <= b.Length - Pos) Pos += total;
        }

        /// <summary>Reads TYPE_INFO and the value of an RPC parameter; returns the value as a .NET object or null.</summary>
        public object TypedValue()
        {
            byte t = Byte();
            switch (t)
            {
                case 0x1F: return null;                                 // NULL
                case 0x30: return (int)Byte();                          // TINYINT
                case 0x32: return Byte() != 0;                          // BIT
                case 0x34: { var v = (int)BitConverter.ToInt16(b, Pos); Pos += 2; return v; }
                case 0x38: return Int();
                case 0x7F: { var v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
                case 0x3B: { var v = BitConverter.ToSingle(b, Pos); Pos += 4; return v; }
                case 0x3E: { var v = BitConverter.ToDouble(b, Pos); Pos += 8; return v; }
                case 0x3D: return DateTime8(Bytes(8));
                case 0x3A: return DateTime4(Bytes(4));
                case 0x3C: return Money(Bytes(8));
                case 0x7A: return Money(Bytes(4));
            }
            int maxLen = 0; byte prec = 0, scale = 0;
            switch (t)
            {
                case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
                    maxLen = Byte(); break;
                case 0x37: case 0x3F: case 0x6A: case 0x6C:
                    maxLen = Byte(); prec = Byte(); scale = Byte(); break;
                case 0x28: break;
                case 0x29: case 0x2A: case 0x2B: scale = Byte(); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    maxLen = UShort(); Pos += 5; break;                  // collation
                case 0xA5: case 0xAD: maxLen = UShort(); break;
                case 0x23: case 0x63: maxLen = Int(); Pos += 5; break;  // TEXT, NTEXT
                case 0x22: maxLen = Int(); break;                       // IMAGE
                // Types outside these cases, such as xml, sql_variant or table-valued parameters,
                // throw here, while SQL Server accepts them as RPC parameters.
                default: throw new NotSupportedException("TDS parameter type 0x" + t.ToString("X2") + " is not supported");
            }
            byte[] data;
            if (t == 0x23 || t == 0x63 || t == 0x22)
            {
                int n = Int(); if (n == -1) return null; data = Bytes(n);
            }
            else if (t >= 0xA0)
            {
                if (maxLen == 0xFFFF)
                {
                    ulong total = ULong();
                    if (total == ulong.MaxValue) return null;
                    var ms = new MemoryStream();
                    for (uint n = UInt(); n != 0; n = UInt()) ms.Write(Bytes((int)n), 0, (int)n);
                    data = ms.ToArray();
                }
                else
                {
                    int n = UShort(); if (n == 0xFFFF) return null; data = Bytes(n);
                }
            }
            else
            {
                int n = Byte(); if (n == 0) return null; data = Bytes(n);
            }
            switch (t)
            {
                case 0x26:
                    return data.Length == 1 ? data[0] : data.Length == 2 ? BitConverter.ToInt16(data, 0)
                         : data.Length == 4 ? BitConverter.ToInt32(data, 0) : (object)BitConverter.ToInt64(data, 0);
                case 0x68: return data[0] != 0;
                case 0x6D: return data.Length == 4 ? BitConverter.ToSingle(data, 0) : (object)BitConverter.ToDouble(data, 0);
                case 0x6E: return Money(data);
                case 0x6F: return data.Length == 4 ? DateTime4(data) : DateTime8(data);
                case 0x24: return new Guid(data);
                case 0x37: case 0x3F: case 0x6A: case 0x6C:
                    {
                        var mag = new BigInteger(data.AsSpan(1), isUnsigned: true);
                        var s = mag.ToString().PadLeft(scale + 1, '0');
                        if (scale > 0) s = s.Insert(s.Length - scale, ".");
                        var d = decimal.Parse(s, CultureInfo.InvariantCulture);
                        return data[0] == 1 ? d : -d;
                    }
                case 0x28: return DateTime.MinValue.AddDays(Days3(data, 0));
                case 0x29: return TimeOfDay(data, 0, data.Length, scale);
                case 0x2A: return DateTime.MinValue.AddDays(Days3(data, data.Length - 3)) + TimeOfDay(data, 0, data.Length - 3, scale);
                case 0x2B:
                    {
                        int tl = data.Length - 5; var off = TimeSpan.FromMinutes(BitConverter.ToInt16(data, tl + 3));
                        var utc = DateTime.MinValue.AddDays(Days3(data, tl)) + TimeOfDay(data, 0, tl, scale);
                        return new DateTimeOffset(utc + off, off);
                    }
                case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(data);
                // Non-Unicode text is decoded as Latin-1 whatever collation came with it, while
                // SQL Server uses the code page of that collation.
                case 0xA7: case 0xAF: case 0x23: return Encoding.Latin1.GetString(data);
                default: return data;                                   // binary types
            }
        }

        static decimal Money(byte[] d) =>
            (d.Length == 4 ? BitConverter.ToInt32(d, 0) : ((long)BitConverter.ToInt32(d, 0) << 32) | BitConverter.ToUInt32(d, 4)) / 10000m;
        static DateTime DateTime8(byte[] d) =>
            Base1900.AddDays(BitConverter.ToInt32(d, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(d, 4) * 10 / 3.0));
        static DateTime DateTime4(byte[] d) =>
            Base1900.AddDays(BitConverter.ToUInt16(d, 0)).AddMinutes(BitConverter.ToUInt16(d, 2));
        static int Days3(byte[] d, int o) => d[o] | d[o + 1] << 8 | d[o + 2] << 16;
        static TimeSpan TimeOfDay(byte[] d, int o, int n, int scale)
        {
            long v = 0;
            for (int i = n - 1; i >= 0; i--) v = (v << 8) | d[o + i];
            for (int i = scale; i < 7; i++) v *= 10;
            return new TimeSpan(v);
        }
    }

    /// <summary>Kinds of result columns the server sends, all of them nullable TDS types.</summary>
    enum ColKind { Bit, Int1, Int2, Int4, Int8, Dec, Flt4, Flt8, NVar, DateTime, Date, Time, Guid, Bin }

    class Column
    {
        public string Name;
        public ColKind Kind;
        public byte Scale;
        public bool Max;      // nvarchar(max) / varbinary(max), sent as PLP
    }

    /// <summary>Builds the tokens of one response message.</summary>
    class TdsWriter
    {
        public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        public const ushort More = 0x01, Error = 0x02, Count = 0x10, Attn = 0x20;
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        readonly MemoryStream ms = new MemoryStream();
        public int Length => (int)ms.Length;
        public byte[] ToArray() => ms.ToArray();

        public void Byte(byte v) => ms.WriteByte(v);
        public void Bytes(byte[] v) => ms.Write(v, 0, v.Length);
        public void UShort(int v) => Bytes(BitConverter.GetBytes((ushort)v));
        public void Int(int v) => Bytes(BitConverter.GetBytes(v));
        public void Long(long v) => Bytes(BitConverter.GetBytes(v));
        public void BVarchar(string s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarchar(string s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        public void DoneToken(byte token, ushort status, ushort curCmd, long rows)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(rows);
        }

        public void ReturnStatus(int v) { Byte(0x79); Int(v); }

        public void ErrorToken(int number, string message, string proc = "", byte cls = 16, byte state = 1)
        {
            if (message.Length > 4000) message = message.Substring(0, 4000);
            // The server name is always "SqlServer" and the line number always 1, while SQL Server
            // sends its own instance name and the line of the failing statement.
            const string server = "SqlServer";
            Byte(0xAA);
            UShort(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + proc.Length * 2 + 4);
            Int(number); Byte(state); Byte(cls); UsVarchar(message); BVarchar(server); BVarchar(proc); Int(1);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Byte(0xE3); UShort(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
            Byte(type); BVarchar(newValue); BVarchar(oldValue);
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3); UShort(1 + 1 + newValue.Length + 1 + oldValue.Length);
            Byte(type); Byte((byte)newValue.Length); Bytes(newValue); Byte((byte)oldValue.Length); Bytes(oldValue);
        }

        public void LoginAck()
        {
            // The program name and version 15.0.2000 are fixed here, while SQL Server reports its
            // own build.
            const string prog = "Microsoft SQL Server";
            Byte(0xAD); UShort(1 + 4 + 1 + prog.Length * 2 + 4);
            Byte(1); Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });   // TDS 7.4, high byte first
            BVarchar(prog); Bytes(new byte[] { 15, 0, 0x07, 0xD0 });  // 15.0.2000
        }

        public void ColMetadata(List<Column> cols)
        {
            Byte(0x81); UShort(cols.Count);
            foreach (var c in cols)
            {
                // Every column is marked nullable with user type 0, decimals always claim
                // precision 38, time always scale 7, and strings and binaries 8000 bytes or max;
                // SQL Server instead reports each column's declared nullability, precision, scale
                // and length.
                Int(0); UShort(0x0001);                                  // user type, flags: nullable
                switch (c.Kind)
                {
                    case ColKind.Bit: Byte(0x68); Byte(1); break;
                    case ColKind.Int1: Byte(0x26); Byte(1); break;
                    case ColKind.Int2: Byte(0x26); Byte(2); break;
                    case ColKind.Int4: Byte(0x26); Byte(4); break;
                    case ColKind.Int8: Byte(0x26); Byte(8); break;
                    case ColKind.Dec: Byte(0x6A); Byte(17); Byte(38); Byte(c.Scale); break;
                    case ColKind.Flt4: Byte(0x6D); Byte(4); break;
                    case ColKind.Flt8: Byte(0x6D); Byte(8); break;
                    // Every text column goes out as nvarchar with this one fixed collation, while
                    // SQL Server sends varchar columns as non-Unicode text and gives each column
                    // its own collation.
                    case ColKind.NVar: Byte(0xE7); UShort(c.Max ? 0xFFFF : 8000); Bytes(Collation); break;
                    case ColKind.DateTime: Byte(0x6F); Byte(8); break;
                    case ColKind.Date: Byte(0x28); break;
                    case ColKind.Time: Byte(0x29); Byte(7); break;
                    case ColKind.Guid: Byte(0x24); Byte(16); break;
                    case ColKind.Bin: Byte(0xA5); UShort(c.Max ? 0xFFFF : 8000); break;
                }
                BVarchar(c.Name ?? "");
            }
        }

        public void Row(List<Column> cols, object[] values)
        {
            Byte(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i], values[i]);
        }

        void Value(Column c, object v)
        {
            if (v == null)
            {
                if (c.Kind == ColKind.NVar || c.Kind == ColKind.Bin)
                {
                    if (c.Max) Long(-1); else UShort(0xFFFF);
                }
                else Byte(0);
                return;
            }
            switch (c.Kind)
            {
                case ColKind.Bit: Byte(1); Byte((bool)v ? (byte)1 : (byte)0); break;
                case ColKind.Int1: Byte(1); Byte(Convert.ToByte(v)); break;
                case ColKind.Int2: Byte(2); UShort(Convert.ToInt16(v)); break;
                case ColKind.Int4: Byte(4); Int(Convert.ToInt32(v)); break;
                case ColKind.Int8: Byte(8); Long(Convert.ToInt64(v)); break;
                case ColKind.Dec:
                    {
                        decimal d = (decimal)v;
                        int[] bits = decimal.GetBits(d);
                        int sc = (bits[3] >> 16) & 0xFF;
                        var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                        mag *= BigInteger.Pow(10, c.Scale - sc);
                        var raw = new byte[16];
                        mag.TryWriteBytes(raw, out _, isUnsigned: true);
                        Byte(17); Byte(d < 0 ? (byte)0 : (byte)1); Bytes(raw);
                        break;
                    }
                case ColKind.Flt4: Byte(4); Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); break;
                case ColKind.Flt8: Byte(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); break;
                case ColKind.NVar: Blob(c, Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture))); break;
                case ColKind.Bin: Blob(c, (byte[])v); break;
                case ColKind.DateTime:
                    {
                        var dt = (DateTime)v;
                        int days = (int)Math.Floor((dt.Date - Base1900).TotalDays);
                        long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        Byte(8); Int(days); Int((int)ticks);
                        break;
                    }
                case ColKind.Date:
                    {
                        int days = (int)(((DateTime)v).Date - DateTime.MinValue).TotalDays;
                        Byte(3); Byte((byte)days); Byte((byte)(days >> 8)); Byte((byte)(days >> 16));
                        break;
                    }
                case ColKind.Time:
                    {
                        long t = ((TimeSpan)v).Ticks % TimeSpan.TicksPerDay;
                        if (t < 0) t += TimeSpan.TicksPerDay;
                        Byte(5); Bytes(BitConverter.GetBytes(t).AsSpan(0, 5).ToArray());
                        break;
                    }
                case ColKind.Guid: Byte(16); Bytes(((Guid)v).ToByteArray()); break;
            }
        }

        void Blob(Column c, byte[] data)
        {
            if (!c.Max) { UShort(data.Length); Bytes(data); return; }
            Long(data.Length);
            if (data.Length > 0) { Int(data.Length); Bytes(data); }
            Int(0);
        }
    }
}
