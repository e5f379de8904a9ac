/*
 * Holds a set of values that are passed around together as one object. These are the current
 * ranges, the voltage and auxiliary ranges, the system settings, the device and its type, and
 * optional bus, auxiliary and adapter mapping lists with a list of starting channels.
 */
using System.Collections.Generic;

namespace Common
{
    public class StepCheckCnd
    {
        public List<float> ListRange { get; set; }
        public float CurrRange { get; set; }
        public int VoltRange { get; set; }
        public bool HasAux { get; set; }
        public int AuxVoltRange { get; set; }
        public int AuxTempRange { get; set; }
        public SystemSet SysSet { get; set; }
        public bool IsStepReset { get; set; }
        public DevType.type DevType { get; set; }
        public Device Dev { get; set; }
        public List<BusIndexMap> ListBusIndexMap { get; set; }
        public List<AuxCanIndexMap> ListAuxGarravexMap { get; set; }
        public List<AdapterMapItem> ListAdapterMap { get; set; }
        public List<Channel> ListStartChl { get; set; }
        public bool CheckAdapterGuid { get; set; }

        /// <summary>
        /// Leaves every list and reference null and CheckAdapterGuid false, whereas the other
        /// constructor defaults CheckAdapterGuid to true.
        /// </summary>
        public StepCheckCnd()
        {
        }

        /// <summary>
        /// Each argument is stored unchanged in its property. The trailing list arguments are
        /// optional and stay null when omitted. Lists are stored by reference, so the caller and
        /// this object share them.
        /// </summary>
        public StepCheckCnd(List<float> listRange, float fCurrRange, int nVoltRange, bool bAux, int nAuxVoltRange, int nAuxTempRange, SystemSet sysSet, 
            bool bStepReset, DevType.type devType, Device dev, List<AdapterMapItem> listAdapterMap = null, List<BusIndexMap> listBusIndexMap = null, 
            List<AuxCanIndexMap> listAuxGarravexMap = null, bool bCheckAdapterGuid = true, List<Channel> listStartChl = null)
        {
            ListRange = listRange;
            CurrRange = fCurrRange;
            VoltRange = nVoltRange;
            HasAux = bAux;
            AuxVoltRange = nAuxVoltRange;
            AuxTempRange = nAuxTempRange;
            SysSet = sysSet;
            IsStepReset = bStepReset;
            DevType = devType;
            Dev = dev;
            ListAdapterMap = listAdapterMap;
            ListBusIndexMap = listBusIndexMap;
            ListAuxGarravexMap = listAuxGarravexMap;
            CheckAdapterGuid = bCheckAdapterGuid;
            ListStartChl = listStartChl;
        }
    }
}
