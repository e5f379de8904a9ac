/*
 * Holds a list of PLC control items and turns it into bytes and back, using EncodeDecodeBase for
 * each uint16 and the message classes for each message. Encode writes a header (version 1,
 * reserved 0, item count) and then one length-prefixed block per item. Decode reads that layout
 * and appends the items. Each item's ProtoType picks which of its two message lists is active:
 * ListCtrlCustomMsg for STANDARD, ListCtrlSpecifyMsg for any other type. Tips, element updates and
 * extra-action checks all follow that same choice.
 */
using System.Collections.Generic;
using System.Linq;

namespace Common {
  [System.Serializable]
	public class AdapterCtrlCustomParam {
		public List<AdapterCtrlCustomItem> ListCtrlItem {     //控制策略的项目集合
			get { return _listCtrlItem;  }
			set { _listCtrlItem = value; }
		}
		private List<AdapterCtrlCustomItem> _listCtrlItem = new List<AdapterCtrlCustomItem>();

		public AdapterCtrlCustomParam() {
			_listCtrlItem = new List<AdapterCtrlCustomItem>();
		}

		public AdapterCtrlCustomParam Clone() {
			return Serializer.CloneObject(this);
		}

		/// <summary>
		/// Builds the whole payload in a local list and adds it to listBuf only at the end. Each
		/// item block is a uint16 length, then PlcIndex, level, ProtoType, message count and the
		/// messages of the active list.
		/// </summary>
		public void Encode(List<byte> listBuf) {
			List<byte> pList = new List<byte>();
			EncodeDecodeBase.EncodeValue(pList, (ushort)1);//版本序号
			EncodeDecodeBase.EncodeValue(pList, (ushort)0);//保留
			int ctrlItemCount = _listCtrlItem.Count;
			EncodeDecodeBase.EncodeValue(pList, (ushort)ctrlItemCount);
			for (int i = 0; i < ctrlItemCount; i++) {
				List<byte> itemList = new List<byte>();
				AdapterCtrlCustomItem item = _listCtrlItem[i];
				EncodeDecodeBase.EncodeValue(itemList, (ushort)item.PlcIndex);
				ushort iHexLevel;
				// LevelIndex is kept as 1-based text and written 0-based. "3" becomes 2. A value
				// of "0", or text that does not parse, becomes 0, and Decode turns that back into
				// "1".
				ushort.TryParse(item.LevelIndex, out iHexLevel);
				if (iHexLevel > 0) {
					iHexLevel -= 1;
				}
				EncodeDecodeBase.EncodeValue(itemList, iHexLevel);
				EncodeDecodeBase.EncodeValue(itemList, (ushort)item.ProtoType);
				int msgCount = 0;
				// Only the list chosen by ProtoType is written, so messages in the other list are
				// left out of the bytes.
				if (item.ProtoType == AdapterEnum.ProtocolTypes.STANDARD) {
					msgCount = item.ListCtrlCustomMsg.Count;
					EncodeDecodeBase.EncodeValue(itemList, (ushort)msgCount);
					for (int msgIndex = 0; msgIndex < msgCount; msgIndex++) {
						item.ListCtrlCustomMsg[msgIndex].Encode(itemList);
					}
				} else {
					msgCount = item.ListCtrlSpecifyMsg.Count;
					EncodeDecodeBase.EncodeValue(itemList, (ushort)msgCount);
					for (int msgIndex = 0; msgIndex < msgCount; msgIndex++) {
						item.ListCtrlSpecifyMsg[msgIndex].Encode(itemList);
					}
				}

				// The length counts its own two bytes. An item body of 8 bytes is written with
				// length 10.
				EncodeDecodeBase.EncodeValue(pList, (ushort)(itemList.Count + 2));
				EncodeDecodeBase.EncodeValue(pList, itemList);
			}
			listBuf.AddRange(pList);
		}

		/// <summary>
		/// listBuf must hold the layout Encode writes, starting at iPos. iPos is advanced past
		/// everything read. Items are added to the current list without clearing it first.
		/// </summary>
		public void Decode(List<byte> listBuf, ref int iPos) {
			// This first uint16 sits where Encode writes the version number (1), and that value is
			// passed to every message Decode as iLen.
			int iLen = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
			// Skips the reserved field.
			iPos += 2;
			int ctrlItemCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
			for (int i = 0; i < ctrlItemCount; i++) {
				// Skips the item's length prefix. Fields are read one by one, so the stored length
				// is not used to find the next item.
				iPos += 2;
				AdapterCtrlCustomItem item = new AdapterCtrlCustomItem();
				item.PlcIndex = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
				// Turns the 0-based level back into 1-based text: 2 becomes "3".
				item.LevelIndex = (EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos) + 1).ToString();
				item.ProtoType = (AdapterEnum.ProtocolTypes)EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
				int msgCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
				if (item.ProtoType == AdapterEnum.ProtocolTypes.STANDARD) {
					item.ListCtrlCustomMsg = new List<AdapterCtrlCustomMsg>();
					for (int msgIndex = 0; msgIndex < msgCount; msgIndex++) {
						AdapterCtrlCustomMsg msg = new AdapterCtrlCustomMsg();
						msg.Decode(listBuf, ref iPos, iLen);
						item.ListCtrlCustomMsg.Add(msg);
					}
				} else {
					item.ListCtrlSpecifyMsg = new List<AdapterCtrlSpecifyMsg>();
					for (int msgIndex = 0; msgIndex < msgCount; msgIndex++) {
						AdapterCtrlSpecifyMsg msg = new AdapterCtrlSpecifyMsg();
						msg.Decode(listBuf, item.ProtoType, ref iPos, iLen);
						item.ListCtrlSpecifyMsg.Add(msg);
					}
				}
				_listCtrlItem.Add(item);
			}
		}

		/// <summary>
		/// Forwards the adapter to each item in order. The first exception is logged, and the items
		/// after it are skipped.
		/// </summary>
		public void SetElementValue(AdapterConfigInfo adapter) {
			try {
				int ctrlCustomItemCount = _listCtrlItem.Count;
				for (int i = 0; i < ctrlCustomItemCount; i++) {
					_listCtrlItem[i].SetElementValue(adapter);
				}
			} catch (System.Exception ex) {
				LogFile.LogErr(ex.ToString());
			}
		}
	}

  /// <summary>
  /// One control item: a 0-based PLC index, a level held as text, a protocol type, and two message
  /// lists. Only one list is in use at a time, depending on the protocol type.
  /// </summary>
  [System.Serializable]
	public class AdapterCtrlCustomItem {
		private int _plcIndex = 0;
		public int PlcIndex {   //PLC下标
			get { return _plcIndex; }
			set { _plcIndex = value; }
		}

		private string _levelIndex = string.Empty; //层
		public string LevelIndex {      //层
			get { return _levelIndex; }
			set { _levelIndex = value; }
		}

		/// <summary>
		/// STANDARD selects ListCtrlCustomMsg. Any other value selects ListCtrlSpecifyMsg.
		/// </summary>
		private AdapterEnum.ProtocolTypes _protoType = AdapterEnum.ProtocolTypes.STANDARD; //PLC协议类型
		public AdapterEnum.ProtocolTypes ProtoType {    
			get { return _protoType; }
			set { _protoType = value; }
		}

		private List<AdapterCtrlCustomMsg> _listCtrlCustomMsg = new List<AdapterCtrlCustomMsg>();
		public List<AdapterCtrlCustomMsg> ListCtrlCustomMsg {       
			get { return _listCtrlCustomMsg; }
			set { _listCtrlCustomMsg = value; }
		}

		private List<AdapterCtrlSpecifyMsg> _listCtrlSpecifyMsg = new List<AdapterCtrlSpecifyMsg>();
		public List<AdapterCtrlSpecifyMsg> ListCtrlSpecifyMsg {       
			get { return _listCtrlSpecifyMsg; }
			set { _listCtrlSpecifyMsg = value; }
		}

		public AdapterCtrlCustomItem() {
			this._plcIndex = 0;
			this._levelIndex = string.Empty;
		}

		public AdapterCtrlCustomItem(AdapterEnum.ProtocolTypes t) {
			this._protoType = t;
			this._plcIndex = 0;
			this._levelIndex = string.Empty;
		}

    public AdapterCtrlCustomItem Clone() {
      return Serializer.CloneObject(this);
    }

		/// <summary>
		/// Makes one display line per message in the active list. It returns an empty list when
		/// that list is empty, and returns the lines built so far if an exception is logged.
		/// </summary>
		public List<string> GetAdapterCtrlStepTip() {
			List<string> tips = new List<string>();
			try {
				if (_protoType == AdapterEnum.ProtocolTypes.STANDARD) {
					if (_listCtrlCustomMsg.Count <= 0) return tips;
					foreach (AdapterCtrlCustomMsg content in _listCtrlCustomMsg) {
						// The PLC number is shown 1-based (index 0 gives "PLC1"). STANDARD
						// messages show ReqData labelled as hex. Extra action names are appended
						// joined by commas.
						System.Text.StringBuilder sb = new System.Text.StringBuilder(string.Format("PLC{0}  {1}:{2}  {3}:{4}", _plcIndex + 1, Resource.Resource.floorID, _levelIndex, Resource.Resource.data + "(Hex)", content.ReqData));
						if (content.ListExtraAction.Count > 0) {
							sb.Append(
								string.Format(Common.Resource.Resource1.ExtraAction,
								string.Join(",", content.ListExtraAction.Select(p => p.Name))));
						}
						tips.Add(sb.ToString());
					}
				} else {
					if (_listCtrlSpecifyMsg.Count <= 0) return tips;
					foreach (AdapterCtrlSpecifyMsg content in _listCtrlSpecifyMsg) {
						System.Text.StringBuilder sb = new System.Text.StringBuilder(string.Format("PLC{0}  {1}:{2}  {3}:{4}", _plcIndex + 1, Resource.Resource.floorID, _levelIndex, Resource.Resource.data, content.GetDataStr()));
						if (content.ListExtraAction.Count > 0) {
							sb.Append(
								string.Format(Common.Resource.Resource1.ExtraAction,
								string.Join(",", content.ListExtraAction.Select(p => p.Name))));
						}
						tips.Add(sb.ToString());
					}
				}
				return tips;
			} catch (System.Exception ex) {
				LogFile.LogErr(ex.ToString());
				return tips;
			}
		}

		/// <summary>
		/// Index 2 gives "PLC3". SetPlcIndex does the reverse.
		/// </summary>
		public string GetPlcString() {
			return string.Format("PLC{0}", _plcIndex + 1);
		}

		/// <summary>
		/// "PLC3" gives index 2. Empty text or text without the "PLC" prefix gives 0. A suffix that
		/// does not parse leaves TryParse at 0, so the index becomes -1.
		/// </summary>
		public void SetPlcIndex(string str) {
			if (string.IsNullOrWhiteSpace(str) || !str.StartsWith("PLC")) {
				_plcIndex = 0;
				return;
			}
			int iPlcIndex = 0;
			int.TryParse(str.Substring(3), out iPlcIndex);
			_plcIndex = iPlcIndex - 1;
		}

		public void SetElementValue(AdapterConfigInfo adapter) {
			try {
				if (_protoType == AdapterEnum.ProtocolTypes.STANDARD) {
					if (_listCtrlCustomMsg.Count <= 0) return;
					foreach (AdapterCtrlCustomMsg item in _listCtrlCustomMsg) {
						item.SetElementValue(adapter);
					}
				} else {
					if (_listCtrlSpecifyMsg.Count <= 0) return;
					foreach (AdapterCtrlSpecifyMsg jtem in _listCtrlSpecifyMsg) {
						jtem.SetElementValue(adapter);
					}
				}

			} catch (System.Exception ex) {
				LogFile.LogErr(ex.ToString());
			}
		}

		/// <summary>
		/// Returns true only if every extra action in every active-list message has a name found in
		/// listItem. Names are compared exactly. It also returns true when there are no extra
		/// actions. It returns false at the first missing name or after a logged exception.
		/// </summary>
		public bool ExistsExtraAction(List<AdapterWriteElement> listItem) {
			try {
				int ctrlMsgCount = 0;
				if (_protoType == AdapterEnum.ProtocolTypes.STANDARD) {
					ctrlMsgCount = _listCtrlCustomMsg.Count;
					for (int msgIndex = 0; msgIndex < ctrlMsgCount; msgIndex++) {
						int extraActionCount = _listCtrlCustomMsg[msgIndex].ListExtraAction.Count;
						for (int elementIndex = 0; elementIndex < extraActionCount; elementIndex++) {
							AdapterWriteElement actionItem = _listCtrlCustomMsg[msgIndex].ListExtraAction[elementIndex];
							if (listItem.FindIndex(p => p.Name.Equals(actionItem.Name)) == -1)
								return false;
						}
					}
				} else {
					ctrlMsgCount = _listCtrlSpecifyMsg.Count;
					for (int msgIndex = 0; msgIndex < ctrlMsgCount; msgIndex++) {
						int extraActionCount = _listCtrlSpecifyMsg[msgIndex].ListExtraAction.Count;
						for (int elementIndex = 0; elementIndex < extraActionCount; elementIndex++) {
							AdapterWriteElement actionItem = _listCtrlSpecifyMsg[msgIndex].ListExtraAction[elementIndex];
							if (listItem.FindIndex(p => p.Name.Equals(actionItem.Name)) == -1)
								return false;
						}
					}
				}
				return true;
			}catch(System.Exception ex) {
				LogFile.LogErr(ex.ToString());
				return false;
			}
		}

		/// <summary>
		/// Removes, in place, each extra action whose name is not in adapter.ListWriteElement. It
		/// returns false only if an exception is logged, and removals made before the exception
		/// stay.
		/// </summary>
		public bool RefreshElementInfo(AdapterConfigInfo adapter) {
			try {
				int ctrlMsgCount = 0;
				if (_protoType == AdapterEnum.ProtocolTypes.STANDARD) {
					ctrlMsgCount = _listCtrlCustomMsg.Count;
					for (int msgIndex = 0; msgIndex < ctrlMsgCount; msgIndex++) {
						AdapterCtrlCustomMsg msg = _listCtrlCustomMsg[msgIndex];
						// The bound is read again on each pass because RemoveAt shrinks the list.
						for (int elementIndex = 0; elementIndex < msg.ListExtraAction.Count; elementIndex++) {
							AdapterWriteElement actionItem = msg.ListExtraAction[elementIndex];
							if (adapter.ListWriteElement.FindIndex(p => p.Name.Equals(actionItem.Name)) == -1) {
								msg.ListExtraAction.RemoveAt(elementIndex);
								// Steps back so the element that moved into the removed slot is
								// checked next and not skipped.
								elementIndex--;
							}
						}
					}
				} else {
					ctrlMsgCount = _listCtrlSpecifyMsg.Count;
					for (int msgIndex = 0; msgIndex < ctrlMsgCount; msgIndex++) {
						AdapterCtrlSpecifyMsg msg = _listCtrlSpecifyMsg[msgIndex];
						for (int elementIndex = 0; elementIndex < msg.ListExtraAction.Count; elementIndex++) {
							AdapterWriteElement actionItem = msg.ListExtraAction[elementIndex];
							if (adapter.ListWriteElement.FindIndex(p => p.Name.Equals(actionItem.Name)) == -1) {
								msg.ListExtraAction.RemoveAt(elementIndex);
								elementIndex--;
							}
						}
					}
				}
				return true;
			}catch(System.Exception ex) {
				LogFile.LogErr(ex.ToString());
				return false;
			}
		}
	}
}
