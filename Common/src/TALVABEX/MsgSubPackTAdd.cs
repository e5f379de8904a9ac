/*
 * Holds a message ID with a list of MsgSubPackT entries, and can copy both into another instance.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace TALVABEX
{
    public class MsgSubPackTAdd
    {
        public uint m_dwMsgID;      //报文ID
        public List<MsgSubPackT> m_vcMsgSubPackT;
        public MsgSubPackTAdd()
        {
           m_dwMsgID     = 0;//int类型初始化
           m_vcMsgSubPackT = new List<MsgSubPackT>();
        }

        //数据复制
        public void CopyDeep(ref MsgSubPackTAdd dstMsgSubPackTAdd)
        {
           dstMsgSubPackTAdd.m_dwMsgID = this.m_dwMsgID;
           // Entries are appended, so anything already in the destination list stays; each is
           // copied into a newly created MsgSubPackT, so the two lists never hold the same element
           // object.
           for (int i = 0; i < this.m_vcMsgSubPackT.Count(); i++)
           {
               MsgSubPackT hMsgSubPackT = new MsgSubPackT();
               hMsgSubPackT.Copy(this.m_vcMsgSubPackT[i]);
               dstMsgSubPackTAdd.m_vcMsgSubPackT.Add(hMsgSubPackT);
           }
        }
    }
}
