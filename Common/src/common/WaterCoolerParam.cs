/*
 * Formats two small parameter sets for display: water cooler temperature and flow, and a voltage
 * interval difference made of record time, interval time and voltage difference.
 */
using Common.Resource;
using System;

namespace Common
{
	[Serializable]
	public class WaterCoolerParam
	{
		private SystemUnit _sysUnit = new SystemUnit();

		public SystemUnit SysUnit
		{
			get
			{
				return _sysUnit;
			}
			set
			{
				_sysUnit = value;
			}
		}

		public double Temp { get; set; }

		public double Flow { get; set; }

		/// <summary>
		/// Temperature uses the unit chosen in SysUnit for both its value and its label, while the
		/// flow label is always the fixed text L/min.
		/// </summary>
		public override string ToString()
		{
			return $"{_sysUnit.ToDisplayValueStr(Temp, Unit.type.temp, 0f, true, 0)}({_sysUnit.GetUnitStr(Unit.type.temp)}) {_sysUnit.ToDisplayValueStr(Flow, Unit.type.Flow, 0f, true, 0)}({"L/min"})";
		}

		/// <summary>
		/// Uses the same formatting as ToString, adding resource captions and a tab between the two
		/// parts.
		/// </summary>
		public string Text()
		{
			return $"{Resource.Resource.WaterCoolerTemp}:{_sysUnit.ToDisplayValueStr(Temp, Unit.type.temp, 0f, true, 0)}({_sysUnit.GetUnitStr(Unit.type.temp)})\t{Resource.Resource.WaterCoolerFlow}:{_sysUnit.ToDisplayValueStr(Flow, Unit.type.Flow, 0f, true, 0)}({"L/min"})";
		}
	}
	[Serializable]
	public class VoltIntervalDiffParam
	{
		public double RecordTime { get; set; }

		public double IntervalTime { get; set; }

		public double DiffVolt { get; set; }

		/// <summary>
		/// Uses the static SystemUnit formatter with fixed min, h and mV units, so these labels
		/// never follow a configured unit.
		/// </summary>
		public override string ToString()
		{
			return $"{SystemUnit.ToDisplayValueStr(RecordTime, Unit.UnitIndex.min, 1000f, true, 0)}min {SystemUnit.ToDisplayValueStr(IntervalTime, Unit.UnitIndex.h, 1000f, true, 0)}h {SystemUnit.ToDisplayValueStr(DiffVolt, Unit.UnitIndex.mV, 1000f, true, 0)}mV";
		}

		public string Text()
		{
			return $"{Resource.Resource.recordInterval}:{SystemUnit.ToDisplayValueStr(RecordTime, Unit.UnitIndex.min, 1000f, true, 0)}min {Resource.Resource.timeInterval}:{SystemUnit.ToDisplayValueStr(IntervalTime, Unit.UnitIndex.h, 1000f, true, 0)}h {Resource.Resource.voltOffset}:{SystemUnit.ToDisplayValueStr(DiffVolt, Unit.UnitIndex.mV, 1000f, true, 0)}mV";
		}
	}
}
