using System;

namespace TALVABEX
{
    /// <summary>
    /// Names the parts of an instruction word for NjobFile.DecodeInstructions, the text listing
    /// of the generated code: the opcode in the top 6 bits (BTS.Instructions) and the registers.
    /// </summary>
    public class DecodeInstructions
    {
        /// <summary>
        /// The mnemonic of the opcode, e.g. 0xA0000000 (40 &lt;&lt; 26) gives "mov".
        /// </summary>
        public string getInstType(uint dwInst)
        {
            BTS.Instructions eInst = (BTS.Instructions)(dwInst & (uint)BTS.EnumInstructionMask.eInstCode);
            if (!Enum.IsDefined(typeof(BTS.Instructions), eInst))
            {
                return string.Format("op{0}", (dwInst & (uint)BTS.EnumInstructionMask.eInstCode) >> 26);
            }
            // eInst_Invalid and eInst_uAdd share 0; the opcode 0 is the unsigned add.
            if (eInst == BTS.Instructions.eInst_uAdd)
            {
                return "uadd";
            }
            return eInst.ToString().Substring("eInst_".Length).ToLower();
        }

        /// <summary>
        /// Registers 0 to 27 are general (R0..R27); 28 to 31 are PSW, SP, LR and PC.
        /// </summary>
        public string getReg(uint dwReg)
        {
            switch (dwReg)
            {
                case (uint)BTS.VIRReg.eVIRRegPSW: return "PSW";
                case (uint)BTS.VIRReg.eVIRRegSP: return "SP";
                case (uint)BTS.VIRReg.eVIRRegLR: return "LR";
                case (uint)BTS.VIRReg.eVIRRegPC: return "PC";
                default: return "R" + dwReg.ToString();
            }
        }

        /// <summary>
        /// A multiple load/store word (0xD8/0xDC): the base register in bits 17-21 and the register
        /// list in the low bits, bit i for register i. E.g. 0x3A001F gives "SP {R0,R1,R2,R3,R4}".
        /// </summary>
        public string ParseSTMLLDML(uint dwSegMask)
        {
            string str = getReg((dwSegMask & (uint)BTS.EnumInstructionMask.eInstDstRegMask) >> 17) + " {";
            bool bFirst = true;
            for (uint i = 0; i < 17; i++)
            {
                if ((dwSegMask & (1u << (int)i)) != 0)
                {
                    str += (bFirst ? "" : ",") + getReg(i);
                    bFirst = false;
                }
            }
            return str + "}";
        }
    }
}
