/*
 * Assigns IDs to variables and constants for an NjobFile. SetNoMemoryVarID places the GARRAVEX
 * signals, intermediate values, run stack, custom variables and images in fixed ID bands, and
 * records each band's start, end and byte offset in NjobFile fields and in FileProsAndIndex.
 * AddNGParamsConstValueToList resolves each NG parameter's variable ID by name. It then adds its
 * literal minimum and maximum to a typed constant pool, picked from bits 23-20 of that ID.
 * SetConstValue later numbers those pools in one running sequence, and UpdateBarcodeDBCID finds a
 * signal ID by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
//Memory Layout

//1) dwVarID   
//类型定义4bit ==BIT:23-BIT:20

namespace TALVABEX
{
 public partial class NjobFile
    {
        /// <summary>
        /// Lays out the non-memory variable IDs in fixed bands: GARRAVEX signals from the incoming ID,
        /// intermediates at 17384, run stack at 17896, custom variables at 18896 and images at
        /// 19896. Each offset is ID * 4, so each ID covers one 4-byte slot.
        /// </summary>
        private void SetNoMemoryVarID(ref FileProsAndIndex mFileProsAndIndex, ref uint dwGlbalIDNoMemIn, ref uint dwGARRAVEXEndID)
        {
            MsgSubPackTS mMsgSubPackTS = m_BusSubPackTS;
  
            ConstomVarS mConstomVarS =  m_AddConstomVarS;
              
            MsgSubPackTAddS mMsgSubPackTAddS = m_MsgSubPackTAddS;
                
            VirtualGARRAVEXSwitchVarS mVirtualGARRAVEXSwitchVarS = m_vcGARRAVEXVirSwitch;

            /*GARRAVEX*/
            mFileProsAndIndex.nGARRAVEXValueOffset = dwGlbalIDNoMemIn * 4;
            m_dwGARRAVEXVarBeginID = dwGlbalIDNoMemIn;
            m_dwClearBeginID = dwGlbalIDNoMemIn;

            // Advances dwGlbalIDNoMemIn once per GARRAVEX signal, so the GARRAVEX band ends where this call
            // leaves it. If the signals run past 17384 they overlap the intermediate band, because
            // the next start is fixed.
            mMsgSubPackTAddS.TransSubMsgToSubPackTSNew(ref mMsgSubPackTS, mVirtualGARRAVEXSwitchVarS, ref dwGlbalIDNoMemIn, m_btGARRAVEXTransMode);
                

            // Both hold the ID that the GARRAVEX call left behind, which marks the end of the
            // GARRAVEX band. dwGARRAVEXEndID is a ref parameter, so the caller also receives it.
            dwGARRAVEXEndID  = dwGlbalIDNoMemIn;
            m_dwGARRAVEXVarCntID = dwGlbalIDNoMemIn;

            /*InterMediate Var Begin*/
            dwGlbalIDNoMemIn = 17384;
            mFileProsAndIndex.nInMediateOffset = dwGlbalIDNoMemIn * 4;
            m_dwInterMediateVarBeginID = dwGlbalIDNoMemIn;

            /*InterMediate Var*/
            SetInterMediateVarID(ref dwGlbalIDNoMemIn);
            // SetInterMediateVarID advances the ID once per intermediate entry, so with its 64
            // entries this records 17384 + 64 = 17448.
            m_dwInterMediateVarCntID = dwGlbalIDNoMemIn;

            /*RunStack Begin*/
            dwGlbalIDNoMemIn = 17896;
            m_dwRunStackBeginID = dwGlbalIDNoMemIn;
            mFileProsAndIndex.nRunStackOffset = dwGlbalIDNoMemIn * 4;
            // No call advances the ID here; the run stack is a fixed 128 IDs, so its end is 17896
            // + 128 = 18024.
            m_dwRunStackCntID = 128 + m_dwRunStackBeginID;

            /*Custom Var*/
            dwGlbalIDNoMemIn = 18896; 

            // The byte offset is 18896 * 4 = 75584; m_dwCustomValueID and m_dwCustomVarBeginID
            // both hold the same start ID.
            mFileProsAndIndex.nCustomOffset = dwGlbalIDNoMemIn * 4;
            m_dwCustomValueID = dwGlbalIDNoMemIn;

            m_dwCustomVarBeginID = dwGlbalIDNoMemIn;

            // Whatever ID SetVarID leaves in the ref parameter becomes the end of the custom band.
            mConstomVarS.SetVarID(ref dwGlbalIDNoMemIn, false);
            
            m_dwCustomVarCntID = dwGlbalIDNoMemIn;

            // The image band's fixed start leaves room for 1000 custom IDs (18896 through 19895)
            // before it.
            dwGlbalIDNoMemIn = 19896; 
            // Everything from m_dwClearBeginID (the GARRAVEX start) up to here forms the range that
            // gets cleared, so the image band lies outside it.
            m_dwClearEndID     = dwGlbalIDNoMemIn;
            // The image byte offset is 19896 * 4 = 79584.
            mFileProsAndIndex.nImageOffset = dwGlbalIDNoMemIn * 4;
        }

        /// <summary>
        /// Builds the intermediate-variable table from a fixed list of types. Each entry takes the
        /// next ID from the caller's counter, which is passed by ref, so the caller sees the
        /// counter moved past every entry.
        /// </summary>
        public void SetInterMediateVarID(ref uint dwGlbalIDNoMemIn)
        {
            // The list order sets the IDs: 7 timing/electrical entries, 8 CAN, 2 LIN and 47
            // globals, 64 in all. Reordering or inserting entries shifts every later ID.
            List<BTS.EnumeInterMediateVarType> vcLib = new List<BTS.EnumeInterMediateVarType>();
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_RealTime_ms);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Rising_ms);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Falling_ms);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_High_ms);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Low_ms);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Current_mA);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Volatge_mV);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_CAN0Status);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_CAN1Status);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_CAN2Status);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_CAN3Status);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_CAN4Status);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_CAN5Status);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_CAN6Status);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_CAN7Status);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_LIN0Status);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_LIN1Status);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global01);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global02);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global03);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global04);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global05);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global06);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global07);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global08);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global09);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global10);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global11);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global12);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global13);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global14);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global15);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global16);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global17);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global18);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global19);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global20);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global21);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global22);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global23);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global24);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global25);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global26);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global27);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global28);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global29);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global30);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global31);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global32);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global33);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global34);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global35);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global36);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global37);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global38);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global39);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global40);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global41);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global42);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global43);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global44);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global45);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global46);
            vcLib.Add(BTS.EnumeInterMediateVarType.eInterMediate_Global47);

            int index = 0;
            for (index = 0; index < vcLib.Count; index++)
            {
                Var mVar = new Var();

                // The high bits mark the ID's kind and type: bits 23-20 hold 7, the nibble that
                // AddNGParamsConstValueToList decodes. For example, the first ID 17384 (0x43E8)
                // becomes 0x057043E8. The running ID has to stay below 0x100000 or it would spill
                // into those bits.
                mVar.m_dwVarID = 0x05700000u | dwGlbalIDNoMemIn;
                dwGlbalIDNoMemIn++;
                mVar.m_btVarType = BTS.TagValueType.eValue_float;
                mVar.m_dwUnit = 2;  
                // The name and the comment get the same text, taken from the enum value.
                mVar.m_vcchName = BTS.Text(vcLib[index]).ToArray();
                mVar.m_vcchComment = BTS.Text(vcLib[index]).ToArray();
                mVar.m_btStatus = 0;
                // The table is written by index, not appended, so m_vcInterMediateVars must
                // already hold at least 64 slots.
                m_InterMediateVarS.m_vcInterMediateVars[index] = mVar;
            }
        }

        /// <summary>
        /// Walks the NG parameters in row order. For each one it settles the variable ID, then adds
        /// the literal minimum and maximum, where present, to the constant pool that matches the
        /// ID's type nibble. An entry for the minimum is added before the one for the maximum.
        /// </summary>
        private void AddNGParamsConstValueToList()
        {
            string sGlbVarName = "";
            
            for (int l = 0; l < m_NGParameters.m_vcNGParameterStS.Count; l++)
            {
                // Space rows are skipped entirely; their ID is not resolved and they add no
                // constants.
                if (m_NGParameters.m_vcNGParameterStS[l].m_bSpaceRow == false)
                {
                    sGlbVarName = new string(m_NGParameters.m_vcNGParameterStS[l].m_vcchName);

                    //0：double 
                    //1：常数
                    //2：可变变量
                    if (m_NGParameters.m_vcNGParameterStS[l].btDataSrc == 1)
                    {
                        // Source 1 looks the name up among the custom variables. Source 0 keeps
                        // whatever dwVarID the row already carries.
                        m_NGParameters.m_vcNGParameterStS[l].dwVarID = m_AddConstomVarS.gGetVarID(sGlbVarName);
                    }
                    else if (m_NGParameters.m_vcNGParameterStS[l].btDataSrc == 2)
                    {
                        // Source 2 looks the name up among the bus sub-pack signals.
                        m_NGParameters.m_vcNGParameterStS[l].dwVarID = m_BusSubPackTS.gGetIDByName(sGlbVarName);
                    }

                    UInt32 dwTempVarId = m_NGParameters.m_vcNGParameterStS[l].dwVarID;
                    // A true bValMinVar means the minimum comes from a variable, so no constant is
                    // added for it here.
                    if (m_NGParameters.m_vcNGParameterStS[l].bValMinVar == false)
                    {
                        // Bits 23-20 select the pool. For example, an intermediate ID 0x057043E8
                        // gives (0x00700000) >> 20 = 7, which no case lists, so it falls to the
                        // float pool.
                        dwTempVarId = (dwTempVarId & 0x00f00000) >> 20;
                        switch (dwTempVarId)
                        {
                        // Type nibbles 1 and 3 go to the int pool, truncating the value toward
                        // zero.
                        case 1:
                        case 3:
                            {
                                m_IntConstVarS.AddIntConstVarID((int)m_NGParameters.m_vcNGParameterStS[l].fValueMin);
                            }
                            break;
                        // Type nibbles 0, 2 and 4 go to the unsigned 32-bit pool.
                        case 0:
                        case 2:
                        case 4:
                            {
                                m_U32ConstVarS.AddU32ConstVarID((UInt32)m_NGParameters.m_vcNGParameterStS[l].fValueMin);
                            }
                            break;
                        case 6:
                            {
                                m_U64ConstVarS.AddI64ConstVarID((UInt64)m_NGParameters.m_vcNGParameterStS[l].fValueMin);
                            }
                            break;
                        case 8:
                            {
                                m_DConstVarS.AddDConstVarID(m_NGParameters.m_vcNGParameterStS[l].fValueMin);
                            }
                            break;
                        // Nibble 5 stores a pair: the whole part and the fraction scaled by 10^9.
                        // For example, 2.25 gives whole 2 and 0.25 * 1000000000 = 250000000.
                        case 5:
                            {
                                uint uWholePart = 0;
                                uint uNanoPart = 0;

                                uWholePart = (uint)m_NGParameters.m_vcNGParameterStS[l].fValueMin;
                                uNanoPart = (uint)(
                                    (m_NGParameters.m_vcNGParameterStS[l].fValueMin - uWholePart) * 
                                    1000 * 1000 * 1000);
                                m_U32U32ConstVarS.AddU32U32ConstVarID(uWholePart, uNanoPart);
                            }
                            break;
                        default:
                            {
                                m_FConstVarS.AddFConstVarID(m_NGParameters.m_vcNGParameterStS[l].fValueMin);
                            }
                            break;
                        }
                    }


                    // The minimum branch shifted dwTempVarId down to the nibble, so it is reloaded
                    // from the full ID before the maximum is decoded.
                    dwTempVarId = m_NGParameters.m_vcNGParameterStS[l].dwVarID;
                    if (m_NGParameters.m_vcNGParameterStS[l].bValMaxVar == false)
                    {
                        // A maximum whose integer part equals nEmptyVal counts as unset. In that
                        // case it is replaced by the largest value the chosen pool type uses here,
                        // rather than by the stored number.
                        if (nEmptyVal == (int)m_NGParameters.m_vcNGParameterStS[l].fValueMax)
                        {
                            dwTempVarId = (dwTempVarId & 0x00f00000) >> 20;
                            switch (dwTempVarId)
                            {
                            case 1:
                            case 3:
                                {
                                    Int32 generateNumMax = Int32.MaxValue; //4byte range
                                    m_IntConstVarS.AddIntConstVarID(generateNumMax);
                                }
                                break;
                            case 0:
                            case 2:
                            case 4:
                                {                         
                                    UInt32 generateNumMax = UInt32.MaxValue; //4byte range
                                    m_U32ConstVarS.AddU32ConstVarID(generateNumMax);
                                }
                                break;
                            case 6:
                                {
                                    UInt64 generateNumMax = UInt64.MaxValue; //8byte range
                                    m_U64ConstVarS.AddI64ConstVarID(generateNumMax);
                                }
                                break;
                            case 8:
                                {
                                    // The double and float pools get fixed large values
                                    // (99999999.0 and 100000000f) in place of their type maximums.
                                    double generateNumMax = 99999999.0;
                                    m_DConstVarS.AddDConstVarID(generateNumMax);
                                }
                                break;
                            case 5:
                                {
                                    // Both halves of the pair are set to UInt32.MaxValue, so the
                                    // fraction half is not limited to below 10^9 as the scaled
                                    // fractions are.
                                    uint u32Max = UInt32.MaxValue;
                                    uint u32MaxDec = UInt32.MaxValue;
                                    m_U32U32ConstVarS.AddU32U32ConstVarID(u32Max, u32MaxDec);
                                }
                                break;
                            default:
                                {
                                    float generateNumMax = 100000000f;
                                    m_FConstVarS.AddFConstVarID(generateNumMax);
                                }
                                break;
                            }
                        }
                        else
                        {
                            // A set maximum is decoded and stored with the same nibble-to-pool
                            // mapping as the minimum.
                            dwTempVarId = (dwTempVarId & 0x00f00000) >> 20;
                            switch (dwTempVarId)
                            {
                            case 1:
                            case 3:
                                {
                                    m_IntConstVarS.AddIntConstVarID((int)m_NGParameters.m_vcNGParameterStS[l].fValueMax);
                                }
                                break;
                            case 0:
                            case 2:
                            case 4:
                                {
                                    m_U32ConstVarS.AddU32ConstVarID((UInt32)m_NGParameters.m_vcNGParameterStS[l].fValueMax);
                                }
                                break;
                            case 6:
                                {
                                    m_U64ConstVarS.AddI64ConstVarID((UInt64)m_NGParameters.m_vcNGParameterStS[l].fValueMax);
                                }
                                break;
                            case 8:
                                {
                                    m_DConstVarS.AddDConstVarID(m_NGParameters.m_vcNGParameterStS[l].fValueMax);
                                }
                                break;
                            case 5:
                                {
                                    uint uWholePart = 0;
                                    uint uNanoPart = 0;

                                    uWholePart = (uint)(m_NGParameters.m_vcNGParameterStS[l].fValueMax);
                                    uNanoPart = (uint)(
                                        (m_NGParameters.m_vcNGParameterStS[l].fValueMax - uWholePart) * 
                                        1000 * 1000 * 1000);
                                    m_U32U32ConstVarS.AddU32U32ConstVarID(uWholePart, uNanoPart);
                                }
                                break;
                            default:
                                {
                                    m_FConstVarS.AddFConstVarID(m_NGParameters.m_vcNGParameterStS[l].fValueMax);
                                }
                                break;
                            }
                        }
                    }
                }
            }
         
        }

        /// <summary>
        /// Returns the variable ID of the first bus sub-pack signal whose name contains "barcode"
        /// in any letter case. It returns 0 when no signal matches, so a caller cannot tell "not
        /// found" apart from a real ID of 0.
        /// </summary>
        private UInt32 UpdateBarcodeDBCID()
        {
            MsgSubPackTS mMsgSubPackTS = m_BusSubPackTS;

            UInt32 barcodeDBCID = 0;
            string barcodeName;
            barcodeName = "barcode";

            // The scan stops at the first match, so if several signals contain the word, the
            // earliest one in m_vcMsgSubPackT wins.
            for (int i = 0; i < (mMsgSubPackTS.m_vcMsgSubPackT.Count()); i++)
            {
                string garravexVarName = new string(mMsgSubPackTS.m_vcMsgSubPackT[i].m_vcchName);

                // Only the signal name is lowercased; the search word is already lowercase, so
                // "Scan_BarCode1" matches as "scan_barcode1".
                if (garravexVarName.ToLower().IndexOf(barcodeName) >= 0)
                {
                    barcodeDBCID = mMsgSubPackTS.m_vcMsgSubPackT[i].m_dwVarID;
                    break;
                }
            }

            return barcodeDBCID;
        }


        #region ===保存工具默认参数值到常数变量池===
        //将常数值存储到类对象临时列表中
        private void SetConstValue(ref UInt32 dwGlIDIn, ref  List<SysVar> vcSysVar)
        {
           // Numbers the six constant pools in one sequence and collects their entries into
           // vcSysVar. The running ID is passed by ref through every call, so the order of the
           // calls below decides which ID range each pool gets; swapping two calls changes every
           // later pool's IDs.
           DConstVarS mDConstVarS = m_DConstVarS;

           FConstVarS mFConstVarS = m_FConstVarS;

           U64ConstVarS mU64ConstVarS = m_U64ConstVarS;

            U32ConstVarS mU32ConstVarS = m_U32ConstVarS;

            IntConstVarS mIntConstVarS = m_IntConstVarS;

            // The pools are numbered in this order: int, unsigned 32-bit, float, double, 64-bit,
            // then the 32-bit pair. This order differs from the order of the cases in
            // AddNGParamsConstValueToList.
            mIntConstVarS.SetIntConstVarID(ref dwGlIDIn, ref vcSysVar);
            mU32ConstVarS.SetU32ConstVarID(ref dwGlIDIn, ref vcSysVar);
            mFConstVarS.SetFloatConstVarID(ref dwGlIDIn, ref vcSysVar);
            mDConstVarS.SetDConstVarID(ref dwGlIDIn, ref vcSysVar);
            mU64ConstVarS.SetU64ConstVarID(ref dwGlIDIn, ref vcSysVar);

            U32U32ConstVarS mU32U32ConstVarS = m_U32U32ConstVarS;
            // The pair pool comes last, so its IDs follow those of the five single-value pools.
            mU32U32ConstVarS.SetU32U32ConstVarID(ref dwGlIDIn, ref vcSysVar);
            
        }
        #endregion
    }
}
