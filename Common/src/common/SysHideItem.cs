/*
 * Records whether one kind of item is hidden, as a HideType paired with a bHide flag.
 * DefaultHideItem lists thirteen types, and Text turns a type into its display label, mostly from
 * Resource strings. Clone copies an item through Serializer.CloneObject.
 */
using Common.Resource;
using System;

namespace Common
{
	[Serializable]
	public class SysHideItem
	{
		/// <summary>
		/// Each member has an explicit number, so inserting or reordering members does not change
		/// existing values.
		/// </summary>
		public enum HideType
		{
			Undefine = 0,
			BarcodeManager = 1,
			BackupManager = 2,
			GARRAVEX = 3,
			SMBUS = 4,
			MainChl = 5,
			AuxChl1 = 6,
			AuxChl2 = 7,
			TempBox = 8,

			Other = 9,
			
			Other_StepValue = 10,
			Other_Prt = 11,
			Other_If = 12,
			Other_GARRAVEX = 13,
			Other_SMBUS = 14,

			SingleCurrRange = 15,
			ExtAdapter = 16,
		}

		/// <summary>
		/// Leaves out Undefine, MainChl, Other_Prt and SingleCurrRange.
		/// </summary>
		public static HideType[] DefaultHideItem = { HideType.BarcodeManager, HideType.BackupManager, HideType.GARRAVEX, HideType.SMBUS, HideType.ExtAdapter, HideType.AuxChl1, HideType.AuxChl2, HideType.TempBox, 
			HideType.Other, HideType.Other_StepValue,  HideType.Other_If, HideType.Other_GARRAVEX, HideType.Other_SMBUS, };

		public HideType HideItem
		{
			get; set;
		}

		public bool bHide
		{
			get; set;
		}

		public SysHideItem Clone()
		{
			return Serializer.CloneObject<SysHideItem>(this);
		}

		public string Text()
		{
			return Text(HideItem);
		}

		/// <summary>
		/// Undefine and SingleCurrRange have no case, so they fall to default and return an empty
		/// string.
		/// </summary>
		public static string Text(HideType t)
		{
			string str = string.Empty;
			switch (t)
			{
				case HideType.BarcodeManager:
					str = Common.Resource.Resource.barcodeManager;
					break;
				case HideType.BackupManager:
					str = Common.Resource.Resource.backupSet;
					break;
				case HideType.GARRAVEX:
					str = "GARRAVEX";
					break;
				case HideType.SMBUS:
					str = "SMBUS";
					break;
				case HideType.ExtAdapter:
					str = Common.Resource.Resource.AdapterParam;
					break;
				case HideType.MainChl:
					str = Common.Resource.Resource.mainChl;
					break;
				case HideType.AuxChl1:
					// Adds the channel number to the shared auxChl label, so AuxChl1 and AuxChl2
					// differ only by a trailing 1 or 2.
					str = Common.Resource.Resource.auxChl + "1";
					break;
				case HideType.AuxChl2:
					str = Common.Resource.Resource.auxChl + "2";
					break;
				case HideType.TempBox:
					str = Common.Resource.Resource.tempBox;
					break;
				case HideType.Other:
					str = Common.Resource.Resource.other;
					break;
				case HideType.Other_StepValue:
					// Sub-items of Other are labelled as the Other text, two dashes, then the
					// sub-item text; Other_GARRAVEX becomes the Other label followed by
					// "--GARRAVEX".
					str = string.Format("{0}--{1}", Common.Resource.Resource.other, Common.Resource.Resource.stepValue);
					break;
				case HideType.Other_Prt:
					str = string.Format("{0}--{1}", Common.Resource.Resource.other, Common.Resource.Resource.prtAndRecord);
					break;
				case HideType.Other_If:
					str = string.Format("{0}--{1}", Common.Resource.Resource.other, Common.Resource.Resource.If);
					break;
				case HideType.Other_GARRAVEX:
					str = string.Format("{0}--GARRAVEX", Common.Resource.Resource.other);
					break;
				case HideType.Other_SMBUS:
					str = string.Format("{0}--SMBUS", Common.Resource.Resource.other);
					break;
				default:
					break;
			}
			return str;
		}
	}
}
