/*
 * Holds the sampled-data field layout of a record: a fixed set of built-in fields taken from a
 * variable list, followed by custom fields chosen by the user. ResetBuildInVar fills the built-in
 * part in the order of the static ListBuildInDf. ListAllDfParam joins the built-in fields and then
 * the custom ones. GetAllSize adds up the byte size of every field in that joined order.
 */
using TALVABEX;
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 采样参数自定义
    /// </summary>
    [Serializable]
    public class DfCustom
    {
        /// <summary>
        /// 固定外带的数据协议，顺序不能变
        /// </summary>
        public static List<VarBuildIn.Type> ListBuildInDf = new List<VarBuildIn.Type>
        {
            VarBuildIn.Type.StepID,
            VarBuildIn.Type.StepType,
            VarBuildIn.Type.DFDataSerial,
            VarBuildIn.Type.FlowTimer,
            VarBuildIn.Type.Current,
            VarBuildIn.Type.Voltage,
            VarBuildIn.Type.Capacitance,
            VarBuildIn.Type.Energy,
            VarBuildIn.Type.RtcTimer
        };

        /// <summary>
        /// 自定义采样参数
        /// </summary>
        private List<DfParam> _listCustomDfParam = new List<DfParam>();
        /// <summary>
        /// 内置采样参数
        /// </summary>
        private List<DfParam> _listBuildInDfParam = new List<DfParam>();

        /// <summary>
        /// 自定义采样参数
        /// </summary>
        public List<DfParam> ListCustomDfParam
        {
            get { return _listCustomDfParam; }
            set { _listCustomDfParam = value; }
        }

        /// <summary>
        /// 内置采样参数
        /// </summary>
        public List<DfParam> ListBuildInDfParam
        {
            get { return _listBuildInDfParam; }
            set { _listBuildInDfParam = value; }
        }

        /// <summary>
        /// Builds a new list on every read, with built-in fields first and custom ones after.
        /// Adding to the returned list leaves both stored lists unchanged.
        /// </summary>
        public List<DfParam> ListAllDfParam
        {
            get
            {
                List<DfParam> list = new List<DfParam>();
                list.AddRange(_listBuildInDfParam);
                list.AddRange(_listCustomDfParam);
                return list;
            }
        }

        public DfCustom()
        {

        }

        public DfCustom(List<VarItem> listVarBuildIn)
        {
            ResetBuildInVar(listVarBuildIn);
        }

        /// <summary>
        /// 刷新内置采样硬件信息
        /// </summary>
        /// <param name="listVarBuildIn"></param>
        public void ResetBuildInVar(List<VarItem> listVarBuildIn)
        {
            try
            {
                // Existing entries are cleared first, so calling this again replaces the
                // built-in fields. A null list ends in the catch and leaves a partial result.
                _listBuildInDfParam.Clear();
                // The loop walks the fixed protocol list, not the input, so the built-in fields
                // stay in protocol order whatever order listVarBuildIn has. A protocol type
                // missing from the input is skipped, and the later fields move forward.
                foreach (VarBuildIn.Type t in ListBuildInDf)
                {
                    // If the input holds duplicates, only the first variable with a matching
                    // built-in type is used.
                    int nIndex = listVarBuildIn.FindIndex(p => p.VarBuildInType == t);
                    if (nIndex != -1)
                    {
                        DfParam dfParam = new DfParam(listVarBuildIn[nIndex]);
                        _listBuildInDfParam.Add(dfParam);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Gives the total record size in bytes as the sum of ValueType.GetSize over all fields. On
        /// an exception it logs the error and returns the sum reached so far.
        /// </summary>
        public uint GetAllSize()
        {
            uint size = 0;
            try
            {
                int nNum = ListAllDfParam.Count;
                for (int i = 0; i < nNum; i++)
                {
                    size += (ValueType.GetSize(ListAllDfParam[i].ValueType));
                }
                return size;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return size;
            }
        }
    }

}
