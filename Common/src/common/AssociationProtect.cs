/*
 * Describes one association error-proofing rule: which PLC and message level it watches, which
 * enable types apply, which write elements run as extra actions, and how sending continues. The
 * PLC index is zero-based internally and shown as "PLC1", "PLC2" and so on. The level index is
 * held as a one-based string and converted to the zero-based integer of ExtAssociatProtItem.
 * RefreshElementInfo matches extra actions to the current write-element list by name, and export
 * writes them by GloIndex. Conversion and checking log exceptions and return false instead of
 * throwing.
 */
using System.Collections.Generic;
using System.Linq;
using Common.Resource;
using Common.ExternalAdapter;

namespace Common
{
    /// <summary>
    /// 关联防错参数类
    /// </summary>
    [System.Serializable]
    public class AssociationProtect
    {
        /// <summary>
        /// Plc的编号
        /// </summary>
        public int PlcIndex
        {
            get { return _plcIndex; }
            set { _plcIndex = value; }
        }

        /// <summary>
        /// 消息索引编号
        /// </summary>
        public string LevelIndex
        {
            get { return _levelIndex; }
            set { _levelIndex = value; }
        }

        /// <summary>
        /// 附加操作
        /// </summary>
        public List<AdapterWriteElement> ListExtraAction
        {
            get { return _listExtraAction; }
            set { _listExtraAction = value; }
        }

        /// <summary>
        /// 启用类型列表
        /// </summary>
        public List<AdapterEnum.EnableTypes> ListEnableType
        {
            get { return _listEnableType; }
            set { _listEnableType = value; }
        }

        /// <summary>
        /// 继续发送方式
        /// </summary>
        public AdapterEnum.ContinueFoolProofingTypes ContinueFoolProofingType
        {
            get { return _continueFoolProofingType; }
            set { _continueFoolProofingType = value; }
        }

        /// <summary>
        /// Zero-based; GetPlcString and SetPlcIndex convert it to and from the one-based "PLCn"
        /// label.
        /// </summary>
        private int _plcIndex;  //PLC下标
        /// <summary>
        /// Holds the level as one-based text. CheckingParam accepts 1 to 300, and the external item
        /// stores the value minus one.
        /// </summary>
        private string _levelIndex = string.Empty;//消息索引
        private List<AdapterWriteElement> _listExtraAction = new List<AdapterWriteElement>(); //附加操作列表
        private List<AdapterEnum.EnableTypes> _listEnableType = new List<AdapterEnum.EnableTypes>();   //启用类型列表
        private AdapterEnum.ContinueFoolProofingTypes _continueFoolProofingType;    //继续发送方式



        /// <summary>
        /// Defaults are PLC index 0, no level, empty lists and ContinueFoolProofingTypes.NoSend.
        /// </summary>
        public AssociationProtect()
        {
            this._plcIndex = 0;
            this._levelIndex = string.Empty;
            this._listEnableType = new List<AdapterEnum.EnableTypes>();
            this._listExtraAction = new List<AdapterWriteElement>();
            this._continueFoolProofingType = AdapterEnum.ContinueFoolProofingTypes.NoSend;
        }
        public AssociationProtect Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Index 0 gives "PLC1"; SetPlcIndex reads this form back.
        /// </summary>
        public string GetPlcString()
        {
            return string.Format("PLC{0}", this._plcIndex + 1);
        }
        /// <summary>
        /// Reverses GetPlcString: "PLC3" gives Substring(3) = "3" and index 2. A blank string, or
        /// one not starting with "PLC", gives 0. "PLC" followed by non-numeric text parses as 0 and
        /// gives -1.
        /// </summary>
        public void SetPlcIndex(string str)
        {
            if (string.IsNullOrWhiteSpace(str) || !str.StartsWith("PLC"))
            {
                this._plcIndex = 0;
                return;
            }
            int n = 0;
            int.TryParse(str.Substring(3), out n);
            this._plcIndex = n - 1;
        }
        /// <summary>
        /// Joins the display text of each enable type with ";"; a null or empty list gives an empty
        /// string.
        /// </summary>
        public string GetEnableTypeStr()
        {
            if (this._listEnableType != null && this._listEnableType.Count > 0)
            {
                return string.Join(";", from p in this._listEnableType
                                        select AdapterEnum.Text(p));
            }
            return string.Empty;
        }
        /// <summary>
        /// Joins the Name of each extra action with ","; a null or empty list gives an empty
        /// string.
        /// </summary>
        public string GetExtraActionStr()
        {
            if (this._listExtraAction != null && this._listExtraAction.Count > 0)
            {
                return string.Join(",", from p in this._listExtraAction
                                        select p.Name);
            }
            return string.Empty;
        }

        /// <summary>
        /// 跟据ListWriteElement编辑附加操作
        /// </summary>
        /// <param name="listWriteElement"></param>
        public void RefreshElementInfo(List<AdapterWriteElement> listWriteElement)
        {
            try
            {
                // Keeps only extra actions whose Name appears in listWriteElement, replacing each
                // kept one with the first matching instance from that list so it picks up current
                // settings. After RemoveAt the index steps back by one, so the element that moved
                // into slot i is still checked. For example, with [A, B, C] and B missing, B is
                // removed and C is checked next at index 1.
                for (int i = 0; i < this._listExtraAction.Count; i++)
                {
                    AdapterWriteElement oldEle = this._listExtraAction[i];
                    int nIndex = listWriteElement.FindIndex(p => p.Name.Equals(oldEle.Name));
                    if (nIndex == -1)
                    {
                        this._listExtraAction.RemoveAt(i);
                        i = i - 1;
                        continue;
                    }
                    this._listExtraAction[i] = listWriteElement[nIndex];
                }
            }
            catch (System.Exception ex)
            {
                // An exception, such as one from a null listWriteElement or a list element with a
                // null Name, is logged and leaves the list as far as it got.
                LogFile.LogErr(ex.ToString());
            }
        }


        /// <summary>
        /// Loads the rule from the external item; returns false for a null item or on an exception.
        /// </summary>
        public bool OtherConvertThis(ExtAssociatProtItem otherObj)
        {
            try
            {
                if (otherObj == null)
                {
                    return false;
                }
                this._plcIndex = otherObj.PlcIndex;
                // The external level is zero-based and the stored text is one-based, so 4 becomes
                // "5".
                this._levelIndex = (otherObj.LevelIndex + 1).ToString();
                this._listEnableType = new List<AdapterEnum.EnableTypes>();
                // Enable types stay an empty list when LogicType is null; otherwise each int is
                // cast directly to EnableTypes.
                if (otherObj.LogicType != null)
                {
                    this._listEnableType = (from p in otherObj.LogicType
                                            select (AdapterEnum.EnableTypes)p).ToList();
                }
                if (otherObj.GroupList != null && otherObj.GroupList.Count > 0)
                {
                    int c = otherObj.GroupList.Count;
                    for (int i = 0; i < c; i++)
                    {
                        // Each group entry adds to the current extra-action list a new element
                        // that carries only its GloIndex; other element fields keep their
                        // defaults.
                        AdapterWriteElement ele = new AdapterWriteElement();
                        ele.GloIndex = otherObj.GroupList[i];
                        this._listExtraAction.Add(ele);
                    }
                }
                this._continueFoolProofingType = (AdapterEnum.ContinueFoolProofingTypes)otherObj.ResumeSendCtrlStepType;
                return true;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Writes the rule into an existing item; a null item throws inside the try and gives a
        /// logged false.
        /// </summary>
        public bool ThisConvertOther(ExtAssociatProtItem otherObj)
        {
            try
            {
                otherObj.PlcIndex = this._plcIndex;
                int n = 0;
                // TryParse leaves 0 for blank or non-numeric text, so "5" exports as 4 and ""
                // exports as -1.
                int.TryParse(this._levelIndex, out n);
                otherObj.LevelIndex = n - 1;
                otherObj.LogicType = (from p in this._listEnableType
                                      select(int)p).ToList();
                // Extra actions are exported only by GloIndex, in list order.
                otherObj.GroupList = new List<int>();
                int leng = this._listExtraAction.Count;
                for (int i = 0; i < leng; i++)
                {
                    otherObj.GroupList.Add(this._listExtraAction[i].GloIndex);
                }
                otherObj.ResumeSendCtrlStepType = (byte)this._continueFoolProofingType;
                return true;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Adds level, enable-type and extra-action problems for rule nIndex to listErr, all of
        /// type AssociaFilter. Returns true whenever the check ran, even with errors. Returns false
        /// only after a logged exception, such as one from a null list.
        /// </summary>
        public bool CheckingParam(List<AdapterErr> listErr, int nIndex)
        {
            try
            {
                List<AdapterErr> listErrTmp = new List<AdapterErr>();
                if (string.IsNullOrWhiteSpace(this._levelIndex))
                {
                    listErrTmp.Add(new AdapterErr(nIndex, AdapterEnum.ErrTypes.AssociaFilter,
                        string.Format(Resource1.empty, Resource.Resource.floorID)));
                }
                else
                {
                    int n = 0;
                    int.TryParse(this._levelIndex, out n);
                    // Non-numeric text parses as 0, so it is reported as out of range just like 0
                    // or any value above 300.
                    if (n > 300 || n < 1)
                    {
                        listErrTmp.Add(new AdapterErr(nIndex, AdapterEnum.ErrTypes.AssociaFilter,
                            string.Format(Common.Resource.Resource2.LevelRange, 1, 300)));
                    }
                }
                if (this._listEnableType.Count <= 0)
                {//启用类型不能为空
                    listErrTmp.Add(new AdapterErr(nIndex, AdapterEnum.ErrTypes.AssociaFilter,
                        string.Format(Resource1.empty, Resource.Resource.EnableType)));
                }
                if (this._listExtraAction.Count <= 0)
                {//附加操作不能为空
                    listErrTmp.Add(new AdapterErr(nIndex, AdapterEnum.ErrTypes.AssociaFilter,
                        string.Format(Resource1.empty, Resource.Resource.ExtraOperation)));
                }
                if (listErrTmp.Count > 0)
                {
                    listErr.AddRange(listErrTmp);
                }
                return true;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
    }
}
