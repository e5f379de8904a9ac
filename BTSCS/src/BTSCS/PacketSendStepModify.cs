/*
 * Encodes and decodes a step-modify command that targets one channel by a single byte. Its fields
 * follow the start command but are narrower: channel and step ID are one byte each, and there is
 * no polarity. Mass is still sent as both uint and double. Encode and Decode list the same fields
 * in the same order, and the three byte-array setters keep fixed widths of 60, 90 and 100 bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;

namespace BTSCS
{
    public class PacketSendStepModify : PacketSendEx
    {
        public PacketSendStepModify()
        { CmdEx = (byte)PacketCS.CMD_STEP_MODIFY; }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);
            // Channel and step ID are single bytes, written with the one-argument form, as
            // _devType is.
            Packet.EncodeValue(data, _channel);
            Packet.EncodeValue(data, _stepID);
            Packet.EncodeValue(data, _batteryMass, false);
            Packet.EncodeValue(data, _creator, false);
            Packet.EncodeValue(data, _sn, false);
            Packet.EncodeValue(data, _info, false);
            Packet.EncodeValue(data, _batteryMassF);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _guid, false);
            // The byte-sized channel and step ID are read back in the Encode order, right after
            // the guid.
            iPos += Packet.DecodeValue(data, iPos, ref _channel);
            iPos += Packet.DecodeValue(data, iPos, ref _stepID);
            iPos += Packet.DecodeValue(data, iPos, ref _batteryMass, false);
            iPos += Packet.DecodeValue(data, iPos, ref _creator, false);
            iPos += Packet.DecodeValue(data, iPos, ref _sn, false);
            iPos += Packet.DecodeValue(data, iPos, ref _info, false);
            iPos += Packet.DecodeValue(data, iPos, ref _batteryMassF);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }

        #region vars
        byte _channel;
        protected byte _stepID;
        protected uint _batteryMass;
        protected double _batteryMassF;
        protected byte[] _creator = new byte[60];
        protected byte[] _sn = new byte[90];
        protected byte[] _info = new byte[100];

        public byte ChannelID { get { return _channel; } set { _channel = value; } }
        public byte StepID { get { return _stepID; } set { _stepID = value; } }
        public uint BatteryMass { get { return _batteryMass; } set { _batteryMass = value; } }
        public double BatteryMassF { get { return _batteryMassF; } set { _batteryMassF = value; } }
        public byte[] Creator
        {
            // Returns the internal array itself, so edits through it bypass the fixed-width
            // setter.
            get { return _creator; }
            set
            {
                // Copies into a fresh 60-byte buffer, cutting longer input and zero-padding
                // shorter input. A null value throws when its Length is read.
                _creator = new byte[60];
                Array.Copy(value, 0, _creator, 0, Math.Min(value.Length, 60));
            }
        }
        public byte[] SN
        {
            get { return _sn; }
            set
            {
                // Same fixed-width copy, at 90 bytes.
                _sn = new byte[90];
                Array.Copy(value, 0, _sn, 0, Math.Min(value.Length, 90));
            }
        }
        public byte[] Info
        {
            get { return _info; }
            set
            {
                // Same fixed-width copy, at 100 bytes.
                _info = new byte[100];
                Array.Copy(value, 0, _info, 0, Math.Min(value.Length, 100));
            }
        }
        #endregion
    }
}
