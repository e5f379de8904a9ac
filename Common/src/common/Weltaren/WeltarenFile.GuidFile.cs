using System;
using System.Collections.Generic;

namespace Common.Weltaren
{
    public partial class WeltarenFile
    {
        /// <summary>
        /// 一个以GUID命名的文件 (条件、工步表达式或仿真文件): its GUID, its kind and, once read or
        /// downloaded, its bytes (Data, empty until then) or, for a simulation file, its path and parameters.
        /// </summary>
        public class GuidFile
        {
            public enum Type
            {
                CND,
                STEP,
                SIM,
            }

            public Guid GUID { get; set; }
            public Type T { get; set; }
            public int StepID { get; set; }
            public List<byte> Data { get; set; } = new List<byte>();
            public string SimFilePath { get; set; }
            public SimStepParam SimParam { get; set; } = new SimStepParam();

            public GuidFile(Guid guid, Type t)
            {
                GUID = guid;
                T = t;
            }
        }
    }
}
