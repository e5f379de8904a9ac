/*
 * Generates 32-bit instruction words for the IF and pointer built-in functions of an
 * execution-code list, along with the register-loading and conversion helpers they share. Each
 * generator finds a register for each operand variable ID. It reuses a binding held in
 * varIDRefRegs or emits loads through LoadIDToReg, which addresses memory relative to a register
 * already holding a nearby address, or reloads base register 26 or 27 for the variable's segment.
 * A variable ID packs a type code in bits 20-23, a word index in bits 0-19 (byte address = index *
 * 4) and a category in the top byte. Bindings, iRegAddr, dwRegx/dwRegy and register allocation
 * change as words are appended, so calls must follow program order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;

using Common.Resource;
using static TALVABEX.BTS;
namespace TALVABEX
{
	public partial class NjobFile
	{
		#region 控制语句指令生成
		//if指令生成
		public uint IFFuction(ExcuteCodeS mExcuteCodeS, int nLoopIndex, FunctionDemo m_hFunDemo, ref List<uint> mvcExcution)
		{
			// Emits code for an IF with three parameters. It moves the third parameter into the
			// result register, compares the first parameter with register 26 loaded with address
			// 0, and emits a jump word carrying the byte length of a branch block. That block
			// follows and moves the second parameter into the same result register. Loads, casts
			// and spills for the second parameter go into vcCustomTemp, so they sit inside the
			// block. Any other function ID emits nothing, and the return value is always 1.
			int nSrc1Reg = -1;
			int nSrc2Reg = -1;
			int nSrc3Reg = -1;
			int nDesReg = -1;

			uint dwVarType1 = 0;
			uint dwVarType2 = 0;
			uint dwVarType3 = 0;

			uint dwTempCode = 0;
			// 函数参数个数为3个
			if (m_hFunDemo.dwFunNameID == (uint)E_RTSFunID.eRTS_IF)
			{
				//检查参数个数
				if (m_hFunDemo.dwParamCounts != 3)
				{
					// The count must be exactly three because the parameter list is indexed 0..2
					// below.
					throw (new Exception("IF-Param-Number Error!!!"));
				}
				bool bSrc1Cast = false;
				bool bSrc2Cast = false;

				uint dwParamVarID1 = m_hFunDemo.mFunParam.m_vcFuncParam[0];
				uint dwParamVarID2 = m_hFunDemo.mFunParam.m_vcFuncParam[1];
				uint dwParamVarID3 = m_hFunDemo.mFunParam.m_vcFuncParam[2];

				uint dwRetValID = m_hFunDemo.dwDstVarID;// 变量地址信息
				// The result's type code drives every width choice and cast, and the parameters
				// are converted to it. Example: result ID 0x01300010 gives (0x300000 & 0xF00000)
				// >> 20 = 3.
				dwVarType1 = dwRetValID;
				dwVarType2 = dwParamVarID3;
				dwVarType3 = dwParamVarID2;

				// 获取变量类型
				dwVarType1 = (dwVarType1 & 0xF00000) >> 20;
				dwVarType2 = (dwVarType2 & 0xF00000) >> 20;
				dwVarType3 = (dwVarType3 & 0xF00000) >> 20;

				//从数据表中是否存在ID，存在已有记录
				nSrc1Reg = varIDRefRegs.GetIDRefRegIndex(dwParamVarID3);
				// A negative index means the variable has no register yet. When it is already
				// bound, the type recorded in the binding replaces the type code decoded from the
				// ID.
				if (nSrc1Reg < 0) // 不存在
				{
					//加载ID到寄存器
					LoadIDToReg(mExcuteCodeS, nLoopIndex, dwParamVarID3, false, ref nSrc1Reg, ref mvcExcution);
				}
				else
				{
					dwVarType2 = (byte)varIDRefRegs.GetIDRefValueTypeByID(dwParamVarID3);
				}
				//类型转换
				if (dwVarType1 != dwVarType2)
				{
					//寄存器转换为相应的类型值
					CastWitdth(ref nSrc1Reg, dwVarType1, dwVarType2, ref mvcExcution);
					// This flag is read again when the third parameter's binding is released
					// below.
					bSrc1Cast = true;
				}
				//从数据表中是否存在ID，存在已有记录
				nDesReg = varIDRefRegs.GetIDRefRegIndex(dwRetValID);
				// An unbound result is loaded like any operand, so the move below has a
				// destination index.
				if (nDesReg < 0)//不存在
				{
					//加载ID到寄存器
					LoadIDToReg(mExcuteCodeS, nLoopIndex, dwRetValID, false, ref nDesReg, ref mvcExcution);
				}
				// BOBOOL, the 16-bit and 32-bit types and BOFLOAT all set width 0x2000000, BOINT64
				// and BODOUBLE set 0x3000000, and any other code leaves the field zero. Example:
				// an INT16 result in register 3 taken from register 5 gives 0xA2000000 | 0x60000 |
				// 0x5000 | 0x400 = 0xA2065400.
				dwTempCode = 0xA0000000;
				#region 8位指令处理
				switch (dwVarType1)
				{
					case (uint)TagValueType.BOBOOL:
						dwTempCode |= 0x2000000;
						break;
					default:
						break;
				}
				#endregion
				#region 16位指令处理
				switch (dwVarType1)
				{
					case (uint)TagValueType.BOINT16:
					case (uint)TagValueType.BOUINT16:
						dwTempCode |= 0x2000000;
						break;
					default:
						break;
				}
				#endregion
				#region 32位指令处理
				//代码体 32位有无符号运算
				switch (dwVarType1)
				{
					case (uint)TagValueType.BOINT32:
					case (uint)TagValueType.BOUINT32:
					case (uint)TagValueType.BOFLOAT:
						dwTempCode |= 0x2000000;
						break;
					default:
						break;
				}
				#endregion
				#region 64位指令
				//代码体 64位运算
				if (dwVarType1 == (uint)TagValueType.BOINT64 || dwVarType1 == (uint)TagValueType.BODOUBLE)
				{
					dwTempCode |= 0x3000000;
				}
				#endregion
				//代码体 目的寄存器
				dwTempCode |= (uint)(nDesReg << 17);
				//代码体 源寄存器
				dwTempCode |= (uint)(nSrc1Reg << 12);
				//代码体 负数站位
				dwTempCode |= 0x400;
				//添加指令
				mvcExcution.Add(dwTempCode);

				// Collects the branch block. Its word count becomes the jump length in
				// TranIFToInst, so every word of the block must go into this list and not into
				// mvcExcution.
				List<uint> vcCustomTemp = new List<uint>();
				//从数据表中是否存在ID，存在已有记录
				nSrc2Reg = varIDRefRegs.GetIDRefRegIndex(dwParamVarID2);
				if (nSrc2Reg < 0) // 不存在
				{
					//加载ID到寄存器
					LoadIDToReg(mExcuteCodeS, nLoopIndex, dwParamVarID2, false, ref nSrc2Reg, ref vcCustomTemp);
				}
				else
				{
					dwVarType3 = (byte)varIDRefRegs.GetIDRefValueTypeByID(dwParamVarID2);
				}
				//类型转换
				if (dwVarType1 != dwVarType3)
				{
					//寄存器转换为相应的类型值
					CastWitdth(ref nSrc2Reg, dwVarType1, dwVarType3, ref vcCustomTemp);
					bSrc2Cast = true;
				}
				// Same move encoding as the first move, now from the second parameter's register
				// into the same result register.
				dwTempCode = 0xA0000000;
				#region 8位指令处理
				switch (dwVarType1)
				{
					case (uint)TagValueType.BOBOOL:
						dwTempCode |= 0x2000000;
						break;
					default:
						break;
				}
				#endregion
				#region 16位指令处理
				switch (dwVarType1)
				{
					case (uint)TagValueType.BOINT16:
					case (uint)TagValueType.BOUINT16:
						dwTempCode |= 0x2000000;
						break;
					default:
						break;
				}
				#endregion
				#region 32位指令处理
				//代码体 32位有无符号运算
				switch (dwVarType1)
				{
					case (uint)TagValueType.BOINT32:
					case (uint)TagValueType.BOUINT32:
					case (uint)TagValueType.BOFLOAT:
						dwTempCode |= 0x2000000;
						break;
					default:
						break;
				}
				#endregion
				#region 64位指令
				//代码体 64位运算
				if (dwVarType1 == (uint)TagValueType.BOINT64 || dwVarType1 == (uint)TagValueType.BODOUBLE)
				{
					dwTempCode |= 0x3000000;
				}
				#endregion
				//代码体 目的寄存器
				dwTempCode |= (uint)(nDesReg << 17);

				//代码体 源寄存器
				dwTempCode |= (uint)(nSrc2Reg << 12);

				//代码体 负数站位
				dwTempCode |= 0x400;
				//添加指令
				vcCustomTemp.Add(dwTempCode);

				//从数据表中是否存在ID，存在已有记录
				nSrc3Reg = varIDRefRegs.GetIDRefRegIndex(dwParamVarID1);
				// The condition is loaded into the main list after the block is built, so its load
				// runs before the compare and is not skipped by the jump.
				if (nSrc3Reg < 0) // 不存在
				{
					//加载ID到寄存器
					LoadIDToReg(mExcuteCodeS, nLoopIndex, dwParamVarID1, false, ref nSrc3Reg, ref mvcExcution);
				}

				// Register 26 gets address 0 as the compare's second operand. This also sets
				// iRegAddr[26] and dwRegx to 0, so later loads of variables with byte addresses
				// under 511 may be addressed relative to register 26.
				dwTempCode = LoadAddressToRReg(26, 0);//26寄存器为临时寄存器
				mvcExcution.Add(dwTempCode);

				TranIFToInst(nSrc3Reg, 26, ref mvcExcution, vcCustomTemp);

				// Creates or updates the result binding with the result register and type.
				// bNeedStm is true unless the ID's top byte is 0x05, 0x0B, 0x03 or 0x02, and a
				// true flag makes ReMoveIDRefRegsByID store the register before dropping the
				// binding.
				VarIDRegID mVarIDRegID = varIDRefRegs.GetVarIDRegIDByID(dwRetValID);
				if (mVarIDRegID == null)
				{
					mVarIDRegID = new VarIDRegID(0);
					mVarIDRegID.dwVarID = dwRetValID;
					mVarIDRegID.dwRegID = nDesReg;
					mVarIDRegID.btvalType = (TagValueType)dwVarType1;
					mVarIDRegID.bNeedStm = false;
					// The mask overwrites dwRetValID, which is why the release below uses
					// m_hFunDemo.dwDstVarID.
					dwRetValID &= 0xff000000;
					if ((0x5000000 != dwRetValID) && (0xb000000 != dwRetValID) && (0x3000000 != dwRetValID) && (0x2000000 != dwRetValID))
					{
						mVarIDRegID.bNeedStm = true;
					}
					varIDRefRegs.AddIDRefReg(mVarIDRegID);
				}
				else
				{
					mVarIDRegID.dwRegID = nDesReg;
					mVarIDRegID.btvalType = (TagValueType)dwVarType1;
					mVarIDRegID.bNeedStm = false;
					dwRetValID &= 0xff000000;
					if ((0x5000000 != dwRetValID) && (0xb000000 != dwRetValID) && (0x3000000 != dwRetValID) && (0x2000000 != dwRetValID))
					{
						mVarIDRegID.bNeedStm = true;
					}
				}

				//存储函数执行后的结果
				if (!bNeedUseLater(mExcuteCodeS, nLoopIndex, m_hFunDemo.dwDstVarID))
				{
					// When no later code reads the result, it is written back if flagged and its
					// binding is dropped.
					ReMoveIDRefRegsByID(m_hFunDemo.dwDstVarID, mExcuteCodeS, nLoopIndex, ref mvcExcution);
				}

				// Both value parameters are released after every IF. BODOUBLE and BOINT64 occupy a
				// register pair, so the following register is cleared as well, judged by
				// dwVarType2, which may come from the binding.
				if (bSrc1Cast)
				{
					ReMoveIDRefRegsByID(dwParamVarID3, mExcuteCodeS, nLoopIndex, ref mvcExcution);
					if (dwVarType2 == (uint)TagValueType.BODOUBLE || dwVarType2 == (uint)TagValueType.BOINT64)
					{
						ClearReg(nSrc1Reg);
						ClearReg(nSrc1Reg + 1);
					}
					else
					{
						ClearReg(nSrc1Reg);
					}
				}
				else
				{
					ReMoveIDRefRegsByID(dwParamVarID3, mExcuteCodeS, nLoopIndex, ref mvcExcution);
					if (dwVarType2 == (uint)TagValueType.BODOUBLE || dwVarType2 == (uint)TagValueType.BOINT64)
					{
						ClearReg(nSrc1Reg);
						ClearReg(nSrc1Reg + 1);
					}
					else
					{
						ClearReg(nSrc1Reg);
					}
				}

				if (bSrc2Cast)
				{
					ReMoveIDRefRegsByID(dwParamVarID2, mExcuteCodeS, nLoopIndex, ref mvcExcution);
					if (dwVarType3 == (uint)TagValueType.BODOUBLE || dwVarType3 == (uint)TagValueType.BOINT64)
					{
						ClearReg(nSrc2Reg);
						ClearReg(nSrc2Reg + 1);
					}
					else
					{
						ClearReg(nSrc2Reg);
					}
				}
				else
				{
					ReMoveIDRefRegsByID(dwParamVarID2, mExcuteCodeS, nLoopIndex, ref mvcExcution);
					if (dwVarType3 == (uint)TagValueType.BODOUBLE || dwVarType3 == (uint)TagValueType.BOINT64)
					{
						ClearReg(nSrc2Reg);
						ClearReg(nSrc2Reg + 1);
					}
					else
					{
						ClearReg(nSrc2Reg);
					}
				}

				// The condition keeps its register only if a code at or after nLoopIndex still
				// reads it, and its binding is then recorded under the result's type code
				// dwVarType1. Otherwise it is written back if flagged and its register is cleared.
				if (bNeedUseLater(mExcuteCodeS, nLoopIndex, dwParamVarID1))
				{
					VarIDRegID mVarIDRegID1 = varIDRefRegs.GetVarIDRegIDByID(dwParamVarID1);
					if (mVarIDRegID1 == null)
					{
						mVarIDRegID1 = new VarIDRegID(0);
						mVarIDRegID1.dwVarID = dwParamVarID1;
						mVarIDRegID1.dwRegID = nSrc3Reg;
						mVarIDRegID1.btvalType = (TagValueType)dwVarType1;
						mVarIDRegID1.bNeedStm = false;
						dwParamVarID1 &= 0xff000000;
						if ((0x5000000 != dwParamVarID1) && (0xb000000 != dwParamVarID1) && (0x3000000 != dwParamVarID1) && (0x2000000 != dwParamVarID1))
						{
							mVarIDRegID1.bNeedStm = true;
						}
						varIDRefRegs.AddIDRefReg(mVarIDRegID1);
					}
					else
					{
						mVarIDRegID1.dwRegID = nSrc3Reg;
						mVarIDRegID1.btvalType = (TagValueType)dwVarType1;
						mVarIDRegID1.bNeedStm = false;
						dwParamVarID1 &= 0xff000000;
						if ((0x5000000 != dwParamVarID1) && (0xb000000 != dwParamVarID1) && (0x3000000 != dwParamVarID1) && (0x2000000 != dwParamVarID1))
						{
							mVarIDRegID1.bNeedStm = true;
						}
					}
				}
				else
				{
					ReMoveIDRefRegsByID(dwParamVarID1, mExcuteCodeS, nLoopIndex, ref mvcExcution);
					ClearReg(nSrc3Reg);
				}
			}
			return 1;
		}

		// 将寄存器数据存储到内存中
		private void ReMoveIDRefRegsByID(uint dwVarID, ExcuteCodeS mExcuteCodeS, int nLoopIndex, ref List<uint> mvcExcution)
		{
			// For each binding whose variable ID matches, StmRegToVar is emitted first when
			// bNeedStm is set, so the register's value is stored before RemoveAtIDRef drops the
			// binding.
			for (int i = 0; i < varIDRefRegs.m_vcIDRefReg.Count; i++)
			{
				if (varIDRefRegs.m_vcIDRefReg[i].dwVarID == dwVarID)
				{
					if (varIDRefRegs.m_vcIDRefReg[i].bNeedStm)
					{
						StmRegToVar(false, mExcuteCodeS, nLoopIndex, varIDRefRegs.m_vcIDRefReg[i].dwVarID, varIDRefRegs.m_vcIDRefReg[i].dwRegID, ref mvcExcution);
					}
					varIDRefRegs.RemoveAtIDRef(dwVarID);
				}
			}
		}

		//变量dwVarID在当前步自定义执行代码中是否还会用到
		public bool bNeedUseLater(ExcuteCodeS mExcuteCodeS, int nIndex, uint dwVarID)
		{
			//偏移比内存大
			int count = mExcuteCodeS.m_vcExcuteCodes.Count();
			// Scans the codes from nIndex inclusive to the end and reports whether dwVarID is
			// read. A read is source 1 or 2 of a binary assignment, source 1 of a plain or
			// one-operand assignment, or any of a function's first dwParamCounts parameters.
			// Destinations and other code types are not counted, and an index outside the list
			// gives false.
			bool bret = false;
			if (nIndex >= count || nIndex < 0)
			{
				return false;
			}

			for (int i = nIndex; i < count; i++)
			{
				if (mExcuteCodeS.m_vcExcuteCodes[i].btExcuteCodeType == EnumExcuteCodeType.eExcu_BinaryAssign)
				{
					if (dwVarID == mExcuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwSrcVar1ID ||
						dwVarID == mExcuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwSrcVar2ID)
					{
						bret = true;
					}
				}
				else if (mExcuteCodeS.m_vcExcuteCodes[i].btExcuteCodeType == EnumExcuteCodeType.eExcu_Assign)
				{
					if (dwVarID == mExcuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwSrcVar1ID)
					{
						bret = true;
					}
				}
				else if (mExcuteCodeS.m_vcExcuteCodes[i].btExcuteCodeType == EnumExcuteCodeType.eExcu_OneAssign)
				{
					if (dwVarID == mExcuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwSrcVar1ID)
					{
						bret = true;
					}
				}
				else if (mExcuteCodeS.m_vcExcuteCodes[i].btExcuteCodeType == EnumExcuteCodeType.eExcu_Function)
				{
					//遍历所有参数
					for (int j = 0; j < mExcuteCodeS.m_vcExcuteCodes[i].m_hFunDemo.dwParamCounts; j++)
					{
						if (mExcuteCodeS.m_vcExcuteCodes[i].m_hFunDemo.mFunParam.m_vcFuncParam[j] == dwVarID)
						{
							bret = true;
						}
					}
				}
			}
			return bret;
		}

		//生成比较及跳转指令，并拷贝分支代码
		public bool TranIFToInst(int nSrcReg1, int nSrcReg2, ref List<uint> mvcExcution, List<uint> mvcTempExcution)
		{
			// Appends a compare of nSrcReg1 with nSrcReg2 (0x30000000 | 0x2000000 | 0x400), then
			// 0xEC000000 carrying the block's length in bytes in its low bits, then each block
			// word in order. Example: a 3-word block gives offset 12 and the word 0xEC00000C. The
			// return value is always false.
			uint dwTempCode = 0;

			dwTempCode = 0x30000000;
			//代码的体
			dwTempCode |= 0x2000000;
			dwTempCode |= 0x400;
			dwTempCode |= (uint)(nSrcReg1 << 17);
			dwTempCode |= (uint)(nSrcReg2 << 12);
			mvcExcution.Add(dwTempCode);
			//返回表达式跳转的指令值
			int dwOffset = mvcTempExcution.Count() * 4;
			dwTempCode = 0xEC000000;
			dwTempCode |= (uint)dwOffset;

			mvcExcution.Add(dwTempCode);

			//将else语句拷贝到代码列表中
			for (int i = 0; i < mvcTempExcution.Count(); i++)
			{
				mvcExcution.Add(mvcTempExcution[i]);

			}
			return false;
		}

		// 加载地址进入对应寄存器
		public uint LoadAddressToRReg(int nDstReg, uint dwAddress)
		{
			// Only registers 26 and 27 get an opcode (0xC0000000 or 0xC4000000) and have their
			// tracked address updated in dwRegx or dwRegy and in iRegAddr. For any other index the
			// returned word is dwAddress alone, with no state change.
			uint dwTempCode = 0;

			if (nDstReg == 26)
			{
				dwTempCode = 0xC0000000;
				dwRegx = dwAddress;
				iRegAddr[26] = (int)dwAddress;
			}
			else if (nDstReg == 27)
			{
				dwTempCode = 0xc4000000;
				dwRegy = dwAddress;
				iRegAddr[27] = (int)dwAddress;
			}
			dwTempCode |= dwAddress;
			return dwTempCode;
		}

		//=====================================寄存器基本操作函数=================
		//复制内存数据到寄存器 根据变量在表达式中的位置，扩展成16位，32位，64位加载进寄存器
		public bool LoadIDToReg(ExcuteCodeS mExcuteCodeS, int nLoopIndex, uint dwID, bool bDouble, ref int nDstReg, ref List<uint> mvcExcution)
		{
			// Puts a variable in a newly allocated register and returns its index through nDstReg,
			// appending spills, address loads and the load itself to mvcExcution. A true bDouble
			// forces a register pair, and a false one is recomputed from the type code. It always
			// returns true, and a failed allocation throws after DecodeInstructions.
			uint dwTempID = dwID;
			uint dwTempCode = 0;
			uint dwVarType = 0;
			if (!bDouble)
			{
				dwTempID = dwID;
				dwTempID = (dwTempID & 0xF00000) >> 20;
				bDouble = false;
				// Type codes up to BOUINT32, and BOFLOAT, fit in one register, while every other
				// code takes a pair.
				if (dwTempID <= (uint)TagValueType.BOUINT32 || dwTempID == (uint)TagValueType.BOFLOAT)
				{
					bDouble = false;
				}
				else
				{
					bDouble = true;
				}
			}

			dwTempID = dwID;

			dwTempID = dwTempID & 0xFFFFF;//偏移地址

			// Example: word index 0x100 gives byte address 0x400.
			dwTempID = dwTempID * 4;// 绝对地址
			int vt = getVarTypeByID(dwID);

			int offset = 0;
			int addrreg = -1;//遍历所有的当前对应的变量的绝对于内存的相对地址，如果这个地址存在，就把一个寄存器加载到这个地址的变量所在的寄存器去
			dwVarType = dwID;
			dwVarType &= 0xFF000000;
			// If no register or pair is free, SetFreeReg spills one or two registers into
			// mvcExcution and allocation is retried once.
			if (0x5000000 == dwVarType)//如果是常量，只分配寄存器
			{
				//判断是否int64 double ，如果是需要把另外的寄存器也申请了
				if (bDouble)
				{
					nDstReg = GetFreeRegIndex(true);
				}
				else
				{
					nDstReg = GetFreeRegIndex(false);
				}
				if (nDstReg < 0)
				{
					if (bDouble)
					{
						SetFreeReg(2, ref mvcExcution);
						nDstReg = GetFreeRegIndex(true);
					}
					else
					{
						SetFreeReg(1, ref mvcExcution);
						nDstReg = GetFreeRegIndex(false);
					}

					if (nDstReg < 0)
					{
						DecodeInstructions(mvcExcution, 0);
						throw (new Exception(Resource.AssignmentRegisterFailure));//"分配寄存器失败"
					}
				}
				return true;
			}
			//检测 大于0 不用处理，不检测就每次都要更新寄存器，为等于0重新加载
			for (int i = 0; i < (int)eLowReg.REG_MAX; i++)
			{
				// The first register whose tracked address lies within 511 bytes serves as the
				// base, avoiding a new address load, and entries below zero are skipped. Example:
				// base 0x400 and a variable at 0x4F0 differ by 240, giving offset 240, while a
				// variable at 0x600 differs by 512 and is not matched.
				if ((iRegAddr[i] >= 0) && (Math.Abs(dwTempID - iRegAddr[i]) < 511))
				{
					addrreg = i;
					break;
				}
			}
			if (addrreg >= 0)//如果地址在寄存器附近
			{
				offset = (int)dwTempID - iRegAddr[addrreg];
				LoadRegToReg(dwID, offset, bDouble,
								addrreg, ref nDstReg, ref mvcExcution);
			}
			else if (vt == 0)//切换数据段寄存器指针x，如果不在数据段
			{
				// Before register 26 is repointed, its current address is copied to another
				// register if bAddrUseLater finds later codes within 511 bytes of it. That
				// register's iRegAddr entry then records the address, so the search above can
				// still find it.
				if (iRegAddr[26] >= 0)
				{
					if (bAddrUseLater(mExcuteCodeS, nLoopIndex, dwRegx))
					{
						int newReg = -1;
						MoveRegToReg(26, ref newReg, false, ref mvcExcution);
						if (newReg >= 0)
						{
							iRegAddr[newReg] = (int)dwRegx;
						}
					}
				}
				// LoadAddrToRReg also updates dwRegx and iRegAddr[26], and the load then reads at
				// offset 0 from register 26.
				dwTempCode = LoadAddrToRReg(dwID);
				mvcExcution.Add(dwTempCode);//保存到寄存器 26 特殊寄存器
				LoadRegToReg(dwID, 0, bDouble, 26, ref nDstReg, ref mvcExcution);
			}
			else if (vt == 1)//如果变量所在的地址是在state段
			{
				// Same preservation and reload, using register 27 and dwRegy. If getVarTypeByID
				// returns neither 0 nor 1 and no base register is near, nothing is emitted and
				// nDstReg is left unchanged.
				if (iRegAddr[27] >= 0)
				{
					if (bAddrUseLater(mExcuteCodeS, nLoopIndex, dwRegy))
					{
						int newReg = -1;
						MoveRegToReg(27, ref newReg, false, ref mvcExcution);
						if (newReg >= 0)
						{
							iRegAddr[newReg] = (int)dwRegy;
						}
					}
				}
				dwTempCode = LoadAddrToRReg(dwID);
				mvcExcution.Add(dwTempCode);//保存到寄存器 27 特殊状态寄存器
				LoadRegToReg(dwID, 0, bDouble, 27, ref nDstReg, ref mvcExcution);
			}
			return true;
		}

		//将某个寄存器加载到相应的寄存器
		public bool LoadRegToReg(uint dwVarID, int nOffset, bool bDouble, int nSrcRegIndex, ref int nDstRegIndex, ref List<uint> mvcExcution)
		{
			// Emits one load word 0xA4000000 | source << 12 | 0x800 | width | destination << 17 |
			// getComplement(nOffset). The destination is allocated here and returned through
			// nDstRegIndex.
			int nFreeReg = -1;
			uint dwTempCode = 0;
			uint vartype = dwVarID;//取出变量的类型
			vartype = (vartype & 0x00F00000) >> 20;
			dwTempCode = 0xA4000000;//0978  ldur.t X0,[X3+#0]   ldur:无比移加载寄存器
			dwTempCode |= (uint)(nSrcRegIndex << 12);
			dwTempCode |= 0x800;
			// BOINT64 and BODOUBLE always take a pair and width 0x3000000, whatever bDouble says.
			if (vartype == (uint)TagValueType.BOINT64 || vartype == (uint)TagValueType.BODOUBLE)
			{
				nFreeReg = GetFreeRegIndex(true);
				if (nFreeReg >= 0)
				{
					nDstRegIndex = nFreeReg;
					dwTempCode |= (uint)(nFreeReg << 17);
				}
				else
				{
					SetFreeReg(2, ref mvcExcution);
					nFreeReg = GetFreeRegIndex(true);
					if (nFreeReg >= 0)
					{
						nDstRegIndex = nFreeReg;
						dwTempCode |= (uint)(nFreeReg << 17);
					}
					else
					{
						DecodeInstructions(mvcExcution, 0);
						throw (new Exception(Resource.AssignmentRegisterFailure));//"分配寄存器失败"
					}
				}

				dwTempCode |= 0x3000000;
			}
			else
			{
				// Width is 0 for BOBOOL, 0x1000000 for the 16-bit types, 0x2000000 for the 32-bit
				// types and BOFLOAT, and 0 for other codes. bDouble still decides whether a pair
				// is reserved.
				switch (vartype)
				{
					case (uint)TagValueType.BOBOOL:// 8BIT bool
						dwTempCode |= 0x0000000;
						break;
					case (uint)TagValueType.BOINT16:// 16BIT int
					case (uint)TagValueType.BOUINT16:// 16BIT unsigned int
						dwTempCode |= 0x1000000;
						break;
					case (uint)TagValueType.BOINT32:
					case (uint)TagValueType.BOUINT32:
					case (uint)TagValueType.BOFLOAT:// 32BIT float
						dwTempCode |= 0x2000000;
						break;
					default:
						break;
				}

				if (bDouble)
				{
					nFreeReg = GetFreeRegIndex(true);
				}
				else
				{
					nFreeReg = GetFreeRegIndex(false);
				}
				if (nFreeReg >= 0)
				{
					nDstRegIndex = nFreeReg;
					dwTempCode |= (uint)(nFreeReg << 17);
				}
				else
				{
					// One or two registers are spilled into mvcExcution, matching the pair
					// request, before a single retry.
					if (bDouble)
					{
						SetFreeReg(2, ref mvcExcution);
					}
					else
					{
						SetFreeReg(1, ref mvcExcution);
					}
					if (bDouble)
					{
						nFreeReg = GetFreeRegIndex(true);
					}
					else
					{
						nFreeReg = GetFreeRegIndex(false);
					}
					if (nFreeReg >= 0)
					{
						nDstRegIndex = nFreeReg;
						dwTempCode |= (uint)(nFreeReg << 17);
					}
					else
					{
						DecodeInstructions(mvcExcution, 0);
						throw (new Exception(Resource.AssignmentRegisterFailure));//"分配寄存器失败"
					}
				}
			}

			//16 进制补码
			uint dwTemp = getComplement(nOffset);
			// The offset reaching here is either 0 or a difference that the callers found to be
			// within 511 bytes.
			dwTempCode |= dwTemp;
			//保存到代码列表中
			mvcExcution.Add(dwTempCode);
			return true;
		}

		/// <summary>
		/// Reports whether any code from nIndex inclusive touches memory within 511 bytes
		/// (inclusive) of dwAddr. It checks the destination and sources of the three assignment
		/// kinds, and a function's destination and first dwParamCounts parameters. LoadIDToReg uses
		/// it to decide whether a base register's address must be kept elsewhere.
		/// </summary>
		public bool bAddrUseLater(ExcuteCodeS mExcuteCodeS, int nIndex, uint dwAddr)
		{
			//偏移比内存大
			int count = mExcuteCodeS.m_vcExcuteCodes.Count();
			bool bret = false;
			if (nIndex >= count || nIndex < 0)
			{
				return false;
			}

			int u1AddrOffset = 0;
			int u2AddrOffset = 0;
			for (int i = nIndex; i < count; i++)
			{
				if (mExcuteCodeS.m_vcExcuteCodes[i].btExcuteCodeType == EnumExcuteCodeType.eExcu_BinaryAssign)
				{
					// The uint difference is cast to int so addresses below dwAddr become
					// negative. Example: 0x3F0 - 0x400 wraps to 0xFFFFFFF0, which as an int is
					// -16, magnitude 16.
					int u0AddrOffset = (int)(GetIDAddr(mExcuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwDstVarID) - dwAddr);
					u1AddrOffset = (int)(GetIDAddr(mExcuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwSrcVar1ID) - dwAddr);
					u2AddrOffset = (int)(GetIDAddr(mExcuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwSrcVar2ID) - dwAddr);
					if ((Math.Abs(u0AddrOffset) <= 511) || (Math.Abs(u1AddrOffset) <= 511) || (Math.Abs(u2AddrOffset) <= 511))
					{
						bret = true;
					}
				}
				else if (mExcuteCodeS.m_vcExcuteCodes[i].btExcuteCodeType == EnumExcuteCodeType.eExcu_Assign)
				{
					int u0AddrOffset = (int)(GetIDAddr(mExcuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwDstVarID) - dwAddr);
					u1AddrOffset = (int)(GetIDAddr(mExcuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwSrcVar1ID) - dwAddr);

					if ((Math.Abs(u0AddrOffset) <= 511) || (Math.Abs(u1AddrOffset) <= 511))
					{
						bret = true;
					}
				}
				else if (mExcuteCodeS.m_vcExcuteCodes[i].btExcuteCodeType == EnumExcuteCodeType.eExcu_OneAssign)
				{
					int u0AddrOffset = (int)(GetIDAddr(mExcuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwDstVarID) - dwAddr);
					u1AddrOffset = (int)(GetIDAddr(mExcuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwSrcVar1ID) - dwAddr);
					if ((Math.Abs(u0AddrOffset) <= 511) || (Math.Abs(u1AddrOffset) <= 511))
					{
						bret = true;
					}
				}
				else if (mExcuteCodeS.m_vcExcuteCodes[i].btExcuteCodeType == EnumExcuteCodeType.eExcu_Function)
				{
					int u0AddrOffset = (int)(GetIDAddr(mExcuteCodeS.m_vcExcuteCodes[i].m_hFunDemo.dwDstVarID) - dwAddr);
					if (Math.Abs(u0AddrOffset) <= 511)
					{
						bret = true;
					}
					//遍历所有参数
					for (int j = 0; j < mExcuteCodeS.m_vcExcuteCodes[i].m_hFunDemo.dwParamCounts; j++)
					{
						u1AddrOffset = (int)(GetIDAddr(mExcuteCodeS.m_vcExcuteCodes[i].m_hFunDemo.mFunParam.m_vcFuncParam[j]) - dwAddr);
						if (Math.Abs(u1AddrOffset) <= 511)
						{
							bret = true;
						}
					}
				}
			}
			return bret;
		}

		//根据变量ID获取相对偏移地址
		public uint GetIDAddr(uint dwVarID)
		{
			// Example: ID 0x01300010 gives 0x10 * 4 = 0x40.
			return (dwVarID & 0xFFFFF) * 4;
		}

		//将变量的ID存储进入寄存器。变量ID由变量index和变量数据类型组成
		public uint LoadAddrToRReg(uint dwVarID)
		{
			// Builds the base-register load for the segment reported by getVarTypeByID: 0 selects
			// register 26, 1 selects register 27, and the tracked address is updated to match. Any
			// other result gives a word holding only the address, with no tracking change.
			uint dwTempCode = 0;
			int vt = getVarTypeByID(dwVarID);
			uint dwVarTemp = dwVarID;
			dwVarTemp = dwVarTemp & 0xFFFFF;//偏移量
			dwVarTemp = dwVarTemp * 4;

			if (vt == 0)
			{
				dwTempCode = 0xC0000000;//ADRP: 45-52=-512~511 page，所有的可能的偏移位置 = (cur PC + 512 page)，27-45=2^18 Pages
				dwRegx = dwVarTemp;
				iRegAddr[26] = (int)dwVarTemp;
			}
			else if (vt == 1)
			{
				dwTempCode = 0xc4000000;
				dwRegy = dwVarTemp;
				iRegAddr[27] = (int)dwVarTemp;
			}
			dwTempCode |= dwVarTemp;
			return dwTempCode;
		}

		//寄存器存储对应的数值根据数据类型进行转化
		public void CastWitdth(ref int nDstReg, uint dwValType1, uint dwValType2, ref List<uint> mvcExcution)
		{
			// Converts the value in nDstReg from dwValType2 (its current type) to dwValType1. It
			// appends words of the form 0x94000000 | width | destination << 17 | source << 12 |
			// selector. A negative register or equal types emit nothing, and type pairs not listed
			// below emit only the BOINT16 prelude. nDstReg changes for BODOUBLE and BOINT64
			// targets, which take a new pair.
			if (nDstReg < 0)
			{
				return;
			}

			int nTempReg = -1;
			nTempReg = nDstReg;

			uint dwTempCode = 0;

			// 根据寄存的数值类型 转化
			if (dwValType1 != dwValType2)
			{
				// A BOINT16 source first gets an extra in-place word with width 0x1000000 and
				// selector 11.
				if (dwValType2 == (uint)TagValueType.BOINT16)
				{
					dwTempCode = 0x94000000;
					dwTempCode |= 0x1000000;
					dwTempCode |= (uint)(nDstReg << 17);
					dwTempCode |= (uint)(nDstReg << 12);
					dwTempCode |= 11;// lsr#0
					mvcExcution.Add(dwTempCode);
				}
				dwTempCode = 0x94000000;
				dwTempCode |= (uint)(nDstReg << 12);
				// For a BOFLOAT target the selector is 0 from signed 32/16-bit, 1 from unsigned or
				// BOBOOL, and 8 from BODOUBLE. The BODOUBLE case also frees the upper half of the
				// source pair.
				if (dwValType1 == (uint)TagValueType.BOFLOAT)
				{
					dwTempCode |= (uint)(nDstReg << 17);
					if (dwValType2 == (uint)TagValueType.BOINT32 || dwValType2 == (uint)TagValueType.BOINT16)
					{
						dwTempCode |= 0x2000000;
						dwTempCode |= 0;
						mvcExcution.Add(dwTempCode);
						return;
					}
					if (dwValType2 == (uint)TagValueType.BOUINT32 || dwValType2 == (uint)TagValueType.BOUINT16 || dwValType2 == (uint)TagValueType.BOBOOL)
					{
						dwTempCode |= 0x2000000;
						dwTempCode |= 1;
						mvcExcution.Add(dwTempCode);
						return;
					}
					if (dwValType2 == (uint)TagValueType.BODOUBLE)
					{
						dwTempCode |= 0x3000000;
						dwTempCode |= 8;
						mvcExcution.Add(dwTempCode);
						ClearReg(nTempReg + 1);
						return;
					}
				}
				else if (dwValType1 == (uint)TagValueType.BOINT32 || dwValType1 == (uint)TagValueType.BOINT16)
				{
					// For a signed 32/16-bit target the selector is 2 from BOFLOAT, and 9 from
					// BODOUBLE with the pair's upper register cleared.
					dwTempCode |= (uint)(nDstReg << 17);
					if (dwValType2 == (uint)TagValueType.BOFLOAT)
					{
						dwTempCode |= 0x2000000;
						dwTempCode |= 2;
						mvcExcution.Add(dwTempCode);
						return;
					}
					if (dwValType2 == (uint)TagValueType.BODOUBLE)
					{
						dwTempCode |= 0x3000000;
						dwTempCode |= 9;
						mvcExcution.Add(dwTempCode);
						ClearReg(nTempReg + 1);
						return;
					}
				}
				else if (dwValType1 == (uint)TagValueType.BODOUBLE)
				{
					// A BODOUBLE target takes a fresh pair, with no spill retry, and the source
					// register is released. The selector is 3 from signed, 4 from unsigned or
					// BOBOOL, 5 from BOFLOAT, and 6 from BOINT64, whose second register is also
					// cleared.
					nDstReg = GetFreeRegIndex(true);
					dwTempCode |= (uint)(nDstReg << 17);//因为可能转成64位的，所以需要寄存器
					ClearReg(nTempReg);
					if (dwValType2 == (uint)TagValueType.BOINT32 || dwValType2 == (uint)TagValueType.BOINT16)
					{
						dwTempCode |= 0x2000000;
						dwTempCode |= 3;
						mvcExcution.Add(dwTempCode);
						return;
					}
					switch (dwValType2)
					{
						case (uint)TagValueType.BOBOOL:
						case (uint)TagValueType.BOUINT16:
						case (uint)TagValueType.BOUINT32:
							dwTempCode |= 0x2000000;
							dwTempCode |= 4;
							mvcExcution.Add(dwTempCode);
							return;
					}
					if (dwValType2 == (uint)TagValueType.BOFLOAT)
					{
						dwTempCode |= 0x2000000;
						dwTempCode |= 5;
						mvcExcution.Add(dwTempCode);
						return;
					}
					if (dwValType2 == (uint)TagValueType.BOINT64)
					{
						dwTempCode |= 0x3000000;
						dwTempCode |= 6;
						mvcExcution.Add(dwTempCode);
						ClearReg(nTempReg + 1);
						return;
					}
				}
				else
				{
					if (dwValType1 == (uint)TagValueType.BOUINT32 || dwValType1 == (uint)TagValueType.BOUINT16 || dwValType1 == (uint)TagValueType.BOBOOL)
					{
						// Unsigned and BOBOOL targets use the same selectors as signed targets: 2
						// from BOFLOAT and 9 from BODOUBLE.
						dwTempCode |= (uint)(nDstReg << 17);
						if (dwValType2 == (uint)TagValueType.BOFLOAT)
						{
							dwTempCode |= 0x2000000;
							dwTempCode |= 2;
							mvcExcution.Add(dwTempCode);
							return;
						}
						if (dwValType2 == (uint)TagValueType.BODOUBLE)
						{
							dwTempCode |= 0x3000000;
							dwTempCode |= 9;
							mvcExcution.Add(dwTempCode);
							ClearReg(nTempReg + 1);
							return;
						}
					}
					else if (dwValType1 == (uint)TagValueType.BOINT64)
					{
						// A BOFLOAT or BODOUBLE source is first converted in place with selector 2
						// or 9.
						if (dwValType2 == (uint)TagValueType.BOFLOAT)
						{
							dwTempCode = 0x94000000;
							dwTempCode |= (uint)(nDstReg << 12);
							dwTempCode |= (uint)(nDstReg << 17);
							dwTempCode |= 0x2000000;
							dwTempCode |= 2;
							mvcExcution.Add(dwTempCode);
						}
						else if (dwValType2 == (uint)TagValueType.BODOUBLE)
						{
							dwTempCode = 0x94000000;
							dwTempCode |= (uint)(nDstReg << 12);
							dwTempCode |= (uint)(nDstReg << 17);
							dwTempCode |= 0x3000000;
							dwTempCode |= 9;
							mvcExcution.Add(dwTempCode);
							ClearReg(nTempReg + 1);
						}
						// For every source type, the value is then moved with the 0xA2000400 form
						// into the low register of a new pair, the old register is cleared, and
						// the upper register is set to 0. Example: old register 4 and new pair 6
						// give 0xA2000400 | 0xC0000 | 0x4000 = 0xA20C4400.
						nDstReg = GetFreeRegIndex(true);
						dwTempCode = 0;
						dwTempCode = 0xA0000000;
						dwTempCode |= (uint)(nDstReg << 17);//因为可能转成64位的，所以需要寄存器
						dwTempCode |= (uint)(nTempReg << 12);
						dwTempCode |= 0x2000000;
						dwTempCode |= 0x400;
						mvcExcution.Add(dwTempCode);
						ClearReg(nTempReg);
						LoadNumberToReg(0, nDstReg + 1, ref mvcExcution);
					}
				}
			}
		}

		//存在调用函数时执行的函数
		public void SetFunSwi(uint dwFunID, ref List<uint> mvcExcution)
		{
			// The low bits are 1 for eRTS_Exce and eRTS_Calculate, 4 for eRTS_DECODE, and 0 for
			// any other ID.
			uint dwInst = 0xAC000000;
			if (dwFunID == (uint)E_RTSFunID.eRTS_Exce)
			{
				dwInst |= 1;
			}
			else if (dwFunID == (uint)E_RTSFunID.eRTS_Calculate)
			{
				dwInst |= 1;
			}
			else if (dwFunID == (uint)E_RTSFunID.eRTS_DECODE)
			{
				dwInst |= 4;
			}
			mvcExcution.Add(dwInst);
		}
		//加载函数参数到寄存器中
		private void SetFunParam(uint[] nParam, int nCount, ref List<uint> mvcExcution)
		{
			// Parameter i goes into register i for i from 0 to nCount-1. There is no allocation,
			// so those registers are overwritten without consulting the bindings.
			for (int i = 0; i < nCount; i++)
			{
				uint dwVarID = nParam[i];
				LoadIDToRegIndex(dwVarID, false, i, ref mvcExcution);
			}
		}

		// 加载变量的值到寄存器中
		public bool LoadIDToRegIndex(uint dwID, bool bDouble, int nDstReg, ref List<uint> mvcExcution)
		{
			// Loads a variable into the caller's chosen register using the same base-register
			// search as LoadIDToReg. It reserves nothing, has no case for top byte 0x05, does not
			// preserve an overwritten base address, and ignores bDouble.
			uint dwTempID = dwID;
			uint dwTempCode = 0;
			dwTempID = dwTempID & 0xFFFFF;//全局变量的偏移地址
			dwTempID = dwTempID * 4;//全局
			int vt = getVarTypeByID(dwID);
			int offset = 0;
			//检测变量地址是否在某个寄存器附近
			int addrreg = -1;
			for (int i = 0; i < (int)eLowReg.REG_MAX; i++)
			{
				if ((iRegAddr[i] >= 0) && (Math.Abs(dwTempID - iRegAddr[i]) < 511))
				{
					addrreg = i;
					break;
				}
			}
			if (addrreg >= 0)//如果变量地址在某寄存器附近，则按偏移加载
			{
				offset = (int)dwTempID - iRegAddr[addrreg];
				LoadRegToRegIndex(dwID, offset, addrreg, nDstReg, ref mvcExcution);
			}
			else if (vt == 0)//变量在数据段，则赋值给26寄存器
			{
				// Register 26 or 27 is reloaded directly, so any address it held is no longer
				// available for later offset loads.
				dwTempCode = LoadAddrToRReg(dwID);
				mvcExcution.Add(dwTempCode);
				LoadRegToRegIndex(dwID, 0, 26, nDstReg, ref mvcExcution);
			}
			else if (vt == 1)
			{
				dwTempCode = LoadAddrToRReg(dwID);
				mvcExcution.Add(dwTempCode);
				LoadRegToRegIndex(dwID, 0, 27, nDstReg, ref mvcExcution);
			}
			return true;
		}

		//赋值变量到这个寄存器中，加载偏移量
		public void LoadRegToRegIndex(uint dwVarID, int nOffset, int nSrcRegIndex, int nDstRegIndex, ref List<uint> mvcExcution)
		{
			// Same layout as LoadRegToReg with width fixed at 0x2000000, so a 64-bit value gets no
			// pair here.
			uint dwTempCode = 0;
			dwTempCode = 0xA4000000;
			dwTempCode |= (uint)(nSrcRegIndex << 12);
			dwTempCode |= 0x800;
			dwTempCode |= (uint)(nDstRegIndex << 17);
			dwTempCode |= 0x2000000;
			uint dwTemp = getComplement(nOffset);
			dwTempCode |= dwTemp;
			mvcExcution.Add(dwTempCode);
		}

		//取地址函数指令生成
		public uint PtrFuction(ExcuteCodeS mExcuteCodeS, int nLoopIndex, FunctionDemo m_hFunDemo, ref List<uint> mvcExcution)
		{
			// Handles eRTS_Ptr with one parameter. It emits a load into the result register that
			// uses the parameter's register as base and sets no offset bits, then records the
			// result binding. Only the result binding may be released afterwards, and the
			// parameter stays bound. Other IDs emit nothing, and the return value is always 1.
			int nSrc1Reg = -1;
			int nDesReg = -1;

			uint dwTempCode = 0;
			// 函数参数个数为1个
			if (m_hFunDemo.dwFunNameID == (uint)E_RTSFunID.eRTS_Ptr)
			{
				//检查参数个数
				if (m_hFunDemo.dwParamCounts != 1)
				{
					throw (new Exception("Ptr-Param-Number Error!!!"));
				}

				uint dwRetValID = m_hFunDemo.dwDstVarID;// 变量地址信息
				uint dwParamVarID = m_hFunDemo.mFunParam.m_vcFuncParam[0];

				//由数据ID转为 数据类型
				uint dwVarType = dwRetValID;
				dwVarType = (dwVarType & 0xF00000) >> 20;
				//从数据表中是否存在ID，存在已有记录
				nSrc1Reg = varIDRefRegs.GetIDRefRegIndex(dwParamVarID);
				if (nSrc1Reg < 0) // 不存在
				{
					//加载ID到寄存器
					LoadIDToReg(mExcuteCodeS, nLoopIndex, dwParamVarID, false, ref nSrc1Reg, ref mvcExcution);
				}
				//从数据表中是否存在ID，存在已有记录
				nDesReg = varIDRefRegs.GetIDRefRegIndex(dwRetValID);
				if (nDesReg < 0)//不存在
				{
					//分配空闲寄存器
					if (dwVarType == (uint)TagValueType.BOINT64 || dwVarType == (uint)TagValueType.BODOUBLE)
					{
						// A missing result register is allocated here, spilling if none is free. A pair is
						// taken for 64-bit types.
						nDesReg = GetFreeRegIndex(true);
						if (nDesReg < 0)
						{
							SetFreeReg(2, ref mvcExcution);
							nDesReg = GetFreeRegIndex(true);
						}
					}
					else
					{
						nDesReg = GetFreeRegIndex(false);
						if (nDesReg < 0)
						{
							SetFreeReg(1, ref mvcExcution);
							nDesReg = GetFreeRegIndex(false);
						}
					}
					if (nDesReg < 0)
					{
						DecodeInstructions(mvcExcution, 0);
						throw (new Exception(Resource.AssignmentRegisterFailure));//"分配寄存器失败"
					}
				}
				//强转 ，复制
				dwTempCode = 0xA4000000;
				// Example: result register 2, parameter register 7 and a 32-bit result give
				// 0xA4000800 | 0x2000000 | 0x40000 | 0x7000 = 0xA6047800.
				dwTempCode |= (uint)(nDesReg << 17);
				dwTempCode |= (uint)(nSrc1Reg << 12);
				dwTempCode |= 0x800;

				if (dwVarType == (uint)TagValueType.BOINT64 || dwVarType == (uint)TagValueType.BODOUBLE)
				{
					dwTempCode |= 0x3000000;
				}
				else
				{
					dwTempCode |= 0x2000000;
				}
				//添加指令
				mvcExcution.Add(dwTempCode);

				// bNeedStm follows the same top-byte rule as in IFFuction.
				VarIDRegID mVarIDRegID = varIDRefRegs.GetVarIDRegIDByID(dwRetValID);
				if (mVarIDRegID == null)
				{
					mVarIDRegID = new VarIDRegID(0);
					mVarIDRegID.dwVarID = dwRetValID;
					mVarIDRegID.dwRegID = nDesReg;
					mVarIDRegID.btvalType = (TagValueType)dwVarType;
					mVarIDRegID.bNeedStm = false;
					dwRetValID &= 0xff000000;
					if ((0x5000000 != dwRetValID) && (0xb000000 != dwRetValID) && (0x3000000 != dwRetValID) && (0x2000000 != dwRetValID))
					{
						mVarIDRegID.bNeedStm = true;
					}
					varIDRefRegs.AddIDRefReg(mVarIDRegID);
				}
				else
				{
					mVarIDRegID.dwRegID = nDesReg;
					mVarIDRegID.btvalType = (TagValueType)dwVarType;
					mVarIDRegID.bNeedStm = false;
					dwRetValID &= 0xff000000;
					if ((0x5000000 != dwRetValID) && (0xb000000 != dwRetValID) && (0x3000000 != dwRetValID) && (0x2000000 != dwRetValID))
					{
						mVarIDRegID.bNeedStm = true;
					}
				}

				//存储函数执行后的结果
				if (!bNeedUseLater(mExcuteCodeS, nLoopIndex, m_hFunDemo.dwDstVarID))
				{
					// Uses the unmasked ID from m_hFunDemo, because dwRetValID was masked above.
					ReMoveIDRefRegsByID(m_hFunDemo.dwDstVarID, mExcuteCodeS, nLoopIndex, ref mvcExcution);
				}
			}
			return 1;
		}
		#endregion
	}
}
