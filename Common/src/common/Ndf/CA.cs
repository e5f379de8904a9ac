/*
 * Plain data holders for one device channel: numeric unit, channel and test ids, two named sets of
 * identifier, version and serial strings, a list of auxiliary items carrying the same three
 * strings, and range values. There is no logic.
 */
using System;
using System.Collections.Generic;


namespace Common.Ndf {
    /// <summary>
    /// Every member is an auto-property with no default, so strings stay null and numbers stay zero
    /// until a caller sets them.
    /// </summary>
    public class NdfDevInfo {
        /// <summary> 4+1+2+4+36+36+16+36 </summary>
        public uint dev_uid {
            get;
            set;
        }
        /// <summary> 单元ID </summary>
        public byte unit_id {
            get;
            set;
        }
        /// <summary> 通道ID   Index+1 </summary>
        public short chl_id {
            get;
            set;
        }

        public uint test_id {
            get;
            set;
        }
        /// <summary>  30</summary>
        public string garvimex_guid {
            get;
            set;
        }
        /// <summary>  30</summary>
        public string garvimex_ver {
            get;
            set;
        }
        public string garvimex_sn {
            get;
            set;
        }

        public string zaldemex_guid {
            get;
            set;
        }
        public string zaldemex_ver {
            get;
            set;
        }
        public string zaldemex_sn {
            get;
            set;
        }

        /// <summary>
        /// This list is not initialized here, so callers must assign one before adding items.
        /// </summary>
        public List<NdfAuxInfo> AuxInfo { get; set; }

        /// <summary>
        /// This list is also null until assigned, and RangVol is stored separately from it.
        /// </summary>
        public List<double> RangInfo {
            get;
            set;
        }

        public double RangVol {
            get;
            set;
        }
    }

    /// <summary>
    /// aux_id is a plain int with no range check.
    /// </summary>
    public class NdfAuxInfo {
        /// <summary> 辅材ID 1,2,3 </summary>
        public int aux_id {
            get;
            set;
        }

        /// <summary>  30</summary>
        public string aux_sn {
            get;
            set;
        }
        /// <summary>  30</summary>
        public string aux_guid {
            get;
            set;
        }
        /// <summary>  30</summary>
        public string aux_ver {
            get;
            set;
        }
    }
}
