/*
 * Holds one adapter's configuration: a file path, a from-file flag, an identifier, protocol types,
 * read and write slot lists, and read and write function collections. A new instance starts blank
 * with a fresh GUID. ConvertThis or SetValue then fills it from an AdapterInfo. Query methods
 * filter the write slots by PLC index or collect distinct level codes from the read slots. Most
 * methods catch exceptions, log them through LogFile and return an empty result instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
   [Serializable]
   public class AdapterConfigInfo
   {

       #region 属性
       private string _path=string.Empty;
       /// <summary>
       /// 文件路径
       /// </summary>
       public string Path
       {
           get { return _path; }
           set { _path = value; }
       }

       private bool _isFromFile=false;
       /// <summary>
       /// 是文件里的数据
       /// </summary>
       public bool IsFromFile
       {
           get { return _isFromFile; }
           set { _isFromFile = value; }
       }
       

       private string _guid=string.Empty;
       /// <summary>
       /// guid
       /// </summary>
       public string GUID
       {
           get { return _guid; }
           set { _guid = value; }
       }

       private List<AdapterEnum.ProtocolTypes> _listProtoType = new List<AdapterEnum.ProtocolTypes>();
       /// <summary>
       /// 协议类型列表
       /// </summary>
       public List<AdapterEnum.ProtocolTypes> ListProtoType
       {
           get { return _listProtoType; }
           set { _listProtoType = value; }
       }
    
       private List<AdapterWriteElement> _listWriteElement = new List<AdapterWriteElement>();
       /// <summary>
       /// 写插槽信息列表
       /// </summary>
       public List<AdapterWriteElement> ListWriteElement
       {
           get { return _listWriteElement; }
           set { _listWriteElement = value; }
       }

       private List<AdapterReadElement> _listReadElement = new List<AdapterReadElement>();
       /// <summary>
       /// 读插槽信息列表
       /// </summary>
       public List<AdapterReadElement> ListReadElement
       {
           get { return _listReadElement; }
           set { _listReadElement = value; }
       }

       private ReadFunCollection _readFuns = new ReadFunCollection();
       /// <summary>
       /// 读功能
       /// </summary>
       public ReadFunCollection ReadFuns
       {
           get { return _readFuns; }
           set { _readFuns = value; }
       }

       private WriteFunCollection _writeFuns = new WriteFunCollection();
       /// <summary>
       /// 写功能
       /// </summary>
       public WriteFunCollection WriteFuns
       {
           get { return _writeFuns; }
           set { _writeFuns = value; }
       }
       #endregion


       #region 功能函数
       public AdapterConfigInfo()
       {
           // Every constructed instance gets a new GUID here, so two blank instances never share
           // an identifier until SetValue overwrites it.
           InitValue();
       }

       /// <summary>
       /// 初始化数据
       /// </summary>
       private void InitValue()
       {
           // Only the path, flag, GUID and the three lists are reset; _readFuns and _writeFuns
           // keep their current values, so a reset through SetValue(null) leaves the function
           // collections as they were.
           _path = string.Empty;
           _isFromFile = false;
           _guid = Guid.NewGuid().ToString();
           _listProtoType = new List<AdapterEnum.ProtocolTypes>();
           _listWriteElement = new List<AdapterWriteElement>();
           _listReadElement = new List<AdapterReadElement>();
       }


       public AdapterConfigInfo Clone()
       {
           // Clone relies entirely on Serializer.CloneObject.
           return Serializer.CloneObject(this);
       }
    
       /// <summary>
       /// aDapter配置文件转换
       /// </summary>
       /// <param name="item"></param>
       /// <returns></returns>
       public static AdapterConfigInfo ConvertThis(AdapterInfo item, bool isFromFile=false, string strPath="")
       {
           try
           {
               // A null item is not an error: the caller gets a blank instance carrying its
               // freshly generated GUID.
               AdapterConfigInfo cfigInfo=new AdapterConfigInfo();
               if (item != null)
               {
                   cfigInfo.SetValue(item, isFromFile, strPath);
               }
               return cfigInfo;
           }
           catch (Exception ex)
           {
               // On failure a new blank instance is returned rather than null, so callers can
               // always dereference the result.
               LogFile.LogErr(ex.ToString());
               return new AdapterConfigInfo();
           }
       }

       /// <summary>
       /// 设置值
       /// </summary>
       /// <param name="item"></param>
       public void SetValue(AdapterInfo item, bool isFromFile = false, string strPath = "")
       {
           try
           {
               if (item == null)
               {
                   InitValue();
                   return;
               }
               _path = strPath;
               _isFromFile = isFromFile;
               // The GUID made by the constructor is replaced by the item's, so a converted config
               // keeps the source adapter's identity.
               _guid = item.GUID;
               _listWriteElement = item.ListWriteElement;
               _listReadElement = item.ListReadElement;
               // One protocol type is taken per entry of ListPlc, in order and with duplicates
               // kept; two PLCs of the same type give a two-element list. If ListPlc is null, the
               // exception is logged and the path, flag, GUID and slot lists already assigned stay
               // set while the function collections are not updated.
               _listProtoType = item.ListPlc.Select(p => p.ProtoType).ToList();
               _readFuns = item.ReadFuns;
               _writeFuns = item.WriteFuns;
           }
           catch (Exception ex)
           {
               LogFile.LogErr(ex.ToString());
           }
       }

       /// <summary>
       /// 判断是否为空
       /// </summary>
       /// <returns></returns>
       public bool HasValue()
       {
           // Returns false only when all three lists are null or empty; the path and the function
           // collections are ignored. For example, one read element and no write elements or
           // protocol types still counts as having a value.
           if (
               (_listProtoType == null || _listProtoType.Count <= 0)
               && (_listReadElement == null || _listReadElement.Count <= 0)
               && (_listWriteElement == null || _listWriteElement.Count <= 0)
               )
           {
               return false;
           }
           return true;
       }


       /// <summary>
       /// 获取写插槽单位列表
       /// </summary>
       /// <param name="plcIndex"></param>
       /// <param name="bAction"></param>
       /// <returns></returns>
       public List<AdapterWriteElement> GetListWriteElement(int plcIndex, bool bAction = false)
       {
           try
           {
               List<AdapterWriteElement> listWriteEle = new List<AdapterWriteElement>();

               // A null or empty slot list returns an empty list, never null.
               if (_listWriteElement == null || _listWriteElement.Count <= 0)
               {
                   return listWriteEle;
               }
               List<AdapterWriteElement> listWriteElement = new List<AdapterWriteElement>();
               // With bAction true, only slots of this PLC whose ListValue is null or empty are
               // kept. If PLC 1 has slots with values [] and [5], only the first is returned; with
               // bAction false, both are.
               if (bAction)
               {
                   listWriteElement = _listWriteElement.FindAll(p =>
                      p.PlcIndex == plcIndex && (p.ListValue == null || !(p.ListValue.Count > 0)));
               }
               else
               {
                   listWriteElement = _listWriteElement.FindAll(p =>
                     p.PlcIndex == plcIndex);
               }


               if (listWriteElement != null && listWriteElement.Count > 0)
               {
                   // The matches are copied into a new list, so callers may add or remove entries
                   // without changing _listWriteElement, though the elements themselves are
                   // shared.
                   listWriteEle.AddRange(listWriteElement);
               }
               return listWriteEle;
           }
           catch (Exception ex)
           {
               LogFile.LogErr(ex.ToString());
               return new List<AdapterWriteElement>();
           }

       }


       #region 隧道调图用到
       /// <summary>
       /// 查找此文件中有的等级代码
       /// </summary>
       /// <param name="plcIndex"></param>
       /// <returns></returns>
       public List<string> LookLevelIndex(int plcIndex = -1)
       {
           try
           {
               List<string> listStr = new List<string>();
               int n = _listReadElement.Count;
               for (int i = 0; i < n; i++)
               {
                   AdapterReadElement item = _listReadElement[i];
                   // A plcIndex of -1 means every PLC; any other value keeps only read slots with
                   // that PlcIndex.
                   if (plcIndex == -1)
                   {
                       // Duplicates are skipped, and codes keep the order in which they are first
                       // seen: level codes "A", "B", "A" give ["A", "B"]. A null _listReadElement
                       // throws at the Count call, and the catch then returns an empty list.
                       if (!listStr.Contains(item.LevelIndex))
                       {
                           listStr.Add(item.LevelIndex);
                       }
                   }
                   else
                   {
                       if (item.PlcIndex == plcIndex)
                       {
                           if (!listStr.Contains(item.LevelIndex))
                           {
                               listStr.Add(item.LevelIndex);
                           }
                       }
                   }

               }
               return listStr;
           }
           catch (Exception ex)
           {
               LogFile.LogErr(ex.ToString());
               return new List<string>();
           }
       }
#endregion

#endregion
   }
}
