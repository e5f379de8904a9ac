namespace Common.Milavia.Calculate
{
    /// <summary>
    /// The tool kinds the resistance reply tells apart (Network.Client).
    /// </summary>
    public static partial class BoxCalc
    {
        /// <summary>
        /// A tool in its DC (discharge) model, i.e. one that supports discharge calibration
        /// (guess: read as DVSupport).
        /// </summary>
        public static bool IsDCChargModel(MilaviaBox box)
        {
            return DVSupport(box);
        }

        /// <summary>The box's current KB channel is a KB PN tool channel.</summary>
        public static bool IsKBPN(MilaviaBox box)
        {
            return KBCaliInfo.GetChlInfo(box) is KBPNPChlMilaviaInfo;
        }

        /// <summary>The box is a KB tool of the LCR LIM kind.</summary>
        public static bool IsKBPNLIM(MilaviaBox box)
        {
            return box.boxType == MilaviaEnum.BoxType.BOX_KB_LCR_LIM;
        }

        /// <summary>The box's current KB channel is a KB DC tool channel.</summary>
        public static bool Is_Kb_Dc(MilaviaBox box)
        {
            return KBCaliInfo.GetChlInfo(box) is KB_Dc;
        }
    }
}
