/*
 * Supports report export. Enum members can carry a description and a column width, which are read
 * back by reflection. Small cell classes each wrap one CustomReportEnum value and display it
 * through the matching CustomReportEnum text function. EditFileNameReplace turns a file-name
 * template into a name by replacing #token# placeholders with its own string properties. When no
 * attribute is present, the extension methods fall back to the member's ToString text and to a
 * width of 10.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Common.AutoLinePlusConfig.ExportData
{
   //单元格宽度读取自定义特性
   public class WidthAttribute : Attribute
   {
      //宽度
      public int _nWidth
      {
         get;
         set;
      }

      //自定义构造函数
      public WidthAttribute(int nWidth)
      {
         _nWidth = nWidth;
      }
   };

   //枚举拓展
   public static class EnumExtension
   {
      //枚举获取对应字符描述
      public static string GetEnumDescription(this Enum value)
      {
         // GetField finds nothing when the value is not a single named member, for example a
         // combination of flags ("A, B") or an undefined number ("42"); info is then null and the
         // plain ToString text is returned.
         var info = value.GetType().GetField(value.ToString());
         if (info != null)
         {
            // Only attributes declared directly on the member are considered (inherit is false),
            // and the first one found supplies the text.
            var attributes = (DescriptionAttribute[])info.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes.Length > 0)
            {
               return attributes[0].Description;
            }
            return value.ToString();
         }
         return value.ToString();
      }

      //获取枚举单元格宽度
      public static int GetEnumWidth(this Enum value)
      {
         // Uses the same lookup as GetEnumDescription: a member marked [Width(25)] gives 25, and
         // an unmarked member or an unnamed value gives 10.
         int nWidth = 10;   //初始化单元格为10
         var info = value.GetType().GetField(value.ToString());
         if (info != null)
         {
            var attributes = (WidthAttribute[])info.GetCustomAttributes(typeof(WidthAttribute), false);
            if (attributes.Length > 0)
            {
               return attributes[0]._nWidth;
            }
            else
            {
               return nWidth;
            }
         }
         return nWidth;
      }
   }

   //针道信息格子类
   public class ChlInfoCell
   {
      //针道信息属性
      private CustomReportEnum.ChlInfo _t;
      /// <summary>
      /// Unlike the other cell classes, _t has no initializer, so a new ChlInfoCell holds the
      /// enum's zero value until T is set.
      /// </summary>
      public CustomReportEnum.ChlInfo T
      {
         get
         {
            return _t; 
         }
         set
         {
            _t = value;
         }
      }

      //转为字符串方式
      public override string ToString()
      {
         // Every cell class's ToString passes its value to the matching CustomReportEnum text
         // function, so converting a cell to a string shows that text instead of the type name.
         return CustomReportEnum.ChlInfoText(_t);
      }
   }

   //循环信息格子类
   public class CycleInfoCell
   {
      /// <summary>
      /// A new cell starts at Barcode until T is set.
      /// </summary>
      private CustomReportEnum.CycleInfo _t = CustomReportEnum.CycleInfo.Barcode;
      public CustomReportEnum.CycleInfo T
      {
         get
         {
            return _t; 
         }
         set
         {
            _t = value;
         }
      }

      public override string ToString()
      {
         return CustomReportEnum.CycleInfoText(_t);
      }
   }

   //步骤信息格子类
   public class StepInfoCell
   {
      /// <summary>
      /// A new cell starts at CycleNumber.
      /// </summary>
      private CustomReportEnum.StepInfo _t = CustomReportEnum.StepInfo.CycleNumber;
      public CustomReportEnum.StepInfo T
      {
         get
         {
            return _t; 
         }
         set
         {
            _t = value;
         }
      }

      public override string ToString()
      {
         return CustomReportEnum.StepInfoText(_t);
      }
   }

   //记录信息格子类
   public class RecordInfoCell
   {
      /// <summary>
      /// A new cell starts at STATUS.
      /// </summary>
      private CustomReportEnum.RecordInfo _t = CustomReportEnum.RecordInfo.STATUS;
      public CustomReportEnum.RecordInfo T
      {
         get
         {
            return _t; 
         }
         set
         {
            _t = value;
         }
      }

      public override string ToString()
      {
         return CustomReportEnum.RecordInfoText(_t);
      }
   }

   //辅助信息格子类
   public class AuxInfoCell
   {
      /// <summary>
      /// A new cell starts at Temp.
      /// </summary>
      private CustomReportEnum.AuxInfo _t = CustomReportEnum.AuxInfo.Temp;
      public CustomReportEnum.AuxInfo T
      {
         get
         {
            return _t; 
         }
         set
         {
            _t = value;
         }
      }

      public override string ToString()
      {
         return CustomReportEnum.AuxInfoText(_t);
      }
   }

   //DCIR信息格子类
   public class DCIRInfoCell
   {
      /// <summary>
      /// A new cell starts at BatteryBarcode.
      /// </summary>
      private CustomReportEnum.DCIRInfo _t = CustomReportEnum.DCIRInfo.BatteryBarcode;
      public CustomReportEnum.DCIRInfo T
      {
         get
         {
            return _t; 
         }
         set
         {
            _t = value;
         }
      }

      public override string ToString()
      {
         return CustomReportEnum.DCIRInfoText(_t);
      }
   }

   //定制work结果集信息格子类
   public class CustomResultsInfoCell
   {
      /// <summary>
      /// A new cell starts at dev_unit_chl.
      /// </summary>
      private CustomReportEnum.CustomResultsInfo _t = CustomReportEnum.CustomResultsInfo.dev_unit_chl;
      public CustomReportEnum.CustomResultsInfo T
      {
         get
         {
            return _t; 
         }
         set
         {
            _t = value;
         }
      }

      public override string ToString()
      {
         return CustomReportEnum.CustomResultsInfoText(_t);
      }
   }

   //Excel报告的文件名编辑替换
   public class EditFileNameReplace
   {
      /// <summary>
      /// The map is kept between calls. Replace overwrites all ten keys each time, so the current
      /// property values are always the ones substituted.
      /// </summary>
      private Dictionary<CustomReportEnum.ExportEditVariableName,string> dicedvStr = new Dictionary<CustomReportEnum.ExportEditVariableName, string>();

      public string fixID { set; get; } = "";
      public string fixIDRename { set; get; } = "";
      public string devID { set; get; } = "";
      public string devIDRename { set; get; } = "";
      public string startTime { set; get; } = "";
      public string NowTime { set; get; } = "";
      public string barCode { set; get; } = "";
      public string unitNo { set; get; } = "";
      public string chlNo { set; get; } = "";
      public string chlId { set; get; } = "";


      /// <summary>
      /// Refreshes the map from the properties, then replaces every #name# in the template, where
      /// name is ExportEditVariableNameText of each key. For example, if barCode is A1 and that
      /// key's text is barCode, then Cell_#barCode#.xlsx becomes Cell_A1.xlsx.
      /// </summary>
      public string Replace(string str)
      {
         dicedvStr[CustomReportEnum.ExportEditVariableName.fixID] = fixID;
         dicedvStr[CustomReportEnum.ExportEditVariableName.fixIDRename] = fixIDRename;
         dicedvStr[CustomReportEnum.ExportEditVariableName.devID] = devID;
         dicedvStr[CustomReportEnum.ExportEditVariableName.devIDRename] = devIDRename;
         dicedvStr[CustomReportEnum.ExportEditVariableName.startTime] = startTime;
         dicedvStr[CustomReportEnum.ExportEditVariableName.NowTime] = NowTime;
         dicedvStr[CustomReportEnum.ExportEditVariableName.barCode] = barCode;
         dicedvStr[CustomReportEnum.ExportEditVariableName.unitNo] = unitNo;
         dicedvStr[CustomReportEnum.ExportEditVariableName.chlNo] = chlNo;
         dicedvStr[CustomReportEnum.ExportEditVariableName.chlId] = chlId;
         // Each pass works on the result of the previous one, so a value that itself contains
         // another #token# can be replaced again by a key processed later.
         string sStr = str;
         foreach (KeyValuePair<CustomReportEnum.ExportEditVariableName, string> dic in dicedvStr)
         {
            string sKey = CustomReportEnum.ExportEditVariableNameText(dic.Key);
            // Matching is case-sensitive, and every occurrence of the token is replaced in a
            // single call.
            sStr = System.Text.RegularExpressions.Regex.Replace(sStr,$"#{sKey}#", dic.Value);
         }
         return sStr;
      }
   }

}
