/*
 * Describes an adapter deployment: AdapterDeploy holds a list of AdapterDeployItem, and each item
 * names a device by server IP, type and ID, along with its bound devices and PLC connection
 * settings. SetInitPlcComm builds an item's PLC list from defaults merged with earlier values.
 * CheckingParam then appends IP, port and address problems to a caller's error list. Both classes
 * compare by JSON text and copy through Serializer.CloneObject, while AdapterDeployItemView pairs
 * an item with a selection flag and forwards its properties to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Resource;

namespace Common
{
    [Serializable]
    public class AdapterDeploy
    {
        private List<AdapterDeployItem> _listDeployItem = new List<AdapterDeployItem>();
        public List<AdapterDeployItem> ListDeployItem { get => _listDeployItem; set => _listDeployItem = value; }

        public AdapterDeploy()
        {
        }

        public AdapterDeploy Clone()
        {
            return Serializer.CloneObject<AdapterDeploy>(this);
        }

        /// <summary>
        /// Two deployments are equal when Newtonsoft.Json turns them into identical text, so list
        /// order and every serialized property count. A null argument, or a serialization failure
        /// (which is logged), yields false.
        /// </summary>
        public bool Equals(AdapterDeploy item)
        {
            try
            {
                if (item == null)
                {
                    return false;
                }
                string strThis = Newtonsoft.Json.JsonConvert.SerializeObject(this);
                string strItem = Newtonsoft.Json.JsonConvert.SerializeObject(item);
                return strThis.Equals(strItem);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
    }
    [Serializable]
    public class AdapterDeployItem
    {
        private string _svrIP = string.Empty;
        private DevType.type _devType;
        private ushort _devID;
        private DevType.AdapterTypes _adapterType;
        public string SvrIP { get => _svrIP; set => _svrIP = value; }
        public DevType.type DevTypee { get => _devType; set => _devType = value; }
        public ushort DevID { get => _devID; set => _devID = value; }
        public UInt32 DevUid { get => ValueValidate.MakeDevUid((byte)DevTypee, DevID); set { DevTypee = (DevType.type)ValueValidate.GetDevTypeFromDevUid(value); DevID = ValueValidate.GetDevIDFromDevUid(value); } }
        public DevType.AdapterTypes AdapterType { get => _adapterType; set => _adapterType = value; }

        /// <summary>
        /// Each bound device is a tuple whose element types match this item's SvrIP, DevTypee,
        /// DevID and AdapterType.
        /// </summary>
        private List<Tuple<string, DevType.type, ushort, DevType.AdapterTypes>> _listBindDev = new List<Tuple<string, DevType.type, ushort, DevType.AdapterTypes>>();
        public List<Tuple<string, DevType.type, ushort, DevType.AdapterTypes>> ListBindDev { get => _listBindDev; set => _listBindDev = value; }
        private List<AdapterPlcComm> _listPlcComm = new List<AdapterPlcComm>();
        public List<AdapterPlcComm> ListPlcComm { get => _listPlcComm; set => _listPlcComm = value; }
        private bool _isSendGarvimex = true;
        public bool IsSendGarvimex { get => _isSendGarvimex; set => _isSendGarvimex = value; }

        /// <summary>
        /// AdapterType is not set here, so it keeps the enum's default value. The device type
        /// starts as BTS and IsSendGarvimex starts as true.
        /// </summary>
        public AdapterDeployItem()
        {
            _svrIP  = string.Empty;
            _devID = 0;
            _devType = DevType.type.BTS;
            _isSendGarvimex = true;
            _listBindDev = new List<Tuple<string, DevType.type, ushort, DevType.AdapterTypes>>();
            _listPlcComm = new List<AdapterPlcComm>();
        }

        public AdapterDeployItem Clone()
        {
            return Serializer.CloneObject<AdapterDeployItem>(this);
        }

        public bool Equals(AdapterDeployItem item)
        {
            try
            {
                if (item == null)
                {
                    return false;
                }
                string strThis = Newtonsoft.Json.JsonConvert.SerializeObject(this);
                string strItem = Newtonsoft.Json.JsonConvert.SerializeObject(item);
                return strThis.Equals(strItem);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the PLC list with one entry per default. Position i is taken from
        /// listLastPlcComm when that list is long enough, and from the defaults otherwise. For
        /// example, 3 defaults and 2 last entries give last[0], last[1], default[2]. Every entry
        /// goes through its own Clone method.
        /// </summary>
        public void SetInitPlcComm(List<AdapterPlcComm> listDefaultPlcComm, List<AdapterPlcComm> listLastPlcComm = null)
        {
            try
            {
                // The old list is dropped first, so a null or empty default list leaves the item
                // with no PLC entries, even when listLastPlcComm has some.
                _listPlcComm = new List<AdapterPlcComm>();
                if (listDefaultPlcComm == null || listDefaultPlcComm.Count <= 0)
                {
                    return;
                }
                // Because the loop runs over the defaults only, any listLastPlcComm entries beyond
                // the default count are ignored.
                int nCnt = listDefaultPlcComm.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    if (listLastPlcComm != null && listLastPlcComm.Count > i)
                    {
                        _listPlcComm.Add(listLastPlcComm[i].Clone());
                    }
                    else
                    {
                        _listPlcComm.Add(listDefaultPlcComm[i].Clone());
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Appends one AdapterErr per problem to listErr, tagged with the PLC entry's index and
        /// ErrTypes.Plc. It returns true whenever the check ran, even if errors were found, and
        /// false only after a logged exception, so callers must inspect listErr to learn whether
        /// the settings are valid.
        /// </summary>
        public bool CheckingParam(List<AdapterErr> listErr)
        {
            try
            {
                List<AdapterErr> listTmpErr = new List<AdapterErr>();
                int nPlcCommCnt = _listPlcComm.Count;
                for (int i = 0; i < nPlcCommCnt; i++)
                {
                    AdapterPlcComm comm = _listPlcComm[i];
                    // The empty-IP and bad-format checks are exclusive, so an entry gets at most
                    // one IP error, while port and device address are checked on their own.
                    if (string.IsNullOrWhiteSpace(comm.Ip))
                    {
                        listTmpErr.Add(new AdapterErr(i, AdapterEnum.ErrTypes.Plc, Resource.Resource.ipEmpty));
                    }
                    else if (!ValueValidate.IsIP(comm.Ip))
                    {
                        listTmpErr.Add(new AdapterErr(i, AdapterEnum.ErrTypes.Plc, Resource.Resource.ipFormatErr));
                    }
                    if (string.IsNullOrWhiteSpace(comm.Port))
                    {
                        listTmpErr.Add(new AdapterErr(i, AdapterEnum.ErrTypes.Plc, string.Format(Resource.Resource1.empty, Resource.Resource.Port)));
                    }
                    if (string.IsNullOrWhiteSpace(comm.DevAddr))
                    {
                        listTmpErr.Add(new AdapterErr(i, AdapterEnum.ErrTypes.Plc, string.Format(Resource.Resource1.empty, Resource.Resource.ExtDevAddr)));
                    }
                }
                // Errors are gathered first and appended in one step, so listErr changes only when
                // a problem was found.
                if (listTmpErr.Count > 0)
                {
                    listErr.AddRange(listTmpErr);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
    }
    [Serializable]
    public class AdapterDeployItemView
    {
        private bool _select = false;
        public bool Select { get => _select; set => _select = value; }
        public AdapterDeployItem _deployItem = new AdapterDeployItem();
        public AdapterDeployItem DeployItem { get => _deployItem; set => _deployItem = value; }
        public string SvrIP { get => _deployItem.SvrIP; set => _deployItem.SvrIP = value; }
        public DevType.type DevTypee { get => _deployItem.DevTypee; set => _deployItem.DevTypee = value; }
        public ushort DevID { get => _deployItem.DevID; set => _deployItem.DevID = value; }
        /// <summary>
        /// This setter goes through the view's own DevTypee and DevID, so setting DevUid writes the
        /// split type and ID into the wrapped item.
        /// </summary>
        public UInt32 DevUid { get => ValueValidate.MakeDevUid((byte)DevTypee, DevID); set { DevTypee = (DevType.type)ValueValidate.GetDevTypeFromDevUid(value); DevID = ValueValidate.GetDevIDFromDevUid(value); } }
        public DevType.AdapterTypes AdapterType { get => _deployItem.AdapterType; set => _deployItem.AdapterType = value; }
        public List<Tuple<string, DevType.type, ushort, DevType.AdapterTypes>> ListBindDev { get => _deployItem.ListBindDev; set => _deployItem.ListBindDev = value; }
        public List<AdapterPlcComm> ListPlcComm { get => _deployItem.ListPlcComm; set => _deployItem.ListPlcComm = value; }
        /// <summary>
        /// The given item is kept itself, not copied, so Select sits beside it and every forwarding
        /// property acts on the caller's object.
        /// </summary>
        public AdapterDeployItemView(bool bCheck, AdapterDeployItem item)
        {
            _select = bCheck;
            _deployItem = item;
        }
    }
}
