/*
 * Defines serializable value holders derived from SecondGroupBase, each carrying one or two
 * readings (voltage, current, temperature, pressure, weight or a count) plus a time value, and
 * each able to copy and describe itself. Every class offers a Clone that builds a new instance
 * from its own members, a ToString that joins the formatted values into one comma-separated line,
 * and a ToolTip that puts a localized label from Resource.Resource before each value. Numeric
 * values go through SystemUnit.ToDisplayValueStr with a unit index, and the unit text is then
 * appended as a literal suffix. The string-based classes use that method's default decimals, while
 * the float and uint members pass decimals: 4. Counts such as ErrCount and SmokeCount skip the
 * formatter and are inserted as raw integers.
 */
using System;

namespace Common
{
	/// <summary>
	/// Keeps its readings as strings that default to empty rather than null, so ToDisplayValueStr
	/// gets them as text, unparsed, unless a caller assigns null.
	/// </summary>
	[Serializable]
	public class SecondGroupV10 : SecondGroupBase
	{
        public string VoltH { get; set; } = String.Empty;

        public string VoltL { get; set; } = String.Empty;

        public string Time { get; set; } = String.Empty;

        /// <summary>
        /// Copies member by member into a new object; strings are immutable, so the clone and the
        /// original cannot affect each other through these members.
        /// </summary>
        public SecondGroupV10 Clone()
        {
            return new SecondGroupV10
            {
                VoltH = VoltH,
                VoltL = VoltL,
                Time = Time,
            };
        }

        /// <summary>
        /// Output order is VoltH, VoltL, Time. If the formatter returned 12.5, 3 and 10, the result
        /// would be "12.5mV,3mV,10s".
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}mV,{1}mV,{2}s", SystemUnit.ToDisplayValueStr(VoltH, Unit.UnitIndex.mV), SystemUnit.ToDisplayValueStr(VoltL, Unit.UnitIndex.mV), SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s));
        }

        /// <summary>
        /// Unlike ToString, each value sits on its own line as label:value, ready for a multi-line
        /// tooltip.
        /// </summary>
        public string ToolTip()
        {
            return String.Format("{0}:{1}mV\n{2}:{3}mV\n{4}:{5}s",
                Resource.Resource.VoltH, SystemUnit.ToDisplayValueStr(VoltH, Unit.UnitIndex.mV),
                Resource.Resource.VoltL, SystemUnit.ToDisplayValueStr(VoltL, Unit.UnitIndex.mV),
                Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s));
        }
	}

	/// <summary>
	/// Holds a single current reading and a time, both as strings that default to empty.
	/// </summary>
	[Serializable]
	public class SecondGroupI1 : SecondGroupBase
	{
        public string FreeCurr { get; set; } = String.Empty;

        public string Time { get; set; } = String.Empty;

        public SecondGroupI1 Clone()
        {
            return new SecondGroupI1
            {
                FreeCurr = FreeCurr,
                Time = Time,
            };
        }

        public override string ToString()
        {
            // Gives a two-part line such as "<current>mA,<time>s", with no labels.
            return String.Format("{0}mA,{1}s", SystemUnit.ToDisplayValueStr(FreeCurr, Unit.UnitIndex.mA), SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s));
        }

        public string ToolTip()
        {
            return String.Format("{0}:{1}mA\n{2}:{3}s",
                Resource.Resource.FreeCurr, SystemUnit.ToDisplayValueStr(FreeCurr, Unit.UnitIndex.mA),
                Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s));
        }
    }

    /// <summary>
    /// Holds its values in public fields rather than properties; the numeric fields start at zero
    /// until they are assigned.
    /// </summary>
    [Serializable]
	public class SecondGroupT1 : SecondGroupBase
    {
		public float DTF;
		public ushort ErrCount;
		public uint Time;

        public SecondGroupT1 Clone()
        {
            return new SecondGroupT1
            {
                DTF = DTF,
                ErrCount = ErrCount,
                Time = Time,
            };
        }

        public override string ToString()
        {
            // ErrCount is inserted as a plain integer with no unit and no call to the formatter;
            // the two other values use four decimals.
            return String.Format("{0}℃,{1},{2}s", SystemUnit.ToDisplayValueStr(DTF, Unit.UnitIndex.oC, decimals: 4), ErrCount, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }

        public string ToolTip()
        {
            // The ΔT label is a literal string, so it is not translated, while the other two
            // labels come from the resource class.
            return String.Format("ΔT:{0}℃\n{1}:{2}\n{3}:{4}s", 
                SystemUnit.ToDisplayValueStr(DTF, Unit.UnitIndex.oC, decimals: 4),
                Resource.Resource.errCount, ErrCount,
                Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }
    }

    /// <summary>
    /// Holds a temperature-rise value and a time, and shows both in ToString and ToolTip.
    /// </summary>
    [Serializable]
    public class SecondGroupT2 : SecondGroupBase
    {
        public float TempRiseF;
        public uint Time;

        public SecondGroupT2 Clone()
        {
            return new SecondGroupT2
            {
                TempRiseF = TempRiseF,
                Time = Time,
            };
        }

        public override string ToString()
        {
            return String.Format("{0}℃,{1}s", SystemUnit.ToDisplayValueStr(TempRiseF, Unit.UnitIndex.oC, decimals: 4), SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }

        public string ToolTip()
        {
            return String.Format("{0}:{1}℃\n{2}:{3}s",
                Resource.Resource.tempRise, SystemUnit.ToDisplayValueStr(TempRiseF, Unit.UnitIndex.oC, decimals: 4),
                Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }
    }

    /// <summary>
    /// Same layout as SecondGroupT2, but the temperature shown is AuxTempHF under the auxTempH
    /// label.
    /// </summary>
    [Serializable]
    public class SecondGroupT3 : SecondGroupBase
    {
        public float AuxTempHF;
        public uint Time;

        public SecondGroupT3 Clone()
        {
            return new SecondGroupT3
            {
                AuxTempHF = AuxTempHF,
                Time = Time,
            };
        }

        public override string ToString()
        {
            return String.Format("{0}℃,{1}s", SystemUnit.ToDisplayValueStr(AuxTempHF, Unit.UnitIndex.oC, decimals: 4), SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }

        public string ToolTip()
        {
            return String.Format("{0}:{1}℃\n{2}:{3}s",
                Resource.Resource.auxTempH, SystemUnit.ToDisplayValueStr(AuxTempHF, Unit.UnitIndex.oC, decimals: 4),
                Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }
    }

    /// <summary>
    /// TempRiseF is stored and copied by Clone, but neither ToString nor ToolTip includes it.
    /// </summary>
    [Serializable]
    public class SecondGroupT4 : SecondGroupBase
    {
        public float TempRiseF;
        public uint Time;

        public SecondGroupT4 Clone()
        {
            return new SecondGroupT4
            {
                TempRiseF = TempRiseF,
                Time = Time,
            };
        }

        public override string ToString()
        {
            // Only Time is formatted here, so two instances that differ only in TempRiseF give the
            // same text.
            return String.Format("{0}s", SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }

        public string ToolTip()
        {
            return String.Format("{0}:{1}s",
                Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }
    }

    [Serializable]
    public class SecondGroupP1 : SecondGroupBase
    {
        /// <summary>
        /// Used as the displayed pressure only when PressHFSigned is null, empty or whitespace.
        /// </summary>
        public float PressHF;
        public string PressHFSigned;   //有带正负
        public uint Time;

        public SecondGroupP1 Clone()
        {
            return new SecondGroupP1
            {
                PressHF = PressHF,
                PressHFSigned = PressHFSigned,
                Time = Time,
            };
        }

        public override string ToString()
        {
            // Chooses the value to show: a non-blank PressHFSigned overrides PressHF. For example
            // "-1.5" shows -1.5, while null or "  " falls back to PressHF.
            float val = PressHF;
            if (!String.IsNullOrWhiteSpace(PressHFSigned))
            {
                // The TryParse result is ignored and the out value is 0 when parsing fails, so a
                // non-blank but unparsable string such as "abc" shows 0, not PressHF. Parsing
                // follows the current culture's number format.
                float.TryParse(PressHFSigned, out float v);
                val = v;
            }

            // The unit index is kPa, but the appended suffix text is spelled "Kpa".
            return String.Format("{0}Kpa,{1}s", SystemUnit.ToDisplayValueStr(val, Unit.UnitIndex.kPa, decimals: 4), SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }

        public string ToolTip()
        {
            // Repeats the value choice made in ToString and also builds a label suffix that marks
            // the value as signed.
            string sign = String.Empty;
            float val = PressHF;
            if (!String.IsNullOrWhiteSpace(PressHFSigned))
            {
                float.TryParse(PressHFSigned, out float v);
                val = v;
                // The sign marker is added whenever the string is non-blank, including the case
                // where parsing failed and 0 is shown.
                sign = "(" + Resource.Resource.signe + ")";
            }

            return String.Format("{0}:{1}Kpa\n{2}:{3}s",
                Resource.Resource.pressH + sign, SystemUnit.ToDisplayValueStr(val, Unit.UnitIndex.kPa, decimals: 4),
                Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }
    }

	/// <summary>
	/// PressRiseF is kept and copied by Clone, but only Time appears in ToString and ToolTip.
	/// </summary>
	[Serializable]
	public class SecondGroupP2 : SecondGroupBase
    {
		public float PressRiseF;
		public uint Time;

        public SecondGroupP2 Clone()
        {
            return new SecondGroupP2
            {
                PressRiseF = PressRiseF,
                Time = Time,
            };
        }

        public override string ToString()
        {
            return String.Format("{0}s", SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }

        public string ToolTip()
        {
            return String.Format("{0}:{1}s",
                Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }
    }

	/// <summary>
	/// Holds a count and a time; the count is shown as a raw integer with no unit.
	/// </summary>
	[Serializable]
	public class SecondGroupS1 : SecondGroupBase
	{
		public ushort SmokeCount;
		public uint Time;

        public SecondGroupS1 Clone()
        {
            return new SecondGroupS1
            {
                SmokeCount = SmokeCount,
                Time = Time,
            };
        }

        public override string ToString()
        {
            return String.Format("{0},{1}s", SmokeCount, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }

        public string ToolTip()
        {
            return String.Format("{0}:{1}\n{2}:{3}s",
                Resource.Resource.smokeCount, SmokeCount,
                Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }
    }

	/// <summary>
	/// Holds an upper and a lower temperature plus a time. From this class on, ToolTip separates
	/// its parts with commas on one line instead of newlines.
	/// </summary>
	[Serializable]
	public class SecondGroupFT1 : SecondGroupBase
	{
		public float TempHF;
		public float TempLF;
		public uint Time;

        public SecondGroupFT1 Clone()
        {
            return new SecondGroupFT1
            {
                TempHF = TempHF,
                TempLF = TempLF,
                Time = Time,
            };
        }

        public override string ToString()
        {
            // Order is TempHF, TempLF, Time, each with four decimals and a literal ℃ or s suffix.
            return String.Format("{0}℃,{1}℃,{2}s", 
                SystemUnit.ToDisplayValueStr(TempHF, Unit.UnitIndex.oC, decimals: 4),
                SystemUnit.ToDisplayValueStr(TempLF, Unit.UnitIndex.oC, decimals: 4),
                SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }

        public string ToolTip()
        {
            return String.Format("{0}:{1}℃,{2}:{3}℃,{4}:{5}s",
                Resource.Resource.tempH, SystemUnit.ToDisplayValueStr(TempHF, Unit.UnitIndex.oC, decimals: 4),
                Resource.Resource.tempL, SystemUnit.ToDisplayValueStr(TempLF, Unit.UnitIndex.oC, decimals: 4),
                Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }
    }

	/// <summary>
	/// Same members and ToString layout as SecondGroupT1; only the ToolTip differs, because it is
	/// one comma-separated line.
	/// </summary>
	[Serializable]
	public class SecondGroupFT3 : SecondGroupBase
	{
		public float DTF;
		public ushort ErrCount;
		public uint Time;

        public SecondGroupFT3 Clone()
        {
            return new SecondGroupFT3
            {
                DTF = DTF,
                ErrCount = ErrCount,
                Time = Time,
            };
        }

        public override string ToString()
        {
            return String.Format("{0}℃,{1},{2}s", SystemUnit.ToDisplayValueStr(DTF, Unit.UnitIndex.oC, decimals: 4), ErrCount, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }

        public string ToolTip()
        {
            // As in SecondGroupT1, the ΔT label is literal, and ErrCount is inserted raw between
            // the temperature and the time.
            return String.Format("ΔT:{0}℃,{1}:{2},{3}:{4}s", SystemUnit.ToDisplayValueStr(DTF, Unit.UnitIndex.oC, decimals: 4), Resource.Resource.errCount, ErrCount, Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }
    }

	/// <summary>
	/// Holds one temperature and a time, shown under the resource label temp.
	/// </summary>
	[Serializable]
	public class SecondGroupFT4 : SecondGroupBase
	{
		public float TempF;
		public uint Time;

        public SecondGroupFT4 Clone()
        {
            return new SecondGroupFT4
            {
                TempF = TempF,
                Time = Time,
            };
        }

        public override string ToString()
        {
            return String.Format("{0}℃,{1}s", SystemUnit.ToDisplayValueStr(TempF, Unit.UnitIndex.oC, decimals: 4), SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }

        public string ToolTip()
        {
            return String.Format("{0}:{1}℃,{2}:{3}s",
                Resource.Resource.temp, SystemUnit.ToDisplayValueStr(TempF, Unit.UnitIndex.oC, decimals: 4),
                Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }
    }

	/// <summary>
	/// Holds an upper and a lower value plus a time; they are formatted with the kg unit index and
	/// a kg suffix, not a pressure unit.
	/// </summary>
	[Serializable]
	public class SecondGroupFP1 : SecondGroupBase
	{
		public float PressHF;
        public float PressLF;
        public uint Time;

        public SecondGroupFP1 Clone()
        {
            return new SecondGroupFP1
            {
                PressHF = PressHF,
                PressLF = PressLF,
                Time = Time,
            };
        }

        public override string ToString()
        {
            // Order is PressHF, PressLF, Time, each with four decimals.
            return String.Format("{0}kg,{1}kg,{2}s", SystemUnit.ToDisplayValueStr(PressHF, Unit.UnitIndex.kg, decimals: 4),
                SystemUnit.ToDisplayValueStr(PressLF, Unit.UnitIndex.kg, decimals: 4),
                SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }

        public string ToolTip()
        {
            return String.Format("{0}:{1}kg,{2}:{3}kg,{4}:{5}s",
                Resource.Resource.pressKgH, SystemUnit.ToDisplayValueStr(PressHF, Unit.UnitIndex.kg, decimals: 4),
                Resource.Resource.pressKgL, SystemUnit.ToDisplayValueStr(PressLF, Unit.UnitIndex.kg, decimals: 4),
                Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }
    }

	/// <summary>
	/// Holds a difference value in kg, an error count and a time, arranged like SecondGroupFT3.
	/// </summary>
	[Serializable]
	public class SecondGroupFP3 : SecondGroupBase
	{
		public float DPF;
		public ushort ErrCount;
		public uint Time;

        public SecondGroupFP3 Clone()
        {
            return new SecondGroupFP3
            {
                DPF = DPF,
                ErrCount = ErrCount,
                Time = Time,
            };
        }

        public override string ToString()
        {
            return String.Format("{0}kg,{1},{2}s", SystemUnit.ToDisplayValueStr(DPF, Unit.UnitIndex.kg, decimals: 4), ErrCount, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }

        public string ToolTip()
        {
            // ΔP is a literal label and is not translated; ErrCount again bypasses the formatter.
            return String.Format("ΔP:{0}kg,{1}:{2},{3}:{4}s", SystemUnit.ToDisplayValueStr(DPF, Unit.UnitIndex.kg, decimals: 4), Resource.Resource.errCount, ErrCount, Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }
    }

	/// <summary>
	/// Holds a single value in kg and a time, shown under the resource label press.
	/// </summary>
	[Serializable]
	public class SecondGroupFP4 : SecondGroupBase
	{
		public float PressF;
        public uint Time;

        public SecondGroupFP4 Clone()
        {
            return new SecondGroupFP4
            {
                PressF = PressF,
                Time = Time,
            };
        }

        public override string ToString()
        {
            // Gives "<value>kg,<time>s", with both values formatted to four decimals.
            return String.Format("{0}kg,{1}s", SystemUnit.ToDisplayValueStr(PressF, Unit.UnitIndex.kg, decimals: 4), SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }

        public string ToolTip()
        {
            return String.Format("{0}:{1}kg,{2}:{3}s",
                Resource.Resource.press, SystemUnit.ToDisplayValueStr(PressF, Unit.UnitIndex.kg, decimals: 4),
                Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, decimals: 4));
        }
    }
}
