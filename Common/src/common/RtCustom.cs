/*
 * Builds a custom real-time parameter list from a fixed set of built-in variable types.
 * ResetBuildInVar walks ListBuildInRt in its own order, finds the first variable of each type in
 * the given list, and appends an RtParam for it.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    public class RtCustom
    {
        public static List<VarBuildIn.Type> ListBuildInRt = new List<VarBuildIn.Type>()
        {
            VarBuildIn.Type.StepID,
            VarBuildIn.Type.Voltage,
            VarBuildIn.Type.Current,
            VarBuildIn.Type.FlowTimer,
            VarBuildIn.Type.RunTimer,
        };

        private List<RtParam> _listRtParam = new List<RtParam>();
        public List<RtParam> ListRtParam
        {
            get { return _listRtParam; }
            set { _listRtParam = value; }
        }

        /// <summary>
        /// Types with no matching variable are skipped. The existing list is not cleared first, so
        /// each call appends again.
        /// </summary>
        public void ResetBuildInVar(List<VarItem> listVarBuildIn)
        {
            try
            {
                foreach(VarBuildIn.Type t in ListBuildInRt)
                {
                    int nIndex = listVarBuildIn.FindIndex(delegate (VarItem p)
                    {
                        return p.VarBuildInType == t;
                    });

                    if (nIndex == -1)
                    {
                        continue;
                    }

                    RtParam rt = new RtParam(listVarBuildIn[nIndex]);

                    this._listRtParam.Add(rt);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
