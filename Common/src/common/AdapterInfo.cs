/*
 * Holds one adapter's configuration and converts it to and from the external AllPlcConfig form;
 * each controller, protection item and upload target converts itself, and the first failure stops
 * the whole conversion. GetElement walks the controllers in list order and builds flat read and
 * write slot lists. It also stamps each signal or write message with its global position.
 * RefreshElementInfo then hands those lists to the follow, function, export and protection
 * objects, so it must run after GetElement. CheckingParam and GetListWriteElement call GetElement
 * themselves. Most methods catch exceptions, log them through LogFile.LogErr, and return false or
 * an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
   /// <summary>
   /// Configuration root for one adapter: controllers, their read and write slots, linkage
   /// protection items, upload targets and the read, write and export functions that refer to
   /// slots. The slot lists are derived by GetElement and are never set from outside.
   /// </summary>
   [Serializable]
    public class AdapterInfo
    {
       #region 属性

       /// <summary>
       /// Declared limits for level codes and data counts; none of these values is checked by the
       /// methods in this file.
       /// </summary>
       public const int VirtualAuxIdPlus = 10001;
       public const int LevelIndexMax = 300;
       public const int LevelIndexMin = 1;
       public const int DataCountMax = 64;

       private string _guid = string.Empty;
       /// <summary>
       /// guid
       /// </summary>
       public string GUID
       {
           get { return _guid; }
           set { _guid = value; }
       }

       private string _clientVer = string.Empty;
       /// <summary>
       /// 客户端版本号
       /// </summary>
       public string ClientVer
       {
           get { return _clientVer; }
           set { _clientVer = value; }
       }

       /// <summary>
       /// OtherConvertThis never sets FileVer, ClientVer or Date, so after an import these keep
       /// whatever values the instance already had.
       /// </summary>
       private int _fileVer=0;
       /// <summary>
       /// 文件版本号
       /// </summary>
       public int FileVer
       {
           get { return _fileVer; }
           set { _fileVer = value; }
       }

       /// <summary>
       /// Set once from the local clock when the instance is created. Neither conversion reads or
       /// writes it.
       /// </summary>
       private DateTime _date=DateTime.Now;
       /// <summary>
       /// 日期
       /// </summary>
       public DateTime Date
       {
           get { return _date; }
           set { _date = value; }
       }

       /// <summary>
       /// Kept as a string, but ThisConvertOther exports it through int.TryParse. CheckingParam
       /// only rejects a blank value, so a non-numeric value passes the check and is exported as 0.
       /// </summary>
       private string _levSyncTimeout = "10";
       /// <summary>
       /// 同步状态等待时间
       /// </summary>
       public string LevSyncTimeout
       {
           get { return _levSyncTimeout; }
           set { _levSyncTimeout = value; }
       }

       /// <summary>
       /// A controller's position in this list is the PlcIndex carried by its slots and the index
       /// written on export. Replacing or reordering the list leaves the slot lists out of date
       /// until GetElement runs again.
       /// </summary>
       private List<AdapterPlc> _listPlc = new List<AdapterPlc>();
       /// <summary>
       /// plc客户端信息列表
       /// </summary>
       public List<AdapterPlc> ListPlc
       {
           get { return _listPlc; }
           set { _listPlc = value; }
       }



       private List<AdapterUploadInfo> _listUploadInfo = new List<AdapterUploadInfo>();
       /// <summary>
       /// 上传ip列表
       /// </summary>
       public List<AdapterUploadInfo> ListUploadInfo
       {
           get { return _listUploadInfo; }
           set { _listUploadInfo = value; }
       }

       /// <summary>
       /// Each item is refreshed against the write slots and checked with its list position as the
       /// index.
       /// </summary>
       private List<AssociationProtect> _listProtectItem = new List<AssociationProtect>();
       /// <summary>
       /// 联动保护列表（此处为数据，与plc列表中的联动点相对应）
       /// </summary>
       public List<AssociationProtect> ListProtectItem
       {
           get { return _listProtectItem; }
           set { _listProtectItem = value; }
       }

       private List<AdapterWriteElement> _listWriteElement = new List<AdapterWriteElement>();
       /// <summary>
       /// 写插槽信息列表
       /// </summary>
       public List<AdapterWriteElement> ListWriteElement
       {
           // Read-only because GetElement rebuilds this list; the reference changes on every call,
           // so a copy taken earlier goes stale.
           get { return _listWriteElement; }
       }

       private List<AdapterReadElement> _listReadElement = new List<AdapterReadElement>();
       /// <summary>
       /// 读插槽信息列表
       /// </summary>
       public List<AdapterReadElement> ListReadElement
       {
           // Read-only for the same reason as ListWriteElement: GetElement replaces the list each
           // time it runs.
           get { return _listReadElement; }
       }

       /// <summary>
       /// The setter accepts null. RefreshElementInfo and CheckingParam skip a null ReadFuns,
       /// WriteFuns or ExportParam instead of failing.
       /// </summary>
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

       private AdapterDataExport _exportParam = new AdapterDataExport();
       /// <summary>
       /// 导出参数设置
       /// </summary>
       public AdapterDataExport ExportParam
       {
           get { return _exportParam; }
           set { _exportParam = value; }
       }
       #endregion
       #region 功能函数

       /// <summary>
       /// 初始化数据
       /// </summary>
       public AdapterInfo()
       {
           // Each new instance gets a fresh GUID as a string, so OtherConvertThis and
           // ThisConvertOther can move it to and from the external byte form.
           _guid = Guid.NewGuid().ToString();
           // Repeats the field defaults. _listProtectItem is left to its field initializer.
           _levSyncTimeout = "10";
           _listPlc = new List<AdapterPlc>();
           _listUploadInfo = new List<AdapterUploadInfo>();
           _listWriteElement = new List<AdapterWriteElement>();
           _listReadElement = new List<AdapterReadElement>();
           _readFuns = new ReadFunCollection();
           _writeFuns = new WriteFunCollection();
           _exportParam = new AdapterDataExport();
       }

       /// <summary>
       /// Deep copy through serialization, so every type reachable from here must carry
       /// [Serializable] or the clone fails.
       /// </summary>
       public AdapterInfo Clone()
       {
           return Serializer.CloneObject(this);
       }
       /// <summary>
       /// 将其他配置转换成这个文件格式
       /// </summary>
       /// <param name="allPlc"></param>
       /// <returns></returns>
       public bool OtherConvertThis(Common.ExternalAdapter.AllPlcConfig allPlc)
       {
           try
           {
               // A null source returns false without writing to the log.
               if (allPlc == null)
               {
                   return false;
               }
               // The external GUID is a byte list. Guid(byte[]) needs exactly 16 bytes, otherwise
               // it throws and the catch returns false.
               _guid = new Guid(allPlc.GUID.ToArray()).ToString();
               // The numeric timeout from the external form is stored here as text.
               _levSyncTimeout = allPlc.LevSyncTimeout.ToString();
               // The lists are replaced before any item is converted. If a later item fails, the
               // method returns false and these lists hold only the items converted so far, and
               // the earlier contents are already gone.
               _listPlc = new List<AdapterPlc>();
               _listUploadInfo = new List<AdapterUploadInfo>();
               // The slot lists are not rebuilt here; GetElement must run before they match the
               // new controllers.
               _listProtectItem = new List<AssociationProtect>();
               
              
               
               int n =allPlc.PlcCfg.Count;
               for (int i = 0; i < n; i++)
               {
                   Common.ExternalAdapter.EachPlcConfig eachPlc = allPlc.PlcCfg.ElementAt(i);
                   AdapterPlc plc = new AdapterPlc();
                   // The controller converts its own section. A false result is logged once here,
                   // and the whole import stops at that controller.
                   if (!plc.OtherConvertThis(eachPlc))
                   {
                       LogFile.LogErr("转换成AdapterPlc失败!");
                       return false;
                   }
                   _listPlc.Add(plc);
               }
               // Reset to 0 so that a missing protection section skips the following loop.
               n = 0;
               // The protection section is optional in the external form. When it is null it
               // yields zero items, while PlcCfg and ThirdSysArray are read without a null check.
               if (allPlc.ExtAssProt != null && allPlc.ExtAssProt.ExtAssProtItem != null)
               {
                 n = allPlc.ExtAssProt.ExtAssProtItem.Count;
               }
               // Protection items are converted in source order, so their positions match the
               // order of the external items.
               for (int i = 0; i < n; i++)
               {
                   Common.ExternalAdapter.ExtAssociatProtItem assItem = allPlc.ExtAssProt.ExtAssProtItem.ElementAt(i);
                   AssociationProtect assProt=new AssociationProtect();
                   if (!assProt.OtherConvertThis(assItem))
                   {
                       LogFile.LogErr("转换成AssociationProtect失败!");
                       return false;
                   }
                   _listProtectItem.Add(assProt);
               }

               // Upload targets are read from ThirdSysArray in order, and each one converts itself
               // like the controllers above.
               n = allPlc.ThirdSysArray.Count;
               for (int i = 0; i < n; i++)
               {
                   Common.ExternalAdapter.ThirdSysInfo s = allPlc.ThirdSysArray.ElementAt(i);
                   AdapterUploadInfo d = new AdapterUploadInfo();
                   if (!d.OtherConvertThis(s))
                   {
                       LogFile.LogErr("转换成AdapterUploadInfo失败!");
                       return false;
                   }
                   _listUploadInfo.Add(d);
               }
               return true;
           }
           catch (Exception ex)
           {
               LogFile.LogErr(ex.ToString());
               return false;
           }
       }

       /// <summary>
       /// 将这个文件格式转换成其他配置
       /// </summary>
       /// <param name="allPlc"></param>
       /// <returns></returns>
       public bool ThisConvertOther(Common.ExternalAdapter.AllPlcConfig allPlc)
       {
           // Writes into the caller's AllPlcConfig and replaces its lists. On failure the method
           // returns false, and allPlc may be left partly filled.
           try
           {
               // The external file version is written as 1 on every call, whatever FileVer holds.
               allPlc.JsonFileVer = 1;

               // new Guid(string) throws on a malformed GUID string, so a bad _guid makes the
               // whole conversion fail.
               allPlc.GUID = new Guid(_guid).ToByteArray().ToList();
               int iSync;
               // If parsing fails, iSync becomes 0 and 0 is written. It is not reported as an
               // error.
               int.TryParse(_levSyncTimeout, out iSync);
               allPlc.LevSyncTimeout = iSync;
               // A fresh list is assigned, so anything the caller already had in PlcCfg is
               // discarded.
               allPlc.PlcCfg = new List<Common.ExternalAdapter.EachPlcConfig>();
               int m = _listPlc.Count;
               for (int i = 0; i < m; i++)
               {
                   AdapterPlc eachPlc = _listPlc[i];
                   Common.ExternalAdapter.EachPlcConfig erp = new Common.ExternalAdapter.EachPlcConfig();
                   // The controller fills the new entry itself. If it returns false, the
                   // conversion stops and nothing after this controller is written.
                   if (!eachPlc.ThisConvertOther(erp))
                   {
                       LogFile.LogErr("转换成EachPlcConfig失败!");
                       return false;
                   }
                   // The controller index comes from list order, so reordering ListPlc renumbers
                   // the controllers in the output.
                   erp.index = (uint)i;
                   allPlc.PlcCfg.Add(erp);
               }
               // The count is taken from the list actually built, so it always matches PlcCfg.
               allPlc.PlcCount = allPlc.PlcCfg.Count;
               // Takes the highest level code among the read slots, or 0 when there are none.
               // int.Parse throws on a non-numeric code. Example: codes "3", "12", "7" give 12.
               allPlc.AllLevelCount = _listReadElement.Select(p => int.Parse(p.LevelIndex)).DefaultIfEmpty().Max();
               // Both counts use the read slots from the last GetElement run, because this method
               // does not rebuild them. Call GetElement first if the controllers have changed
               // since then.
               allPlc.AllSingleCount = _listReadElement.Count;
               // The protection section is always written, as an empty list when there are no
               // items.
               allPlc.ExtAssProt = new Common.ExternalAdapter.ExtAssociatProtFun();
               allPlc.ExtAssProt.ExtAssProtItem = new List<Common.ExternalAdapter.ExtAssociatProtItem>();
               m = _listProtectItem.Count;
               for (int i = 0; i < m; i++)
               {
                   AssociationProtect assItem = _listProtectItem[i];
                   Common.ExternalAdapter.ExtAssociatProtItem eAss = new Common.ExternalAdapter.ExtAssociatProtItem();
                   if (!assItem.ThisConvertOther(eAss))
                   {
                       LogFile.LogErr("转换成ExtAssociatProtItem失败!");
                       return false;
                   }
                   allPlc.ExtAssProt.ExtAssProtItem.Add(eAss);
               }
               allPlc.ThirdSysArray = new List<Common.ExternalAdapter.ThirdSysInfo>();
               m = _listUploadInfo.Count;
               for (int i = 0; i < m; i++)
               {
                   AdapterUploadInfo upItem = _listUploadInfo[i];
                   Common.ExternalAdapter.ThirdSysInfo thirdItem = new Common.ExternalAdapter.ThirdSysInfo();
                   if (!upItem.ThisConvertOther(thirdItem))
                   {
                       LogFile.LogErr("转换成ThirdSysInfo失败!");
                       return false;
                   }
                   allPlc.ThirdSysArray.Add(thirdItem);
               }
               // Set from the built array, so the count and the entries agree.
               allPlc.ThirdSysCount = allPlc.ThirdSysArray.Count;
               return true;
           }
           catch (Exception ex)
           {
               LogFile.LogErr(ex.ToString());
               return false;
           }
       }

       /// <summary>
       /// 获取读写插槽数据
       /// </summary>
       public void GetElement()
       {
           try
           {
               // New lists are created instead of clearing the old ones, so earlier holders of the
               // lists (such as AdapterConfigInfo.SetValue) keep the old contents.
               _listReadElement = new List<AdapterReadElement>();
               _listWriteElement = new List<AdapterWriteElement>();
               // nLevelIndex numbers write messages and nLevelSingleInde numbers read signals.
               // Both keep counting across controllers, so each number is global and equals the
               // element's position in its slot list. Example: controller 0 with 3 signals and 2
               // write messages, then controller 1 with 4 signals, gives read numbers 0 to 2 and 3
               // to 6 and write numbers 0 and 1.
               int nLevelIndex = 0;
               int nLevelSingleInde = 0;
               int n = _listPlc.Count;
               for (int i = 0; i < n; i++)
               {
                   //Pa4或倍福
                   AdapterPlc plc = _listPlc[i];
                   // Pa4 controllers keep their messages in the custom lists. Every other protocol
                   // uses the specify lists.
                   if (plc.ProtoType == AdapterEnum.ProtocolTypes.Pa4)
                   {
                       int m = plc.PlcRead.ListCustomMsg.Count;
                       for (int j = 0; j < m; j++)
                       {
                           ReadCustomMsg rcItem = plc.PlcRead.ListCustomMsg[j];
                           // SpecialASCII messages carry their signals inside SpecialPackage, not
                           // in ListSignal. Both branches number signals the same way.
                           if (rcItem.DataContentType == AdapterEnum.DataContentTypes.SpecialASCII)
                            {
                                // Each signal in the special package becomes one read slot, in
                                // package order.
                                int nLi=rcItem.SpecialPackage.ListSignalBase.Count;
                                for (int l = 0; l < nLi; l++)
                                {
                                    AdapterSignalBase item = rcItem.SpecialPackage.ListSignalBase[l];
                                    // The number is written back onto the signal in the controller
                                    // configuration. This ties the configuration to the slot at
                                    // that position in _listReadElement.
                                    item.GloIndex = nLevelSingleInde;
                                    AdapterReadElement read = new AdapterReadElement();
                                    // PlcIndex is the controller's position in _listPlc, not any
                                    // identifier stored on the controller.
                                    read.PlcIndex = i;
                                    read.ReadItem = item.ReadItem;
                                    read.ProtoType = plc.ProtoType;
                                    _listReadElement.Add(read);
                                    nLevelSingleInde = nLevelSingleInde + 1;
                                }
                            }
                           else
                           {
                               int mm=rcItem.ListSignal.Count;
                               for (int l = 0; l < mm; l++)
                               {
                                   AdapterSignal item = rcItem.ListSignal[l];
                                   item.GloIndex = nLevelSingleInde;
                                   AdapterReadElement read = new AdapterReadElement();
                                   read.PlcIndex = i;
                                   read.ReadItem = item.ReadItem;
                                   read.ProtoType = plc.ProtoType;
                                   _listReadElement.Add(read);
                                   nLevelSingleInde = nLevelSingleInde + 1;
                               }
                           }
                           
                       }
                       // Write slots are made per write message, not per signal. A message with
                       // several values still takes one write number.
                       int k = plc.PlcWrite.ListCustomMsg.Count;
                       for (int j = 0; j < k; j++)
                       {
                           WriteCustomMsg mItem = plc.PlcWrite.ListCustomMsg[j];
                           // As with read signals, the message keeps its global write number,
                           // which is its position in _listWriteElement.
                           mItem.GloIndex = nLevelIndex;
                           AdapterWriteElement write = new AdapterWriteElement();
                           write.PlcIndex = i;
                           write.ProtoType = plc.ProtoType;
                            write.CustomItem = mItem.CustomItem;
                           _listWriteElement.Add(write);
                           nLevelIndex = nLevelIndex + 1;
                       }

                   }
                   else
                   {
                       // For non-Pa4 controllers, read signals come from the specify messages and
                       // are numbered by the same running counter.
                       int m = plc.PlcRead.ListSpecifyMsg.Count;
                       for (int j = 0; j < m; j++)
                       {
                           ReadSpecifyMsg rsItem = plc.PlcRead.ListSpecifyMsg[j];
                           int ms = rsItem.ListSignal.Count;
                           for (int l = 0; l < ms; l++)
                           {
                               AdapterSignal item = rsItem.ListSignal[l];
                               item.GloIndex = nLevelSingleInde;
                               AdapterReadElement read = new AdapterReadElement();
                               read.PlcIndex = i;
                               read.ReadItem = item.ReadItem;
                               read.ProtoType = plc.ProtoType;
                               _listReadElement.Add(read);
                               nLevelSingleInde = nLevelSingleInde + 1;
                           }
                           
                       }
                       // Specify write messages are numbered one per message, continuing the
                       // global write counter from earlier controllers.
                       int k = plc.PlcWrite.ListSpecifyMsg.Count;
                       for (int j = 0; j < k; j++)
                       {
                           WriteSpecifyMsg mItem = plc.PlcWrite.ListSpecifyMsg[j];
                           mItem.GloIndex = nLevelIndex;
                           AdapterWriteElement write = new AdapterWriteElement();
                           write.PlcIndex = i;
                           write.ProtoType = plc.ProtoType;
                           write.SpecifyItem = mItem.SpecifyItem;
                           _listWriteElement.Add(write);
                           nLevelIndex = nLevelIndex + 1;
                       }
                   }
               }
           }
           catch (Exception ex)
           {
               // An exception ends the walk. The slot lists keep what was gathered so far, and
               // later signals and messages keep their old numbers.
               LogFile.LogErr(ex.ToString());
           }
       }

        /// <summary>
        /// 刷新数据的GUID和指针
        /// </summary>
       public  void RefreshElementInfo()
       {
           try
           {

               // Works on the slot lists as they stand and does not rebuild them. GetElement must
               // have run since the controllers last changed.
               int n = _listPlc.Count;
               for (int i = 0; i < n; i++)
               {
                   AdapterPlc plc = _listPlc[i];
                   // Controllers without a follow object are skipped. The others receive the whole
                   // write slot list together with their protocol type.
                   if (plc.TempFollow != null)
                   {
                       plc.TempFollow.RefreshElementInfo(_listWriteElement, plc.ProtoType);
                   }
               }
               if (_readFuns != null)
               {
                   // Read functions and the export settings are given the read slots. Write
                   // functions, follow objects and protection items are given the write slots.
                   _readFuns.RefreshElementInfo(_listReadElement);
               }

               if (_writeFuns != null)
               {
                   _writeFuns.RefreshElementInfo(_listWriteElement);
               }

               if (_exportParam != null)
               {
                   _exportParam.RefreshElementInfo(_listReadElement);
               }
               n = 0;
               if (_listProtectItem != null)
               {
                   n=_listProtectItem.Count;
               }
               // Each protection item is refreshed against the full write slot list.
               for (int i = 0; i < n; i++)
               {
                   _listProtectItem[i].RefreshElementInfo(_listWriteElement);
               }
           }
           catch (Exception ex)
           {
               // An exception stops the refreshes that had not yet run. Objects handled before it
               // stay refreshed, and the method gives no result to the caller.
               LogFile.LogErr(ex.ToString());
           }

       }


       /// <summary>
       /// 设置智能成组关联关系
       /// </summary>
       /// <returns></returns>
       public bool SetExtraAction()
       {
           try
           {
               // Each follow item of each controller is linked against the whole write slot list,
               // not only its own controller's slots. This uses the slots from the last GetElement
               // run.
               int n = _listPlc.Count;
               for (int i = 0; i < n; i++)
               {
                   AdapterPlc plc=_listPlc[i];
                   int l=plc.TempFollow.ListTempFollowItem.Count;
                   for (int j = 0; j < l; j++)
                   {
                       // The first item that cannot be linked ends the loops with false. Items
                       // after it are not processed.
                       if (!plc.TempFollow.ListTempFollowItem[j].SetExtraAction(plc.ProtoType, _listWriteElement))
                       {
                           return false;
                       }
                   }
                   
               }
               return true;
           }
           catch (Exception ex)
           {
               LogFile.LogErr(ex.ToString());
               return false;
           }
       }

       /// <summary>
       /// 获取取值不为0的写插槽单位列表
       /// </summary>
       /// <returns></returns>
       public List<AdapterWriteElement> GetListWriteElement(AdapterPlc plc, bool bAction = false)
       {
           try
           {
               List<AdapterWriteElement> listWriteEle = new List<AdapterWriteElement>();
               // With a null controller or no controllers, the method returns an empty list
               // without rebuilding the slots.
               if (plc == null || _listPlc == null || _listPlc.Count <= 0)
               {
                   return listWriteEle;
               }
               // The controller's position in _listPlc is the PlcIndex its slots carry. A
               // controller that is not in the list gives an empty result.
               int nIndex = _listPlc.IndexOf(plc);
               if (nIndex == -1)
               {
                   return listWriteEle;
               }
               return GetListWriteElement(nIndex, bAction);
           }
           catch (Exception ex)
           {
               LogFile.LogErr(ex.ToString());
               return new List<AdapterWriteElement>();
           }
       }

       /// <summary>
       /// 获取取值不为0的写插槽单位列表
       /// </summary>
       /// <returns></returns>
       public List<AdapterWriteElement> GetListWriteElement(int nPlcIndex, bool bAction=false)
       {
           try
           {
               List<AdapterWriteElement> listWriteEle = new List<AdapterWriteElement>();
               // Rebuilds the slots on every call. The returned elements are new objects, and any
               // list taken earlier from ListWriteElement no longer matches.
               GetElement();
               List<AdapterWriteElement> listWriteElement = new List<AdapterWriteElement>();
               // With bAction set, only this controller's slots whose ListValue is null or empty
               // are kept. Otherwise all of its slots are returned.
               if (bAction)
               {
                   listWriteElement = _listWriteElement.FindAll(p =>
                      p.PlcIndex == nPlcIndex && (p.ListValue == null || !(p.ListValue.Count > 0)));
               }
               else
               {
                   listWriteElement = _listWriteElement.FindAll(p =>
                     p.PlcIndex == nPlcIndex);
               }
              

               if (listWriteElement != null && listWriteElement.Count > 0)
               {
                   // The matches are copied into a separate list, so the caller can change it
                   // without touching _listWriteElement.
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


       /// <summary>
       /// 校验数据是否正确
       /// </summary>
       /// <returns></returns>
       public bool CheckingParam(List<AdapterErr> listErr)
       {
           try
           {
               List<AdapterErr> list = new List<AdapterErr>();
               // Only a blank timeout is reported here. Its numeric form is not checked.
               if (string.IsNullOrWhiteSpace(_levSyncTimeout))
               {
                   list.Add(new AdapterErr(string.Format( Resource.Resource1.empty, Resource.Resource.levSyncTimeout)));
               }
               //当客户端编辑了其他项目，用途上传时，已经获取了插槽信息，此时数量和实际foritem的数量不一致
               GetElement();
               int n = _listPlc.Count;
               for (int plcIndex = 0; plcIndex < n; plcIndex++)
               {
                   AdapterPlc plc = _listPlc[plcIndex];
                  List<AdapterErr> lr=new List<AdapterErr>();
                  // A false result from a controller aborts the whole check with false. Errors it
                  // lists in lr are collected, and checking continues with the next controller.
                  if (!plc.CheckingParam(lr, plcIndex, _listWriteElement))
                   {
                       return false;
                   }
                   
                   if (lr.Count>0)
                   {
                       list.AddRange(lr);
                   }
               }

               n = _listReadElement.Count;
               // Duplicate-name check: each named slot is compared with later slots only, so a
               // name occurring k times is reported k-1 times. Example: three slots named "A"
               // produce two errors.
               for (int i = 0; i < n-1; i++)
               {
                   AdapterReadElement sigItem= _listReadElement[i];
                   // Only slots with a non-blank name are compared. string.Equals compares
                   // ordinally, so names that differ only in case count as different.
                   if (!string.IsNullOrWhiteSpace(sigItem.Name) &&
                       _listReadElement.FindIndex(i + 1,
                               p => p.Name.Equals(_listReadElement[i].Name)) != -1)
                   {
                       list.Add(new AdapterErr(string.Format(
                         Resource.Resource1.PlcReadRepeatName, sigItem.Name)));
                   }
               }
               n = _listWriteElement.Count;
               // Write slot names are checked the same way as read slot names: each repeat after
               // the first gives one error.
               for (int i = 0; i < n - 1; i++)
               {
                   AdapterWriteElement elementItem = _listWriteElement[i];
                   if (!string.IsNullOrWhiteSpace(elementItem.Name) &&
                     _listWriteElement.FindIndex(i + 1, 
                             p => p.Name.Equals(_listWriteElement[i].Name)) != -1)
                   {
                       list.Add(new AdapterErr(string.Format(
                         Resource.Resource1.PlcWriteRepeatName, elementItem.Name)));
                   }
               }

               if (_readFuns != null)
               {
                   List<AdapterErr> lr = new List<AdapterErr>();
                   if (!_readFuns.CheckingParam(lr))
                   {
                       return false;
                   }
                   if (lr.Count > 0)
                   {
                       list.AddRange(lr);
                   }
               }

               if (_writeFuns != null)
               {
                   List<AdapterErr> lr = new List<AdapterErr>();
                   // Write functions are checked against the write slots just rebuilt by
                   // GetElement.
                   if (!_writeFuns.CheckingParam(lr, _listWriteElement))
                   {
                       return false;
                   }
                   if (lr.Count > 0)
                   {
                       list.AddRange(lr);
                   }
               }

               if (_exportParam != null)
               {
                   List<AdapterErr> lr = new List<AdapterErr>();
                   if (!_exportParam.CheckingParam(lr))
                   {
                       return false;
                   }
                   if (lr.Count > 0)
                   {
                       list.AddRange(lr);
                   }
               }
               n = _listProtectItem.Count;
               for (int i = 0; i < n; i++)
               {
                   AssociationProtect protIem = _listProtectItem[i];
                   List<AdapterErr> lr = new List<AdapterErr>();
                   // Protection items and upload targets receive their list position, which their
                   // own checks can use in error messages.
                   if (!protIem.CheckingParam(lr, i))
                   {
                       return false;
                   }
                   if (lr.Count>0)
                   {
                       list.AddRange(lr);
                   }
               }

               n = _listUploadInfo.Count;
               for (int i = 0; i < n; i++)
               {
                   AdapterUploadInfo uploadIem = _listUploadInfo[i];
                   List<AdapterErr> lr = new List<AdapterErr>();
                   if (!uploadIem.CheckingParam(lr, i))
                   {
                       return false;
                   }
                   if (lr.Count > 0)
                   {
                       list.AddRange(lr);
                   }
               }

               // Errors are handed to the caller only after every check has run, so an early false
               // return passes none of them on.
               if (list.Count>0)
               {
                   listErr.AddRange(list);
               }
              //设置插槽间的关联关系
               if (!SetExtraAction())
               {
                   listErr.Add(new AdapterErr(Resource.Resource.SetActionFail));
               }
               // Runs after SetExtraAction, so the objects that refer to slots are repointed to
               // the rebuilt lists.
               RefreshElementInfo();
               // True means every check ran. The caller must look in listErr to learn whether
               // problems were found.
               return true;
           }
           catch (Exception ex)
           {
               LogFile.LogErr(ex.ToString());
               return false;
           }

       }

       /// <summary>
       /// Rebuilds the slots, then repoints the objects that refer to them. This order is required.
       /// </summary>
       public void GetAndRefreshElementInfo()
       {
           // Every rebuild creates new slot objects. Without the refresh that follows, the
           // functions, export settings, follow objects and protection items would still hold the
           // old ones.
           GetElement();
           RefreshElementInfo();
       }


#region 隧道调图用到
       /// <summary>
       /// 查找此文件中有的等级代码
       /// </summary>
       /// <param name="plcIndex"></param>
       /// <returns></returns>
       public List<string> LookLevelIndex(int plcIndex=-1)
       {
           try
           {
               // Collects the level codes distinct in first-seen order, from all controllers when
               // plcIndex is -1 or from one controller otherwise. Example: codes "2", "5", "2"
               // give "2", "5". It reads the slots from the last GetElement run.
               List<string> listStr=new List<string>();
               int n=_listReadElement.Count;
               for (int i = 0; i < n; i++)
               {
                   AdapterReadElement item = _listReadElement[i];
                   if (plcIndex == -1)
                   {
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


       /// <summary>
       /// 获取Plc列表通讯参数
       /// </summary>
       /// <returns></returns>
       public List<AdapterPlcComm> GetAdapterPlcComm()
       {
           try
           {
               // A null or empty controller list gives an empty list.
               if (_listPlc == null || _listPlc.Count <= 0)
               {
                   return new List<AdapterPlcComm>();
               }
               // Returns each controller's communication settings, in the same order as ListPlc.
               return _listPlc.Select(p => p.PlcComm).ToList();
           }
           catch (Exception ex)
           {
               LogFile.LogErr(ex.ToString());
               return new List<AdapterPlcComm>();
           }
       }

       /// <summary>
       /// 设置Plc列表通讯参数
       /// </summary>
       /// <param name="listPlcComm"></param>
       public void SetAdapterPlcComm(List<AdapterPlcComm> listPlcComm)
       {
           try
           {
               int n = _listPlc.Count;
               for (int i = 0; i < n; i++)
               {
                   // Settings are paired with controllers by position. Extra entries are ignored,
                   // and controllers with no matching entry keep their settings. A null list
                   // throws on Count, and the exception is only logged.
                   if (listPlcComm.Count > i)
                   {
                       _listPlc[i].PlcComm = listPlcComm[i];
                   }
               }

           }
           catch (Exception ex)
           {
               LogFile.LogErr(ex.ToString());
           }
       }
#endregion
       #endregion
    }
}
