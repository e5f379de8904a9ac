/*
 * Opens an NDC data set: a main file plus companion files (step, aux, free, log, es, run-info,
 * GARRAVEX) whose streams, readers and optional writers are kept in _dicFileStream, _dicFileReader
 * and _dicFileWriter under a long key, with key 0 for the main file and AuxKey values for
 * companions. OpenFile drives the sequence: it closes any previous state, may extract, calls
 * OpenMain to parse the header and fill version, time zone, flag and per-key row sizes in
 * _dicDataSize, then opens the companions the version calls for. The path properties derive each
 * companion path from FullFilePathMain, so FilePathMain must be set before opening. The SaveLog
 * methods write CRC-stamped log records through the writer under the log key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.InteropServices;

using Common.Weltaren;

using System.Resources;

namespace Common.Ndc
{
	public partial class NdcFile : IDisposable, Common.Weltaren.IBTSFile, IPool
	{
		/// <summary>
		/// save log curve, stop and save before test begins
		/// </summary>
		public void SaveLogNdc16(long nFilePos, int nBlockCount, NdcDefine.NdcLogV16[] ndcBuf)
		{
			// A writer must already be registered under the log key, which needs the log layer
			// opened with write access; otherwise the dictionary indexer throws
			// KeyNotFoundException before anything is written.
			long nKey = AuxKey.GetLogKey();
			this._dicFileWriter[nKey].Seek(nFilePos, SeekOrigin.Begin);

			// All records are gathered here and written with one Write call after the loop, so the
			// file sees one contiguous block starting at nFilePos; with nBlockCount 0 an empty
			// array is written after the seek.
			List<byte> ListByteWrite = new List<byte>();
			// One Crc32 instance is reused for every record, so it must be reset before each
			// record or the checksum would carry over from the previous one.
			Crc32 crc32 = new Crc32();
			// foreach log curve
			for (int Count = 0; Count < nBlockCount; Count++)
			{
				// generate log curve flag
				ndcBuf[Count].wFlag = (ushort)NdcDefine.Flag.LogLayer;

				byte[] writeData = StructChange.StructToBytes(ndcBuf[Count]);
				crc32.Reset();
				// The checksum covers every byte of the serialized record except the last 4, which
				// are reserved for the checksum itself; for a 64-byte record, bytes 0 to 59 are
				// hashed.
				crc32.CalcCrc32(writeData, writeData.Length - 4);
				byte[] CRCBuffer = System.BitConverter.GetBytes(crc32.Get());
				// The CRC bytes are copied onto the tail of the record, ending at its last byte,
				// so a reader can recompute the CRC over the same leading bytes and compare.
				CRCBuffer.CopyTo(writeData, writeData.Length - CRCBuffer.Length);

				ListByteWrite.AddRange(writeData);
			}

			_dicFileWriter[nKey].Write(ListByteWrite.ToArray());
		}

		/// <summary>
		/// Same write path as SaveLogNdc16 for the NdcLogV6 record layout: stamp the log flag,
		/// checksum all but the last 4 bytes, place the CRC at the end, and write all records in
		/// one call at nFilePos.
		/// </summary>
		public void SaveLogNdc6(long nFilePos, int nBlockCount, NdcDefine.NdcLogV6[] ndcBuf)
		{
			long nKey = AuxKey.GetLogKey();
			this._dicFileWriter[nKey].Seek(nFilePos, SeekOrigin.Begin);

			List<byte> ListByteWrite = new List<byte>();
			Crc32 crc32 = new Crc32();
			for (int Count = 0; Count < nBlockCount; Count++)
			{
				ndcBuf[Count].wFlag = (ushort)NdcDefine.Flag.LogLayer;

				byte[] buffer = StructChange.StructToBytes(ndcBuf[Count]);
				crc32.Reset();
				crc32.CalcCrc32(buffer, buffer.Length - 4);
				byte[] CRCBuffer = System.BitConverter.GetBytes(crc32.Get());
				CRCBuffer.CopyTo(buffer, buffer.Length - CRCBuffer.Length);
				ListByteWrite.AddRange(buffer);
			}

			_dicFileWriter[nKey].Write(ListByteWrite.ToArray());
		}

		/// <summary>
		/// Same write path as SaveLogNdc16 for the NdcLogV17 record layout; the writer under the
		/// log key must be open, and nBlockCount must not exceed ndcBuf.Length.
		/// </summary>
		public void SaveLogNdc17(long nFilePos, int nBlockCount, NdcDefine.NdcLogV17[] ndcBuf)
		{
			long nKey = AuxKey.GetLogKey();
			this._dicFileWriter[nKey].Seek(nFilePos, SeekOrigin.Begin);

			List<byte> ListByteWrite = new List<byte>();
			Crc32 crc32 = new Crc32();
			for (int Count = 0; Count < nBlockCount; Count++)
			{
				ndcBuf[Count].wFlag = (ushort)NdcDefine.Flag.LogLayer;

				byte[] buffer = StructChange.StructToBytes(ndcBuf[Count]);
				crc32.Reset();
				crc32.CalcCrc32(buffer, buffer.Length - 4);
				byte[] CRCBuffer = System.BitConverter.GetBytes(crc32.Get());
				CRCBuffer.CopyTo(buffer, buffer.Length - CRCBuffer.Length);
				ListByteWrite.AddRange(buffer);
			}

			_dicFileWriter[nKey].Write(ListByteWrite.ToArray());
		}

		/// <summary>
		/// Set from the header's wVersion by OpenMain, by the caller's argument in OpenMainNdc, and
		/// reset to Undefine at the start of OpenFile; the open paths decide which companion files
		/// to open from it.
		/// </summary>
		public NdcDefine.NdcVer NdcVersion
		{
			get { return _ndcVersion; }
			set { _ndcVersion = value; }
		}

		/// <summary>
		/// Filled from the same header field as NdcVersion when the file is opened, and used for
		/// the version and type checks in OpenMain and OpenDataNdc9.
		/// </summary>
		public NdcDefine.NdcVer RealNdcVersion
		{
			get { return _realNdcVersion; }
			set { _realNdcVersion = value; }
		}

		public NdcDefine.NdcVer DataVer
		{
			// Falls back to Undefine while _data is null, so callers get a version value even when
			// no data object is loaded.
			get 
			{ 
				if (_data != null)
				{
					return _data.Ver;
				}
				else
				{
					return NdcDefine.NdcVer.Undefine;
				}
			}
		}

		public NdcDefine.NdcFlag MainFileDataFlag
		{
			get { return this._mainFileDataFlag; }
		}

		public string SoftVersion
		{
			get
			{
				// Empty when no main header has been read yet or when its version bytes are null.
				if (_ndcHeadMain != null && _ndcHeadMain.Value.btVersion != null)
				{
					return StrChg.ByteToStr(_ndcHeadMain.Value.btVersion, true);
				}
				else
				{
					return string.Empty;
				}
			}
		}

		public string TestGuid
		{
			get
			{
				// The GUID bytes are turned into spaced hex text by StrChg.BufToStr16 and trimmed
				// before being compared with the literal below; a null field or a match with that
				// literal both give an empty string.
				if (_ndcHeadMain != null && _ndcHeadMain.Value.btTestGuid != null)
				{
					string sGuid = StrChg.BufToStr16(_ndcHeadMain.Value.btTestGuid, true).Trim();
					if (sGuid != "00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00")
					{
						return sGuid;
					}
					else
					{
						return string.Empty;
					}
				}
				else
				{
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// Offset in minutes from the header, built as hours times 60 plus minutes: btTimeZone 8
		/// and btTimeZoneMin 30 give 510.
		/// </summary>
		public int TimeZoneAllMin
		{
			get { return this._timeZoneAllMin; }
		}

		public int PoolSize
		{
			get { return _poolSize; }
			// Values below 1 MiB (1,048,576 bytes) are ignored without error, so setting 512 *
			// 1024 leaves the previous size in place.
			set
			{
				if (value >= 1 * 1024 * 1024)
				{
					_poolSize = value;
				}
			}
		}

		public string FilePathMain
		{
			get { return this._filePathMain; }
			set { this._filePathMain = value; }
		}

		/// <summary>
		/// Every companion path is derived from this value, so an empty FilePathMain gives an empty
		/// string here and an empty log and run-info path as well.
		/// </summary>
		public string FullFilePathMain
		{
			get
			{
				if (string.IsNullOrWhiteSpace(_filePathMain))
				{
					return string.Empty;
				}

				string sFullPath;
				// A relative path is placed under the folder above the install path of the
				// BtsServer Windows service: "data\\cell1" becomes that folder plus
				// "\\..\\data\\cell1.ndc".
				if (Path.IsPathRooted(_filePathMain))
				{
					sFullPath = _filePathMain;
				}
				else
				{
					sFullPath = BTS.GetWindowsServiceInstallPath("BtsServer") + "\\.." + "\\" + _filePathMain;
				}
				// The extension is added only when ".ndc" appears nowhere in the path; the search
				// is case-sensitive, so a name containing ".NDC" still gets ".ndc" appended.
				if (sFullPath.IndexOf(".ndc") < 0)
				{
					sFullPath += ".ndc";
				}
				return sFullPath;
			}
		}

		public string FullFilePathStep
		{
			get
			{
				// When the opened main file is itself a step-layer file, it is its own step path;
				// otherwise C:\\t\\x.ndc maps to C:\\t\\x_step.ndc.
				if (MainFileDataFlag == NdcDefine.NdcFlag.CAP_STEP_HEAD)
				{
					return FullFilePathMain;
				}

				return Path.GetDirectoryName(FullFilePathMain) + "\\" + Path.GetFileNameWithoutExtension(FullFilePathMain) + "_step.ndc";
			}
		}

		/// <summary>
		/// 副函数辅助文件（_Aux）
		/// </summary>
		public string FullFilePathAuxIndex
		{
			get
			{
				// Only a main-layer file has an aux index; the last 4 characters (the ".ndc"
				// extension) are cut off, so C:\\t\\x.ndc maps to C:\\t\\x_Aux.ndc.
				if (this._mainFileDataFlag == NdcDefine.NdcFlag.MAIN_HEAD)
				{
					return (FullFilePathMain.Substring(0, FullFilePathMain.Length - 4) + "_Aux.ndc");
				}

				return string.Empty;
			}
		}

		/// <summary>
		/// 所有(aux, custom, autodf)辅助文件, dic 保存 id，path
		/// </summary>
		public Dictionary<long, string> DicFullPathAux
		{
			get { return this._dicPathAux; }
		}

		/// <summary>
		/// 单个辅助文件路径
		/// </summary>
		public string SingleAuxFilePath
		{
			get { return _singleAuxFilePath; }
			set { this._singleAuxFilePath = value; }
		}

		public string FullFilePathLog
		{
			get
			{
				// A log-layer file is its own log path; otherwise C:\\t\\x.ndc maps to
				// C:\\t\\x_log.ndc, and an empty main path gives an empty string.
				if (MainFileDataFlag == NdcDefine.NdcFlag.LOG_HEAD)
				{
					return FullFilePathMain;
				}

				if (!string.IsNullOrWhiteSpace(FullFilePathMain))
				{
					return Path.GetDirectoryName(FullFilePathMain) + "\\" + Path.GetFileNameWithoutExtension(FullFilePathMain) + "_log.ndc";
				}

				return string.Empty;
			}
		}

		public string FullFilePathRunInfo
		{
			get
			{
				// A run-info file is its own run-info path; otherwise C:\\t\\x.ndc maps to
				// C:\\t\\x_runInfo.ndc. LoadRunInfo fails when this is empty or the file does not
				// exist.
				if (MainFileDataFlag == NdcDefine.NdcFlag.MAIN_DF_RUN_HEAD)
				{
					return FullFilePathMain;
				}

				if (!string.IsNullOrWhiteSpace(FullFilePathMain))
				{
					return Path.GetDirectoryName(FullFilePathMain) + "\\" + Path.GetFileNameWithoutExtension(FullFilePathMain) + "_runInfo.ndc";
				}

				return string.Empty;
			}
		}

        /// <summary>
        /// 4.2以上版本
        /// </summary>
		public string FullFilePathEs
		{
			get
			{
				// C:\\t\\x.ndc maps to C:\\t\\x_es.ndc; OpenFile opens it only when that file
				// exists.
				return Path.GetDirectoryName(FullFilePathMain) + "\\" + Path.GetFileNameWithoutExtension(FullFilePathMain) + "_es.ndc";
			}
		}

	    public uint EsStepIndex
	    {
	        get { return this._esStepIndex; }
	    }

	    public uint EsCrc32
	    {
	        get { return this._esCrc32; }
            set { this._esCrc32 = value; }
	    }

	    /// <summary>
        /// _Free.ndc guid 对应文件路径
        /// </summary>
		public Dictionary<long, string> DicPathFree
		{
			get { return this._dicPathFree; }
		}

        public string FullFilePathGARRAVEX
        {
            get
            {
                // This is a file-name pattern with no folder, and it always contains "_GARRAVEX", so
                // the check in OpenFile is always true.
                return Path.GetFileNameWithoutExtension(FullFilePathMain) + "_GARRAVEX*.ndc"; 
            }
        }
        
        /// <summary>
        /// garravex 信息
        /// </summary>
        public List<GARRAVEX> ListGarravex
        {
            get { return _listGarravex; }
            set { _listGarravex = value; }
        }

        /// <summary>
        /// garravex signal 信息,key: items.datatype * 10 + dbcid
        /// </summary>
        public Dictionary<NdcDefine.DfDataValueType, GARRAVEXSignal> DicDBCsignal
        {
            get { return _dicDBCsignal; }
            set { _dicDBCsignal = value; }
        }

        /// <summary>
        /// garravex var 信息, key: items.datatype * 10 + dbcid
        /// </summary>
        public Dictionary<NdcDefine.DfDataValueType, CustomVar> DicCustomVar
        {
            get { return _dicCustomVar; }
            set { _dicCustomVar = value; }
        }

        /// <summary>
        /// 自定义变量信息
        /// </summary>
        public Grouping CusVarGroup
        {
            get { return _cusVarGroup; }
            set { _cusVarGroup = value; }
        }

        /// <summary>
        /// dbc文件路径
        /// </summary>
        public Dictionary<long, string> DicPathAuxGARRAVEX
        {
            get{return _dicPathAuxGARRAVEX;}

        }

        public SMBUS Smbus
        {
            get { return _smbus; }
            set { _smbus = value; }
        }

        public Dictionary<NdcDefine.DfDataValueType, BitRegister> DicSmbusBit
        {
            get { return _dicSmbusBit; }
            set { _dicSmbusBit = value; }
        }

        public AdapterRtDf AdapterDf
        {
            get { return _adapterDf; }
            set { _adapterDf = value; }
        }

        public Dictionary<NdcDefine.DfDataValueType, AdapterRtDfItem> DicAdapterDfItem
        {
            get { return _dicAdapterDfItem; }
            set { _dicAdapterDfItem = value; }
        }

        public AdapterConfigInfo Adapter
        {
            get { return _adapter;}
            set { _adapter = value; }
        }

        public SignalStatVar SigStatVar
        {
            get { return _sigStatVar; }
            set { _sigStatVar = value; }
        }

        public uint StepUseGarravexAuxID
        {
            get { return _stepUseGarravexAuxID; }
            set { _stepUseGarravexAuxID = value; }
        }

		/// <summary>
		/// Each tuple holds another NdcFile with a uint and a Channel; OpenFile opens every listed
		/// file read-only with extraction enabled, and a failure there is only logged.
		/// </summary>
		public List<System.Tuple<NdcFile, uint, Channel>> ListMoveNdcFile
		{
			get { return _listMoveNdcFile; }
			set { _listMoveNdcFile = value; }
		}

		public bool IsOpened
		{
			get { return _isOpened; }
		}

		public bool IsCompressed
		{
			get { return _isCompressed; }
		}

		public bool AnalyseRunInfo
		{
			get { return _analyseRunInfo; }
			set { _analyseRunInfo = value; }
		}

		/// <summary>
		/// Row size in bytes per layer key: key 0 is the main layer, and other keys come from
		/// AuxKey, such as the step, log and run-info keys filled while opening.
		/// </summary>
		public Dictionary<long, uint> DicDataSize
		{
			get { return _dicDataSize; }
            set { _dicDataSize = value; }
		}

		/// <summary>
		/// 第一次打开或者需要输出错误时，保存错误原因
		/// </summary>
		public string ErrCode
		{
			get { return this._errCode; }
		}

        /// <summary>
        /// When false, the header type checks in OpenMain and OpenDataNdc9 still fail the open and
        /// set ErrCode, but write nothing to the log.
        /// </summary>
        public bool LogUndefineTypeWhenLoadMain
        {
            get { return _logUndefineTypeWhenLoadMain; }
            set { _logUndefineTypeWhenLoadMain = value; }
        }

        //默认列结构，使用此结构代替直接访问struct
        public Dictionary<NdcDefine.DfDataValueType, int> DicDataType
        {
            get { return this._dicDataType; }
        }

        //自定义列结构，后续profile协议起来后，将使用此配置结构
        public Dictionary<NdcDefine.DfDataValueType, int> DicMainCustonDataType
        {
            get { return this._dicDataType; }
        }

        //合并列容量及能量的类型
        public NdcDefine.DfDataValueType MergeCap
        {
            get { return this._mergeCap; }
        }

        //合并列容量及能量的类型
        public NdcDefine.DfDataValueType MergeEng
        {
            get { return this._mergeEng; }
        }

        //辅助层数据，指向列结构,DataType.index(升序首列), dicFileReader.key
        public Dictionary<long, Dictionary<NdcDefine.DfDataValueType, int>> DicAuxDataType
        {
            get{ return this._dicAuxDataType;}
        }

        /// <summary>
        /// 主层Save属性代表：int 序号， AutoDf 值
        /// </summary>
        public Dictionary<Weltaren.Curve.AxisType, DfParam> DicDfParam9
        {
            get { return this._dicDfParam9; }
        }

        /// <summary>
        /// 辅助层Save属性代表：int 序号， AutoDf 值
        /// </summary>
        public Dictionary<Weltaren.Curve.AxisType, DfParam> DicAuxData9
        {
            get { return this._dicAuxData9; }
        }
        #region construct and destruct

		/// <summary>
		/// Disposing closes every file through CloseFile; the object can be opened again
		/// afterwards, since OpenFile starts from CloseFile too.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				CloseFile();
			}
		}

		#endregion

		/// <summary>
		/// 使用绝对路径
		/// </summary>
		/// <param name="bExtract">是否自动还原</param>
		/// <param name="bWrite">是否自动建立对应的写入流</param>
		public bool OpenFile(bool bExtract = true, bool bWrite = false)
		{
			// Kept outside the try so the catch block can put the file name in its log line.
			string sFileName = String.Empty;
			try
			{
				_errCode=String.Empty;
				// Releases any streams from an earlier open and clears the header-derived fields,
				// so a reused instance does not mix old and new state.
				CloseFile();

				_ndcVersion = NdcDefine.NdcVer.Undefine;
				_realNdcVersion = NdcDefine.NdcVer.Undefine;
				_timeZone = 0;
				_timeZoneAllMin = 0;
				_mainFileDataFlag = 0;

				sFileName = Path.GetFileName(FilePathMain);

				//如果该文件路径不存在，尝试自动解压且打开该文件
				//如果存在，此处可以显式设置bExtract来打开压缩文件
				if (!string.IsNullOrWhiteSpace(FullFilePathMain))
				{
					// A missing main file is handed to Extract with the bExtract flag before
					// OpenMain checks for the file again.
					if (!File.Exists(FullFilePathMain))
					{
						Extract(bExtract);
					}
				}

				// OpenMain fills _ndcVersion, which every branch below uses to pick the companion
				// files to open.
				if (!OpenMain(bWrite))
				{
					LogFile.LogErr(sFileName + "打开失败");
					return false;
				}

                // 9-series files have only an optional log companion; step, aux, free, es and GARRAVEX
                // files are opened only for other versions.
                if (NdcDefine.Is9s(_ndcVersion))
				{
                    if (File.Exists(FullFilePathLog))
                    {
                        this.OpenLog9(bWrite);
                    }
				}
				else
				{
                    // Plus and Extract versions need a step layer: a missing step file or one
                    // OpenStep rejects fails the whole open.
                    if ((NdcDefine.IsPlus(_ndcVersion) || NdcDefine.IsExtract(_ndcVersion)))
                    {
                        if (File.Exists(FullFilePathStep))
                        {
                            if (!OpenStep(bWrite))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            LogFile.LogErr(string.Format("NDC工步层数据不存在")); 
                            return false;
                        }
                    }

                    // The numeric version value picks the aux layout: 5 and above use
                    // OpenAuxData80, anything lower uses OpenAuxData.
                    if ((int)_ndcVersion >= 5)
                    {
                        this.OpenAuxData80(bWrite);
                    }
                    else //废弃autodf
                    {
                        OpenAuxData(bWrite);
                    }
					
					OpenFreeData();

					// Log and es companions are optional and are opened only when their files
					// exist.
					if (File.Exists(FullFilePathLog))
					{ 
						OpenLog(bWrite);
					}

					if (File.Exists(FullFilePathEs))
					{
						OpenEs();
					}

                    // 不存在比对时Dbc文件不存在，就不去打开了，目前在新版计算容量能量时会调用，之前在导出时会调用
                    //由于Dbc是最后写入，当dbc存在时表示dbc已写入，存在dbc和dbc索引时表示启动更新已完成。而不存在时
                    //表示结尾已经写入ndc文件结尾68，若ndc文件结尾未写入时必定dbc还未写入到文件
                    if (FullFilePathGARRAVEX.IndexOf("_GARRAVEX") != -1)
                    {
                        OpenAuxGARRAVEXData();
                    }

					// A moved file that fails to open is logged with its 1-based position and does
					// not fail this open.
					for(int j=0; j<ListMoveNdcFile.Count; j++)
					{
						if (!ListMoveNdcFile[j].Item1.OpenFile(true, false))
						{
							LogFile.LogErr(string.Format("打开第{0}次迁移文件{1}失败", j + 1, ListMoveNdcFile[j].Item1.FullFilePathMain));
						}
					}
				}

				// Reached only when every required part opened; the finally block below closes
				// everything whenever this flag is still false at exit.
				_isOpened = true;
			}
			catch (Exception e)
			{
				// Any exception, including GetDataSize rejecting a column type, ends here: files
				// are closed, the error is logged with the file name, and false is returned.
				CloseFile();
				LogFile.LogErr(sFileName + e.ToString());
				_isOpened = false;
				return false;
			}
			finally
			{
				if (!_isOpened)
				{
					CloseFile();
				}
			}

			return true;
		}

		/// <summary>
		/// 使用绝对路径
		/// </summary>
		private bool OpenMain(bool bWrite)
		{
			// Sets ErrCode and fails when the file is missing, since the extraction step in
			// OpenFile may not have produced it.
			if (!File.Exists(FullFilePathMain))
			{
				_errCode = string.Format(Common.Resource.Resource1.FileDoesNotExist, FullFilePathMain);
				LogFile.LogErr(_errCode);
				return false;
			}

			// Read-only mode shares the file for reading and writing so another process can keep
			// writing it; write mode lets others only read. Reader and writer sit on the same
			// stream and share one position.
			if (!bWrite)
			{
				_dicFileStream[0] = new FileStream(FullFilePathMain, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				_dicFileReader[0] = new MyBinaryReader(_dicFileStream[0]);
			}
			else
			{ 
				_dicFileStream[0] = new FileStream(FullFilePathMain, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
				_dicFileReader[0] = new MyBinaryReader(_dicFileStream[0]);
				_dicFileWriter[0] = new MyBinaryWriter(_dicFileStream[0]);
			}


			// Reads the first 512 bytes as NdcHead; the fields below are filled before any check,
			// so a rejected file still leaves its version, time zone and flag in the fields.
			NdcDefine.NdcHead NdcHead = (NdcDefine.NdcHead)StructChange.BytesToStruct(_dicFileReader[0].ReadBytes(512), typeof(NdcDefine.NdcHead));

			_ndcVersion = (NdcDefine.NdcVer)NdcHead.wVersion;
            _realNdcVersion = (NdcDefine.NdcVer)NdcHead.wVersion;
            _timeZone = NdcHead.btTimeZone;
            _timeZoneAllMin = NdcHead.btTimeZone * 60 + NdcHead.btTimeZoneMin;
            _mainFileDataFlag = (NdcDefine.NdcFlag)NdcHead.wFlag;
			_ndcHeadMain = NdcHead;
			

            //版本合法性
            if (!NdcDefine.IsValidNdcVer(this._realNdcVersion))
            {
                _errCode = string.Format(Common.Resource.Resource1.undefineNdcVer, NdcHead.wVersion);
				LogFile.LogErr(_errCode);
                return false;
            }

            //文件类型
            if (NdcHead.wFlag != (int)NdcDefine.NdcFlag.MAIN_HEAD
                && NdcHead.wFlag != (int)NdcDefine.NdcFlag.AUX_HEAD
                && NdcHead.wFlag != (int)NdcDefine.NdcFlag.LOG_HEAD
                && !NdcDefine.IsPlus(this._realNdcVersion))
            {
                _errCode = string.Format(Common.Resource.Resource1.undefineNdcVerType, NdcHead.wFlag, NdcHead.wVersion);

                if (LogUndefineTypeWhenLoadMain)
                {
                    LogFile.LogErr(_errCode);
                }
                return false;
            }

            //主文件类型判断
            if (NdcHead.wFlag != (int)NdcDefine.NdcFlag.MAIN_HEAD)
            {
                _errCode = string.Format(Common.Resource.Resource1.undefineNdcType, NdcHead.wFlag);

                if (LogUndefineTypeWhenLoadMain)
                {
                    LogFile.LogErr(_errCode);
                }
                return false;
            }

			#region 一次性计算相关列<DataType,Index>及大小

			// For V7, offsets are the running sum of column sizes up to the first zero type:
			// Volt(4), Curr(4), TestTime(8) give offsets 0, 4 and 8 and a row size of 16. A
			// repeated type keeps its last offset while its size still counts.
			if (this._realNdcVersion == NdcDefine.NdcVer.V7)
			{
				System.Collections.Generic.Dictionary<NdcDefine.DfDataValueType, int> dicDataType = new System.Collections.Generic.Dictionary<NdcDefine.DfDataValueType, int>();
				int iTempIndex = 0;
				foreach (int iv in NdcHead.nDataType)
				{
					if (iv == 0)
						break;

					//建立映射关系 <datatype, index>，每行数据需要再加上时间（8），步数（2）
					dicDataType[(NdcDefine.DfDataValueType)iv] = iTempIndex;
					iTempIndex += GetDataSize((NdcDefine.DfDataValueType)iv);
				}

				this._dicDataType = dicDataType;
				this._mergeCap = (NdcDefine.DfDataValueType)NdcHead.nDataType[39];
				this._mergeEng = (NdcDefine.DfDataValueType)NdcHead.nDataType[38];

				// An empty column list (first entry zero) gives no offsets, so the row size comes
				// from the version default instead.
				if (iTempIndex == 0)
				{
					_dicDataSize[0] = NdcDefine.NdcDataSize(_ndcVersion, 0);
				}
				else
				{
					_dicDataSize[0] = (uint)iTempIndex;
				}
			}
			else if (NdcDefine.Is9s(_ndcVersion))
			{
                // 9-series headers are larger: the file is read again from offset 0 as a 4096-byte
                // NdcHeadPlus, then moved back to 512 so later reads and writes start where the
                // short header ends.
                _dicFileReader[0].Seek(0, SeekOrigin.Begin);
                NdcDefine.NdcHeadPlus NdcHeadPlus = (NdcDefine.NdcHeadPlus)StructChange.BytesToStruct(_dicFileReader[0].ReadBytes(4096), typeof(NdcDefine.NdcHeadPlus));
                _dicFileReader[0].Seek(512, SeekOrigin.Begin);//回到默认位置，不影响后续写入

                this._dfSize9 = NdcHeadPlus.nDfParamSize;

				Dictionary<Weltaren.Curve.AxisType, Weltaren.WeltarenFile.CustomAxisItem> dic = new Dictionary<Weltaren.Curve.AxisType, Weltaren.WeltarenFile.CustomAxisItem>();
				// Custom axis items are taken up to the first one with both axis type and value
				// type zero; a repeated axis type keeps the last item.
				foreach (Weltaren.WeltarenFile.CustomAxisItem item in NdcHeadPlus.CustomItems)
				{
					if(item.nAxisType==0 && item.btValueType == 0)
					{ 
						break;//仅迭代 datatype > 0 or axistype>0
					}

                    dic[(Weltaren.Curve.AxisType)item.nAxisType] = item;
				}
                this._dicCustomAxisItem9 = dic;

                // For 9-series files the row size is the header's nDfParamSize, not a version
                // default.
                _dicDataSize[0] = this._dfSize9;
			}
			else
			{
				_dicDataSize[0] = NdcDefine.NdcDataSize(_ndcVersion, 0);
			}

			#endregion

			// Extract versions also need the run-info layer; a failure there fails the whole
			// OpenMain call.
			if (NdcDefine.IsExtract(this._realNdcVersion))
			{
				if (!LoadRunInfo(bWrite))
				{
					return false;
				}
			}
			

			return true;
		}

        /// <summary>
        /// Like OpenMain, but reads the 4096-byte NdcHeadPlus directly, accepts only V15 with a
        /// MAIN_HEAD flag, and takes the row size from nDfParamSize with no column map or run-info
        /// loading.
        /// </summary>
        private bool OpenDataNdc9(bool bWrite)
        {
            if (!File.Exists(FullFilePathMain))
            {
                this._errCode = string.Format(Common.Resource.Resource1.FileDoesNotExist, FullFilePathMain);
                LogFile.LogErr(_errCode);
                return false;
            }

            if (!bWrite)
            {
                _dicFileStream[0] = new FileStream(FullFilePathMain, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                _dicFileReader[0] = new MyBinaryReader(_dicFileStream[0]);
            }
            else
            {
                _dicFileStream[0] = new FileStream(FullFilePathMain, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                _dicFileReader[0] = new MyBinaryReader(_dicFileStream[0]);
                _dicFileWriter[0] = new MyBinaryWriter(_dicFileStream[0]);
            }

            NdcDefine.NdcHeadPlus NdcHead9 = (NdcDefine.NdcHeadPlus)StructChange.BytesToStruct(_dicFileReader[0].ReadBytes(4096), typeof(NdcDefine.NdcHeadPlus));

            _ndcVersion = (NdcDefine.NdcVer)NdcHead9.wVersion;
            _realNdcVersion = (NdcDefine.NdcVer)NdcHead9.wVersion;
            _timeZone = NdcHead9.btTimeZone;
            _timeZoneAllMin = NdcHead9.btTimeZone * 60 + NdcHead9.btTimeZoneMin;
            _mainFileDataFlag = (NdcDefine.NdcFlag)NdcHead9.wFlag;

            if (_realNdcVersion != NdcDefine.NdcVer.V15)
            {
                _errCode = string.Format(Common.Resource.Resource1.undefineNdcVer, NdcHead9.wVersion);
                LogFile.LogErr(_errCode);
                return false;
            }

            //文件类型
            if (NdcHead9.wFlag != (int)NdcDefine.NdcFlag.MAIN_HEAD
                && NdcHead9.wFlag != (int)NdcDefine.NdcFlag.LOG_HEAD
                && !NdcDefine.IsPlus(this._realNdcVersion))
            {
                _errCode = string.Format(Common.Resource.Resource1.undefineNdcVerType, NdcHead9.wFlag, NdcHead9.wVersion);

                if (LogUndefineTypeWhenLoadMain)
                {
                    LogFile.LogErr(_errCode);
                }
                return false;
            }

            //主文件类型判断
            if (NdcHead9.wFlag != (int)NdcDefine.NdcFlag.MAIN_HEAD)
            {
                _errCode = string.Format(Common.Resource.Resource1.undefineNdcType, NdcHead9.wFlag);

                if (LogUndefineTypeWhenLoadMain)
                {
                    LogFile.LogErr(_errCode);
                }
                return false;
            }

           
            {
                _dfSize9 = NdcHead9.nDfParamSize;

                // 计算size 
                { 
                    _dicDataSize[0] = this._dfSize9;
                }
            }

            return true;
        }

		/// <summary>
		/// 打开主文件get dataSize for V08,v7,V13
		/// </summary>
		/// <param name="ver">文件版本</param>
		public bool OpenMainNdc(NdcDefine.NdcVer ver)
		{
			if (!File.Exists(FullFilePathMain))
			{
				_errCode = string.Format(Common.Resource.Resource1.FileDoesNotExist, FullFilePathMain);
				LogFile.LogErr(_errCode);
				return false;
			}

			_dicFileStream[0] = new FileStream(FullFilePathMain, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			_dicFileReader[0] = new MyBinaryReader(_dicFileStream[0]);
		
			NdcDefine.NdcHead NdcHead = (NdcDefine.NdcHead)StructChange.BytesToStruct(_dicFileReader[0].ReadBytes(512), typeof(NdcDefine.NdcHead));

			_ndcVersion = ver;
			_realNdcVersion = ver;
			// Both time-zone values come from ValueValidate, not from the file header as in
			// OpenMain.
			_timeZone = ValueValidate.GetCurrTimeZone();
			_timeZoneAllMin = ValueValidate.GetCurrTimeZoneMin();
			_mainFileDataFlag = NdcDefine.NdcFlag.MAIN_HEAD;


			if (_realNdcVersion == NdcDefine.NdcVer.V7)
			{
				System.Collections.Generic.Dictionary<NdcDefine.DfDataValueType, int> dicDataType = new System.Collections.Generic.Dictionary<NdcDefine.DfDataValueType, int>();
				int iTempIndex = 0;
				foreach (int iv in NdcHead.nDataType)
				{
					if (iv == 0)
						break;

					//建立映射关系 <datatype, index>，每行数据需要再加上时间（8），步数（2）
					dicDataType[(NdcDefine.DfDataValueType)iv] = iTempIndex;
					iTempIndex += GetDataSize((NdcDefine.DfDataValueType)iv);
				}

				this._dicDataType = dicDataType;
				this._mergeCap = (NdcDefine.DfDataValueType)NdcHead.nDataType[39];
				this._mergeEng = (NdcDefine.DfDataValueType)NdcHead.nDataType[38];

				//V7及以下，扩展成含时间戳和StepId的数据大小
				if (iTempIndex == 0)
				{
					_dicDataSize[0] = NdcDefine.NdcDataSize(_ndcVersion, 0);
				}
				else
				{
					_dicDataSize[0] = (uint)iTempIndex;
				}
			}
			else
			{
				_dicDataSize[0] = NdcDefine.NdcDataSize(_ndcVersion, 0);
			}


			if (NdcDefine.IsExtract(this._realNdcVersion))
			{
				if (!LoadRunInfo(false))
				{
					return false;
				}
			}

			return true;
		}

		private bool LoadRunInfo(bool bWrite)
		{
			// Checked before anything else because the run-info path is derived and is empty when
			// FilePathMain is empty.
			if (string.IsNullOrWhiteSpace(FullFilePathRunInfo) || !File.Exists(FullFilePathRunInfo))
			{
				_errCode = string.Format(Common.Resource.Resource1.FileDoesNotExist, FullFilePathRunInfo);
				LogFile.LogErr(_errCode);
				return false;
			}

			//扩展主表头这一层数据的长度为127扇区整块
			_dicDataSize[AuxKey.GetRunInfoKey()] = NdcDefine.NdcDataSize(_ndcVersion, AuxKey.GetRunInfoKey());

			if (!OpenRunInfoFile(bWrite))
			{
				return false;
			}

			if (AnalyseRunInfo)
			{
			
				// The main path is copied to unmanaged UTF-16 memory for the native GetRunInfoSeq
				// call.
				IntPtr nIntFileName = Marshal.StringToHGlobalUni(FullFilePathMain);
				//加载顺序表,DataContinued = 1 for V08(get all data)
				uint nCount = this.GetDataTotalCount(AuxKey.GetRunInfoKey(), 0);					
				// The array is sized from the layer's total record count and pinned, so the native
				// call can write into it through a fixed address while the GC cannot move it.
				NdcDefine.RunInfoMap[] RunInfoArray = new NdcDefine.RunInfoMap[nCount];
				GCHandle handleRunInfoArray = GCHandle.Alloc(RunInfoArray, GCHandleType.Pinned);
				IntPtr nIntRunInfo = handleRunInfoArray.AddrOfPinnedObject();




				// nCount goes in as the array capacity and comes back from the native call as a
				// count; only that many entries are copied into _runInfo.
				if (!GetRunInfoSeq(nIntFileName, nIntRunInfo, ref nCount))
				{
					_errCode = string.Format(Common.Resource.Resource1.loadRunInfoFailed, FullFilePathRunInfo);
					LogFile.LogErr(_errCode);
					// The pin is released on the failure path as well as after the copy, so the
					// array is never left pinned.
					handleRunInfoArray.Free();
					return false;
				}

				_runInfo = new NdcDefine.RunInfoMap[nCount];
				Array.Copy(RunInfoArray, 0, _runInfo, 0, nCount);
				handleRunInfoArray.Free();
			}
			
			return true;
		}

		/// <summary>
		/// return some 返回某种数据的长度
		/// v7 中不再包含附加项，对外界而言，step id 与 abstime 都不算存储的数据
		/// </summary>
		public int GetDataSize(NdcDefine.DfDataValueType t)
		{
			// Sizes are in bytes per column and feed the V7 offset map: ATime takes 7 bytes and
			// TotalCap 8. Any type not listed throws, which fails the whole open.
			switch (t)
			{
				case NdcDefine.DfDataValueType.DataFlag:
					return 1;
				case NdcDefine.DfDataValueType.TestSn:
					return 4;
				case NdcDefine.DfDataValueType.Cycle:
					return 4;
				case NdcDefine.DfDataValueType.StepID:
                    // StepID widens with the version value: 2 bytes from version 9 upward, 1 byte
                    // below it.
                    if ((int)_ndcVersion >= 9)
                    {
                        return 2;
                    }
                    else
                    {
					    return 1;
                    }
				case NdcDefine.DfDataValueType.StepType:
					return 1;
				case NdcDefine.DfDataValueType.StepChgCount:
					return 1;
				case NdcDefine.DfDataValueType.WorkType:
					return 4;
				case NdcDefine.DfDataValueType.TestTime:
					return 8;
				case NdcDefine.DfDataValueType.Volt:
					return 4;
				case NdcDefine.DfDataValueType.Curr:
					return 4;
				case NdcDefine.DfDataValueType.InterRes:
					return 2;
				case NdcDefine.DfDataValueType.Tempature:
					return 2;
				case NdcDefine.DfDataValueType.CCap:
					return 8;
				case NdcDefine.DfDataValueType.DCCap:
					return 8;
				case NdcDefine.DfDataValueType.CEng:
					return 8;
				case NdcDefine.DfDataValueType.DCEng:
					return 8;
				case NdcDefine.DfDataValueType.ATime:
					return 7;
				case NdcDefine.DfDataValueType.CurStepRange:
					return 4; //section range v8版和V7文件共存此段程序阶段性代码
				case NdcDefine.DfDataValueType.TotalTime:
					return 8;
				case NdcDefine.DfDataValueType.TotalCap:
					return 8;
				case NdcDefine.DfDataValueType.TotalEng:
					return 8;
				case NdcDefine.DfDataValueType.ATimeMs:
					return 2;
				default:
                    throw new Exception(string.Format(Common.Resource.Resource1.NotSupportDataType, t));
			}
		}

		/// <summary>
		/// Removes the reader, writer and stream under one key, skipping any that are not
		/// registered, so it can be called for a key that has only a stream or nothing at all.
		/// </summary>
		private void CloseFileStream(long nKey)
		{
			if (_dicFileReader.ContainsKey(nKey))
			{
				_dicFileReader[nKey].Close();
				_dicFileReader.Remove(nKey);
			}

			if (_dicFileWriter.ContainsKey(nKey))
			{
				_dicFileWriter[nKey].Close();
				_dicFileWriter.Remove(nKey);
			}

			if (_dicFileStream.ContainsKey(nKey))
			{
				_dicFileStream[nKey].Close();
				_dicFileStream.Remove(nKey);
			}
		}

		//<summary>
		//open a c*.ndc file(this file record step datas after extracted)
		//</summary>
		public bool OpenStep(bool bWrite)
		{
			try
			{
				long nKey = AuxKey.GetStepLayerKey();
				// Same sharing rules as the main file: read-only mode lets others write, and write
				// mode puts reader and writer on one shared stream.
				if (!bWrite)
				{
					_dicFileStream[nKey] = new FileStream(FullFilePathStep, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
					_dicFileReader[nKey] = new MyBinaryReader(_dicFileStream[nKey]);
				}
				else
				{
					_dicFileStream[nKey] = new FileStream(FullFilePathStep, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
					_dicFileReader[nKey] = new MyBinaryReader(_dicFileStream[nKey]);
					_dicFileWriter[nKey] = new MyBinaryWriter(_dicFileStream[nKey]);
				}

				NdcDefine.NdcHead NdcHead = (NdcDefine.NdcHead)StructChange.BytesToStruct(_dicFileReader[nKey].ReadBytes(512), typeof(NdcDefine.NdcHead));

                // The check uses the main file's version, not the step header's, while the error
                // message shows the version read from the step header.
                if (!NdcDefine.IsPlus(_ndcVersion) && !NdcDefine.IsExtract(_ndcVersion))
                {
                    _errCode = string.Format(Common.Resource.Resource1.undefineNdcStepFileVer, NdcHead.wVersion);
                    LogFile.LogErr(_errCode);
                    CloseFileStream(nKey);
                    return false;
                }

				// The step file must carry the step-layer flag; on either failure its streams are
				// closed at once so no half-open layer stays in the dictionaries.
				if (NdcHead.wFlag != (int)NdcDefine.NdcFlag.CAP_STEP_HEAD)
				{
					_errCode = string.Format(Common.Resource.Resource1.undefineNdcStepFileType, NdcHead.wFlag);
					LogFile.LogErr(_errCode);
					CloseFileStream(nKey);
					return false;
				}

				// The step row size is recorded only after both checks pass.
				_dicDataSize[AuxKey.GetStepLayerKey()] = NdcDefine.NdcDataSize(_ndcVersion, AuxKey.GetStepLayerKey());

				return true;
			}
			catch (Exception e)
			{
				// Exceptions such as a missing file or a short header are turned into ErrCode and
				// false; streams opened before the exception stay in the dictionaries until
				// CloseFile.
				_errCode = string.Format(Common.Resource.Resource1.loadStepFileFailed, e.Message);
				LogFile.LogErr(_errCode);
				return false;
			}
		}

		/// <summary>
		/// Opens the log layer read-only and sets the default row sizes for both the main key and
		/// the log key from the current _ndcVersion before the log header is checked.
		/// </summary>
		public bool OpenLogFile()
		{
			try
			{
				long nKey = AuxKey.GetLogKey();
				_dicFileStream[nKey] = new FileStream(FullFilePathLog, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				_dicFileReader[nKey] = new MyBinaryReader(_dicFileStream[nKey]);
				_dicDataSize[0] = NdcDefine.NdcDataSize(_ndcVersion, 0);
				_dicDataSize[AuxKey.GetLogKey()] = NdcDefine.NdcDataSize(_ndcVersion, AuxKey.GetLogKey());

				NdcDefine.NdcHead NdcHead = (NdcDefine.NdcHead)StructChange.BytesToStruct(_dicFileReader[nKey].ReadBytes(512), typeof(NdcDefine.NdcHead));

				// Only the log header's own version is checked for validity here; it need not
				// match the main file's version.
				if (!NdcDefine.IsValidNdcVer((NdcDefine.NdcVer)NdcHead.wVersion))
				{
					_errCode = string.Format(Common.Resource.Resource1.undefineNdcLogFileVer, NdcHead.wVersion);
					LogFile.LogErr(_errCode);
					CloseFileStream(nKey);
					return false;
				}

				// A header with any flag other than LOG_HEAD is rejected, and the log streams are
				// closed before returning false.
				if (NdcHead.wFlag != (int)NdcDefine.NdcFlag.LOG_HEAD)
				{
					_errCode = string.Format(Common.Resource.Resource1.undefineNdcLogFileType, NdcHead.wFlag);
					LogFile.LogErr(_errCode);
					CloseFileStream(nKey);
					return false;
				}

				return true;
			}
			catch (Exception e)
			{
				_errCode = string.Format(Common.Resource.Resource1.loadLogFileFailed, e.Message);
				LogFile.LogErr(_errCode);
				return false;
			}
		}
	}
}
