// Part of the SQL Server stand-in (Server.cs): the TDS tokens it writes, and the TDS data types of
// its result columns, of sp_executesql's parameters and of BULKLOAD rows (the nullable integer, bit,
// float, datetime and decimal types, and [n]var/char and varbinary, (max) ones as PLP).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MySql.Data.MySqlClient;

namespace SqlServerStandIn
{
    internal class TdsWriter : BinaryWriter
    {
        public TdsWriter() : base(new MemoryStream(), Encoding.Unicode) { }

        public byte[] ToArray() { return ((MemoryStream)BaseStream).ToArray(); }
        public void Byte(byte b) { Write(b); }
        public void Int(int i) { Write(i); }
        public void BVarChar(string s) { Write((byte)s.Length); Write(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { Write((ushort)s.Length); Write(Encoding.Unicode.GetBytes(s)); }

        /// <summary>A token that carries its length: the length is written in front of what body writes.</summary>
        private void Token(byte token, Action<TdsWriter> body)
        {
            var t = new TdsWriter();
            body(t);
            byte[] b = t.ToArray();
            Write(token);
            Write((ushort)b.Length);
            Write(b);
        }

        /// <summary>PRELOGIN answer: version 15.0.2000, encryption not supported, no instance, no MARS.</summary>
        public void PreLoginReply()
        {
            byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int off = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; off += options[i].Length, i++)
                Write(new byte[] { (byte)i, (byte)(off >> 8), (byte)off, 0, (byte)options[i].Length });
            Write((byte)0xFF);
            foreach (byte[] o in options) Write(o);
        }

        public void LoginAck(uint tdsVersion)
        {
            Token(0xAD, t =>
            {
                t.Write((byte)1); // T-SQL
                t.Write(new[] { (byte)(tdsVersion >> 24), (byte)(tdsVersion >> 16), (byte)(tdsVersion >> 8), (byte)tdsVersion });
                t.BVarChar("SQL Server stand-in");
                t.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            });
        }

        public void EnvChange(byte type, string value, string old)
        {
            Token(0xE3, t => { t.Write(type); t.BVarChar(value); t.BVarChar(old); });
        }

        public void CollationChange()
        {
            Token(0xE3, t => { t.Write((byte)7); t.Write((byte)5); t.Write(Session.Collation); t.Write((byte)0); });
        }

        public void Error(int number, byte severity, string message)
        {
            Token(0xAA, t =>
            {
                t.Write(number);
                t.Write((byte)1); // state
                t.Write(severity);
                t.UsVarChar(message);
                // The server name and procedure name go empty and the state and line number are
                // always 1, where SQL Server names itself and gives the state and the batch line
                // of the error.
                t.BVarChar("");
                t.BVarChar("");
                t.Write(1); // line
            });
        }

        public void Done(byte token, int status, int curCmd, long count)
        {
            Write(token);
            Write((ushort)status);
            Write((ushort)curCmd);
            Write(count);
        }

        public void ColMetadata(List<TdsType> cols)
        {
            Write((byte)0x81);
            Write((ushort)cols.Count);
            foreach (TdsType c in cols)
            {
                // Every column goes with user type 0 and the nullable flag set, whatever MariaDB
                // reports, where SQL Server sets the flag from each column's own nullability.
                Write(0); // user type
                Write((ushort)1); // nullable
                c.WriteInfo(this);
                BVarChar(c.Name);
            }
        }
    }

    /// <summary>A TDS TYPE_INFO and the values of its type.</summary>
    internal class TdsType
    {
        private const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, DateTimeN = 0x6F, DecimalN = 0x6A, NumericN = 0x6C,
            VarBinary = 0xA5, VarChar = 0xA7, Binary = 0xAD, Char = 0xAF, NVarChar = 0xE7, NChar = 0xEF;
        private const int Max = 0xFFFF;
        private static readonly DateTime Base = new DateTime(1900, 1, 1);
        public byte Type;
        public int Length;
        public byte Precision, Scale;
        public string Name;

        private bool Long { get { return Type >= VarBinary; } }

        public static string ReadBVarChar(BinaryReader r)
        {
            return Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
        }

        public static TdsType Read(BinaryReader r)
        {
            var t = new TdsType { Type = r.ReadByte() };
            switch (t.Type)
            {
                case IntN: case BitN: case FltN: case DateTimeN: t.Length = r.ReadByte(); break;
                case DecimalN: case NumericN: t.Length = r.ReadByte(); t.Precision = r.ReadByte(); t.Scale = r.ReadByte(); break;
                case VarBinary: case Binary: t.Length = r.ReadUInt16(); break;
                // The five collation bytes that follow the length are skipped, so varchar and char
                // values are always decoded as Latin-1 (code page 28591), where SQL Server takes
                // the code page from that collation.
                case VarChar: case Char: case NVarChar: case NChar: t.Length = r.ReadUInt16(); r.ReadBytes(5); break;
                default: throw new NotSupportedException("TDS type 0x" + t.Type.ToString("X2") + " is not served by the stand-in");
            }
            return t;
        }

        public object ReadValue(BinaryReader r)
        {
            if (Long)
            {
                byte[] data;
                if (Length == Max)
                {
                    if (r.ReadUInt64() == ulong.MaxValue) return DBNull.Value;
                    var ms = new MemoryStream();
                    for (int n; (n = r.ReadInt32()) != 0;) ms.Write(r.ReadBytes(n), 0, n);
                    data = ms.ToArray();
                }
                else
                {
                    int n = r.ReadUInt16();
                    if (n == Max) return DBNull.Value;
                    data = r.ReadBytes(n);
                }
                if (Type == NVarChar || Type == NChar) return Encoding.Unicode.GetString(data);
                if (Type == VarChar || Type == Char) return Encoding.GetEncoding(28591).GetString(data);
                return data;
            }
            int len = r.ReadByte();
            if (len == 0) return DBNull.Value;
            byte[] b = r.ReadBytes(len);
            switch (Type)
            {
                case IntN: return len == 1 ? b[0] : len == 2 ? BitConverter.ToInt16(b, 0) : len == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                case BitN: return b[0] != 0;
                case FltN: return len == 4 ? BitConverter.ToSingle(b, 0) : (object)BitConverter.ToDouble(b, 0);
                case DateTimeN:
                    return len == 4 ? Base.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                                    : Base.AddDays(BitConverter.ToInt32(b, 0)).AddTicks(BitConverter.ToUInt32(b, 4) * 100000L / 3);
                default: // decimal: sign, then the value times 10^scale, little-endian
                    var p = new byte[17];
                    Array.Copy(b, p, len);
                    return new decimal(BitConverter.ToInt32(p, 1), BitConverter.ToInt32(p, 5), BitConverter.ToInt32(p, 9), p[0] == 0, Scale);
            }
        }

        /// <summary>The type a result column of MariaDB's is sent as.</summary>
        public static TdsType For(MySqlDataReader reader, int i)
        {
            var t = new TdsType { Name = reader.GetName(i) };
            Type f = reader.GetFieldType(i);
            if (f == typeof(bool)) { t.Type = BitN; t.Length = 1; }
            else if (f == typeof(sbyte) || f == typeof(byte) || f == typeof(short) || f == typeof(ushort) || f == typeof(int)) { t.Type = IntN; t.Length = 4; }
            else if (f == typeof(uint) || f == typeof(long) || f == typeof(ulong)) { t.Type = IntN; t.Length = 8; }
            else if (f == typeof(float)) { t.Type = FltN; t.Length = 4; }
            else if (f == typeof(double)) { t.Type = FltN; t.Length = 8; }
            else if (f == typeof(DateTime)) { t.Type = DateTimeN; t.Length = 8; }
            else if (f == typeof(decimal))
            {
                // Every decimal column is declared with precision 38 and only its scale comes from
                // MariaDB's schema table, where SQL Server reports each column's own precision.
                t.Type = DecimalN; t.Length = 17; t.Precision = 38;
                t.Scale = Convert.ToByte(reader.GetSchemaTable().Rows[i]["NumericScale"]);
            }
            else if (f == typeof(byte[])) { t.Type = VarBinary; t.Length = Max; }
            else { t.Type = NVarChar; t.Length = Max; }
            return t;
        }

        public void WriteInfo(TdsWriter w)
        {
            w.Write(Type);
            if (Long) w.Write((ushort)Length);
            else w.Write((byte)Length);
            if (Type == DecimalN) { w.Write(Precision); w.Write(Scale); }
            if (Type == NVarChar) w.Write(Session.Collation);
        }

        public void WriteValue(TdsWriter w, object v)
        {
            if (Long)
            {
                if (v == DBNull.Value) { w.Write(ulong.MaxValue); return; }
                byte[] b = v as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(v));
                w.Write((ulong)b.Length);
                if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
                w.Write(0);
                return;
            }
            if (v == DBNull.Value) { w.Write((byte)0); return; }
            w.Write((byte)Length);
            switch (Type)
            {
                case BitN: w.Write(Convert.ToBoolean(v)); break;
                case IntN: if (Length == 4) w.Write(Convert.ToInt32(v)); else w.Write(Convert.ToInt64(v)); break;
                case FltN: if (Length == 4) w.Write(Convert.ToSingle(v)); else w.Write(Convert.ToDouble(v)); break;
                case DateTimeN:
                    var d = (DateTime)v;
                    w.Write((d.Date - Base).Days);
                    w.Write((uint)Math.Round(d.TimeOfDay.Ticks * 3 / 100000.0));
                    break;
                default:
                    decimal m = decimal.Round((decimal)v, Scale);
                    for (int s = 0; s < Scale; s++) m *= 10;
                    int[] bits = decimal.GetBits(decimal.Truncate(m));
                    w.Write((byte)(m < 0 ? 0 : 1));
                    w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0);
                    break;
            }
        }
    }
}
