// Stands in for the DBF library's DbfFile and DbfRecord (namespace DBF): reads a dBASE III/IV
// table. The header gives the record count, header length and record length; the 32-byte field
// descriptors follow it up to 0x0D; each record is a deletion flag byte and the fields as text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DBF
{
    public class DbfFile
    {
        private readonly Encoding _encoding;
        private FileStream _stream;
        private BinaryReader _reader;
        private readonly List<DbfColumn> _columns = new List<DbfColumn>();
        private uint _recordCount;
        private ushort _headerLength;
        private ushort _recordLength;
        private uint _recordIndex;

        public DbfFile(Encoding encoding)
        {
            _encoding = encoding;
        }

        public void Open(string path, FileMode mode)
        {
            _stream = new FileStream(path, mode, FileAccess.Read, FileShare.Read);
            _reader = new BinaryReader(_stream);
            _reader.ReadBytes(4);   // version, last update date
            _recordCount = _reader.ReadUInt32();
            _headerLength = _reader.ReadUInt16();
            _recordLength = _reader.ReadUInt16();
            _reader.ReadBytes(20);

            _columns.Clear();
            int offset = 1;         // byte 0 of a record is the deletion flag
            while (_stream.Position + 32 <= _headerLength)
            {
                byte[] desc = _reader.ReadBytes(32);
                if (desc[0] == 0x0D)
                {
                    break;
                }
                int nameLen = Array.IndexOf(desc, (byte)0, 0, 11);
                string name = Encoding.ASCII.GetString(desc, 0, nameLen < 0 ? 11 : nameLen);
                int length = desc[16];
                _columns.Add(new DbfColumn { Name = name, Offset = offset, Length = length });
                offset += length;
            }
            _recordIndex = 0;
        }

        /// <summary>
        /// The next record that is not marked deleted, or null at the end of the table.
        /// </summary>
        public DbfRecord ReadNext()
        {
            while (_recordIndex < _recordCount)
            {
                _stream.Position = _headerLength + (long)_recordIndex * _recordLength;
                _recordIndex++;
                byte[] data = _reader.ReadBytes(_recordLength);
                if (data.Length < _recordLength || data[0] == 0x1A)
                {
                    return null;
                }
                if (data[0] == (byte)'*')
                {
                    continue;
                }
                return new DbfRecord(this, data);
            }
            return null;
        }

        public void Close()
        {
            if (_reader != null)
            {
                _reader.Close();
                _reader = null;
            }
            _stream = null;
        }

        internal string GetValue(byte[] data, string name)
        {
            DbfColumn column = _columns.Find(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
            if (column == null)
            {
                throw new ArgumentOutOfRangeException(nameof(name), name);
            }
            return _encoding.GetString(data, column.Offset, column.Length);
        }

        private class DbfColumn
        {
            public string Name;
            public int Offset;
            public int Length;
        }
    }

    public class DbfRecord
    {
        private readonly DbfFile _file;
        private readonly byte[] _data;

        internal DbfRecord(DbfFile file, byte[] data)
        {
            _file = file;
            _data = data;
        }

        /// <summary>
        /// The field's text as stored (fixed width, padded with blanks).
        /// </summary>
        public string this[string name]
        {
            get { return _file.GetValue(_data, name); }
        }
    }
}
