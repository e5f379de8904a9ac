/*
 * Defines the serializable data kept for a signal in three layers. BmsElement carries name,
 * comment and a global index, and SignalCore adds type, unit, visibility and two aux numbers.
 * SignalElement wraps one SignalCore, forwards its properties and adds an interface ID, a protocol
 * type and a list of further SignalCore entries. Each class copies itself through
 * Serializer.CloneObject.
 */
using System;
using System.Collections.Generic;
using Common;

namespace Common
{
    //信号基本属性
    [Serializable]
    public class BmsElement
    {
        private string _name = string.Empty;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Comment has no initializer, so it starts null while Name starts empty.
        /// </summary>
        private string _comment { get; set; }
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        private uint _gloIndex;
        public uint GloIndex
        {
            get { return _gloIndex; }
            set { _gloIndex = value; }
        }

        public BmsElement()
        {
            _name = string.Empty;
        }

        public BmsElement Clone()
        {
            return Serializer.CloneObject<BmsElement>(this);
        }
    }


    //主要元素
    [Serializable]
    public class SignalCore : BmsElement
    {
        /// <summary>
        /// New signals default to CommonSignal.
        /// </summary>
        private BmsEnum.SignalTypes _signalType = BmsEnum.SignalTypes.CommonSignal;
        public BmsEnum.SignalTypes SignalType
        {
            get { return _signalType; }
            set { _signalType = value; }
        }

        private string _unit = string.Empty;
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        private bool _isHidden = false;
        public bool IsHidden
        {
            get { return _isHidden; }
            set { _isHidden = value; }
        }

        private uint _auxID;
        public uint AuxID
        {
            get { return _auxID; }
            set { _auxID = value; }
        }
        private uint _auxDataPos;
        public uint AuxDataPos
        {
            get { return _auxDataPos; }
            set { _auxDataPos = value; }
        }

        public SignalCore()
            : base()
        {
            
        }
        /// <summary>
        /// This Clone hides BmsElement.Clone rather than overriding it, so which one runs depends
        /// on the declared type of the reference it is called through.
        /// </summary>
        public SignalCore Clone()
        {
            return Serializer.CloneObject<SignalCore>(this);
        }
    }
    /// <summary>
    /// 简要值
    /// </summary>
    [Serializable]
    public class SignalElement
    {
        //包含信号
        private SignalCore _sigCore = new SignalCore();
        /// <summary>
        /// Every forwarding property below reads and writes through this object. Assigning a
        /// different SignalCore changes all of them at once, and assigning null makes them throw
        /// NullReferenceException.
        /// </summary>
        public SignalCore SigCore
        {
            get { return _sigCore; }
            set { _sigCore = value; }
        }

        #region SignalCore属性
        /// <summary>
        /// Forwarded values are stored only in SigCore; SignalElement keeps no copies of its own.
        /// </summary>
        public string Name
        {
            get { return _sigCore.Name; }
            set { _sigCore.Name = value; }
        }

        public string Unit
        {
            get { return _sigCore.Unit; }
            set { _sigCore.Unit = value; }
        }

        public string Comment
        {
            get { return _sigCore.Comment; }
            set { _sigCore.Comment = value; }
        }

        public uint AuxID
        {
            get { return _sigCore.AuxID; }
            set { _sigCore.AuxID = value; }
        }

        public uint AuxDataPos
        {
            get { return _sigCore.AuxDataPos; }
            set { _sigCore.AuxDataPos = value; }
        }

        public uint GloIndex
        {
            get { return _sigCore.GloIndex; }
            set { _sigCore.GloIndex = value; }
        }

        public bool IsHidden
        {
            get { return _sigCore.IsHidden; }
            set { _sigCore.IsHidden = value; }
        }

        public BmsEnum.SignalTypes SignalType
        {
            get { return _sigCore.SignalType; }
            set { _sigCore.SignalType = value; }
        }
        #endregion
        /// <summary>
        /// InterfaceID and ProtoType are held on this class, not in SigCore, so they start at 0 and
        /// at the enum's zero value.
        /// </summary>
        public int InterfaceID
        {
            get { return _interfaceID; }
            set { _interfaceID = value; }
        }


        private int _interfaceID;

        public BmsEnum.ProtocolTypes ProtoType
        {
            get { return _protoType; }
            set { _protoType = value; }
        }

        private BmsEnum.ProtocolTypes _protoType;


        /// <summary>
        /// Starts as an empty list, not null.
        /// </summary>
        private List<SignalCore> _sigTree = new List<SignalCore>();
        public List<SignalCore> SigTree
        {
            get { return _sigTree; }
            set { _sigTree = value; }
        }

        public SignalElement()
        {
        }
        public SignalElement Clone()
        {
            return Serializer.CloneObject<SignalElement>(this);
        }
    }
}
