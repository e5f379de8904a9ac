/*
 * Opens and closes the sub-files that belong to an NDC data set: run info, log, ES, auxiliary,
 * free and GARRAVEX files. Every opened file is registered under one long key in shared
 * dictionaries: _dicFileStream, _dicFileReader, _dicFileWriter (write mode only), _dicDataSize and
 * a path dictionary. Most openers read a fixed-size header into NdcHead and check its version and
 * flag, and they close the stream when a check fails. Auxiliary keys are appended to _listAuxKey
 * in ascending order. CloseFile closes everything and resets the shared state, and DataCount
 * caches record counts that also include moved files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common.Weltaren;
using static Common.Ndc.NdcDefine;
using static Common.Ndc.NdcDefine.NdcFlag;
using static Common.Ndc.NdcDefine.NdcVer;

namespace Common.Ndc
{
    public partial class NdcFile : IDisposable, IBTSFile, IPool
    {
        #region public 函数
        /// <summary>
        /// 打开RunInf文件
        /// </summary>
        /// <param name="bWrite"></param>
        /// <returns></returns>
        public bool OpenRunInfoFile(bool bWrite)
        {
            // Exceptions such as a missing file are caught below. They set _errCode, are logged,
            // and turn into a false result.
            try
            {
                // This one key indexes the stream, reader, writer and data-size dictionaries for
                // the run-info file.
                var nAuxKey = AuxKey.GetRunInfoKey();
                if (!bWrite)
                {
                    // In read mode, FileShare.ReadWrite lets another process keep the file open
                    // for writing. No writer is registered, so GetFileWriter returns null for this
                    // key.
                    _dicFileStream[nAuxKey] = new FileStream(FullFilePathRunInfo, FileMode.Open,
                           FileAccess.Read, FileShare.ReadWrite);
                    _dicFileReader[nAuxKey] = new MyBinaryReader(_dicFileStream[nAuxKey]);
                }
                else
                {
                    // In write mode, other handles may only read. The reader and writer wrap the
                    // same stream and so share one position.
                    _dicFileStream[nAuxKey] = new FileStream(FullFilePathRunInfo, FileMode.Open,
                         FileAccess.ReadWrite, FileShare.Read);
                    _dicFileReader[nAuxKey] = new MyBinaryReader(_dicFileStream[nAuxKey]);
                    _dicFileWriter[nAuxKey] = new MyBinaryWriter(_dicFileStream[nAuxKey]);
                }
                //文件头
                NdcHead stHead = (NdcHead)StructChange.BytesToStruct(_dicFileReader[nAuxKey].ReadBytes(512),
                     typeof(NdcHead));
                // The first 512 bytes are the header, and reading them leaves the stream at the
                // first record. The version must pass IsExtract. Otherwise the stream is closed
                // through CloseFileStream and false is returned.
                if (!IsExtract((NdcVer)stHead.wVersion))
                {
                    _errCode = string.Format(Resource.Resource1.undefineNdcRunInfoVer, stHead.wVersion);
                    LogFile.LogErr(_errCode);
                    CloseFileStream(nAuxKey);
                    return false;
                }
                //文件类型错误
                if (stHead.wFlag != (int)NdcFlag.RUN_INFO)
                {
                    _errCode = string.Format(Resource.Resource1.undefineNdcRunInfoType, stHead.wFlag);
                    LogFile.LogErr(_errCode);
                    CloseFileStream(nAuxKey);
                    return false;
                }
                // The record size comes from the main file's _ndcVersion, not from the version in
                // this header.
                _dicDataSize[AuxKey.GetRunInfoKey()] = NdcDataSize(_ndcVersion, AuxKey.GetRunInfoKey());
                return true;
            }
            catch (Exception ex)
            {
                _errCode = string.Format(Resource.Resource1.loadLogFileFailed, ex.Message);
                LogFile.LogErr(_errCode);
                return false;
            }
        }
        /// <summary>
        /// 打开SingleAux文件
        /// </summary>
        /// <returns></returns>
        public bool OpenSingleAux()
        {
            // The stream and reader are held in locals, so nothing is registered until both header
            // checks pass.
            try
            {
                var fileStreamAux = new FileStream(SingleAuxFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                var fileReaderAux = new MyBinaryReader(fileStreamAux);
                //文件头
                NdcHead stHead = (NdcHead)StructChange.BytesToStruct(fileReaderAux.ReadBytes(512), typeof(NdcHead));
                // This file only needs a version known to IsValidNdcVer. The run-info file applies
                // IsExtract instead.
                if (!IsValidNdcVer((NdcVer)stHead.wVersion))
                {
                    _errCode = string.Format(Resource.Resource1.undefineNdcAuxFileVer, stHead.wVersion);
                    LogFile.LogErr(_errCode);
                    // On failure, the local reader and stream are closed here because they were
                    // never added to the dictionaries.
                    fileReaderAux.Close();
                    fileReaderAux = null;
                    fileStreamAux.Close();
                    fileStreamAux = null;
                    return false;
                }
                //文件类型错误
                if (stHead.wFlag != (int)NdcFlag.AUX_DATA)
                {
                    _errCode = string.Format(Resource.Resource1.undefineNdcAuxFileType, stHead.wFlag);
                    LogFile.LogErr(_errCode);
                    fileReaderAux.Close();
                    fileReaderAux = null;
                    fileStreamAux.Close();
                    fileStreamAux = null;
                    return false;
                }
                // The single auxiliary file always takes key 1 in every dictionary and in
                // _listAuxKey.
                _dicPathAux[1] = SingleAuxFilePath;
                _dicFileStream[1] = fileStreamAux;
                _dicFileReader[1] = fileReaderAux;
                _listAuxKey.Add(1);

                //最新的1.0.2.81和2.0.1.2合并后的版本。必须在custom下 （22，35新版break也支持）
                if (IsCustomAux((NdcVer)stHead.wVersion))
                {
                    // Maps each data type to its byte offset inside one record. The running total
                    // becomes the record size. Example: two listed types of sizes 4 and 8 give
                    // offsets 0 and 4 and a record size of 12.
                    Dictionary<DfDataValueType, int> dicAuxDataPos = new Dictionary<DfDataValueType, int>();
                    int nCustomDataPos = 0;
                    // A zero first entry means the header lists no types. Every type from
                    // GetAllDataType(NdcVersion) is then laid out in that order.
                    if (stHead.nDataType[0] == 0)//1.0.2.81 break 默认全部
                    {
                        foreach (DfDataValueType dfDataValueType in NdcDefine.GetAllDataType(NdcVersion))
                        {
                            dicAuxDataPos[dfDataValueType] = nCustomDataPos;
                            nCustomDataPos += GetDataSize(dfDataValueType);
                        }
                    }
                    else
                    {
                        // The header's type list ends at the first zero entry. Types after it are
                        // ignored.
                        foreach (var differenceDataType in stHead.nDataType)
                        {
                            if (differenceDataType == 0)
                            {
                                break;
                            }
                            dicAuxDataPos[(DfDataValueType)differenceDataType] = nCustomDataPos;
                            nCustomDataPos += GetDataSize((DfDataValueType)differenceDataType);
                        }
                    }
                    _dicAuxDataType[1] = dicAuxDataPos;
                    // When no type adds any size, the fixed size from NdcDataSize is used instead
                    // of 0.
                    if (nCustomDataPos == 0)
                    {
                        _dicDataSize[1] = NdcDefine.NdcDataSize(_ndcVersion, 1);
                    }
                    else
                    {
                        _dicDataSize[1] = (uint)nCustomDataPos;
                    }
                }
                else
                {
                    // Versions without custom auxiliary layout use the fixed record size for key
                    // 1.
                    _dicDataSize[1] = NdcDefine.NdcDataSize(_ndcVersion, 1);
                }
                return true;
            }
            catch (Exception ex)
            {
                // A failed open or a failed header read lands here and returns false with the
                // message logged.
                _errCode = string.Format(Resource.Resource1.logAuxFileFailed, ex.Message);
                LogFile.LogErr(_errCode);
                return false;
            }
        }

        #endregion

        #region pivate 函数
        /// <summary>
        /// There is no try block, so a missing file or a failed read throws to the caller. A
        /// rejected header only logs, sets _errCode and closes the stream, and the method returns
        /// normally.
        /// </summary>
        private void OpenLog(bool bWrite)
        {
            var nAuxKey = AuxKey.GetLogKey();
            if (!bWrite)
            {
                _dicFileStream[nAuxKey] = new FileStream(FullFilePathLog, FileMode.Open,
                    FileAccess.Read, FileShare.ReadWrite);
            }
            else
            {
                _dicFileStream[nAuxKey] = new FileStream(FullFilePathLog, FileMode.Open,
                   FileAccess.ReadWrite, FileShare.Read);
                _dicFileWriter[nAuxKey] = new MyBinaryWriter(_dicFileStream[nAuxKey]);
            }
            // The reader is created in both modes, after the writer in write mode, and all of them
            // share the one stream.
            _dicFileReader[nAuxKey] = new MyBinaryReader(_dicFileStream[nAuxKey]);
            // The data size is registered before the header is checked, so it stays in
            // _dicDataSize even when the checks below reject the file.
            _dicDataSize[AuxKey.GetLogKey()] = NdcDefine.NdcDataSize(_ndcVersion, AuxKey.GetLogKey());

            // Reads exactly 512 bytes, so later reads start right after the header.
            var strHead = _dicFileReader[nAuxKey].ReadBytes(512);
            NdcHead stHead = (NdcHead)StructChange.BytesToStruct(strHead, typeof(NdcHead));
            // There is no return value, so a caller can see this failure only through _errCode,
            // the log and whatever CloseFileStream removes.
            if (!NdcDefine.IsValidNdcVer((NdcVer)stHead.wVersion))
            {
                _errCode = string.Format(Resource.Resource1.undefineNdcLogFileVer, stHead.wVersion);
                LogFile.LogErr(_errCode);
                CloseFileStream(nAuxKey);
                return;
            }
            if (stHead.wFlag != (int)NdcFlag.LOG_HEAD)
            {
                _errCode = string.Format(Resource.Resource1.undefineNdcLogFileType, stHead.wFlag);
                LogFile.LogErr(_errCode);
                CloseFileStream(nAuxKey);
                return;
            }
        }

        /// <summary>
        /// Same flow as OpenLog for V15 logs. Their header block is 4 KB, so the stream is left at
        /// offset 4096 instead of 512.
        /// </summary>
        private void OpenLog9(bool bWrite)
        {
            var nAuxKey = AuxKey.GetLogKey();
            if (!bWrite)
            {
                _dicFileStream[nAuxKey] = new FileStream(FullFilePathLog, FileMode.Open,
                    FileAccess.Read, FileShare.ReadWrite);
            }
            else
            {
                _dicFileStream[nAuxKey] = new FileStream(FullFilePathLog, FileMode.Open,
                   FileAccess.ReadWrite, FileShare.Read);
                _dicFileWriter[nAuxKey] = new MyBinaryWriter(_dicFileStream[nAuxKey]);
            }
            _dicFileReader[nAuxKey] = new MyBinaryReader(_dicFileStream[nAuxKey]);
            _dicDataSize[AuxKey.GetLogKey()] = NdcDefine.NdcDataSize(_ndcVersion, AuxKey.GetLogKey());

            //1.0.1.5 1.0.1.6 1.0.1.81 1.0.1.97 1.0.1.98  版本 这个文件的开头4k是文件头
            var strHead = _dicFileReader[nAuxKey].ReadBytes(4 * 1024);
            // Only the start of the 4 KB buffer is turned into NdcHead. The remaining bytes are
            // skipped over.
            NdcHead stHead = (NdcHead)StructChange.BytesToStruct(strHead, typeof(NdcHead));
            // The version must equal V15 exactly, not just any valid version.
            if (stHead.wVersion != (int)NdcVer.V15)
            {
                _errCode = string.Format(Resource.Resource1.undefineNdcLogFileVer, stHead.wVersion);
                LogFile.LogErr(_errCode);
                CloseFileStream(nAuxKey);
                return;
            }
            if (stHead.wFlag != (int)NdcFlag.LOG_HEAD)
            {
                _errCode = string.Format(Resource.Resource1.undefineNdcLogFileType, stHead.wFlag);
                LogFile.LogErr(_errCode);
                CloseFileStream(nAuxKey);
                return;
            }
        }
        /// <summary>
        /// The ES file is always opened read-only. Exceptions are not caught here.
        /// </summary>
        private void OpenEs()
        {
            var nAuxKey = AuxKey.GetEsKey();
            _dicFileStream[nAuxKey] = new FileStream(FullFilePathEs, FileMode.Open,
                 FileAccess.Read, FileShare.ReadWrite);
            _dicFileReader[nAuxKey] = new MyBinaryReader(_dicFileStream[nAuxKey]);
            //文件头
            NdcHead stHead = (NdcHead)StructChange.BytesToStruct(_dicFileReader[nAuxKey].ReadBytes(512),
                typeof(NdcHead));
            // After a failed check, the stream is closed but execution continues. The step index,
            // block count and CRC below are taken from this header in every case.
            if (!NdcDefine.HasEs((NdcVer)stHead.wVersion))
            {
                _errCode = string.Format(Resource.Resource1.undefineNdcEsFileVer, stHead.wVersion);
                LogFile.LogErr(_errCode);
                CloseFileStream(nAuxKey);
            }
            //文件类型错误
            else if (stHead.wFlag != (int)NdcFlag.ES)
            {
                _errCode = string.Format(Resource.Resource1.undefineNdcEsFileType, stHead.wFlag);
                LogFile.LogErr(_errCode);
                CloseFileStream(nAuxKey);
            }
            // These three header values are kept in fields for later use and are reset to 0 by
            // CloseFile.
            _esStepIndex = stHead.dwStepIndex;
            _esBlockCount = stHead.dwDataBlockCount;
            _esCrc32 = stHead.dwCrcEs;
        }
        /// <summary>
        /// 打开辅助数据
        /// </summary>
        /// <param name="bWrite"></param>
        /// <returns></returns>
        private void OpenAuxData(bool bWrite)
        {
            // Auxiliary index files only belong to main files whose data flag is MAIN_HEAD. Any
            // other main file opens no auxiliary data here.
            if (_mainFileDataFlag != MAIN_HEAD)
            {
                return;
            }
            // A missing index file is logged, and the method returns without opening anything.
            if (!File.Exists(FullFilePathAuxIndex))
            {
                _errCode = string.Format(Resource.Resource1.fileDonotExist, FullFilePathAuxIndex);
                LogFile.LogErr(_errCode);
                return;
            }
            var fileStreamAux = new FileStream(FullFilePathAuxIndex, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            var fileReaderAux = new MyBinaryReader(fileStreamAux);
            // A file of 512 bytes or less holds only its header, so no auxiliary file is opened.
            if (fileStreamAux.Length > 512)
            {
                // The whole index file is read into memory. It holds a 512-byte NdcAuxIndexHead
                // followed by one 512-byte NdcAuxIndex record per entry, and record i starts at (i
                // + 1) * 512.
                byte[] bytes = fileReaderAux.ReadBytes((int)fileStreamAux.Length);
                byte[] strhead = new byte[512];
                Array.Copy(bytes, 0, strhead, 0, 512);
                NdcAuxIndexHead stHead = (NdcAuxIndexHead)StructChange.BytesToStruct(strhead, typeof(NdcAuxIndexHead));
                List<Tuple<byte, string, FileStream, MyBinaryWriter, MyBinaryReader>> listAux = new List<Tuple<byte, string, FileStream, MyBinaryWriter, MyBinaryReader>>();
                // At most 248 entries are read. btAuxPathIndex[i] gives each entry's key, and a
                // zero ends the list.
                for (int i = 0; i < 248; i++)
                {
                    if (stHead.btAuxPathIndex[i] == 0)
                    {
                        break;
                    }
                    // Stops when record i would run past the end of the file. Example: with a
                    // length of 1536, i = 0 needs 1024 and i = 1 needs 1536, both fine, but i = 2
                    // needs 2048 and stops.
                    if ((i + 2) * 512 > fileStreamAux.Length)
                    {
                        break;
                    }
                    // The 512-byte buffer is reused for each record.
                    Array.Copy(bytes, (i + 1) * 512, strhead, 0, 512);
                    NdcAuxIndex stAuxIndex = (NdcAuxIndex)StructChange.BytesToStruct(strhead, typeof(NdcAuxIndex));

                    var strFileName = StrChg.ByteToStr(stAuxIndex.szFileName, true);
                    // Only the file-name part of the stored name is kept, joined to the index
                    // file's folder with a backslash, so the set can be moved as a whole folder.
                    var fullFilePath = Path.GetDirectoryName(FullFilePathAuxIndex) + "\\" + Path.GetFileName(strFileName);
                    // A missing auxiliary file is logged and skipped, and the remaining entries
                    // are still opened.
                    if (!File.Exists(fullFilePath))
                    {
                        _errCode = string.Format(Resource.Resource1.fileDonotExist, fullFilePath);
                        LogFile.LogErr(_errCode);
                        continue;
                    }
                    FileStream fileStream;
                    MyBinaryWriter fileWriter = null;
                    if (!bWrite)
                    {
                        fileStream = new FileStream(fullFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    }
                    else
                    {
                        fileStream = new FileStream(fullFilePath, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                        fileWriter = new MyBinaryWriter(fileStream);
                    }
                    MyBinaryReader fileReader = new MyBinaryReader(fileStream);
                    // Entries are first collected in this list so that the loop below can register
                    // them in ascending key order.
                    listAux.Add(new Tuple<byte, string, FileStream, MyBinaryWriter, MyBinaryReader>(stHead.btAuxPathIndex[i],
                        fullFilePath, fileStream, fileWriter, fileReader));
                    // The data size is registered right away, under the key taken from the index
                    // header.
                    _dicDataSize[stHead.btAuxPathIndex[i]] = NdcDefine.NdcDataSize(_ndcVersion, stHead.btAuxPathIndex[i]);
                }
                // Registers paths, streams, readers and writers and appends keys to _listAuxKey
                // sorted by key. In read mode the stored writer is null.
                foreach (var item in listAux.OrderBy(table => table.Item1))
                {
                    _dicPathAux[item.Item1] = item.Item2;
                    _dicFileStream[item.Item1] = item.Item3;
                    _dicFileWriter[item.Item1] = item.Item4;
                    _dicFileReader[item.Item1] = item.Item5;
                    _listAuxKey.Add(item.Item1);
                }
            }
            // Only the index file's stream is closed. The opened auxiliary streams stay
            // registered.
            fileStreamAux.Close();
        }
    
        /// <summary>
        /// 如果文件加是Free开头，尝试解析自定义辅助数据Free的序号，返回是否解析成功
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public bool ParseFreeAuxFromFileName(string strFileName, ref int nAuxID, ref int nAuxType, ref int nTypeID)
        {
            //主文件名看是否包含Free
            int index = strFileName.IndexOf("_Free");
            // A result of -1 (not found) and 0 (name starts with "_Free") are both rejected, so
            // some main-file name must come before "_Free".
            if (index <= 0)
            {
                return false;
            }
            //主文件名是否只包含_Free
            if (strFileName.Length == index + 5)
            {
                return true;
            }
            //主文件名_号是否是3个
            string[] arrayName = strFileName.Substring(index + 5).Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
            // Exactly three numeric parts are required. "run_Free_3_2" fails here.
            if (arrayName.Count() != 3)
            {
                return false;
            }
            //解析ID是否是数字
            if (!int.TryParse(arrayName[0], out nAuxID))
            {
                return false;
            }
            if (!int.TryParse(arrayName[1], out nAuxType))
            {
                return false;
            }
            if (!int.TryParse(arrayName[2], out nTypeID))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 如果文件加是Aux开头，尝试解析自定义辅助数据Free的序号，返回是否解析成功
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public bool ParseAuxFromFileName(string strFileName, ref int nAuxID, ref int nAuxType, ref int nTypeID)
        {
            //主文件名看是否包含Aux
            int index = strFileName.IndexOf("_AUX_");
            // The search is case-sensitive, and the match must not be at the start of the name.
            if (index <= 0)
            {
                return false;
            }
            //主文件名_号是否是3个,Aux_XX_XX_XX,前面的Aux_已经判断过
            string[] arrayName = strFileName.Substring(index + 5).Split(new char[] { '_' });
            if (arrayName.Count() != 3)
            {
                return false;
            }
            //解析ID是否是数字
            if (!int.TryParse(arrayName[0], out nAuxID))
            {
                return false;
            }
            if (!int.TryParse(arrayName[1], out nAuxType))
            {
                return false;
            }
            if (!int.TryParse(arrayName[2], out nTypeID))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens auxiliary files found by name beside the main file, rather than through an index
        /// file. Only MAIN_HEAD main files are handled.
        /// </summary>
        private void OpenAuxData80(bool bWrite)
        {
            if (_mainFileDataFlag != MAIN_HEAD)
            {
                return;
            }
            var parentFilePath = Path.GetDirectoryName(FullFilePathMain);
            var dir = new DirectoryInfo(parentFilePath);
            // The pattern matches every file named "<main name>_<anything>.ndc" in the main file's
            // folder.
            var strFileName = Path.GetFileNameWithoutExtension(FullFilePathMain) + "_*.ndc";
            List<long> listAuxKey = new List<long>();
            foreach (var item in dir.GetFiles(strFileName))
            {
                string strFreeName = Path.GetFileNameWithoutExtension(item.Name);
                // Plus versions encode ID, type and type ID after "_AUX_". Files whose names do
                // not parse are skipped.
                if (NdcDefine.IsPlus(_ndcVersion))
                {
                    int nAuxID = 0;
                    int nAuxType = 0;
                    int nTypeID = 0;
                    if (ParseAuxFromFileName(strFreeName, ref nAuxID, ref nAuxType, ref nTypeID))
                    {
                        // The three parsed numbers are combined by AuxKey into one key of data
                        // type Normal.
                        var nKey = AuxKey.GetKey(nAuxID, nAuxType, nTypeID, NDC_DATA_TYPE.Normal);
                        FileStream fileStream;
                        MyBinaryWriter fileWriter = null;
                        // In read mode no writer is created. The null is still stored, so
                        // GetFileWriter returns null for this key.
                        if (!bWrite)
                        {
                            fileStream = new FileStream(item.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        }
                        else
                        {
                            fileStream = new FileStream(item.FullName, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                            fileWriter = new MyBinaryWriter(fileStream);
                        }
                        MyBinaryReader fileReader = new MyBinaryReader(fileStream);
                        _dicPathAux[nKey] = item.FullName;
                        _dicFileStream[nKey] = fileStream;
                        _dicFileReader[nKey] = fileReader;
                        listAuxKey.Add(nKey);
                        _dicFileWriter[nKey] = fileWriter;
                        _dicDataSize[nKey] = NdcDefine.NdcDataSize(_ndcVersion, nKey);
                    }
                }
                else
                {
                    // Older versions use the text after the last underscore directly as the key.
                    // Example: "run_5.ndc" gives "run_5", then "5", then key 5. A non-numeric tail
                    // means the file is skipped.
                    int index = strFreeName.LastIndexOf('_');
                    string strAuxType = strFreeName.Substring(index + 1);
                    int nAuxType = 0;
                    if (int.TryParse(strAuxType, out nAuxType))
                    {
                        FileStream fileStream;
                        MyBinaryWriter fileWriter = null;
                        if (!bWrite)
                        {
                            fileStream = new FileStream(item.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        }
                        else
                        {
                            fileStream = new FileStream(item.FullName, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                            fileWriter = new MyBinaryWriter(fileStream);
                        }
                        MyBinaryReader fileReader = new MyBinaryReader(fileStream);
                        _dicPathAux[nAuxType] = item.FullName;
                        _dicFileStream[nAuxType] = fileStream;
                        _dicFileReader[nAuxType] = fileReader;
                        _dicFileWriter[nAuxType] = fileWriter;
                        listAuxKey.Add(nAuxType);
                        // For custom-layout versions, the header is read from the newly opened
                        // stream, which leaves it positioned after 512 bytes.
                        if (IsCustomAux(_ndcVersion))
                        {
                            byte[] bytes = fileReader.ReadBytes(512);
                            NdcHead stHead = (NdcHead)StructChange.BytesToStruct(bytes, typeof(NdcHead));

                            Dictionary<DfDataValueType, int> dicAuxDataPos = new Dictionary<DfDataValueType, int>();
                            // index is reused as the running byte offset. The layout rules match
                            // OpenSingleAux: types end at the first zero, and an empty list means
                            // all types.
                            index = 0;
                            if (stHead.nDataType[0] != 0)
                            {
                                foreach (var difference in stHead.nDataType)
                                {
                                    if (difference == 0)
                                    {
                                        break;
                                    }
                                    dicAuxDataPos[(DfDataValueType)difference] = index;
                                    index += GetDataSize((DfDataValueType)difference);
                                }
                            }
                            else
                            {
                                var listDataType = NdcDefine.GetAllDataType(NdcVersion);
                                foreach (DfDataValueType enumSourceData in listDataType)
                                {
                                    var iDataType = (int)enumSourceData;
                                    dicAuxDataPos[(DfDataValueType)iDataType] = index;
                                    index += GetDataSize((DfDataValueType)iDataType);
                                }
                            }
                            _dicAuxDataType[nAuxType] = dicAuxDataPos;
                            // A zero total falls back to the fixed NdcDataSize value.
                            if (index == 0)
                            {
                                _dicDataSize[nAuxType] = NdcDefine.NdcDataSize(_ndcVersion, nAuxType);
                            }
                            else
                            {
                                _dicDataSize[nAuxType] = (uint)index;
                            }
                        }
                        else
                        {
                            _dicDataSize[nAuxType] = NdcDefine.NdcDataSize(_ndcVersion, nAuxType);
                        }
                    }
                }
            }
            //为了遍历顺序和升级一致按照从小到大的顺序添加
            foreach (var item in listAuxKey.OrderBy(table => table))
            {
                // Keys are appended after any keys already in _listAuxKey, so the sorting covers
                // only the keys found in this call.
                _listAuxKey.Add(item);
            }
        }

        /// <summary>
        /// 打开用户自定义的辅助数据
        /// </summary>
        public bool OpenFreeData()
        {
            // With a MAIN_HEAD main file, free files are looked up as siblings. Otherwise the main
            // path itself is opened as one free file.
            if (_mainFileDataFlag == MAIN_HEAD)
            {
                var parentFilePath = Path.GetDirectoryName(FullFilePathMain);
                var dir = new DirectoryInfo(parentFilePath);
                var strFileName = Path.GetFileNameWithoutExtension(FullFilePathMain) + "_Free*.ndc";
                foreach (var item in dir.GetFiles(strFileName))
                {
                    string strFreeName = Path.GetFileNameWithoutExtension(item.Name);
                    // Free files are always opened read-only and registered in _dicPathFree, never
                    // in _listAuxKey.
                    if (NdcDefine.IsPlus(_ndcVersion))
                    {
                        int nAuxID = 0;
                        int nAuxType = 0;
                        int nTypeID = 0;
                        if (ParseFreeAuxFromFileName(strFreeName, ref nAuxID, ref nAuxType, ref nTypeID))
                        {
                            // A name ending in a bare "_Free" reaches here with all three IDs
                            // still 0.
                            var nKey = AuxKey.GetFreeKey(nAuxID, nAuxType, nTypeID);
                            var fileStream = new FileStream(item.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                            var fileReader = new MyBinaryReader(fileStream);
                            _dicPathFree[nKey] = item.FullName;
                            _dicFileStream[nKey] = fileStream;
                            _dicFileReader[nKey] = fileReader;
                            _dicDataSize[nKey] = NdcDefine.NdcDataSize(_ndcVersion, nKey);
                        }
                    }
                    else
                    {
                        // Older versions use the digits after the last "Free". Example:
                        // "run_Free2" gives key GetFreeKey(2, 0, 0). "run_Free" leaves an empty
                        // string, which fails TryParse, so the file is skipped.
                        int index = strFreeName.LastIndexOf("Free");
                        string strFreeID = strFreeName.Substring(index + 4);
                        int nFreeID = 0;
                        if (int.TryParse(strFreeID, out nFreeID))
                        {
                            var nKey = AuxKey.GetFreeKey(nFreeID, 0, 0);
                            var fileStream = new FileStream(item.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                            var fileReader = new MyBinaryReader(fileStream);
                            _dicPathFree[nKey] = item.FullName;
                            _dicFileStream[nKey] = fileStream;
                            _dicFileReader[nKey] = fileReader;
                            _dicDataSize[nKey] = NdcDefine.NdcDataSize(_ndcVersion, nKey);
                        }
                    }
                }
                // Returns true even when no free file matched.
                return true;
            }
            var parentFilePath1 = Path.GetDirectoryName(FullFilePathMain);
            var dir1 = new DirectoryInfo(parentFilePath1);
            // In stand-alone mode, a missing file or a name that does not parse sets _errCode and
            // returns false without logging.
            if (File.Exists(FullFilePathMain))
            {
                string strFreeName = Path.GetFileNameWithoutExtension(FullFilePathMain);
                if (NdcDefine.IsPlus(_ndcVersion))
                {
                    int nAuxID = 0;
                    int nAuxType = 0;
                    int nTypeID = 0;
                    // If the plus-format name does not parse, the method returns false without
                    // setting _errCode.
                    if (!ParseFreeAuxFromFileName(strFreeName, ref nAuxID, ref nAuxType, ref nTypeID))
                    {
                        return false;
                    }
                    var nKey = AuxKey.GetFreeKey(nAuxID, nAuxType, nTypeID);
                    var fileStream = new FileStream(FullFilePathMain, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    var fileReader = new MyBinaryReader(fileStream);
                    _dicPathFree[nKey] = FullFilePathMain;
                    _dicFileStream[nKey] = fileStream;
                    _dicFileReader[nKey] = fileReader;
                    _dicDataSize[nKey] = NdcDefine.NdcDataSize(_ndcVersion, nKey);
                }
                else
                {
                    int index = strFreeName.LastIndexOf("Free");
                    string strFreeID = strFreeName.Substring(index + 4);
                    int nFreeID = 0;
                    if (!int.TryParse(strFreeID, out nFreeID))
                    {
                        _errCode = string.Format(Resource.Resource1.FileNameFormatErr, FullFilePathMain);
                        return false;
                    }
                    var nKey = AuxKey.GetFreeKey(nFreeID, 0, 0);
                    var fileStream = new FileStream(FullFilePathMain, FileMode.Open,
                        FileAccess.Read, FileShare.ReadWrite);
                    var fileReader = new MyBinaryReader(fileStream);
                    _dicPathFree[nKey] = FullFilePathMain;
                    _dicFileStream[nKey] = fileStream;
                    _dicFileReader[nKey] = fileReader;
                    _dicDataSize[nKey] = NdcDefine.NdcDataSize(_ndcVersion, nKey);
                }
            }
            else
            {
                _errCode = string.Format(Resource.Resource1.fileDonotExist, FullFilePathMain);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 打开辅助数据
        /// </summary>
        /// <returns></returns>
        public bool OpenAuxGARRAVEXData()
        {
            // Any exception sets _errCode to its message, logs the full exception text and returns
            // false.
            try
            {
                // As with free files, a MAIN_HEAD main file causes a sibling search. Otherwise the
                // main path is opened as one GARRAVEX file.
                if (_mainFileDataFlag == MAIN_HEAD)
                {
                    var parentFilePath = Path.GetDirectoryName(FullFilePathMain);
                    var dir = new DirectoryInfo(parentFilePath);
                    // FullFilePathGARRAVEX is used as the search pattern within the main file's folder.
                    foreach (var item in dir.GetFiles(FullFilePathGARRAVEX))
                    {
                        string strGARRAVEXName = Path.GetFileNameWithoutExtension(item.Name);
                        // The match must not be at the start of the name. Names without it are
                        // skipped.
                        int index = strGARRAVEXName.IndexOf("_GARRAVEX");
                        // The channel number is the text after "_GARRAVEX". "run_GARRAVEX12" gives GARRAVEX key
                        // 12.
                        if (index > 0)
                        {
                            // The text starting four characters after the match position must
                            // parse as an integer. Otherwise the file is skipped without an error.
                            string strChlID = strGARRAVEXName.Substring(index + 4);
                            int nChlID = 0;
                            if (int.TryParse(strChlID, out nChlID))
                            {
                                // Each GARRAVEX file gets its own key from GetGARRAVEXKey and is
                                // opened read-only.
                                var nKey = AuxKey.GetGARRAVEXKey(nChlID);
                                var fileStream = new FileStream(item.FullName, FileMode.Open,
                                    FileAccess.Read, FileShare.ReadWrite);
                                var fileReader = new MyBinaryReader(fileStream);
                                _dicPathAuxGARRAVEX[nKey] = item.FullName;
                                _dicFileStream[nKey] = fileStream;
                                _dicFileReader[nKey] = fileReader;
                                _dicDataSize[nKey] = NdcDefine.NdcDataSize(_ndcVersion, nKey);
                            }
                        }
                    }
                }
                else
                {
                    var parentFilePath = Path.GetDirectoryName(FullFilePathMain);
                    var dir = new DirectoryInfo(parentFilePath);
                    if (File.Exists(FullFilePathMain))
                    {
                        string strGARRAVEXName = Path.GetFileNameWithoutExtension(FullFilePathMain);
                        // For a stand-alone GARRAVEX file, the number follows the last "GARRAVEX" in its
                        // name.
                        int index = strGARRAVEXName.LastIndexOf("GARRAVEX");
                        // The text starting three characters after the last match must parse as an
                        // integer. Otherwise _errCode is set and false is returned.
                        string strChlID = strGARRAVEXName.Substring(index + 3);
                        int nChlID = 0;
                        if (!int.TryParse(strChlID, out nChlID))
                        {
                            _errCode = string.Format(Resource.Resource1.FileNameFormatErr, FullFilePathMain);
                            return false;
                        }
                        var nKey = AuxKey.GetGARRAVEXKey(nChlID);
                        var fileStream = new FileStream(FullFilePathMain, FileMode.Open,
                            FileAccess.Read, FileShare.ReadWrite);
                        var fileReader = new MyBinaryReader(fileStream);
                        _dicPathAuxGARRAVEX[nKey] = FullFilePathMain;
                        _dicFileStream[nKey] = fileStream;
                        _dicFileReader[nKey] = fileReader;
                        _dicDataSize[nKey] = NdcDefine.NdcDataSize(_ndcVersion, nKey);
                    }
                    else
                    {
                        _errCode = string.Format(Resource.Resource1.fileDonotExist, FullFilePathMain);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("OpenAuxGARRAVEXData()函数异常：{0}", ex.ToString()));
                _errCode = ex.Message;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 关闭文件
        /// </summary>
        public void CloseFile()
        {
            // Any exception stops the remaining reset steps and is only logged. The object may
            // then be left partly reset.
            try
            {
                // Streams are closed before the readers and writers that wrap them. Null entries,
                // such as the writers of read-only files, are skipped.
                foreach (var item in _dicFileStream)
                {
                    if (item.Value != null)
                    {
                        item.Value.Close();
                    }
                }
                foreach (var item in _dicFileReader)
                {
                    if (item.Value != null)
                    {
                        item.Value.Close();
                    }
                }
                foreach (var item in _dicFileWriter)
                {
                    if (item.Value != null)
                    {
                        item.Value.Close();
                    }
                }
                // The clears come after all the closes because the loops above enumerate these
                // dictionaries.
                _dicFileStream.Clear();
                _dicFileReader.Clear();
                _dicFileWriter.Clear();
                _listAuxKey.Clear();
                _dicPathAux.Clear();
                _dicDataCount.Clear();
                _dicAuxDataFlag.Clear();
                // Resets cached state, so the next open starts with no run info, no ES values, no
                // cached counts and no last-used pool.
                _runInfo = null;
                _esStepIndex = 0;
                _esBlockCount = 0;
                _esCrc32 = 0;
                _lastPoolKey = 0;
                _lastPool = null;
                // Each pool is disposed before the dictionary is cleared.
                foreach (var pool in _dicNdcPool)
                {
                    pool.Value.Dispose();
                }
                _dicNdcPool.Clear();
                _currSeqID = 0;
                _lastRunInfoIndex = 0;
                _isOpened = false;
                //辅助数据类型
                _listAllAuxDataType = null;
                //移动文件的信息
                foreach (var item in _listMoveNdcFile)
                {
                    item.Item1.CloseFile();
                }
                //7z临时文件路径
                if (!string.IsNullOrWhiteSpace(_7zTempDir) && Directory.Exists(_7zTempDir))
                {
                    LogFile.LogHit(string.Format("删除临时目录:{0}", _7zTempDir));
                    Directory.Delete(_7zTempDir, true);
                    _7zTempDir = string.Empty;
                }
                _listCustom = null;
                _listCustomD = null;
                _listTmpKey.Clear();
                _dicTmpNdc.Clear();
                _data = null;
                GC.SuppressFinalize(this);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("NdcFile.CloseFile {0}", ex.ToString()));
            }
        }

        /// <summary>
        /// Returns true only when both a stream and a reader are registered for the key. Both out
        /// values are null otherwise, or when either one is missing.
        /// </summary>
        private bool GetFileStream(long nAuxKey, out FileStream fileStream, out MyBinaryReader fileReader)
        {
            fileStream = null;
            fileReader = null;
            if (_dicFileStream.ContainsKey(nAuxKey))
            {
                fileStream = _dicFileStream[nAuxKey];
            }
            if (_dicFileReader.ContainsKey(nAuxKey))
            {
                fileReader = _dicFileReader[nAuxKey];
            }
            if (fileStream == null || fileReader == null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Needs both a reader and a writer, so it returns false for any file opened read-only,
        /// because its stored writer is null.
        /// </summary>
        private bool GetFileStream(long nAuxKey, ref MyBinaryReader fileReader, ref MyBinaryWriter fileWrite)
        {
            fileReader = null;
            fileWrite = null;
            if (_dicFileReader.ContainsKey(nAuxKey))
            {
                fileReader = _dicFileReader[nAuxKey];
            }
            if (_dicFileWriter.ContainsKey(nAuxKey))
            {
                fileWrite = _dicFileWriter[nAuxKey];
            }
            if (fileWrite == null || fileReader == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns null when the key is unknown or the file was opened without write access.
        /// </summary>
        private MyBinaryWriter GetFileWriter(long nAuxKey)
        {
            if (_dicFileWriter.ContainsKey(nAuxKey))
            {
                return _dicFileWriter[nAuxKey];
            }
            return null;
        }

        /// <summary>
        /// 返回文件是否是001版本和1.0.2.81版本合并后的版本
        /// </summary>
        /// <returns></returns>
        public bool IsPlus()
        {
            // Uses RealNdcVersion rather than _ndcVersion for this check.
            return NdcDefine.IsPlus(RealNdcVersion);
        }

        public bool Is9sWeltaren()
        {
            return false;
        }

        public bool Is9s()
        {
            // True only for V15, the version whose log header is the 4 KB block read by OpenLog9.
            if (_ndcVersion == NdcVer.V15)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 返回一个辅助数据有多少个数据，0暂时表示主数据
        /// </summary>
        /// <param name="nAuxKey"></param>
        /// <returns></returns>
        public uint DataCount(long nAuxKey = 0, uint nMaxSeqID = 0)
        {
            //该计数字典在加减Channel数据时已经加减，这里不需要再计算
            if (_dicDataCount.ContainsKey(nAuxKey))
            {
                return _dicDataCount[nAuxKey];
            }
            else
            {
                // The key's data type decides how moved files add to the count.
                NDC_DATA_TYPE dataType = AuxKey.GetNdcDataType(nAuxKey);
                // For log, step, run-info and free data, each moved file is asked for its own
                // count of this key, capped by its stored Item2, through its own DataCount.
                if (dataType == NDC_DATA_TYPE.Log ||
                    dataType == NDC_DATA_TYPE.Step ||
                    dataType == NDC_DATA_TYPE.RunInfo ||
                    dataType == NDC_DATA_TYPE.Free
                    )
                {
                    uint nCount = GetDataTotalCount(nAuxKey, nMaxSeqID);
                    foreach (var item in _listMoveNdcFile)
                    {
                        nCount += item.Item1.DataCount(nAuxKey, item.Item2);
                    }
                    // The total is cached per key. Later calls return the cached value whatever
                    // nMaxSeqID they pass.
                    _dicDataCount[nAuxKey] = nCount;
                    return nCount;
                }
                else
                {
                    // For other data, such as main and auxiliary records, each moved file adds its
                    // Item2 directly. Example: 100 local records and moved files with 50 and 30
                    // give 180.
                    uint nCount = GetDataTotalCount(nAuxKey, nMaxSeqID);
                    foreach (var item in _listMoveNdcFile)
                    {
                        nCount += item.Item2;
                    }
                    _dicDataCount[nAuxKey] = nCount;
                    return nCount;
                }
            }
        }

        /// <summary>
        /// Counts only this file's own records through GetDataTotalCount. It neither reads nor
        /// fills the _dicDataCount cache, and it adds nothing from moved files.
        /// </summary>
        public uint DataCountWithoutMove(long nAuxKey = 0, uint nMaxSeqID = 0)
        {
            NDC_DATA_TYPE dataType = AuxKey.GetNdcDataType(nAuxKey);
            return GetDataTotalCount(nAuxKey, nMaxSeqID);
        }
        #endregion
    }
}
