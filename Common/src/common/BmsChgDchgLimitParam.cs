/*
 * Holds the list of charge/discharge signal limits for a BMS. ToString joins each entry's SigName
 * with commas, and Clone hands the copy to Serializer.CloneObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    [Serializable]
    public class BmsChgDchgLimitParam
    {
        /// <summary>
        /// Starts as an empty list, so ToString returns an empty string before anything is added.
        /// </summary>
        private List<ChgDchgSigLimit> listSigLimit = new List<ChgDchgSigLimit>();

        public List<ChgDchgSigLimit> ListSigLimit
        {
            get
            {
                return listSigLimit;
            }

            set
            {
                listSigLimit = value;
            }
        }

        public BmsChgDchgLimitParam Clone()
        {
            return Serializer.CloneObject<BmsChgDchgLimitParam>(this);
        }

        public override string ToString()
        {
            return string.Join(",", ListSigLimit.Select(p => p.SigName).ToList());
        }

    }
}
