/*
 * Creates the step, log and auxiliary-channel files that sit beside the main NDC file, then writes
 * fixed-size binary records into them. Each opened file gets a FileStream with a reader and writer
 * over it, stored under one long key in the shared _dicFileStream, _dicFileReader and
 * _dicFileWriter dictionaries; auxiliary files also record their path in _dicPathAux and their
 * record size in _dicDataSize. Create methods write a header at offset 0. The Save methods later
 * look up the writer by the same key, seek to a caller-supplied offset and append a batch of
 * serialized structs. Most Save methods stamp a layer flag on each record and overwrite its last
 * four bytes with a CRC32 of the bytes before them, so the matching Create call must come before
 * any Save call for that key.
 */
using Common.Weltaren;
using Common.Resource;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Common.Ndc
{
    public partial class NdcFile : IDisposable, IBTSFile, IPool
    {
        /// <summary>
        /// Opens the step-layer file and gives it a header, unless a reader and writer are already
        /// registered under the step-layer key; in that case it returns at once and leaves the
        /// existing header alone. The method has no try block, so a failure to open
        /// FullFilePathStep propagates to the caller. It returns true on every path that completes.
        /// </summary>
        bool CreateStep( string strVersion,string strTestGuid)
        {
            MyBinaryReader reader = null;
            MyBinaryWriter writer = null;
            long nIndex = AuxKey.GetStepLayerKey();
            if (GetFileStream(nIndex, ref reader, ref writer))
            {
                return true;
            }
            // Anything still registered under this key is passed to CloseFileStream before the
            // three dictionary entries are overwritten, so an older stream is not simply dropped
            // from the dictionaries.
            CloseFileStream(nIndex);
            // OpenOrCreate keeps existing content, and the header write below overwrites only the
            // bytes at the start. FileShare.Read lets other readers open the file while this
            // process holds write access.
            _dicFileStream[nIndex] = new FileStream(FullFilePathStep, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
            _dicFileReader[nIndex] = new MyBinaryReader(_dicFileStream[nIndex]);
            _dicFileWriter[nIndex] = new MyBinaryWriter(_dicFileStream[nIndex]);
            NdcDefine.NdcHeadPlus head = new NdcDefine.NdcHeadPlus();
            head.wVersion = (ushort)_ndcVersion;
            head.btTimeZone = _timeZone;
            // Only the minute remainder of the total offset is stored. C# % keeps the sign, so 330
            // minutes gives 30 and -330 gives -30, which is why a signed byte is used.
            head.btTimeZoneMin = (SByte)(_timeZoneAllMin % 60);
            head.wFlag = (ushort)NdcDefine.NdcFlag.CAP_STEP_HEAD;
            SetVersion(ref head, strVersion);
            SetTestGuid(ref head, strTestGuid);

            // Whether the whole struct or only its first 512 bytes reach the file depends on
            // _ndcVersion; see WriteNdcHead.
            WriteNdcHead(_dicFileWriter[nIndex], head);

            return true;
        }

        /// <summary>
        /// Creates one data file per auxiliary channel, for versions whose aux files carry an
        /// NdcHeadPlus header. A channel whose key is already in _dicPathAux is skipped, so
        /// repeated calls register each channel only once. A failure on one channel is logged and
        /// cleaned up, and the loop moves on to the next channel, so the method returns true even
        /// if every channel failed.
        /// </summary>
        private bool CreateAuxData80(List<AuxChl> listAuxChl,string strVersion, string strTestGuid)
        {
            foreach (AuxChl auxChl in listAuxChl)
            {
                long key = 0;
                try
                {
                    // Plus devices use a composite key built from the aux ID, the channel type
                    // minus 100 and the type ID. Other devices use the bare aux ID.
                    // SaveAuxNdc(AuxChl, ...) builds the same composite key, so the two places
                    // must stay in step.
                    if(DevType.IsPlus(auxChl.DevType))
                    {
                        key = AuxKey.GetKey(auxChl.AuxID, (int)auxChl.ChlType - 100, (int)auxChl.TypeID, NdcDefine.NDC_DATA_TYPE.Normal);
                    }
                    else
                    {
                        key = auxChl.AuxID;
                    }
                    
                    // The first registration of a key wins. An existing stream is neither reopened
                    // nor given a new header.
                    if(_dicPathAux.ContainsKey(key))
                    {
                        continue;
                    }
                    // The base is the main file's directory plus its name without extension. The
                    // suffix is then appended to that base.
                    string strPath = Path.Combine(Path.GetDirectoryName(this.FullFilePathMain), Path.GetFileNameWithoutExtension(this.FullFilePathMain));
                    if(DevType.IsPlus(auxChl.DevType))
                    {
                        // For example, with main file dir\test.ndc, AuxID 3, a channel type whose
                        // value is 105 and TypeID 2, this gives dir\test_AUX_3_5_2.ndc. A non-plus
                        // channel with AuxID 3 gives dir\test_3.ndc.
                        strPath = strPath + "_AUX_" + auxChl.AuxID.ToString() + "_" + ((int)auxChl.ChlType - 100).ToString() + "_" + auxChl.TypeID.ToString() + ".ndc";
                    }
                    else
                    {
                        strPath = strPath + "_" + auxChl.AuxID.ToString() + ".ndc";
                    }

                    FileStream stream = new FileStream(strPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
                    MyBinaryWriter myWriter = new MyBinaryWriter(stream);
                    MyBinaryReader myReader = new MyBinaryReader(stream);

                    // The path and streams are registered before the header is written. If the
                    // write fails, the catch block can still find them by key and release them.
                    _dicPathAux[key] = strPath;
                    _dicFileStream[key] = stream;
                    _dicFileWriter[key] = myWriter;
                    _dicFileReader[key] = myReader;
                    NdcDefine.NdcHeadPlus head = new NdcDefine.NdcHeadPlus();
                    // Custom-aux versions describe the record layout in the header itself.
                    // nDataType is a zero-terminated list of up to 40 value-type codes, and
                    // dicValueSize maps each code to its byte offset within one record.
                    if (NdcDefine.IsCustomAux(this._ndcVersion))
                    {

                        int[] nDataType = new int[40];
                        SetDataType(nDataType, auxChl.ChlType);
                        Dictionary<NdcDefine.DfDataValueType,int> dicValueSize = new Dictionary<NdcDefine.DfDataValueType,int>();
                        
                        int nDataSize = 0;
                        // SetDataType writes nothing for some channel types. A zero first slot
                        // therefore means no fixed layout exists, and every data type of the
                        // version is listed instead.
                        if (nDataType[0] != 0)
                        {
                            foreach (int nDT in nDataType)
                            {
                                if (nDT == 0)
                                    break;
                                // The offset is recorded before the size is added, so each type
                                // sits at the running total of the types before it. For auxT the
                                // list is 1 then 16: code 1 gets offset 0, code 16 gets offset
                                // GetDataSize(1), and the record size is the sum of both sizes.
                                dicValueSize[(NdcDefine.DfDataValueType)nDT] = nDataSize;
                                nDataSize += GetDataSize((NdcDefine.DfDataValueType)nDT);
                            }
                        }
                        else
                        {
                            int nDT = 0;
                            foreach (NdcDefine.DfDataValueType dvatype in NdcDefine.GetAllDataType(NdcVersion))
                            {
                                int t = (int)dvatype;
                                // This fallback fills the array in the order GetAllDataType yields
                                // the types. Their offsets are laid out back to back in the same
                                // way as in the branch above.
                                nDataType[nDT++] = t;
                                dicValueSize[(NdcDefine.DfDataValueType)t] = nDataSize;
                                nDataSize += GetDataSize((NdcDefine.DfDataValueType)t);
                            }
                        }
                        // The record size and the offset table are kept per key, so later reads of
                        // this channel can find a value type inside a record.
                        this._dicDataSize[key] = (uint)nDataSize;
                        this._dicAuxDataType[key] = dicValueSize;
                        head.nDataType = nDataType;
                    }
                    else
                    {
                        // Non-custom versions take a fixed record size from NdcDefine, looked up
                        // by version and key.
                        this._dicDataSize[key] = NdcDefine.NdcDataSize(this._ndcVersion, key);
                    }
                    head.wVersion = (ushort)_ndcVersion;
                    head.btTimeZone = _timeZone;
                    head.btTimeZoneMin = (SByte)(_timeZoneAllMin % 60);
                    // The header fields are the same as for the step and log files except for the
                    // flag, which marks the file as an aux file.
                    head.wFlag = (ushort)NdcDefine.NdcFlag.AUX_HEAD;
                    SetVersion(ref head, strVersion);
                    SetTestGuid(ref head, strTestGuid);

                    this.WriteNdcHead(this._dicFileWriter[key], head);
                }
                catch (Exception ex)
                {
                    // The failed channel's stream is closed and its path removed. Because the skip
                    // check above looks only at _dicPathAux, a later call will try this channel
                    // again.
                    LogFile.LogErr(String.Format("创建辅助通道{0}文件失败:{1}", auxChl.ToString(), ex.Message));
                    CloseFileStream(key);
                    if(this._dicPathAux.ContainsKey(key))
                        this._dicPathAux.Remove(key);
                }
            }
            return true;
        }

        /// <summary>
        /// Fills the leading slots of nDataType with the value-type codes for one channel type and
        /// leaves the rest untouched. Every filled list starts with code 1 and holds at most seven
        /// codes, well within the caller's 40 slots. The caller relies on the array being freshly
        /// zeroed, so that the first 0 ends the list.
        /// </summary>
        private void SetDataType(int[]nDataType,ChlType.type chlType)
        {
            int i = 0;
            switch(chlType)
            {
                // Unlisted channel types write nothing. nDataType[0] then stays 0 and the caller
                // falls back to all data types.
                default:
                    break;
                case ChlType.type.auxT:
                    {
                        nDataType[i++] = 1;
                        nDataType[i++] = 16;
                        break;
                    }
                case ChlType.type.auxU:
                    {
                        nDataType[i++] = 1;
                        nDataType[i++] = 13;
                        break;
                    }
                case ChlType.type.auxI:
                    {
                        nDataType[i++] = 1;
                        nDataType[i++] = 14;
                        break;
                    }
                case ChlType.type.auxTU:
                    {
                        nDataType[i++] = 1;
                        nDataType[i++] = 13;
                        nDataType[i++] = 16;
                        break;
                    }
                case ChlType.type.auxTI:
                    {
                        nDataType[i++] = 1;
                        nDataType[i++] = 14;
                        nDataType[i++] = 16;
                        break;
                    }
                case ChlType.type.auxUI:
                    {
                        nDataType[i++] = 1;
                        nDataType[i++] = 13;
                        nDataType[i++] = 14;
                        break;
                    }
                case ChlType.type.auxUIT:
                    {
                        nDataType[i++] = 1;
                        nDataType[i++] = 13;
                        nDataType[i++] = 14;
                        nDataType[i++] = 16;
                        break;
                    }
                case ChlType.type.auxUTP:
                    {
                        nDataType[i++] = 1;
                        nDataType[i++] = 13;
                        nDataType[i++] = 16;
                        nDataType[i++] = 17;
                        nDataType[i++] = 18;
                        nDataType[i++] = 19;
                        break;
                    }
                case ChlType.type.auxUTTPP:
                    {
                        nDataType[i++] = 1;
                        nDataType[i++] = 13;
                        nDataType[i++] = 16;
                        nDataType[i++] = 17;
                        nDataType[i++] = 18;
                        nDataType[i++] = 19;
                        nDataType[i++] = 20;
                        break;
                    }
                case ChlType.type.auxUTTFF:
                    {
                        nDataType[i++] = 1;
                        nDataType[i++] = 13;
                        nDataType[i++] = 16;
                        nDataType[i++] = 17;
                        nDataType[i++] = 18;
                        nDataType[i++] = 19;
                        break;
                    }
                case ChlType.type.auxT8F2:
                    {
                        nDataType[i++] = 1;
                        nDataType[i++] = 13;
                        nDataType[i++] = 16;
                        nDataType[i++] = 17;
                        nDataType[i++] = 18;
                        nDataType[i++] = 19;
                        nDataType[i++] = 20;
                        break;
                    }
                case ChlType.type.auxT12PP:
                    {
                        nDataType[i++] = 1;
                        nDataType[i++] = 13;
                        nDataType[i++] = 16;
                        nDataType[i++] = 17;
                        nDataType[i++] = 18;
                        nDataType[i++] = 19;
                        nDataType[i++] = 20;
                        break;
                    }
                // These types also write nothing, so they behave exactly like the default case.
                case ChlType.type.auxS:
                case ChlType.type.auxTSV:
                case ChlType.type.auxTC:
                case ChlType.type.auxMU:
                case ChlType.type.auxMI:
                case ChlType.type.auxMT:
                case ChlType.type.auxMUI:
                case ChlType.type.auxMUT:
                case ChlType.type.auxMIT:
                case ChlType.type.auxMUIT:
                    break;

            }
        }

        /// <summary>
        /// Handles the older aux layout, in which an index file lists the aux data files. The index
        /// file is made of 512-byte slots. Slot 0 holds an NdcAuxIndexHead whose btAuxPathIndex
        /// lists up to 248 one-byte aux IDs, ended by the first 0. Slot i+1 holds the NdcAuxIndex
        /// with the file name of entry i. The method first loads and opens the existing entries,
        /// then adds a slot and a data file for each channel not yet known. The index stream is
        /// closed in finally, while data-file streams stay registered. Errors are logged and true
        /// is always returned.
        /// </summary>
        private bool CreateAuxData(List<AuxChl> listAuxChl)
        {
            FileStream stream = null;
            MyBinaryReader myReader = null;
            MyBinaryWriter myWriter = null;
            NdcDefine.NdcAuxIndexHead auxHead = new NdcDefine.NdcAuxIndexHead();
            try
            {
                int nCount = 0;
                if (File.Exists(this.FullFilePathAuxIndex))
                {
                    stream = new FileStream(this.FullFilePathAuxIndex, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                    myReader = new MyBinaryReader(stream);
                    myWriter = new MyBinaryWriter(stream);
                    // The whole index file is read in one call. Slots are then cut out of this
                    // buffer rather than read one by one.
                    byte[] allBuffer = myReader.ReadBytes((int)stream.Length);
                    // A file shorter than one slot has no usable header. It is treated as empty:
                    // nCount stays 0 and a fresh header is built below.
                    if (allBuffer.Count() >= 512)
                    {
                        byte[] buffer = new byte[512];
                        Array.Copy(allBuffer, 0, buffer, 0, 512);
                        auxHead = (NdcDefine.NdcAuxIndexHead)StructChange.BytesToStruct(buffer, typeof(NdcDefine.NdcAuxIndexHead));
                        List<Tuple<byte, string, FileStream, MyBinaryWriter, MyBinaryReader>> listTemp = new List<Tuple<byte, string, FileStream, MyBinaryWriter, MyBinaryReader>>();
                        for (int i = 0; i < 248; i++)
                        {
                            // Reading stops at the first zero ID, or when slot i+1 would run past
                            // the end of the file. For example, a 1536-byte file allows i = 0
                            // (needs 1024) and i = 1 (needs 1536), but not i = 2 (needs 2048), so
                            // at most two entries are read.
                            if (auxHead.btAuxPathIndex[i] == 0 || (i + 2) * 512 > stream.Length)
                            {
                                break;
                            }
                            // The count covers every slot read, including those skipped below for
                            // a missing file or an already registered ID. New entries are
                            // therefore appended after all existing slots and never overwrite one.
                            nCount++;
                            Array.Copy(allBuffer, (i + 1) * 512, buffer, 0, 512);
                            NdcDefine.NdcAuxIndex auxIndex = (NdcDefine.NdcAuxIndex)StructChange.BytesToStruct(buffer, typeof(NdcDefine.NdcAuxIndex));
                            String strFileName = StrChg.ByteToStr(auxIndex.szFileName, true);
                            // Only the file-name part of the stored path is used, and it is
                            // resolved against the index file's own directory. Any folders in the
                            // stored path are ignored.
                            string strFullPath = Path.GetDirectoryName(this.FullFilePathAuxIndex) + "\\" + Path.GetFileName(strFileName);
                            
                            if (!File.Exists(strFullPath))
                            {
                                // A missing data file is logged and left out of the dictionaries,
                                // but its slot still counts toward nCount.
                                _errCode = String.Format(Common.Resource.Resource1.fileDonotExist, strFullPath);
                                LogFile.LogErr(_errCode);
                                continue;
                            }
                            if (_dicPathAux.ContainsKey(auxHead.btAuxPathIndex[i]))
                            {
                                continue;
                            }
                            FileStream theStream = new FileStream(strFullPath, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                            MyBinaryWriter theMyWriter = new MyBinaryWriter(theStream);
                            MyBinaryReader theMyReader = new MyBinaryReader(theStream);
                            listTemp.Add(new Tuple<byte, string, FileStream, MyBinaryWriter, MyBinaryReader>(auxHead.btAuxPathIndex[i], strFullPath, theStream, theMyWriter, theMyReader));
                           
                            // The record size comes from NdcDefine, keyed by the version and the
                            // one-byte aux ID.
                            _dicDataSize[auxHead.btAuxPathIndex[i]] = NdcDefine.NdcDataSize(this._ndcVersion, auxHead.btAuxPathIndex[i]);
                        }
                        // Registration is done in ascending aux-ID order, so _listAuxKey ends up
                        // sorted whatever order the index slots were in.
                        foreach(var table in listTemp.OrderBy(table => table.Item1))
                        {
                            _dicPathAux[table.Item1] = table.Item2;
                            _dicFileStream[table.Item1] = table.Item3;
                            _dicFileWriter[table.Item1] = table.Item4;
                            _dicFileReader[table.Item1] = table.Item5;
                            this._listAuxKey.Add(table.Item1);
                        }
                    }
                    
                }
                else
                {
                    // The branch above used FileMode.Open, which cannot create the file, so a
                    // missing index file is created here empty.
                    stream = new FileStream(this.FullFilePathAuxIndex, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
                    myReader = new MyBinaryReader(stream);
                    myWriter = new MyBinaryWriter(stream);
                }
                // A new or empty index gets a fresh header flag and version. An index with entries
                // keeps the header read from disk, including its stored version.
                if (nCount <= 0)
                {
                    auxHead.wFlag = (ushort)NdcDefine.NdcFlag.AUX_INDEX_HEAD;
                    auxHead.wVersion = (ushort)this._ndcVersion;
                }
                bool bNeedWrite = false;
                foreach (AuxChl auxChl in listAuxChl)
                {
                    // Channels already loaded from the index, or registered by an earlier call,
                    // are skipped. Only new aux IDs get a slot and a data file.
                    if (!_dicPathAux.ContainsKey(auxChl.AuxID))
                    {
                        NdcDefine.NdcAuxIndex auxIndex = new NdcDefine.NdcAuxIndex();
                        auxIndex.wFlag = (ushort)NdcDefine.NdcFlag.AUX_INDEX_DATA;
                        auxIndex.szFileName = new byte[500];
                        // The index stores a relative path made of NdcFile, the main file's parent
                        // folder name, and the main name plus _AuxID.ndc. For example, main file
                        // ...\Run1\test.ndc with AuxID 4 gives NdcFile\Run1\test_4.ndc.
                        string strRelativelyPath = "NdcFile\\" + Path.GetFileName(Path.GetDirectoryName(this.FullFilePathMain)) + "\\" + Path.GetFileNameWithoutExtension(this.FullFilePathMain) + "_" + auxChl.AuxID.ToString() + ".ndc";
                        StrChg.StrToByte(strRelativelyPath).CopyTo(auxIndex.szFileName, 0);
                        // A header built fresh in this call has no ID array yet, because the
                        // struct default leaves it null.
                        if (auxHead.btAuxPathIndex == null)
                        {
                            auxHead.btAuxPathIndex = new byte[248];
                        }
                        // The ID is stored as one byte, and a 0 here would end the list when the
                        // index is read back.
                        auxHead.btAuxPathIndex[nCount] = (byte)auxChl.AuxID;
                        // Entry nCount goes into slot nCount + 1, because slot 0 is the header.
                        // With two existing entries, the new one is written at byte 1536.
                        myWriter.Seek(512 * (nCount + 1), SeekOrigin.Begin);
                        myWriter.Write(StructChange.StructToBytes(auxIndex));

                        // The data file itself is created next to the main file under the same
                        // file name the index records.
                        string strFullPath = Path.Combine(Path.GetDirectoryName(this.FullFilePathMain), Path.GetFileName(strRelativelyPath));
                        FileStream theStream = new FileStream(strFullPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
                        MyBinaryWriter theMyWriter = new MyBinaryWriter(theStream);
                        MyBinaryReader theMyReader = new MyBinaryReader(theStream);
                        _dicPathAux[auxChl.AuxID] = strFullPath;
                        _dicFileStream[auxChl.AuxID] = theStream;
                        _dicFileWriter[auxChl.AuxID] = theMyWriter;
                        _dicFileReader[auxChl.AuxID] = theMyReader;
                        NdcDefine.NdcHead head = new NdcDefine.NdcHead();
                        this._dicDataSize[auxChl.AuxID] = NdcDefine.NdcDataSize(this._ndcVersion,1);
                        head.wVersion = (ushort)_ndcVersion;
                        head.btTimeZone = _timeZone;
                        head.btTimeZoneMin = (SByte)(_timeZoneAllMin % 60);
                        head.wFlag = (ushort)NdcDefine.NdcFlag.AUX_HEAD;
                        // These files get a plain NdcHead written in full, with no version string
                        // or test GUID, unlike the NdcHeadPlus files created above.
                        theMyWriter.Seek(0, SeekOrigin.Begin);
                        theMyWriter.Write(StructChange.StructToBytes(head));

                        // Advancing nCount puts the next new channel in the following slot and ID
                        // position.
                        nCount++;
                        bNeedWrite = true;
                    }
                }

                // The header slot is rewritten only when entries were added, so an index that was
                // only loaded is left byte-for-byte unchanged.
                if (bNeedWrite)
                {
                    myWriter.Seek(0, SeekOrigin.Begin);
                    myWriter.Write(StructChange.StructToBytes(auxHead));
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            finally
            {
                // Only the index file is closed here. The data-file streams opened above stay
                // registered in the dictionaries for the Save methods.
                if (myReader != null)
                {
                    myReader.Close();
                }
                if (myWriter != null)
                {
                    myWriter.Close();
                }
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// Works like CreateStep but for the log key: it opens FullFilePathLog and writes a header
        /// flagged as a log header. If a reader and writer are already registered under the log
        /// key, nothing is reopened or rewritten.
        /// </summary>
        bool CreateLog(string strVersion, string strTestGuid)
        {
            MyBinaryReader reader = null;
            MyBinaryWriter writer = null;
            long nIndex = AuxKey.GetLogKey();
            if (GetFileStream(nIndex, ref reader, ref writer))
            {
                return true;
            }
            CloseFileStream(nIndex);
            _dicFileStream[nIndex] = new FileStream(FullFilePathLog, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
            _dicFileReader[nIndex] = new MyBinaryReader(_dicFileStream[nIndex]);
            _dicFileWriter[nIndex] = new MyBinaryWriter(_dicFileStream[nIndex]);
            NdcDefine.NdcHeadPlus head = new NdcDefine.NdcHeadPlus();
            head.wVersion = (ushort)_ndcVersion;
            head.btTimeZone = _timeZone;
            head.btTimeZoneMin = (SByte)(_timeZoneAllMin % 60);
            head.wFlag = (ushort)NdcDefine.NdcFlag.LOG_HEAD;
            SetVersion(ref head, strVersion);
            SetTestGuid(ref head, strTestGuid);

            WriteNdcHead(_dicFileWriter[nIndex], head);

            return true;
        }

        /// <summary>
        /// Rewrites the main file's header at offset 0 with a new version string. It does this only
        /// when a writer exists under key 0 and a main header has been stored; otherwise it does
        /// nothing. SetVersion changes a local copy of the stored header, and that copy is what
        /// gets serialized.
        /// </summary>
        public void WriteMainNdcVersion(string strVer)
        {
            if(_dicFileWriter.ContainsKey(0) && _ndcHeadMain != null)
            {
                NdcDefine.NdcHead head = _ndcHeadMain.Value;
                SetVersion(ref head, strVer);
                _dicFileWriter[0].Seek(0, SeekOrigin.Begin);
                _dicFileWriter[0].Write(StructChange.StructToBytes(head));
            }
        }

        /// <summary>
        /// Writes a header at the start of the file. Versions 5 and above get the whole
        /// NdcHeadPlus, while earlier versions get only its first 512 bytes, so older-format files
        /// keep a 512-byte header area.
        /// </summary>
        private void WriteNdcHead(MyBinaryWriter writer,NdcDefine.NdcHeadPlus ndcHead)
        {
            writer.Seek(0, SeekOrigin.Begin);
            if((int)_ndcVersion >= 5)
            {
                writer.Write(StructChange.StructToBytes(ndcHead));
            }
            else
            {
                writer.Write(StructChange.StructToBytes(ndcHead),0,512);
            }
        }

        #region 保存数据
        /// <summary>
        /// 保存数据到主通道文件，该文件版本为2
        /// </summary>
        /// <param name="nFilePos"></param>
        /// <param name="nBlockCount"></param>
        /// <param name="ndcBuf"></param>
        public void SaveMainNdc(long nFilePos, int nBlockCount, NdcDefine.NdcDataV2[] ndcBuf)
        {
            // The writer under key 0 is positioned once. All records are then written in a single
            // contiguous write starting at nFilePos.
            GetFileWriter(0).Seek(nFilePos, SeekOrigin.Begin);
            List<byte> listByte = new List<byte>();
            for (int i = 0; i < nBlockCount; i++)
            {
                // The flag is set on the caller's array element itself, so the caller's buffer is
                // changed. Only the first nBlockCount elements are used, so nBlockCount must not
                // exceed the array length. This overload stores no checksum.
                ndcBuf[i].wFlag = (ushort)NdcDefine.Flag.DataLayer;
                listByte.AddRange(StructChange.StructToBytes(ndcBuf[i]));
            }
            GetFileWriter(0).Write(listByte.ToArray());
        }

        /// <summary>
        /// 保存数据到主通道文件，该文件版本为3
        /// </summary>
        /// <param name="nFilePos"></param>
        /// <param name="nBlockCount"></param>
        /// <param name="ndcBuf"></param>
        public void SaveMainNdc(long nFilePos, int nBlockCount, NdcDefine.NdcDataV5[] ndcBuf)
        {
            // Same batching as the V2 overload, but each record carries a CRC32 in its last four
            // bytes.
            GetFileWriter(0).Seek(nFilePos, SeekOrigin.Begin);
            List<byte> listByte = new List<byte>();
            Crc32 crc32Ex = new Crc32();
            for (int i = 0; i < nBlockCount; i++)
            {
                ndcBuf[i].wFlag = (ushort)NdcDefine.Flag.DataLayer;
                byte[] buffer = StructChange.StructToBytes(ndcBuf[i]);
                // The CRC is reset for each record, so every checksum covers only its own record.
                crc32Ex.Reset();
                // The checksum covers all but the last four bytes and is then written over them.
                // For a 64-byte record, bytes 0–59 are summed and the result goes into bytes
                // 60–63, in the byte order BitConverter uses on the running machine.
                crc32Ex.CalcCrc32(buffer, buffer.Length - 4);
                BitConverter.GetBytes(crc32Ex.Get()).CopyTo(buffer, buffer.Length - 4);
                listByte.AddRange(buffer);
            }
            GetFileWriter(0).Write(listByte.ToArray());
        }

        /// <summary>
        /// 保存数据到主通道文件，该文件版本为5
        /// </summary>
        /// <param name="nFilePos"></param>
        /// <param name="nBlockCount"></param>
        /// <param name="ndcBuf"></param>
        public void SaveMainNdc(long nFilePos, int nBlockCount, NdcDefine.NdcData[] ndcBuf)
        {
            // Same record handling as the NdcDataV5 overload, applied to the current NdcData
            // struct.
            GetFileWriter(0).Seek(nFilePos, SeekOrigin.Begin);
            List<byte> listByte = new List<byte>();
            Crc32 crc32Ex = new Crc32();
            for (int i = 0; i < nBlockCount; i++)
            {
                ndcBuf[i].wFlag = (ushort)NdcDefine.Flag.DataLayer;
                byte[] buffer = StructChange.StructToBytes(ndcBuf[i]);
                crc32Ex.Reset();
                crc32Ex.CalcCrc32(buffer, buffer.Length - 4);
                byte[] buffer_crc = BitConverter.GetBytes(crc32Ex.Get());
                // The checksum bytes are copied so that they end at the last byte of the record,
                // over the trailing bytes left out of the calculation.
                buffer_crc.CopyTo(buffer, buffer.Length - buffer_crc.Length);
                listByte.AddRange(buffer);
            }
            GetFileWriter(0).Write(listByte.ToArray());
        }

        /// <summary>
        /// 保存数据到工步文件
        /// </summary>
        /// <param name="nFilePos"></param>
        /// <param name="nBlockCount"></param>
        /// <param name="ndcBuf"></param>
        public void SaveStepInofNdc(long nFilePos, int nBlockCount, NdcDefine.NdcStep[] ndcBuf)
        {
            // The dictionary is indexed directly, so CreateStep must have registered the
            // step-layer writer first; otherwise the indexer throws KeyNotFoundException.
            long nIndex = AuxKey.GetStepLayerKey();
            _dicFileWriter[nIndex].Seek(nFilePos, SeekOrigin.Begin);
            List<byte> listByte = new List<byte>();
            Crc32 crc32Ex = new Crc32();
            for (int i = 0; i < nBlockCount; i++)
            {
                // Step records are stamped with the step-layer flag. Checksums are placed the same
                // way as in the main-file overloads.
                ndcBuf[i].wFlag = (ushort)NdcDefine.Flag.StepLayer;
                byte[] buffer = StructChange.StructToBytes(ndcBuf[i]);
                crc32Ex.Reset();
                crc32Ex.CalcCrc32(buffer, buffer.Length - 4);
                byte[] buffer_crc = BitConverter.GetBytes(crc32Ex.Get());
                buffer_crc.CopyTo(buffer, buffer.Length - buffer_crc.Length);
                listByte.AddRange(buffer);
            }
            _dicFileWriter[nIndex].Write(listByte.ToArray());
        }

        /// <summary>
        /// 保存数据到工步文件
        /// </summary>
        /// <param name="nFilePos"></param>
        /// <param name="nBlockCount"></param>
        /// <param name="ndcBuf"></param>
        public void SaveStepInofNdc16(long nFilePos, int nBlockCount, NdcDefine.NdcStep16[] ndcBuf)
        {
            // Identical to SaveStepInofNdc except for the record struct. It writes into the same
            // step-layer file.
            long nIndex = AuxKey.GetStepLayerKey();
            _dicFileWriter[nIndex].Seek(nFilePos, SeekOrigin.Begin);
            List<byte> listByte = new List<byte>();
            Crc32 crc32Ex = new Crc32();
            for (int i = 0; i < nBlockCount; i++)
            {
                ndcBuf[i].wFlag = (ushort)NdcDefine.Flag.StepLayer;
                byte[] buffer = StructChange.StructToBytes(ndcBuf[i]);
                crc32Ex.Reset();
                crc32Ex.CalcCrc32(buffer, buffer.Length - 4);
                byte[] buffer_crc = BitConverter.GetBytes(crc32Ex.Get());
                buffer_crc.CopyTo(buffer, buffer.Length - buffer_crc.Length);
                listByte.AddRange(buffer);
            }
            _dicFileWriter[nIndex].Write(listByte.ToArray());

        }

        /// <summary>
        /// 保存数据到运行信息层
        /// </summary>
        /// <param name="nFilePos"></param>
        /// <param name="nBlockCount"></param>
        /// <param name="ndcBuf"></param>
        public void SaveRunInfoNdc(long nFilePos, int nBlockCount, NdcDefine.NdcRunInfo[] ndcBuf)
        {
            // Requires a writer registered under the run-info key. The direct indexer throws
            // KeyNotFoundException if there is none.
            long nIndex = AuxKey.GetRunInfoKey();
            _dicFileWriter[nIndex].Seek(nFilePos, SeekOrigin.Begin);
            List<byte> listByte = new List<byte>();
            Crc32 crc32Ex = new Crc32();
            for (int i = 0; i < nBlockCount; i++)
            {
                // Each record gets the run-info-layer flag and its own CRC32 in the trailing four
                // bytes.
                ndcBuf[i].wFlag = (ushort)NdcDefine.Flag.RunInfoLayer;
                byte[] buffer = StructChange.StructToBytes(ndcBuf[i]);
                crc32Ex.Reset();
                crc32Ex.CalcCrc32(buffer, buffer.Length - 4);
                byte[] buffer_crc = BitConverter.GetBytes(crc32Ex.Get());
                buffer_crc.CopyTo(buffer, buffer.Length - buffer_crc.Length);
                listByte.AddRange(buffer);
            }
            _dicFileWriter[nIndex].Write(listByte.ToArray());
        }

        /// <summary>
        /// 保存数据到运行信息层
        /// </summary>
        /// <param name="nFilePos"></param>
        /// <param name="nBlockCount"></param>
        /// <param name="ndcBuf"></param>
        public void SaveRunInfoNdc(long nFilePos, int nBlockCount, NdcDefine.NdcRunInfo13[] ndcBuf)
        {
            // Same as the overload above, for NdcRunInfo13 records.
            long nIndex = AuxKey.GetRunInfoKey();
            _dicFileWriter[nIndex].Seek(nFilePos, SeekOrigin.Begin);
            List<byte> listByte = new List<byte>();
            Crc32 crc32Ex = new Crc32();
            for (int i = 0; i < nBlockCount; i++)
            {
                ndcBuf[i].wFlag = (ushort)NdcDefine.Flag.RunInfoLayer;
                byte[] buffer = StructChange.StructToBytes(ndcBuf[i]);
                crc32Ex.Reset();
                crc32Ex.CalcCrc32(buffer, buffer.Length - 4);
                byte[] buffer_crc = BitConverter.GetBytes(crc32Ex.Get());
                buffer_crc.CopyTo(buffer, buffer.Length - buffer_crc.Length);
                listByte.AddRange(buffer);
            }
            _dicFileWriter[nIndex].Write(listByte.ToArray());
        }

        /// <summary>
        /// 保存数据到运行信息层
        /// </summary>
        /// <param name="nFilePos"></param>
        /// <param name="nBlockCount"></param>
        /// <param name="ndcBuf"></param>
        public void SaveRunInfoNdc16(long nFilePos, int nBlockCount, NdcDefine.NdcRunInfo16[] ndcBuf)
        {
            // Same as the other run-info overloads, for NdcRunInfo16 records.
            long nIndex = AuxKey.GetRunInfoKey();
            _dicFileWriter[nIndex].Seek(nFilePos, SeekOrigin.Begin);
            List<byte> listByte = new List<byte>();
            Crc32 crc32Ex = new Crc32();
            for (int i = 0; i < nBlockCount; i++)
            {
                ndcBuf[i].wFlag = (ushort)NdcDefine.Flag.RunInfoLayer;
                byte[] buffer = StructChange.StructToBytes(ndcBuf[i]);
                crc32Ex.Reset();
                crc32Ex.CalcCrc32(buffer, buffer.Length - 4);
                byte[] buffer_crc = BitConverter.GetBytes(crc32Ex.Get());
                buffer_crc.CopyTo(buffer, buffer.Length - buffer_crc.Length);
                listByte.AddRange(buffer);
            }
            _dicFileWriter[nIndex].Write(listByte.ToArray());
        }

        /// <summary>
        /// 保存数据到辅助通道文件，该文件版本为8.0
        /// </summary>
        /// <param name="nAuxID">辅助通道keyID</param>
        /// <param name="nFilePos"></param>
        /// <param name="nBlockCount"></param>
        /// <param name="ndcBuf"></param>
        public void SaveAuxNdcCustom(int nAuxID, long nFilePos, int nBlockCount, NdcDefine.NdcData800[] ndcBuf)
        {
            // nAuxID is used as the key exactly as given. It must match a key made by an aux
            // Create method. An unknown key is logged, and nothing is written or thrown.
            if (!this._dicFileWriter.ContainsKey(nAuxID))
            {
                LogFile.LogErr(String.Format("辅助通道{0}不存在", nAuxID));
                return;
            }
            _dicFileWriter[nAuxID].Seek(nFilePos, SeekOrigin.Begin);
            List<byte> listByte = new List<byte>();
            Crc32 crc32Ex = new Crc32();
            for (int i = 0; i < nBlockCount; i++)
            {
                // Aux records get the aux-layer flag and a per-record CRC32, like the other
                // layers.
                ndcBuf[i].wFlag = (ushort)NdcDefine.Flag.AuxLayer;
                byte[] buffer = StructChange.StructToBytes(ndcBuf[i]);
                crc32Ex.Reset();
                crc32Ex.CalcCrc32(buffer, buffer.Length - 4);
                byte[] buffer_crc = BitConverter.GetBytes(crc32Ex.Get());
                buffer_crc.CopyTo(buffer, buffer.Length - buffer_crc.Length);
                listByte.AddRange(buffer);
            }
            _dicFileWriter[nAuxID].Write(listByte.ToArray());
        }

        /// <summary>
        /// 保存数据到辅助通道文件，该文件版本为2
        /// </summary>
        /// <param name="nAuxID">辅助通道</param>
        /// <param name="nFilePos"></param>
        /// <param name="nBlockCount"></param>
        /// <param name="ndcBuf"></param>
        public void SaveAuxNdc(int nAuxID, long nFilePos, int nBlockCount, NdcDefine.NdcDataV2[] ndcBuf)
        {
            // The key is the bare aux ID, as CreateAuxData and the non-plus branch of
            // CreateAuxData80 register it. A missing key is only logged.
            if (!this._dicFileWriter.ContainsKey(nAuxID))
            {
                LogFile.LogErr(String.Format("辅助通道{0}不存在", nAuxID));
                return;
            }
            _dicFileWriter[nAuxID].Seek(nFilePos, SeekOrigin.Begin);
            List<byte> listByte = new List<byte>();
            Crc32 crc32Ex = new Crc32();
            for (int i = 0; i < nBlockCount; i++)
            {
                // Unlike the main-file overload for NdcDataV2, aux records of this struct carry a
                // CRC32.
                ndcBuf[i].wFlag = (ushort)NdcDefine.Flag.AuxLayer;
                byte[] buffer = StructChange.StructToBytes(ndcBuf[i]);
                crc32Ex.Reset();
                crc32Ex.CalcCrc32(buffer, buffer.Length - 4);
                byte[] buffer_crc = BitConverter.GetBytes(crc32Ex.Get());
                buffer_crc.CopyTo(buffer, buffer.Length - buffer_crc.Length);
                listByte.AddRange(buffer);
            }
            _dicFileWriter[nAuxID].Write(listByte.ToArray());
        }

        /// <summary>
        /// 保存数据到辅助通道文件，该文件版本为3
        /// </summary>
        /// <param name="nAuxID">辅助通道</param>
        /// <param name="nFilePos"></param>
        /// <param name="nBlockCount"></param>
        /// <param name="ndcBuf"></param>
        public void SaveAuxNdc(int nAuxID, long nFilePos, int nBlockCount, NdcDefine.NdcDataV5[] ndcBuf)
        {
            // Same lookup and handling as the NdcDataV2 overload, for NdcDataV5 records.
            if (!this._dicFileWriter.ContainsKey(nAuxID))
            {
                LogFile.LogErr(String.Format("辅助通道{0}不存在", nAuxID));
                return;
            }
            _dicFileWriter[nAuxID].Seek(nFilePos, SeekOrigin.Begin);
            List<byte> listByte = new List<byte>();
            Crc32 crc32Ex = new Crc32();
            for (int i = 0; i < nBlockCount; i++)
            {
                ndcBuf[i].wFlag = (ushort)NdcDefine.Flag.AuxLayer;
                byte[] buffer = StructChange.StructToBytes(ndcBuf[i]);
                crc32Ex.Reset();
                crc32Ex.CalcCrc32(buffer, buffer.Length - 4);
                byte[] buffer_crc = BitConverter.GetBytes(crc32Ex.Get());
                buffer_crc.CopyTo(buffer, buffer.Length - buffer_crc.Length);
                listByte.AddRange(buffer);
            }
            _dicFileWriter[nAuxID].Write(listByte.ToArray());
        }

        /// <summary>
        /// 保存数据到辅助通道文件，该文件版本为5
        /// </summary>
        /// <param name="aux">辅助通道</param>
        /// <param name="nFilePos"></param>
        /// <param name="nBlockCount"></param>
        /// <param name="ndcBuf"></param>
        public void SaveAuxNdc(AuxChl aux, long nFilePos, int nBlockCount, NdcDefine.NdcAuxV6[] ndcBuf)
        {
            // Rebuilds the composite key used for plus channels in CreateAuxData80 (aux ID,
            // channel type minus 100, type ID). The channel must have been created through that
            // branch to be found.
            long nAuxID = AuxKey.GetKey(aux.AuxID,(int)aux.ChlType-100,(int)aux.TypeID,NdcDefine.NDC_DATA_TYPE.Normal);
            if (!this._dicFileWriter.ContainsKey(nAuxID))
            {
                // The message names all three parts of the channel so a missing composite key can
                // be traced. No record is written.
                LogFile.LogErr(String.Format("辅助通道{0}-{1}-{2}不存在", aux.AuxID, aux.ChlType, aux.TypeID));
                return;
            }
            _dicFileWriter[nAuxID].Seek(nFilePos, SeekOrigin.Begin);
            List<byte> listByte = new List<byte>();
            Crc32 crc32Ex = new Crc32();
            for (int i = 0; i < nBlockCount; i++)
            {
                ndcBuf[i].wFlag = (ushort)NdcDefine.Flag.AuxLayer;
                byte[] buffer = StructChange.StructToBytes(ndcBuf[i]);
                crc32Ex.Reset();
                crc32Ex.CalcCrc32(buffer, buffer.Length - 4);
                byte[] buffer_crc = BitConverter.GetBytes(crc32Ex.Get());
                buffer_crc.CopyTo(buffer, buffer.Length - buffer_crc.Length);
                listByte.AddRange(buffer);
            }
            _dicFileWriter[nAuxID].Write(listByte.ToArray());
        }

        /// <summary>
        /// Requires CreateLog to have registered the log writer; the direct indexer throws
        /// KeyNotFoundException otherwise. Records get the log-layer flag and a CRC32 in their last
        /// four bytes.
        /// </summary>
        public void SaveLogNdc(long nFilePos, int nBlockCount, NdcDefine.NdcDataV2[] ndcBuf)
        {
            long nIndex = AuxKey.GetLogKey();
            _dicFileWriter[nIndex].Seek(nFilePos, SeekOrigin.Begin);
            List<byte> listByte = new List<byte>();
            Crc32 crc32Ex = new Crc32();
            for (int i = 0; i < nBlockCount; i++)
            {
                ndcBuf[i].wFlag = (ushort)NdcDefine.Flag.LogLayer;
                byte[] buffer = StructChange.StructToBytes(ndcBuf[i]);
                crc32Ex.Reset();
                crc32Ex.CalcCrc32(buffer, buffer.Length - 4);
                byte[] buffer_crc = BitConverter.GetBytes(crc32Ex.Get());
                buffer_crc.CopyTo(buffer, buffer.Length - buffer_crc.Length);
                listByte.AddRange(buffer);
            }
            _dicFileWriter[nIndex].Write(listByte.ToArray());
        }

        /// <summary>
        /// Same as the overload above, for NdcDataV5 log records.
        /// </summary>
        public void SaveLogNdc(long nFilePos, int nBlockCount, NdcDefine.NdcDataV5[] ndcBuf)
        {
            long nIndex = AuxKey.GetLogKey();
            _dicFileWriter[nIndex].Seek(nFilePos, SeekOrigin.Begin);
            List<byte> listByte = new List<byte>();
            Crc32 crc32Ex = new Crc32();
            for (int i = 0; i < nBlockCount; i++)
            {
                ndcBuf[i].wFlag = (ushort)NdcDefine.Flag.LogLayer;
                byte[] buffer = StructChange.StructToBytes(ndcBuf[i]);
                crc32Ex.Reset();
                crc32Ex.CalcCrc32(buffer, buffer.Length - 4);
                byte[] buffer_crc = BitConverter.GetBytes(crc32Ex.Get());
                buffer_crc.CopyTo(buffer, buffer.Length - buffer_crc.Length);
                listByte.AddRange(buffer);
            }
            _dicFileWriter[nIndex].Write(listByte.ToArray());
        }

        /// <summary>
        /// Same log handling, for NdcLogV9 records. Records are written back to back from nFilePos
        /// with no padding between them.
        /// </summary>
        public void SaveLogNdc9(long nFilePos, int nBlockCount, NdcDefine.NdcLogV9[] ndcBuf)
        {
            long nIndex = AuxKey.GetLogKey();
            _dicFileWriter[nIndex].Seek(nFilePos, SeekOrigin.Begin);
            List<byte> listByte = new List<byte>();
            Crc32 crc32Ex = new Crc32();
            for (int i = 0; i < nBlockCount; i++)
            {
                ndcBuf[i].wFlag = (ushort)NdcDefine.Flag.LogLayer;
                byte[] buffer = StructChange.StructToBytes(ndcBuf[i]);
                crc32Ex.Reset();
                crc32Ex.CalcCrc32(buffer, buffer.Length - 4);
                byte[] buffer_crc = BitConverter.GetBytes(crc32Ex.Get());
                buffer_crc.CopyTo(buffer, buffer.Length - buffer_crc.Length);
                listByte.AddRange(buffer);
            }
            _dicFileWriter[nIndex].Write(listByte.ToArray());
        }

        #endregion
    }
}
