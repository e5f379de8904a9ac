/*
 * Defines a serializable built-in variable that is identified by one enum member and keeps its
 * base-class kind, data type and numeric ID in step with that member. Assigning T, or using the
 * typed constructor, derives the data type from GetValueType and the ID from the member's numeric
 * value. ToString and TextToType convert between members and their names. AuxVolt and AuxTemp are
 * handled as name prefixes in both directions. The static lookups Descriable, TypeName,
 * GetValueType and GetUnit each switch over the same members to give a localized label, a value
 * type or a display unit, and each falls back to an empty or undefined result for anything they do
 * not list.
 */
using Common.Resource;
using System;

namespace Common
{
    /// <summary>
    /// 内置变量
    /// </summary>
    [Serializable]
	public class VarBuildIn:VarBase
	{
		/// <summary>
		/// Members are numbered in declaration order, and that number becomes VarID, so inserting
		/// or reordering a member changes the ID of every member after it.
		/// </summary>
		public enum Type : int
		{
			/// <summary>
			/// Zero is the default for a new instance and for any failed name lookup; Text turns it
			/// into an empty string and every static lookup returns its empty or undefined result
			/// for it.
			/// </summary>
			Undefine = 0,
			
			/// <summary>
			/// Numbering starts at 1 and rises by one per member, so UnitID is 2 and ChlID is 3.
			/// </summary>
			Alias=1,
			UnitID,
			
			ChlID,
			ChlType,
			AuxChlCnt,
			StepCnt,
			StepID,
			StepType,
			WorkStatus,
			TestID,
			DFDataSerial,
			ProtectCode,
			WarningCode,
			PulseCnt,
			BreakPoint,

			/// <summary>
			/// GetValueType returns UInt32UInt32 for these three, and GetUnit shows only RunTimer
			/// and FlowTimer as hhmmss; RtcTimer has no unit.
			/// </summary>
			RunTimer,
			FlowTimer,
			RtcTimer,

			/// <summary>
			/// The four voltage and four current range members differ only by their trailing digit,
			/// which Descriable and TypeName append to a shared resource label.
			/// </summary>
			VoltRange1,
			VoltRange2,
			VoltRange3,
			VoltRange4,
			CurrRange1,
			CurrRange2,
			CurrRange3,
			CurrRange4,

			CondCurr,
			CondVolt,
			CondPower,
			CondRes,
			CondTemp,

			Current,
			Voltage,
			Power,
			DCIR,
			ACIR,
			Temperature,
			AuxVoltTotal,

			CapSpec,
			CapSpecCC,
			CapSpecDC,
			CapLastCC,
			CapLastDC,

			Capacitance,
			CapCC,
			CapDC,

			Energy,
			EnergyCC,
			EnergyDC,
			
			CycleCnt,
			CycleGrade,
			CycleStack1,
			CycleStack2,
			CycleStack3,
			CycleStack4,

			/// <summary>
			/// PlatTime1 to PlatTime4 are typed UInt32UInt32 with no unit, while PlatCapacity1 to
			/// PlatCapacity4 below them are Float in mAs.
			/// </summary>
			PlatTime1,
			PlatTime2,
			PlatTime3,
			PlatTime4,

			PlatCapacity1,
			PlatCapacity2,
			PlatCapacity3,
			PlatCapacity4,

			/// <summary>
			/// AuxVolt and AuxTemp are the only members ToString writes with a "_?" suffix, and
			/// TextToType also accepts any string that starts with their names.
			/// </summary>
			AuxVolt,
			AuxVoltMax,
			AuxVoltMin,
			MaxVoltIndex,
			MinVoltIndex,
			AuxTemp,
			AuxTempMax,
			AuxTempMin,
			MaxTempIndex,
			MinTempIndex,
			ASoc,
			RSoc,
			ARate,
			RRate,
			Fading,
			PauseWait,
			TempBoxCtrlEnable,
			TempBoxSettingTemp,
			TempBoxTempUpper,
			TempBoxTempLower,
			TempBoxSettingHumidity,
			TempBoxHumidityUpper,
			TempBoxHumidityLower,
			TempBoxSettlingTime,
			TempBoxTimeOut,
			TempBoxSampEnable,
			TempBoxSampSettlingTime,
			TempBoxSampTemp1,
			TempBoxSampTemp2,
			TempBoxSampTemp3,
			TempBoxSampTemp4,
			TempBoxSampHunidity1,
			TempBoxSampHunidity2,
			TempBoxSampFloat1,
			TempBoxSampFloat2,
			TempBoxSampFloat3,
			TempBoxSampFloat4,
			TempBoxSampUInt1,
			TempBoxSampUInt2,
			TempBoxSampUInt3,
			TempBoxSampUInt4,
			/// <summary>
			/// Count takes the value after the last real member, so it equals the number of members
			/// before it, Undefine included; none of the static lookups list it.
			/// </summary>
			Count,
			/// <summary>
			/// Shares Count's numeric value, so both give the same VarID and the same default
			/// lookup results.
			/// </summary>
			finalEnd = Count,
		}

        /// <summary>
        /// Backing field for T; writing it directly, as the parameterless constructor does, leaves
        /// VarType, DataType and VarID unchanged, while assigning through T updates all three.
        /// </summary>
        private Type _t;
		public Type T
		{
			get
			{
				return _t;
			}
			// Every assignment, including Type.Undefine, rewrites the three inherited fields; for
			// example T = ChlID gives DataType UInt32 and VarID 3, and T = Undefine gives DataType
			// Undefine and VarID 0.
			set
			{
				_t = value;

				// Marks the instance as the built-in kind, whatever member is assigned.
				VarType = VarItem.Types.BuildIn;
				DataType = GetValueType(_t);
				// The ID is the enum's integer value cast to uint, so it follows the member's
				// position in the enum.
				VarID = (uint)_t;
			}
		}



		/// <summary>
		/// Sets only the backing field; VarType, DataType and VarID are not set here and get their
		/// values when T is assigned later.
		/// </summary>
		public VarBuildIn()
		{
			_t = Type.Undefine;
		}

		/// <summary>
		/// Repeats the T setter's steps on the field directly, so a change to how the setter
		/// derives its fields has to be made here as well.
		/// </summary>
		public VarBuildIn(Type t)
		{
			_t = t;
			VarType = VarItem.Types.BuildIn;
			DataType = GetValueType(_t);
			VarID = (uint)_t;
		}



		/// <summary>
		/// Returns Serializer.CloneObject's copy of this instance, typed as VarBuildIn.
		/// </summary>
		public VarBuildIn Clone()
		{
			return Serializer.CloneObject(this);
		}

		/// <summary>
		/// Produces the enum name through Text, so an Undefine instance prints as an empty string.
		/// </summary>
		public override string ToString()
		{
			// Auxiliary voltage and temperature get a "_?" suffix, giving "AuxVolt_?" and
			// "AuxTemp_?"; TextToType still maps these back through its prefix checks.
			if(_t==Type.AuxVolt || _t== Type.AuxTemp)
			{
				return Text(_t) + "_?";
			}
			return Text(_t);
		}



        /// <summary>
        /// Returns the enum member's name, or an empty string for Undefine, and is the inverse of
        /// TextToType for plain member names.
        /// </summary>
        public static string Text(Type t)
        {
            if (t == Type.Undefine)
            {
                return "";
            }
            return t.ToString();
        }

		/// <summary>
		/// Converts a name back into a member, returning Undefine for null, empty, whitespace-only
		/// or unrecognized input.
		/// </summary>
		public static Type TextToType(string str)
		{
			// Guarding here means Enum.TryParse and IndexOf are never called with a null or blank
			// string.
			if(String.IsNullOrWhiteSpace(str))
			{
				return Type.Undefine;
			}
			
			Type ret = Type.Undefine;
			// Exact names are tried before the prefix checks so that "AuxVoltMax", "AuxVoltTotal"
			// and "AuxTempMax" resolve to their own members instead of to AuxVolt or AuxTemp.
			// Enum.TryParse also accepts numeric strings, so "3" yields ChlID.
			if(Enum.TryParse<Type>(str, out ret))
			{
				return ret;
			}
			// IndexOf(...) == 0 is a prefix test, so "AuxVolt_?" and "AuxVolt3" both become
			// AuxVolt after the exact parse has failed.
			if(str.IndexOf(Type.AuxVolt.ToString())==0)
			{
				return Type.AuxVolt;
			}
			if(str.IndexOf(Type.AuxTemp.ToString())==0)
			{
				return Type.AuxTemp;
			}
			return Type.Undefine;
		}


		//用于用户选择显示
		public static string Descriable(Type t)
        {
			// Gives the user-facing label for a member from the localized resources; unlisted
			// values such as Undefine, Count or an out-of-range number fall through to an empty
			// string.
			switch (t)
            {
				case Type.Alias: return Resource.Resource.Alias;
				// Unlike TypeName, this label for UnitID and the one for ChlID carry the fixed
				// suffixes " ~132" and " ~18".
				case Type.UnitID: return Resource.Resource.unitID + " ~132";

				case Type.ChlID: return Resource.Resource.chlID + " ~18";
				case Type.ChlType: return Resource.Resource.chlTypee;
				case Type.AuxChlCnt: return Resource.Resource.AuxChlCnt;
				case Type.StepCnt: return Resource.Resource.StepCnt;
				case Type.StepID: return Resource.Resource.currStepID;
				case Type.StepType: return Resource.Resource.currStepType;
				case Type.WorkStatus: return Resource.Resource.workStatuss;
				case Type.TestID: return Resource.Resource.testIDd;
				case Type.DFDataSerial: return Resource.Resource.DFDataSerial;
				case Type.ProtectCode: return Resource.Resource.protectCoded;
				case Type.WarningCode: return Resource.Resource.warningCode;
				case Type.PulseCnt: return Resource.Resource.PulseCnt;
				case Type.BreakPoint: return Resource.Resource.BreakPoint;

				case Type.RunTimer: return Resource.Resource.RunTimer;
				case Type.FlowTimer: return Resource.Resource.FlowTimer;
				case Type.RtcTimer: return Resource.Resource.RtcTimer;

				// The range label is the shared resource text with the range number appended as a
				// digit, so VoltRange3 shows the voltage range text followed by "3".
				case Type.VoltRange1: return Resource.Resource.VoltageRange + "1";
				case Type.VoltRange2: return Resource.Resource.VoltageRange + "2";
				case Type.VoltRange3: return Resource.Resource.VoltageRange + "3";
				case Type.VoltRange4: return Resource.Resource.VoltageRange + "4";
				case Type.CurrRange1: return Resource.Resource.currRange + "1";
				case Type.CurrRange2: return Resource.Resource.currRange + "2";
				case Type.CurrRange3: return Resource.Resource.currRange + "3";
				case Type.CurrRange4: return Resource.Resource.currRange + "4";

				case Type.CondCurr: return Resource.Resource.condCurr;
				case Type.CondVolt: return Resource.Resource.condVolt;
				case Type.CondPower: return Resource.Resource.condPower;
				case Type.CondRes: return Resource.Resource.CondRes;
				case Type.CondTemp: return Resource.Resource.condTemp;

				case Type.Current: return Resource.Resource.Currentt;
				case Type.Voltage: return Resource.Resource.Voltage;
				case Type.Power: return Resource.Resource.Power;
				case Type.DCIR: return Resource.Resource.DCIR;
				case Type.ACIR: return Resource.Resource.ACIRR;
				case Type.Temperature: return Resource.Resource.Temperature;
				case Type.AuxVoltTotal: return Resource.Resource.AuxVoltTotal;

				case Type.CapSpec: return Resource.Resource.CapSpec;
				case Type.CapSpecCC: return Resource.Resource.CapSpecCC;
				case Type.CapSpecDC: return Resource.Resource.CapSpecDC;
				case Type.CapLastCC: return Resource.Resource.CapLastCC;
				case Type.CapLastDC: return Resource.Resource.CapLastDC;

				case Type.Capacitance: return Resource.Resource.Capacitancee;
				case Type.CapCC: return Resource.Resource.CapCC;
				case Type.CapDC: return Resource.Resource.CapDC;

				case Type.Energy: return Resource.Resource.Energy;
				case Type.EnergyCC: return Resource.Resource.EnergyCC;
				case Type.EnergyDC: return Resource.Resource.EnergyDC;

				case Type.CycleCnt: return Resource.Resource.CycleCnt;
				case Type.CycleGrade: return Resource.Resource.CycleGrade;
				case Type.CycleStack1: return Resource.Resource.CycleStack1;
				case Type.CycleStack2: return Resource.Resource.CycleStack2;
				case Type.CycleStack3: return Resource.Resource.CycleStack3;
				case Type.CycleStack4: return Resource.Resource.CycleStack4;

				// The PlatTime and PlatCapacity labels come from Resource1 format strings, with
				// the index 1 to 4 passed as the format argument.
				case Type.PlatTime1: return String.Format(Resource.Resource1.PlatTime, 1);
				case Type.PlatTime2: return String.Format(Resource.Resource1.PlatTime, 2);
				case Type.PlatTime3: return String.Format(Resource.Resource1.PlatTime, 3);
				case Type.PlatTime4: return String.Format(Resource.Resource1.PlatTime, 4);

				case Type.PlatCapacity1: return String.Format(Resource.Resource1.PlatCap, 1);
				case Type.PlatCapacity2: return String.Format(Resource.Resource1.PlatCap, 2);
				case Type.PlatCapacity3: return String.Format(Resource.Resource1.PlatCap, 3);
				case Type.PlatCapacity4: return String.Format(Resource.Resource1.PlatCap, 4);

				case Type.AuxVolt: return Resource.Resource.AuxVoltage;
				case Type.AuxVoltMax: return Resource.Resource.AuxVoltMax;
				case Type.AuxVoltMin: return Resource.Resource.AuxVoltMin;
				case Type.MaxVoltIndex: return Resource.Resource.MaxVoltIndex;
				case Type.MinVoltIndex: return Resource.Resource.MinVoltIndex;

				case Type.AuxTemp: return Resource.Resource.AuxTempepratrue;
				case Type.AuxTempMax: return Resource.Resource.AuxTempMax;
				case Type.AuxTempMin: return Resource.Resource.AuxTempMin;
				case Type.MaxTempIndex: return Resource.Resource.MaxTempIndex;
				case Type.MinTempIndex: return Resource.Resource.MinTempIndex;

				case Type.ASoc: return Resource.Resource.ASoc;
				case Type.RSoc: return Resource.Resource.RSoc;

				case Type.ARate: return Resource.Resource.ARate;
				case Type.RRate: return Resource.Resource.RRate;
				case Type.Fading: return Resource.Resource.Fading;
				case Type.PauseWait: return Resource.Resource.pauseWaitTime;

				case Type.TempBoxCtrlEnable: return Resource.Resource.tempboxCtrlEnable;
				case Type.TempBoxSettingTemp: return Resource.Resource.tempboxSettingTemp;
				case Type.TempBoxTempUpper: return Resource.Resource.tempBoxTempH;
				case Type.TempBoxTempLower: return Resource.Resource.tempBoxTempL;
				case Type.TempBoxSettingHumidity: return Resource.Resource.tempboxSettingHumidity;
				case Type.TempBoxHumidityUpper: return Resource.Resource.tempboxHumidityH;
				case Type.TempBoxHumidityLower: return Resource.Resource.tempboxHumidityL;
				case Type.TempBoxSettlingTime: return Resource.Resource.tempboxSettlingTime;
				case Type.TempBoxTimeOut: return Resource.Resource.tempboxTimeOutTime;
				case Type.TempBoxSampEnable: return Resource.Resource.tempboxSampEnable;
				case Type.TempBoxSampSettlingTime: return Resource.Resource.tempboxSampSettlingTime;

				case Type.TempBoxSampTemp1: return Resource.Resource.tempboxSampTemp + "1";
				case Type.TempBoxSampTemp2: return Resource.Resource.tempboxSampTemp + "2";
				case Type.TempBoxSampTemp3: return Resource.Resource.tempboxSampTemp + "3";
				case Type.TempBoxSampTemp4: return Resource.Resource.tempboxSampTemp + "4";

				case Type.TempBoxSampHunidity1: return Resource.Resource.tempboxSampHumidity + "1";
				case Type.TempBoxSampHunidity2: return Resource.Resource.tempboxSampHumidity + "2";

				case Type.TempBoxSampFloat1: return Resource.Resource.tempboxSampFloat + "1";
				case Type.TempBoxSampFloat2: return Resource.Resource.tempboxSampFloat + "2";
				case Type.TempBoxSampFloat3: return Resource.Resource.tempboxSampFloat + "3";
				case Type.TempBoxSampFloat4: return Resource.Resource.tempboxSampFloat + "4";

				case Type.TempBoxSampUInt1: return Resource.Resource.tempboxSampUint + "1";
				case Type.TempBoxSampUInt2: return Resource.Resource.tempboxSampUint + "2";
				case Type.TempBoxSampUInt3: return Resource.Resource.tempboxSampUint + "3";
				case Type.TempBoxSampUInt4: return Resource.Resource.tempboxSampUint + "4";
				// Any member not listed above, including Undefine, Count and finalEnd, gets an
				// empty label.
				default: return "";
            }
        }

		/// <summary>
		/// Supplies the DataType that the T setter and the typed constructor store. ValueType here
		/// is the Common namespace's type, not System.ValueType, because names in the enclosing
		/// namespace take precedence over a using directive.
		/// </summary>
		public static ValueType.Type GetValueType(Type t)
        {
            switch (t)
            {
				// IDs, counts, codes and statuses are single UInt32 values.
				case Type.Alias: return ValueType.Type.UInt32;
				case Type.UnitID: return ValueType.Type.UInt32;

				case Type.ChlID: return ValueType.Type.UInt32;
				case Type.ChlType: return ValueType.Type.UInt32;
				case Type.AuxChlCnt: return ValueType.Type.UInt32;
				case Type.StepCnt: return ValueType.Type.UInt32;
				case Type.StepID: return ValueType.Type.UInt32;
				case Type.StepType: return ValueType.Type.UInt32;
				case Type.WorkStatus: return ValueType.Type.UInt32;
				case Type.TestID: return ValueType.Type.UInt32;
				case Type.DFDataSerial: return ValueType.Type.UInt32;
				case Type.ProtectCode: return ValueType.Type.UInt32;
				case Type.WarningCode: return ValueType.Type.UInt32;
				case Type.PulseCnt: return ValueType.Type.UInt32;
				// BreakPoint, the three timers and the four PlatTime members are the only entries
				// typed as UInt32UInt32.
				case Type.BreakPoint: return ValueType.Type.UInt32UInt32;


				case Type.RunTimer: return ValueType.Type.UInt32UInt32;
				case Type.FlowTimer: return ValueType.Type.UInt32UInt32;
				case Type.RtcTimer: return ValueType.Type.UInt32UInt32;

				// Ranges, set conditions and measured quantities are all Float.
				case Type.VoltRange1: return ValueType.Type.Float;
                case Type.VoltRange2: return ValueType.Type.Float;
                case Type.VoltRange3: return ValueType.Type.Float;
                case Type.VoltRange4: return ValueType.Type.Float;
                case Type.CurrRange1: return ValueType.Type.Float;
                case Type.CurrRange2: return ValueType.Type.Float;
                case Type.CurrRange3: return ValueType.Type.Float;
                case Type.CurrRange4: return ValueType.Type.Float;

				case Type.CondCurr: return ValueType.Type.Float;
				case Type.CondVolt: return ValueType.Type.Float;
				case Type.CondPower: return ValueType.Type.Float;
				case Type.CondRes: return ValueType.Type.Float;
				case Type.CondTemp: return ValueType.Type.Float;

				case Type.Current: return ValueType.Type.Float;
				case Type.Voltage: return ValueType.Type.Float;
				case Type.Power: return ValueType.Type.Float;
				case Type.DCIR: return ValueType.Type.Float;
				case Type.ACIR: return ValueType.Type.Float;
				case Type.Temperature: return ValueType.Type.Float;
				case Type.AuxVoltTotal: return ValueType.Type.Float;

				case Type.CapSpec: return ValueType.Type.Float;
				case Type.CapSpecCC: return ValueType.Type.Float;
				case Type.CapSpecDC: return ValueType.Type.Float;
				case Type.CapLastCC: return ValueType.Type.Float;
				case Type.CapLastDC: return ValueType.Type.Float;

				case Type.Capacitance: return ValueType.Type.Float;
				case Type.CapCC: return ValueType.Type.Float;
				case Type.CapDC: return ValueType.Type.Float;

				case Type.Energy: return ValueType.Type.Float;
				case Type.EnergyCC: return ValueType.Type.Float;
				case Type.EnergyDC: return ValueType.Type.Float;

				// Cycle counts, grade and the four stack entries are UInt32, matching the other
				// counters.
				case Type.CycleCnt: return ValueType.Type.UInt32;
				case Type.CycleGrade: return ValueType.Type.UInt32;
				case Type.CycleStack1: return ValueType.Type.UInt32;
				case Type.CycleStack2: return ValueType.Type.UInt32;
				case Type.CycleStack3: return ValueType.Type.UInt32;
				case Type.CycleStack4: return ValueType.Type.UInt32;

				case Type.PlatTime1: return ValueType.Type.UInt32UInt32;
				case Type.PlatTime2: return ValueType.Type.UInt32UInt32;
				case Type.PlatTime3: return ValueType.Type.UInt32UInt32;
				case Type.PlatTime4: return ValueType.Type.UInt32UInt32;

				case Type.PlatCapacity1: return ValueType.Type.Float;
				case Type.PlatCapacity2: return ValueType.Type.Float;
				case Type.PlatCapacity3: return ValueType.Type.Float;
				case Type.PlatCapacity4: return ValueType.Type.Float;

				case Type.AuxVolt: return ValueType.Type.Float;
				case Type.AuxVoltMax: return ValueType.Type.Float;
				case Type.AuxVoltMin: return ValueType.Type.Float;
				// The index members for the highest and lowest auxiliary voltage and temperature
				// are UInt32, while the values they sit next to are Float.
				case Type.MaxVoltIndex: return ValueType.Type.UInt32;
				case Type.MinVoltIndex: return ValueType.Type.UInt32;
				case Type.AuxTemp: return ValueType.Type.Float;
				case Type.AuxTempMax: return ValueType.Type.Float;
				case Type.AuxTempMin: return ValueType.Type.Float;
				case Type.MaxTempIndex: return ValueType.Type.UInt32;
				case Type.MinTempIndex: return ValueType.Type.UInt32;

				case Type.ASoc: return ValueType.Type.Float;
				case Type.RSoc: return ValueType.Type.Float;

				case Type.ARate: return ValueType.Type.Float;
				case Type.RRate: return ValueType.Type.Float;
				case Type.Fading: return ValueType.Type.Float;
				// PauseWait is UInt32, and so are the temperature box enable flags, the settling
				// times and the timeout below.
				case Type.PauseWait: return ValueType.Type.UInt32;

				case Type.TempBoxCtrlEnable: return ValueType.Type.UInt32;
				case Type.TempBoxSettingTemp: return ValueType.Type.Float;
				case Type.TempBoxTempUpper: return ValueType.Type.Float;
				case Type.TempBoxTempLower: return ValueType.Type.Float;
				case Type.TempBoxSettingHumidity: return ValueType.Type.Float;
				case Type.TempBoxHumidityUpper: return ValueType.Type.Float;
				case Type.TempBoxHumidityLower: return ValueType.Type.Float;
				case Type.TempBoxSettlingTime: return ValueType.Type.UInt32;
				case Type.TempBoxTimeOut: return ValueType.Type.UInt32;
				case Type.TempBoxSampEnable: return ValueType.Type.UInt32;
				case Type.TempBoxSampSettlingTime: return ValueType.Type.UInt32;

				// The temperature box sample slots are Float for temperature, humidity and the
				// Float slots, and UInt32 only for the four UInt slots.
				case Type.TempBoxSampTemp1: return ValueType.Type.Float;
				case Type.TempBoxSampTemp2: return ValueType.Type.Float;
				case Type.TempBoxSampTemp3: return ValueType.Type.Float;
				case Type.TempBoxSampTemp4: return ValueType.Type.Float;

				case Type.TempBoxSampHunidity1: return ValueType.Type.Float;
				case Type.TempBoxSampHunidity2: return ValueType.Type.Float;

				case Type.TempBoxSampFloat1: return ValueType.Type.Float;
				case Type.TempBoxSampFloat2: return ValueType.Type.Float;
				case Type.TempBoxSampFloat3: return ValueType.Type.Float;
				case Type.TempBoxSampFloat4: return ValueType.Type.Float;

				case Type.TempBoxSampUInt1: return ValueType.Type.UInt32;
				case Type.TempBoxSampUInt2: return ValueType.Type.UInt32;
				case Type.TempBoxSampUInt3: return ValueType.Type.UInt32;
				case Type.TempBoxSampUInt4: return ValueType.Type.UInt32;
				// Undefine, Count and any unlisted value map to ValueType.Type.Undefine, which is
				// what an instance assigned Type.Undefine stores as its DataType.
				default: return ValueType.Type.Undefine;
            }
        }

		/// <summary>
		/// Returns the display unit for a member; identifiers, counters, flags and most temperature
		/// box settings have no unit and return undefine.
		/// </summary>
		public static Unit.UnitIndex GetUnit(Type t)
        {
			switch (t)
			{
				case Type.Alias: return Unit.UnitIndex.undefine;
				case Type.UnitID: return Unit.UnitIndex.undefine;

				case Type.ChlID: return Unit.UnitIndex.undefine;
				case Type.ChlType: return Unit.UnitIndex.undefine;
				case Type.AuxChlCnt: return Unit.UnitIndex.undefine;
				case Type.StepCnt: return Unit.UnitIndex.undefine;
				case Type.StepID: return Unit.UnitIndex.undefine;
				case Type.StepType: return Unit.UnitIndex.undefine;
				case Type.WorkStatus: return Unit.UnitIndex.undefine;
				case Type.TestID: return Unit.UnitIndex.undefine;
				case Type.DFDataSerial: return Unit.UnitIndex.undefine;
				case Type.ProtectCode: return Unit.UnitIndex.undefine;
				case Type.WarningCode: return Unit.UnitIndex.undefine;
				case Type.PulseCnt: return Unit.UnitIndex.undefine;
				case Type.BreakPoint: return Unit.UnitIndex.undefine;


				// Only RunTimer and FlowTimer use the hh:mm:ss unit; RtcTimer, though typed the
				// same, returns undefine.
				case Type.RunTimer: return Unit.UnitIndex.hhmmss;
				case Type.FlowTimer: return Unit.UnitIndex.hhmmss;
				case Type.RtcTimer: return Unit.UnitIndex.undefine;

				case Type.VoltRange1: return Unit.UnitIndex.V;
				case Type.VoltRange2: return Unit.UnitIndex.V;
				case Type.VoltRange3: return Unit.UnitIndex.V;
				case Type.VoltRange4: return Unit.UnitIndex.V;
				// Current ranges and currents are in mA and voltages in V, so each pair of range
				// and measurement uses the same unit.
				case Type.CurrRange1: return Unit.UnitIndex.mA;
				case Type.CurrRange2: return Unit.UnitIndex.mA;
				case Type.CurrRange3: return Unit.UnitIndex.mA;
				case Type.CurrRange4: return Unit.UnitIndex.mA;

				case Type.CondCurr: return Unit.UnitIndex.mA;
				case Type.CondVolt: return Unit.UnitIndex.V;
				// CondPower and Power both use mW, and the resistance entries CondRes, DCIR and
				// ACIR use mOhm.
				case Type.CondPower: return Unit.UnitIndex.mW;
				case Type.CondRes: return Unit.UnitIndex.mOhm;
				case Type.CondTemp: return Unit.UnitIndex.oC;

				case Type.Current: return Unit.UnitIndex.mA;
				case Type.Voltage: return Unit.UnitIndex.V;
				case Type.Power: return Unit.UnitIndex.mW;
				case Type.DCIR: return Unit.UnitIndex.mOhm;
				case Type.ACIR: return Unit.UnitIndex.mOhm;
				case Type.Temperature: return Unit.UnitIndex.oC;
				case Type.AuxVoltTotal: return Unit.UnitIndex.V;

				// Every capacity member, including the four PlatCapacity entries further down,
				// uses mAs, and the energy members below use mWs.
				case Type.CapSpec: return Unit.UnitIndex.mAs;
				case Type.CapSpecCC: return Unit.UnitIndex.mAs;
				case Type.CapSpecDC: return Unit.UnitIndex.mAs;
				case Type.CapLastCC: return Unit.UnitIndex.mAs;
				case Type.CapLastDC: return Unit.UnitIndex.mAs;

				case Type.Capacitance: return Unit.UnitIndex.mAs;
				case Type.CapCC: return Unit.UnitIndex.mAs;
				case Type.CapDC: return Unit.UnitIndex.mAs;

				case Type.Energy: return Unit.UnitIndex.mWs;
				case Type.EnergyCC: return Unit.UnitIndex.mWs;
				case Type.EnergyDC: return Unit.UnitIndex.mWs;

				case Type.CycleCnt: return Unit.UnitIndex.undefine;
				case Type.CycleGrade: return Unit.UnitIndex.undefine;
				case Type.CycleStack1: return Unit.UnitIndex.undefine;
				case Type.CycleStack2: return Unit.UnitIndex.undefine;
				case Type.CycleStack3: return Unit.UnitIndex.undefine;
				case Type.CycleStack4: return Unit.UnitIndex.undefine;

				// PlatTime values have no unit here, unlike the timers that share their
				// UInt32UInt32 type.
				case Type.PlatTime1: return Unit.UnitIndex.undefine;
				case Type.PlatTime2: return Unit.UnitIndex.undefine;
				case Type.PlatTime3: return Unit.UnitIndex.undefine;
				case Type.PlatTime4: return Unit.UnitIndex.undefine;

				case Type.PlatCapacity1: return Unit.UnitIndex.mAs;
				case Type.PlatCapacity2: return Unit.UnitIndex.mAs;
				case Type.PlatCapacity3: return Unit.UnitIndex.mAs;
				case Type.PlatCapacity4: return Unit.UnitIndex.mAs;

				case Type.AuxVolt: return Unit.UnitIndex.V;
				case Type.AuxVoltMax: return Unit.UnitIndex.V;
				case Type.AuxVoltMin: return Unit.UnitIndex.V;
				case Type.MaxVoltIndex: return Unit.UnitIndex.undefine;
				case Type.MinVoltIndex: return Unit.UnitIndex.undefine;
				case Type.AuxTemp: return Unit.UnitIndex.oC;
				case Type.AuxTempMax: return Unit.UnitIndex.oC;
				case Type.AuxTempMin: return Unit.UnitIndex.oC;
				case Type.MaxTempIndex: return Unit.UnitIndex.undefine;
				case Type.MinTempIndex: return Unit.UnitIndex.undefine;

				// The SOC, rate and fading members are Float in GetValueType but return no unit
				// here.
				case Type.ASoc: return Unit.UnitIndex.undefine;
				case Type.RSoc: return Unit.UnitIndex.undefine;

				case Type.ARate: return Unit.UnitIndex.undefine;
				case Type.RRate: return Unit.UnitIndex.undefine;
				case Type.Fading: return Unit.UnitIndex.undefine;
				case Type.PauseWait: return Unit.UnitIndex.undefine;

				case Type.TempBoxCtrlEnable: return Unit.UnitIndex.undefine;
				// Temperature box setpoints and limits use oC, while the humidity setpoint and
				// limits return undefine.
				case Type.TempBoxSettingTemp: return Unit.UnitIndex.oC;
				case Type.TempBoxTempUpper: return Unit.UnitIndex.oC;
				case Type.TempBoxTempLower: return Unit.UnitIndex.oC;
				case Type.TempBoxSettingHumidity: return Unit.UnitIndex.undefine;
				case Type.TempBoxHumidityUpper: return Unit.UnitIndex.undefine;
				case Type.TempBoxHumidityLower: return Unit.UnitIndex.undefine;
				case Type.TempBoxSettlingTime: return Unit.UnitIndex.undefine;
				case Type.TempBoxTimeOut: return Unit.UnitIndex.undefine;
				case Type.TempBoxSampEnable: return Unit.UnitIndex.undefine;
				case Type.TempBoxSampSettlingTime: return Unit.UnitIndex.undefine;

				// Only the four sampled temperatures have a unit among the temperature box sample
				// slots; humidity, Float and UInt samples return undefine.
				case Type.TempBoxSampTemp1: return Unit.UnitIndex.oC;
				case Type.TempBoxSampTemp2: return Unit.UnitIndex.oC;
				case Type.TempBoxSampTemp3: return Unit.UnitIndex.oC;
				case Type.TempBoxSampTemp4: return Unit.UnitIndex.oC;

				case Type.TempBoxSampHunidity1: return Unit.UnitIndex.undefine;
				case Type.TempBoxSampHunidity2: return Unit.UnitIndex.undefine;

				case Type.TempBoxSampFloat1: return Unit.UnitIndex.undefine;
				case Type.TempBoxSampFloat2: return Unit.UnitIndex.undefine;
				case Type.TempBoxSampFloat3: return Unit.UnitIndex.undefine;
				case Type.TempBoxSampFloat4: return Unit.UnitIndex.undefine;

				case Type.TempBoxSampUInt1: return Unit.UnitIndex.undefine;
				case Type.TempBoxSampUInt2: return Unit.UnitIndex.undefine;
				case Type.TempBoxSampUInt3: return Unit.UnitIndex.undefine;
				case Type.TempBoxSampUInt4: return Unit.UnitIndex.undefine;
				// Unlisted values fall back to undefine, the same result as the explicit no-unit
				// entries.
				default: return Unit.UnitIndex.undefine;
			}
		}

		/// <summary>
		/// Gives a second localized name per member. It matches Descriable for many members but
		/// differs for some, so callers get different text depending on which of the two they call.
		/// </summary>
		public static string TypeName(Type t)
		{
			switch (t)
			{
				// Alias uses the Alias1 resource here, where Descriable uses Alias.
				case Type.Alias: return Resource.Resource.Alias1;
				// UnitID and ChlID are returned without the " ~132" and " ~18" suffixes that
				// Descriable adds.
				case Type.UnitID: return Resource.Resource.unitID;

				case Type.ChlID: return Resource.Resource.chlID;
				case Type.ChlType: return Resource.Resource.chlType;
				case Type.AuxChlCnt: return Resource.Resource.AuxChlCount;
				case Type.StepCnt: return Resource.Resource.stepCount;
				case Type.StepID: return Resource.Resource.StepNum;
				case Type.StepType: return Resource.Resource.stepType;
				case Type.WorkStatus: return Resource.Resource.chlStatus;
				case Type.TestID: return Resource.Resource.testID;
				case Type.DFDataSerial: return Resource.Resource.DfIndex;
				case Type.ProtectCode: return Resource.Resource.protectCoded;
				case Type.WarningCode: return Resource.Resource.warningCode;
				case Type.PulseCnt: return Resource.Resource.PulseCnt1;
				case Type.BreakPoint: return Resource.Resource.BreakPoint;

				// The timer names come from the stepTime and ProcessTime resources rather than
				// from the RunTimer and FlowTimer resources that Descriable uses.
				case Type.RunTimer: return Resource.Resource.stepTime;
				case Type.FlowTimer: return Resource.Resource.ProcessTime;
				case Type.RtcTimer: return Resource.Resource.RtcTimer;
				case Type.VoltRange1: return Resource.Resource.VoltageRange + "1";
				case Type.VoltRange2: return Resource.Resource.VoltageRange + "2";
				case Type.VoltRange3: return Resource.Resource.VoltageRange + "3";
				case Type.VoltRange4: return Resource.Resource.VoltageRange + "4";
				case Type.CurrRange1: return Resource.Resource.currRange + "1";
				case Type.CurrRange2: return Resource.Resource.currRange + "2";
				case Type.CurrRange3: return Resource.Resource.currRange + "3";
				case Type.CurrRange4: return Resource.Resource.currRange + "4";

				case Type.CondCurr: return Resource.Resource.condCurr;
				case Type.CondVolt: return Resource.Resource.condVolt;
				case Type.CondPower: return Resource.Resource.condPower;
				case Type.CondRes: return Resource.Resource.CondRes;
				case Type.CondTemp: return Resource.Resource.condTemp;

				// Measured values use short resource keys such as curr, volt and pow instead of
				// the Descriable keys.
				case Type.Current: return Resource.Resource.curr;
				case Type.Voltage: return Resource.Resource.volt;
				case Type.Power: return Resource.Resource.pow;
				case Type.DCIR: return Resource.Resource.DCInternalResistance;
				case Type.ACIR: return Resource.Resource.ACIR;
				case Type.Temperature: return Resource.Resource.temp;
				case Type.AuxVoltTotal: return Resource.Resource.ChlTotalVolt;

				// The specification capacity members map to the capMult, ccap and dchgCap
				// resources rather than to resources named after the members.
				case Type.CapSpec: return Resource.Resource.capMult;
				case Type.CapSpecCC: return Resource.Resource.ccap;
				case Type.CapSpecDC: return Resource.Resource.dchgCap;
				case Type.CapLastCC: return Resource.Resource.CapLastCC;
				case Type.CapLastDC: return Resource.Resource.CapLastDC;

				case Type.Capacitance: return Resource.Resource.cap;
				case Type.CapCC: return Resource.Resource.CapCC;
				case Type.CapDC: return Resource.Resource.CapDC;

				case Type.Energy: return Resource.Resource.eng;
				case Type.EnergyCC: return Resource.Resource.EnergyCC;
				case Type.EnergyDC: return Resource.Resource.EnergyDC;

				// CycleCnt uses the CycleTotal resource, while the grade and stack entries share
				// their resources with Descriable.
				case Type.CycleCnt: return Resource.Resource.CycleTotal;
				case Type.CycleGrade: return Resource.Resource.CycleGrade;
				case Type.CycleStack1: return Resource.Resource.CycleStack1;
				case Type.CycleStack2: return Resource.Resource.CycleStack2;
				case Type.CycleStack3: return Resource.Resource.CycleStack3;
				case Type.CycleStack4: return Resource.Resource.CycleStack4;

				// As in Descriable, the plateau labels are built from the Resource1 format strings
				// with the index 1 to 4 as the argument.
				case Type.PlatTime1: return String.Format(Resource.Resource1.PlatTime,1);
				case Type.PlatTime2: return String.Format(Resource.Resource1.PlatTime,2);
				case Type.PlatTime3: return String.Format(Resource.Resource1.PlatTime,3);
				case Type.PlatTime4: return String.Format(Resource.Resource1.PlatTime, 4);

				case Type.PlatCapacity1: return String.Format(Resource.Resource1.PlatCap,1);
				case Type.PlatCapacity2: return String.Format(Resource.Resource1.PlatCap,2);
				case Type.PlatCapacity3: return String.Format(Resource.Resource1.PlatCap,3);
				case Type.PlatCapacity4: return String.Format(Resource.Resource1.PlatCap,4);

				case Type.AuxVolt: return Resource.Resource.AuxVoltage;
				case Type.AuxVoltMax: return Resource.Resource.AuxVoltMax;
				case Type.AuxVoltMin: return Resource.Resource.AuxVoltMin;
				case Type.MaxVoltIndex: return Resource.Resource.MaxVoltIndex;
				case Type.MinVoltIndex: return Resource.Resource.MinVoltIndex;
				case Type.AuxTemp: return Resource.Resource.AuxTempepratrue;
				case Type.AuxTempMax: return Resource.Resource.AuxTempMax;
				case Type.AuxTempMin: return Resource.Resource.AuxTempMin;
				case Type.MaxTempIndex: return Resource.Resource.MaxTempIndex;
				case Type.MinTempIndex: return Resource.Resource.MinTempIndex;
				case Type.ASoc: return Resource.Resource.ASoc;
				case Type.RSoc: return Resource.Resource.RSoc;
				// ARate and RRate use the RateCurr and AutoCurr resources here instead of the
				// ARate and RRate resources used by Descriable.
				case Type.ARate: return Resource.Resource.RateCurr;
				case Type.RRate: return Resource.Resource.AutoCurr;
				case Type.Fading: return Resource.Resource.Fading;
				case Type.PauseWait: return Resource.Resource.pauseWaitTime;
				case Type.TempBoxCtrlEnable: return Resource.Resource.tempboxCtrlEnable;
				case Type.TempBoxSettingTemp: return Resource.Resource.tempboxSettingTemp;
				case Type.TempBoxTempUpper: return Resource.Resource.tempBoxTempH;
				case Type.TempBoxTempLower: return Resource.Resource.tempBoxTempL;
				case Type.TempBoxSettingHumidity: return Resource.Resource.tempboxSettingHumidity;
				case Type.TempBoxHumidityUpper: return Resource.Resource.tempboxHumidityH;
				case Type.TempBoxHumidityLower: return Resource.Resource.tempboxHumidityL;
				case Type.TempBoxSettlingTime: return Resource.Resource.tempboxSettlingTime;
				case Type.TempBoxTimeOut: return Resource.Resource.tempboxTimeOutTime;
				case Type.TempBoxSampEnable: return Resource.Resource.tempboxSampEnable;
				case Type.TempBoxSampSettlingTime: return Resource.Resource.tempboxSampSettlingTime;

				// The suffixed temperature box sample labels are built the same way as in
				// Descriable, with the slot number appended as a digit.
				case Type.TempBoxSampTemp1: return Resource.Resource.tempboxSampTemp + "1";
				case Type.TempBoxSampTemp2: return Resource.Resource.tempboxSampTemp + "2";
				case Type.TempBoxSampTemp3: return Resource.Resource.tempboxSampTemp + "3";
				case Type.TempBoxSampTemp4: return Resource.Resource.tempboxSampTemp + "4";

				case Type.TempBoxSampHunidity1: return Resource.Resource.tempboxSampHumidity + "1";
				case Type.TempBoxSampHunidity2: return Resource.Resource.tempboxSampHumidity + "2";

				case Type.TempBoxSampFloat1: return Resource.Resource.tempboxSampFloat + "1";
				case Type.TempBoxSampFloat2: return Resource.Resource.tempboxSampFloat + "2";
				case Type.TempBoxSampFloat3: return Resource.Resource.tempboxSampFloat + "3";
				case Type.TempBoxSampFloat4: return Resource.Resource.tempboxSampFloat + "4";

				case Type.TempBoxSampUInt1: return Resource.Resource.tempboxSampUint + "1";
				case Type.TempBoxSampUInt2: return Resource.Resource.tempboxSampUint + "2";
				case Type.TempBoxSampUInt3: return Resource.Resource.tempboxSampUint + "3";
				case Type.TempBoxSampUInt4: return Resource.Resource.tempboxSampUint + "4";
				// Undefine, Count, finalEnd and any unlisted value return an empty name, matching
				// Text and Descriable.
				default: return "";
			}
		}
	}


}
