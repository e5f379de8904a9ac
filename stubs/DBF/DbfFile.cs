// Stand-in for the dBase (.dbf) file reader used by 007_common BarcodeFile.LoadDbfBarcode
// (namespace DBF): opens a dBase III/IV table and reads its records one by one, fields by name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DBF
{
    public class DbfFile
    {
        private readonly Encoding _encoding;
        private Stream _stream;
        private BinaryReader _reader;
        private readonly List<KeyValuePair<string, int>> _fields = new List<KeyValuePair<string, int>>();
        private int _recordCount;
        private int _recordLength;
        private int _read;

        public DbfFile(Encoding encoding)
        {
            _encoding = encoding ?? Encoding.ASCII;
        }

        public void Open(string path, FileMode mode)
        {
            _stream = new FileStream(path, mode, FileAccess.Read);
            _reader = new BinaryReader(_stream);
            _reader.ReadBytes(4);                       // version, date of last update
            _recordCount = _reader.ReadInt32();
            int headerLength = _reader.ReadInt16();
            _recordLength = _reader.ReadInt16();
            _reader.ReadBytes(20);                      // reserved
            _fields.Clear();
            while (_stream.Position < headerLength - 1)
            {
                byte[] desc = _reader.ReadBytes(32);
                if (desc.Length < 32 || desc[0] == 0x0D)
                {
                    break;
                }
                string name = Encoding.ASCII.GetString(desc, 0, 11).TrimEnd('\0', ' ');
                _fields.Add(new KeyValuePair<string, int>(name, desc[16]));
            }
            _stream.Position = headerLength;
            _read = 0;
        }

        /// <summary>Next record that is not marked deleted, or null at the end of the table.</summary>
        public DbfRecord ReadNext()
        {
            while (_read < _recordCount)
            {
                byte[] data = _reader.ReadBytes(_recordLength);
                _read++;
                if (data.Length < _recordLength || data[0] == 0x1A)
                {
                    return null;
                }
                if (data[0] == (byte)'*')
                {
                    continue;
                }
                Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                int pos = 1;
                foreach (KeyValuePair<string, int> field in _fields)
                {
                    values[field.Key] = _encoding.GetString(data, pos, field.Value);
                    pos += field.Value;
                }
                return new DbfRecord(values);
            }
            return null;
        }

        public void Close()
        {
            if (_stream != null)
            {
                _stream.Dispose();
                _stream = null;
            }
        }
    }

    public class DbfRecord
    {
        private readonly Dictionary<string, string> _values;

        internal DbfRecord(Dictionary<string, string> values)
        {
            _values = values;
        }

        public string this[string column]
        {
            get { return _values[column]; }
        }
    }
}
