/*
 * Reads a binary job file and turns it into a Step object. LoadStep reads a leading 32-bit
 * integer, stores it in StepVer and dispatches to a per-version loader. Each loader reads a
 * fixed-layout header, pads it with zero bytes to the current struct size, then reads a step count
 * and that many fixed-size step records. The records are converted through a WeltarenStep instance
 * into a common weltaren_step_N29_9 list and then into a Step, and creator, batch and description
 * text is copied from the header. The stream and reader are opened and closed only in LoadStep,
 * and the one-byte-packed structs at the end define the header layouts.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Apart from StepVer, the class keeps no state between calls. One instance can load several
    /// files in turn, and StepVer then describes the last file it read.
    /// </summary>
    public class JobStep
    {
        /// <summary>
        /// LoadStep sets this to the raw leading integer before dispatching, so it keeps that value
        /// even if loading then throws, including for the rejected Ver9. LoadStepV0 overwrites it
        /// with 0, so a file that falls to the default branch, for example one starting with 600,
        /// reports 0 here, not 600. Ver2 files keep 2 here even though LoadStepV1 parses them.
        /// </summary>
        public int StepVer { get; private set; }

        /// <summary>
        /// LoadStep casts the file's first integer straight to this enum. Any int, including
        /// negatives and values above 9, is accepted by the cast and simply matches no named case.
        /// Ver9 is declared, but LoadStep throws for it instead of loading it.
        /// </summary>
        internal enum JobStepVer
        {
            /// <summary>
            /// 版本一 (bts_DATA70+Step69)
            /// </summary>
            Ver0 = 0,

            /// <summary>
            /// 版本二(bts_DATA70+Step16)
            /// </summary>
            Ver1 = 1,

            /// <summary>
            /// 版本二(bts_DATA70+Step18)
            /// </summary>
            Ver2 = 2,

            /// <summary>
            /// 版本三(bts_DATA70+Step21)
            /// </summary>
            Ver3 = 3,

            /// <summary>
            /// 版本四(bts_DATA70+Step24)
            /// </summary>
            Ver4 = 4,

            /// <summary>
            /// 版本五(bts_DATA76+Step19)
            /// </summary>
            Ver5 = 5,

            /// <summary>
            /// 版本六(bts_DATA_76_2+Step16)
            /// </summary>
            Ver6 = 6,

            /// <summary>
            /// 版本七(bts_DATA76+Step17)
            /// </summary>
            Ver7 = 7,

            /// <summary>
            /// 版本八(bts_DATA77+Step20)
            /// </summary>
            Ver8 = 8,

            /// <summary>
            /// 版本九(bts_DATA77+Step25)
            /// </summary>
            Ver9 = 9
        }

        /// <summary>
        /// Opens the file, reads the leading integer and returns the Step built by the matching
        /// loader. Any exception from opening, reading, marshaling or converting is written to the
        /// error log and rethrown, so the caller gets either a complete Step or an exception, never
        /// a partial result. A missing or locked path surfaces as the FileStream constructor's
        /// exception by the same route.
        /// </summary>
        public Step LoadStep(string strPath)
        {
            // Both objects are declared before the try so the finally block can close whichever of
            // them was actually created. If the FileStream constructor throws, both are still null
            // and nothing is closed.
            FileStream fileStream = null;
            BinaryReader ReadJob = null;
            try
            {
                // The file is opened for reading only and shared for reading and writing, so
                // read-only files and files held open by another process can still be loaded.
                fileStream = new FileStream(strPath, FileMode.Open
                    , System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                // The reader wraps the same stream the loaders receive, so a Seek on fileStream
                // directly moves the position the next reader call uses.
                ReadJob = new BinaryReader(fileStream);

                // Reads the first four bytes as a little-endian int. A file shorter than four
                // bytes makes ReadInt32 throw EndOfStreamException, which is logged and rethrown
                // below. After this read the stream sits at offset 4, where every loader except
                // LoadStepV0 expects the header's size field.
                int nVer = ReadJob.ReadInt32();
                // This is logged before dispatch, so the debug log shows the number even for files
                // that later fail to parse or are rejected as Ver9.
                LogFile.LogDebug(string.Format("JOB文件版本{0}", nVer));
                StepVer = nVer;

                // The cast cannot fail. Numbers that match no named member skip every case label
                // and reach the default branch.
                switch ((JobStepVer)nVer)
                {
                    // For a file whose first int is 0, LoadStepV0 reads that same 0 as the header
                    // size. It then reads no header bytes, builds an all-zero header and reads the
                    // step count again from offset 0, which gives zero steps.
                    case JobStepVer.Ver0:
                        return LoadStepV0(fileStream, ReadJob);

                    // Ver1 and Ver2 both reach LoadStepV1. The header size, not the version, then
                    // decides the record type.
                    case JobStepVer.Ver1:
                        return LoadStepV1(fileStream, ReadJob);

                    case JobStepVer.Ver2:
                        return LoadStepV2(fileStream, ReadJob);

                    // From Ver3 on, each file stores a parameter version between the header and
                    // the step count. The loaders from here down read it and pass it on.
                    case JobStepVer.Ver3:
                        return LoadStepV3(fileStream, ReadJob);

                    case JobStepVer.Ver4:
                        return LoadStepV4(fileStream, ReadJob);

                    // Ver5 and Ver7 share the bts_DATA76 header. Only this dispatch tells their
                    // record types apart, so a file tagged with the wrong number is read with the
                    // wrong record size.
                    case JobStepVer.Ver5:
                        return LoadStepV5(fileStream, ReadJob);

                    case JobStepVer.Ver6:
                        return LoadStepV6(fileStream, ReadJob);

                    case JobStepVer.Ver7:
                        return LoadStepV7(fileStream, ReadJob);

                    case JobStepVer.Ver8:
                        return LoadStepV8(fileStream, ReadJob);

                    case JobStepVer.Ver9:
                        // The exception is thrown inside the try, so the catch below logs it like
                        // any read failure before it reaches the caller. The message comes from a
                        // resource string formatted with the version number.
                        throw new Exception(string.Format(Common.Resource.Resource1.NotSupportJobStepVer, nVer));

                    // Numbers outside 0 to 9 are read with the oldest layout, which treats the
                    // first int as the header's own size rather than as a version. For example, a
                    // file starting with 600 is parsed as a 600-byte header beginning at offset 0.
                    default:
                        return LoadStepV0(fileStream,ReadJob);
                }
            }
            catch (System.Exception ex)
            {
                // ex.ToString() includes the exception type, message and stack trace, so the error
                // log gets more detail than the message alone.
                LogFile.LogErr(ex.ToString());
                // The same exception object is passed on, so callers can still catch it by its
                // original type.
                throw ex;
            }
            finally
            {                
                // Closing the reader also closes the stream it wraps. The following
                // fileStream.Close then repeats a close, which FileStream allows. That second
                // close still matters when only the stream was created.
                if (ReadJob != null)
                {
                    ReadJob.Close();
                }
                if (fileStream != null)
                {
                    fileStream.Close();
                }               
            }                                                                     
        }

        /// <summary>
        /// Reads the oldest layout, where the header starts at offset 0 and its first field is both
        /// the header size and the value LoadStep took as the version. The step count follows the
        /// header, and the record type is chosen by comparing the total file length with a formula.
        /// Step records are converted with a fixed parameter version of 10.
        /// </summary>
        private Step LoadStepV0(FileStream fileStream, BinaryReader reader)
        {
            // This resets StepVer for both version 0 and every default-branch file, so callers
            // cannot tell those two cases apart afterwards.
            StepVer = 0;
            // LoadStep has already consumed the first int, so the stream is rewound to read it
            // again, this time as the header size.
            fileStream.Seek(0, SeekOrigin.Begin);
            // The struct size is both the upper limit for header bytes taken from the file and the
            // exact buffer length handed to BytesToStruct.
            int sizeOfStepInfo1 = System.Runtime.InteropServices.Marshal.SizeOf(typeof(bts_DATA70));
            int nSize = reader.ReadInt32();
            // The cap stops the read from taking more bytes than bts_DATA70 can hold. A smaller
            // value means the file's header is shorter than the struct. For example, nSize 497
            // reads 497 bytes, and the loop below fills the rest of the struct's length with
            // zeros.
            nSize = Math.Min(sizeOfStepInfo1, nSize);
            // Rewinding again makes the header bytes start with the size field itself, which maps
            // onto bts_DATA70.nSize at offset 0. After the read the position equals the capped
            // size.
            fileStream.Seek(0, SeekOrigin.Begin);
            byte[] bytesStepHead = reader.ReadBytes(nSize);
            List<byte> stepHeadBytes = new List<byte>();
            stepHeadBytes.AddRange(bytesStepHead);
            // The buffer is padded with zero bytes up to the struct size, so BytesToStruct always
            // gets a buffer of exactly the struct's length. Fields lying past the file's header
            // are then built from zero bytes.
            while (stepHeadBytes.Count < sizeOfStepInfo1)
            {
                stepHeadBytes.Add(0);
            }
            bts_DATA70 stepHead = (bts_DATA70)(StructChange.BytesToStruct(stepHeadBytes.ToArray(), typeof(bts_DATA70)));

            // The step count is read at the offset where the header ended, which is the capped
            // nSize. It is used both to size the record read and as the record count for
            // BytesToStruct.
            int nStepNum = reader.ReadInt32();

            // A single converter instance supplies ChangeStep for each record type and
            // ChangeFromWeltarenStep for the final Step, and it serves the whole load.
            Weltaren.WeltarenStep.WeltarenStep weltarenStep = new Weltaren.WeltarenStep.WeltarenStep();
            

            // This picks the record layout by exact file size: header bytes, plus 4 for the step
            // count, plus count times the weltaren_step_N9 size. For example, with a 600-byte header, 3
            // steps and a record size of S, the file must be exactly 3*S + 604 bytes to be read as
            // N9. Any other length falls back to weltaren_step_N7. A count of 0 matches only when the
            // file is just the header plus the count.
            if (nStepNum * Marshal.SizeOf(typeof(Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N9))
                + nSize + 4 ==  fileStream.Length)
            {
                // The buffer length is the count times the record size. For example, 4 steps of S
                // bytes each read 4*S bytes starting right after the count.
                int _nStepBufLen = nStepNum * Marshal.SizeOf(typeof(Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N9));
                List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N9> stepInfoArray = StructChange.BytesToStruct<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N9>(reader.ReadBytes(_nStepBufLen), nStepNum);
                List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N29_9> listWeltaren = weltarenStep.ChangeStep(stepInfoArray);

                // The literal 10 is passed as the parameter version because this layout stores
                // none in the file.
                Step step = weltarenStep.ChangeFromWeltarenStep(listWeltaren, 10);                
                // Creator, SN and Remark are assigned after conversion, so these three values
                // always come from the header, whatever ChangeFromWeltarenStep left in them.
                step.Creator = new string(stepHead.strCreator);
                step.SN = new string(stepHead.strBatch);
                step.Remark = new string(stepHead.strDescription);
                return step;
            }
            else
            {
                // Files whose length does not match the N9 formula are read as weltaren_step_N7
                // records, with the same step count.
                int _nStepBufLen = nStepNum * Marshal.SizeOf(typeof(Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N7));
                // The weltaren_step_N7 size replaces the N9 size in both the buffer length and the
                // struct type. The stream position, step count and header handling are identical
                // to the N9 branch.
                List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N7> stepInfoArray = StructChange.BytesToStruct<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N7>(reader.ReadBytes(_nStepBufLen), nStepNum);
                List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N29_9> listWeltaren = weltarenStep.ChangeStep(stepInfoArray);

                // As in the N9 branch, both record types end in the same weltaren_step_N29_9 list
                // before the fixed parameter version 10 is applied.
                Step step = weltarenStep.ChangeFromWeltarenStep(listWeltaren, 10);
                step.Creator = new string(stepHead.strCreator);
                step.SN = new string(stepHead.strBatch);
                step.Remark = new string(stepHead.strDescription);
                return step;
            }
        }


        /// <summary>
        /// Ver1/Ver2 layout: a version integer, then a bts_DATA70 header, a step count and step
        /// records. The header size picks between weltaren_step_N10 and weltaren_step_N11 records.
        /// </summary>
        private Step LoadStepV1(FileStream fileStream, BinaryReader reader)
        {
            // This flag is the only thing that selects the record type in this method. It stays
            // false for every header size except one.
            bool isNeedClearStrayCap = false;
            //主机数据信息先读入 
            int sizeOfStepInfo1 = System.Runtime.InteropServices.Marshal.SizeOf(typeof(bts_DATA70));
          
            // This int sits at offset 4, right after the version, and is the first field of the
            // header. That is why the seek below goes back to 4 instead of staying past it.
            int nSize = reader.ReadInt32();
            // A header size of exactly 497 marks files whose records are weltaren_step_N10. Every other
            // size is read as weltaren_step_N11. This comparison uses the raw value before it is capped
            // by Math.Min.
            if (nSize == 497)
            {
                isNeedClearStrayCap = true;
            }
            // Because bts_DATA70 is larger than 497 bytes, the cap leaves the special size
            // unchanged. Only sizes above the struct size are reduced.
            nSize = Math.Min(sizeOfStepInfo1, nSize);
            // After rewinding, the header bytes start with the nSize field just read. With nSize
            // 497, the header occupies offsets 4 to 500, the step count is read at 501 and the
            // records start at 505.
            fileStream.Seek(4, SeekOrigin.Begin);
            byte[] bytesStepHead = reader.ReadBytes(nSize);
            List<byte> stepHeadBytes = new List<byte>();
            stepHeadBytes.AddRange(bytesStepHead);
            while (stepHeadBytes.Count < sizeOfStepInfo1)
            {
                stepHeadBytes.Add(0);
            }
            bts_DATA70 stepHead = (bts_DATA70)(StructChange.BytesToStruct(stepHeadBytes.ToArray(), typeof(bts_DATA70)));
            // Ver1 and Ver2 files have no parameter version field, so the count follows the header
            // directly.
            int nStepNum = reader.ReadInt32();
            List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N29_9> weltarenStepList;
            Weltaren.WeltarenStep.WeltarenStep weltarenStep = new Weltaren.WeltarenStep.WeltarenStep();
            if (isNeedClearStrayCap)//Ver1的特殊处理,布尔变量为真时走这里
            {
                // The buffer is the count times the weltaren_step_N10 size. A file shorter than
                // that yields fewer bytes from ReadBytes, which does not throw at the end of the
                // stream.
                int _nStepBufLen = nStepNum * Marshal.SizeOf(typeof(Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N10));
                List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N10> stepInfoArray1 = StructChange.BytesToStruct<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N10>(reader.ReadBytes(_nStepBufLen), nStepNum);
                 weltarenStepList = weltarenStep.ChangeStep(stepInfoArray1);
            }
            else
            {
                // Every header size other than the special one lands here, including sizes that
                // were capped above.
                int _nStepBufLen = nStepNum * Marshal.SizeOf(typeof(Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N11));
                List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N11> stepInfoArray1 = StructChange.BytesToStruct<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N11>(reader.ReadBytes(_nStepBufLen), nStepNum);
                 weltarenStepList = weltarenStep.ChangeStep(stepInfoArray1);
            }

            // Both record branches join here, and the fixed parameter version 10 is applied, as
            // for Ver0.
            Step step = weltarenStep.ChangeFromWeltarenStep(weltarenStepList, 10);
            step.Creator = new string(stepHead.strCreator);
            step.SN = new string(stepHead.strBatch);
            step.Remark = new string(stepHead.strDescription);
            return step;
        }

        /// <summary>
        /// StepVer is not changed here, so a file handled through this path still reports 2.
        /// </summary>
        private Step LoadStepV2(FileStream fileStream, BinaryReader reader)
        {
            //最终在内存中是不区分是版本1 还是版本2的
            return LoadStepV1(fileStream, reader);
        }

        /// <summary>
        /// Ver3 layout: version, bts_DATA70 header, parameter version, step count, then
        /// weltaren_step_BTS73 records.
        /// </summary>
        private Step LoadStepV3(FileStream fileStream, BinaryReader reader)
        {
            //主机数据信息先读入 
            int sizeOfStepInfo1 = System.Runtime.InteropServices.Marshal.SizeOf(typeof(bts_DATA70));

            // As in every loader from Ver1 on, this reads the header's size field at offset 4.
            // Capping and zero-padding then follow the same steps as in LoadStepV1.
            int nSize = reader.ReadInt32();
            nSize = Math.Min(sizeOfStepInfo1, nSize);
            fileStream.Seek(4, SeekOrigin.Begin);
            byte[] bytesStepHead = reader.ReadBytes(nSize);
            List<byte> stepHeadBytes = new List<byte>();
            stepHeadBytes.AddRange(bytesStepHead);
            while (stepHeadBytes.Count < sizeOfStepInfo1)
            {
                stepHeadBytes.Add(0);
            }
            bts_DATA70 stepHead = (bts_DATA70)(StructChange.BytesToStruct(stepHeadBytes.ToArray(), typeof(bts_DATA70)));
            // Unlike Ver0 to Ver2, the file stores its own parameter version here. It is passed to
            // ChangeFromWeltarenStep in place of the fixed 10.
            int nOldParamVer = reader.ReadInt32();

            // With a capped header size of 1000, the header covers offsets 4 to 1003, the
            // parameter version is at 1004, this count is at 1008 and the records start at 1012.
            int nStepNum = reader.ReadInt32();

            // Each record is a weltaren_step_BTS73, so 3 steps read 3 times that struct's size in
            // one ReadBytes call.
            int _nStepBufLen = nStepNum * Marshal.SizeOf(typeof(Weltaren.WeltarenStep.WeltarenStep.weltaren_step_BTS73));
            List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_BTS73> stepInfoArray1 = StructChange.BytesToStruct<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_BTS73>(reader.ReadBytes(_nStepBufLen), nStepNum);

            Weltaren.WeltarenStep.WeltarenStep weltarenStep = new Weltaren.WeltarenStep.WeltarenStep();
            List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N29_9> weltarenStepList = weltarenStep.ChangeStep(stepInfoArray1);

            // The parameter version taken from the file is passed through unchanged. No range
            // check is made on it here.
            Step step = weltarenStep.ChangeFromWeltarenStep(weltarenStepList, nOldParamVer);
            step.Creator = new string(stepHead.strCreator);
            step.SN = new string(stepHead.strBatch);
            step.Remark = new string(stepHead.strDescription);
            return step;
        }

        /// <summary>
        /// Ver4 layout: same as Ver3, but the step records are weltaren_step_BTS74.
        /// </summary>
        private Step LoadStepV4(FileStream fileStream, BinaryReader reader)
        {
            //主机数据信息先读入 
            int sizeOfStepInfo1 = System.Runtime.InteropServices.Marshal.SizeOf(typeof(bts_DATA70));

            // Apart from the record struct, this method follows LoadStepV3 step for step, so a
            // change to the header handling in one usually belongs in the other.
            int nSize = reader.ReadInt32();
            nSize = Math.Min(sizeOfStepInfo1, nSize);
            fileStream.Seek(4, SeekOrigin.Begin);
            byte[] bytesStepHead = reader.ReadBytes(nSize);
            List<byte> stepHeadBytes = new List<byte>();
            stepHeadBytes.AddRange(bytesStepHead);
            while (stepHeadBytes.Count < sizeOfStepInfo1)
            {
                stepHeadBytes.Add(0);
            }
            bts_DATA70 stepHead = (bts_DATA70)(StructChange.BytesToStruct(stepHeadBytes.ToArray(), typeof(bts_DATA70)));
            // The parameter version sits at offset 4 plus the capped header size, just before the
            // step count.
            int nOldParamVer = reader.ReadInt32();

            int nStepNum = reader.ReadInt32();

            // The buffer is the count times the weltaren_step_BTS74 size. A count of 0 reads no
            // bytes and gives an empty record list.
            int _nStepBufLen = nStepNum * Marshal.SizeOf(typeof(Weltaren.WeltarenStep.WeltarenStep.weltaren_step_BTS74));
            List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_BTS74> stepInfoArray1 = StructChange.BytesToStruct<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_BTS74>(reader.ReadBytes(_nStepBufLen), nStepNum);

            Weltaren.WeltarenStep.WeltarenStep weltarenStep = new Weltaren.WeltarenStep.WeltarenStep();
            List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N29_9> weltarenStepList = weltarenStep.ChangeStep(stepInfoArray1);

            // The converted records and the file's parameter version go through the same final
            // conversion used by the other loaders.
            Step step = weltarenStep.ChangeFromWeltarenStep(weltarenStepList, nOldParamVer);
            step.Creator = new string(stepHead.strCreator);
            step.SN = new string(stepHead.strBatch);
            step.Remark = new string(stepHead.strDescription);
            return step;
        }

        /// <summary>
        /// Ver5 layout: version, bts_DATA76 header, parameter version, step count, then
        /// weltaren_step_N19 records. The header strings here are byte arrays, not char arrays.
        /// </summary>
        private Step LoadStepV5(FileStream fileStream, BinaryReader reader)
        {
            // From here on the header is bts_DATA76 rather than bts_DATA70. Both the size cap and
            // the zero padding use this struct's size.
            int sizeOfStepInfo1 = System.Runtime.InteropServices.Marshal.SizeOf(typeof(bts_DATA76));
            int nSize = reader.ReadInt32();
            nSize = Math.Min(sizeOfStepInfo1, nSize);
            fileStream.Seek(4, SeekOrigin.Begin);
            byte[] bytesStepHead = reader.ReadBytes(nSize);
            List<byte> stepHeadBytes = new List<byte>();
            stepHeadBytes.AddRange(bytesStepHead);
            while (stepHeadBytes.Count < sizeOfStepInfo1)
            {
                stepHeadBytes.Add(0);
            }
            // The padded buffer is exactly Marshal.SizeOf(bts_DATA76) long, matching the struct
            // passed to BytesToStruct.
            bts_DATA76 stepHead = (bts_DATA76)(StructChange.BytesToStruct(stepHeadBytes.ToArray(), typeof(bts_DATA76)));
            int nOldParamVer = reader.ReadInt32();

            int nStepNum = reader.ReadInt32();

            // Each record is a weltaren_step_N19, starting at offset 12 plus the capped header
            // size.
            int _nStepBufLen = nStepNum * Marshal.SizeOf(typeof(Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N19));
            List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N19> stepInfoArray1 = StructChange.BytesToStruct<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N19>(reader.ReadBytes(_nStepBufLen), nStepNum);

            Weltaren.WeltarenStep.WeltarenStep weltarenStep = new Weltaren.WeltarenStep.WeltarenStep();
            List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N29_9> weltarenStepList = weltarenStep.ChangeStep(stepInfoArray1);

            Step step = weltarenStep.ChangeFromWeltarenStep(weltarenStepList, nOldParamVer);



            // UTF8.GetString decodes every byte of the fixed-length array, so zero padding after
            // the text is kept as '\0' characters in Creator, SN and Remark.
            step.Creator = System.Text.Encoding.UTF8.GetString(stepHead.szCreator);
            step.SN = System.Text.Encoding.UTF8.GetString(stepHead.szBatch);
            step.Remark = System.Text.Encoding.UTF8.GetString(stepHead.szDescription);
            return step;
        }

        /// <summary>
        /// Ver6 layout: version, bts_DATA_76_2 header, parameter version, step count, then
        /// weltaren_step_N16 records.
        /// </summary>
        private Step LoadStepV6(FileStream fileStream, BinaryReader reader)
        {
            // bts_DATA_76_2 supplies the size for both the cap and the padding, so a header
            // shorter than that struct is zero-extended.
            int sizeOfStepInfo1 = System.Runtime.InteropServices.Marshal.SizeOf(typeof(bts_DATA_76_2));
            int nSize = reader.ReadInt32();
            nSize = Math.Min(sizeOfStepInfo1, nSize);
            fileStream.Seek(4, SeekOrigin.Begin);
            byte[] bytesStepHead = reader.ReadBytes(nSize);
            List<byte> stepHeadBytes = new List<byte>();
            stepHeadBytes.AddRange(bytesStepHead);
            while (stepHeadBytes.Count < sizeOfStepInfo1)
            {
                stepHeadBytes.Add(0);
            }
            // The text members of this struct are named str* but are byte arrays, which is why
            // they are decoded with UTF-8 below instead of being passed to new string.
            bts_DATA_76_2 stepHead = (bts_DATA_76_2)(StructChange.BytesToStruct(stepHeadBytes.ToArray(), typeof(bts_DATA_76_2)));
            int nOldParamVer = reader.ReadInt32();

            int nStepNum = reader.ReadInt32();

            // The buffer is the count times the weltaren_step_N16 size, starting after the
            // parameter version and the count.
            int _nStepBufLen = nStepNum * Marshal.SizeOf(typeof(Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N16));
            List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N16> stepInfoArray1 = StructChange.BytesToStruct<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N16>(reader.ReadBytes(_nStepBufLen), nStepNum);

            Weltaren.WeltarenStep.WeltarenStep weltarenStep = new Weltaren.WeltarenStep.WeltarenStep();
            List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N29_9> weltarenStepList = weltarenStep.ChangeStep(stepInfoArray1);

            Step step = weltarenStep.ChangeFromWeltarenStep(weltarenStepList, nOldParamVer);

            // As in LoadStepV5, the whole byte array is decoded, so zero padding becomes trailing
            // '\0' characters.
            step.Creator = System.Text.Encoding.UTF8.GetString(stepHead.strCreator);
            step.SN = System.Text.Encoding.UTF8.GetString(stepHead.strBatch);
            step.Remark = System.Text.Encoding.UTF8.GetString(stepHead.strDescription);
            return step;
        }

        /// <summary>
        /// Ver7 layout: uses the same bts_DATA76 header as Ver5, but the step records are
        /// weltaren_step_N17. The version number alone tells the two apart.
        /// </summary>
        private Step LoadStepV7(FileStream fileStream, BinaryReader reader)
        {
            // Because the header struct matches LoadStepV5, the offsets of the parameter version
            // and the count are computed the same way. Only the record size below differs.
            int sizeOfStepInfo1 = System.Runtime.InteropServices.Marshal.SizeOf(typeof(bts_DATA76));
            int nSize = reader.ReadInt32();
            nSize = Math.Min(sizeOfStepInfo1, nSize);
            fileStream.Seek(4, SeekOrigin.Begin);
            byte[] bytesStepHead = reader.ReadBytes(nSize);
            List<byte> stepHeadBytes = new List<byte>();
            stepHeadBytes.AddRange(bytesStepHead);
            while (stepHeadBytes.Count < sizeOfStepInfo1)
            {
                stepHeadBytes.Add(0);
            }
            bts_DATA76 stepHead = (bts_DATA76)(StructChange.BytesToStruct(stepHeadBytes.ToArray(), typeof(bts_DATA76)));
            int nOldParamVer = reader.ReadInt32();

            int nStepNum = reader.ReadInt32();

            int _nStepBufLen = nStepNum * Marshal.SizeOf(typeof(Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N17));
            // Each record is a weltaren_step_N17. With 2 steps, 2 times that size is read right
            // after the count.
            List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N17> stepInfoArray1 = StructChange.BytesToStruct<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N17>(reader.ReadBytes(_nStepBufLen), nStepNum);

            Weltaren.WeltarenStep.WeltarenStep weltarenStep = new Weltaren.WeltarenStep.WeltarenStep();
            List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N29_9> weltarenStepList = weltarenStep.ChangeStep(stepInfoArray1);

            Step step = weltarenStep.ChangeFromWeltarenStep(weltarenStepList, nOldParamVer);

            // The same szCreator, szBatch and szDescription fields as in Ver5 supply the three
            // text values.
            step.Creator = System.Text.Encoding.UTF8.GetString(stepHead.szCreator);
            step.SN = System.Text.Encoding.UTF8.GetString(stepHead.szBatch);
            step.Remark = System.Text.Encoding.UTF8.GetString(stepHead.szDescription);
            return step;
        }

        /// <summary>
        /// Ver8 layout: version, bts_DATA77 header, parameter version, step count, then
        /// weltaren_step_N20 records.
        /// </summary>
        private Step LoadStepV8(FileStream fileStream, BinaryReader reader)
        {
            // bts_DATA77 sets the cap and the padding length here. Its size differs from
            // bts_DATA76 because of field types, the description length and the fields added at
            // the end.
            int sizeOfStepInfo1 = System.Runtime.InteropServices.Marshal.SizeOf(typeof(bts_DATA77));
            int nSize = reader.ReadInt32();
            nSize = Math.Min(sizeOfStepInfo1, nSize);
            fileStream.Seek(4, SeekOrigin.Begin);
            byte[] bytesStepHead = reader.ReadBytes(nSize);
            List<byte> stepHeadBytes = new List<byte>();
            stepHeadBytes.AddRange(bytesStepHead);
            while (stepHeadBytes.Count < sizeOfStepInfo1)
            {
                stepHeadBytes.Add(0);
            }
            // Fields added at the end of bts_DATA77 are zero whenever the file's header size stops
            // before them.
            bts_DATA77 stepHead = (bts_DATA77)(StructChange.BytesToStruct(stepHeadBytes.ToArray(), typeof(bts_DATA77)));
            int nOldParamVer = reader.ReadInt32();

            int nStepNum = reader.ReadInt32();

            // The buffer is the count times the weltaren_step_N20 size, starting at offset 12 plus
            // the capped header size.
            int _nStepBufLen = nStepNum * Marshal.SizeOf(typeof(Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N20));
            List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N20> stepInfoArray1 = StructChange.BytesToStruct<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N20>(reader.ReadBytes(_nStepBufLen), nStepNum);

            Weltaren.WeltarenStep.WeltarenStep weltarenStep = new Weltaren.WeltarenStep.WeltarenStep();
            List<Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N29_9> weltarenStepList = weltarenStep.ChangeStep(stepInfoArray1);

            // Every version ends in the common weltaren_step_N29_9 list, and then goes through this
            // same conversion.
            Step step = weltarenStep.ChangeFromWeltarenStep(weltarenStepList ,nOldParamVer);

            // The text comes from byte arrays decoded as UTF-8, as in Ver5 to Ver7.
            step.Creator = System.Text.Encoding.UTF8.GetString(stepHead.szCreator);
            step.SN = System.Text.Encoding.UTF8.GetString(stepHead.szBatch);
            step.Remark = System.Text.Encoding.UTF8.GetString(stepHead.szDescription);
            return step;               
        }

        #region 结构体
       

    /// <summary>
    /// Job文件头结构 bts_DATA66
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct bts_DATA66
    {
        /// <summary>
        /// With Pack = 1, each field follows the previous one with no alignment gap. Every member's
        /// byte offset is therefore the sum of the sizes before it, and this size field sits at
        /// offset 0.
        /// </summary>
        public uint nSize;    //ANSI 数据长度 

        //工步的数据信息，包括主机采样信息的信息和数据
        public uint version; //ANSI 版本
        public uint dwBitmapInfo;// step info 对应的bit 位 , 也是使用mst_DATA* @ 对每个变量进行了声明 , 告知后台哪个变量是实际的

        /// <summary>
        /// These flags are 4-byte uint values, not bool, so each one takes 4 bytes in the marshaled
        /// layout.
        /// </summary>
        public uint bTime;
        public uint bVoltage;
        public uint bCurrence;
        public uint bTemp;
        public uint bResistance;

        public uint IntervalTime;
        public uint IntervalV;
        public uint IntervalI;
        public uint IntervalT;
        public uint IntervalR;

        /// <summary>
        /// Under Pack = 1 this 8-byte double follows the five 4-byte interval values directly, with
        /// no padding to an 8-byte boundary.
        /// </summary>
        public double dLimitLowerV;
        public double dLimitUpperV;
        public double dLimitLowerI;
        public double dLimitUpperI;

        public double dLimitUpperTemp;

        public uint bLimitLowerV;
        public uint bLimitUpperV;
        public uint bLimitLowerI;
        public uint bLimitUpperI;
        public uint bLimitUpperTemp;

        /// <summary>
        /// bDelayTime and the DelayTime member below are separate fields. Here DelayTime comes
        /// later, inside the back-pole region.
        /// </summary>
        public uint bDelayTime;

        public uint type;
        public int firstStep;

        //压降记录参数
        public uint DetalVolEnable;
        public uint DetalVolTime;
        public float DetalVol;

        #region 背极电压
        /// <summary>
        /// In this struct DelayTime follows the pressure-drop fields, whereas bts_DATA70 places it
        /// just before bLimitLowerV. The two layouts differ from that point on.
        /// </summary>
        public uint DelayTime;// 截止延迟时间值 uint 型
        public uint bVolPlat1;
        public uint bVolPlat2;
        public uint bVolPlat3;
        public double dBgsVolPlat1; //背极电压1
        public double dBgsVolPlat2; //背极电压2
        public double dBgsVolPlat3; //背极电压3
        #endregion

        //工步文件的描述和记录
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public char[] strFile;  // 命名文件 
        /// <summary>
        /// These text fields are char arrays with the same lengths as in bts_DATA70.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 90)]
        public char[] strBatch;  // 电池批次命名  
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
        public char[] strCreator; //制定 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public char[] strDescription;  //描述
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public char[] strReserved;  //保留


    }
/// <summary>
/// Job文件头结构 bts_DATA70 (版本0~4)
/// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct bts_DATA70
    {
        /// <summary>
        /// The loaders read this value separately first and then marshal the header bytes including
        /// it, so it appears both in their local nSize and in this member.
        /// </summary>
        public uint nSize;    //ANSI 数据长度 

        //工步的数据信息，包括主机采样信息的信息和数据

        public uint version; //ANSI 版本
        /// <summary>
        /// This is the first of four dwBitMapInfo members. Each one starts a new region of the
        /// struct.
        /// </summary>
        public uint dwBitMapInfo1;
        public uint bTime;
        public uint bVoltage;
        public uint bCurrence;
        public uint bTemp;
        public uint bResistance;

        public uint IntervalTime;
        public uint IntervalV;
        public uint IntervalI;
        public uint IntervalT;
        public uint IntervalR;

        /// <summary>
        /// Each double is 8 bytes and, under Pack = 1, sits directly after the preceding uint
        /// values.
        /// </summary>
        public double dLimitLowerV;
        public double dLimitUpperV;
        public double dLimitLowerI;
        public double dLimitUpperI;


        public double dLimitUpperTemp;

        /// <summary>
        /// DelayTime sits here in bts_DATA70, bts_DATA76, bts_DATA77 and bts_DATA_76_2, but not in
        /// bts_DATA66.
        /// </summary>
        public uint DelayTime;
        public uint bLimitLowerV;
        public uint bLimitUpperV;
        public uint bLimitLowerI;
        public uint bLimitUpperI;
        public uint bLimitUpperTemp;

        public uint bDelayTime;

        public uint type;
        /// <summary>
        /// firstStep is a signed int, unlike the uint members around it. Both are 4 bytes, so the
        /// layout is the same either way.
        /// </summary>
        public int firstStep;

        //压降记录参数
        public uint DetalVolEnable;
        public uint DetalVolTime;
        /// <summary>
        /// DetalVol is a 4-byte float here. bts_DATA76 uses an 8-byte double for the matching
        /// fDetalVol, so fields after this point sit at different offsets in the two structs.
        /// </summary>
        public float DetalVol;

        #region 背极电压与文件描述
        public uint bVolPlat1;
        public uint bVolPlat2;
        public uint bVolPlat3;
        public double dBgsVolPlat1; //背极电压1
        public double dBgsVolPlat2; //背极电压2
        public double dBgsVolPlat3; //背极电压3
        //工步文件的描述和记录
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public char[] strFile;  // 命名文件 
        /// <summary>
        /// For Ver0 to Ver4, LoadStep copies strBatch into Step.SN, strCreator into Step.Creator
        /// and strDescription into Step.Remark, using new string over these char arrays.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 90)]
        public char[] strBatch;  // 电池批次命名  
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
        public char[] strCreator; //制定 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public char[] strDescription;  //描述
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public char[] strReserved;  //保留
        #endregion

        #region  辅通道上下限


        /// <summary>
        /// This begins the auxiliary-channel section. When a file's header size stops before this
        /// point, the loaders' zero padding fills it and every member after it.
        /// </summary>
        public uint dwBitMapInfo2;

        /// <summary>
        /// The flags list each Lower before its Upper, but the doubles below put UpperTemp before
        /// LowerTemp and UpperI before LowerI. Members are matched by position, not by name, so
        /// this order must be kept.
        /// </summary>
        public uint bAuxLimitLowerV;
        public uint bAuxLimitUpperV;
        public uint bAuxLimitLowerTemp;
        public uint bAuxLimitUpperTemp;
        public uint bAuxLimitLowerI;
        public uint bAuxLimitUpperI;

        public double dAuxLimitLowerV;
        public double dAuxLimitUpperV;
        public double dAuxLimitUpperTemp;
        public double dAuxLimitLowerTemp;
        public double dAuxLimitUpperI;
        public double dAuxLimitLowerI;

        public uint bAuxTime;
        public uint bAuxVoltage;
        public uint bAuxCurrence;
        public uint bAuxTemp;

        public uint dwAuxIntervalTime;
        public uint dwAuxIntervalV;
        public uint dwAuxIntervalI;
        public uint dwAuxIntervalTemp;

        #endregion

        #region 所有变量

        /// <summary>
        /// This third bitmap member starts the largest section. It is made of flag, scalar and
        /// fixed-array groups.
        /// </summary>
        public uint dwBitMapInfo3;

        public uint bTelletia_CCTime;
        public uint bTelletia_PrtVolUpper;
        public uint bTelletia_PrtVolLower;
        public uint dwTelletia_CCTime;
        public double dTelletia_PrtVolUpper;
        public double dTelletia_PrtVolLower;

        public uint bTelletia_CVSpeedSetting;
        //在后台转化为string，需要读取的时候注意转化下
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CVSpeedSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CVSpeedSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CVSpeedSetting3;


        public uint bTelletia_CCPrtCurProtect;
        public double dTelletia_CCPrtCurAbs;
        public double dTelletia_CCPrtCurPerCentage;

        public uint bTelletia_CCVolBiasSetting;
        //在后台转化为string，需要读取的时候注意转化下
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CCVolBiasSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CCVolBiasSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CCVolBiasSetting3;


        public uint bTelletia_CDPrtCurProtect;
        public double dTelletia_CDPrtCurAbs;
        public double dTelletia_CDPrtCurPerCentage;

        public uint bTelletia_CDVolBiasSetting;
        //在后台转化为string，需要读取的时候注意转化下
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CDVolBiasSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CDVolBiasSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CDVolBiasSetting3;

        /// <summary>
        /// The flag and the count are separate 4-byte fields, and the count is stored as a uint.
        /// </summary>
        public uint bTelletia_VolDescendErrorCount;
        public uint dwTelletia_VolDescendErrorCount;

        public uint bTelletia_PrtVolProtect;
        public double dTelletia_PrtVolAbs;
        public double dTelletia_PrtVolPerCentage;

        public uint bTelletia_CurBiasSetting;
        //在后台转化为string，需要读取的时候注意转化下
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CurBiasSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CurBiasSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CurBiasSetting3;

        public uint bTelletia_CurRiseErrorCount;
        public uint bTelletia_VolRiseErrorCount;
        public uint dwTelletia_CurRiseErrorCount;
        public uint dwTelletia_VolRiseErrorCount;

        public uint bTelletia_DCVDescendSetting;
        //在后台转化为string，需要读取的时候注意转化下
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_DCVDescendSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_DCVDescendSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_DCVDescendSetting3;

        /// <summary>
        /// The three flags come before their three doubles, instead of each flag being paired with
        /// its value.
        /// </summary>
        public uint bTelletia_VolJumpValue;
        public uint bTelletia_CapMult;
        public uint bTelletia_VolLower_VolInspect;

        public double dTelletia_VolJumpValue;
        public double dTelletia_CapMult;
        public double dTelletia_VolLower_VolInspect;

        /// <summary>
        /// bTelletia_POVol and bTelletia_ProCapMult each come right before their own Upper and
        /// Lower doubles.
        /// </summary>
        public uint bTelletia_POVol;
        public double dTelletia_POVolUpper;
        public double dTelletia_POVolLower;
        public uint bTelletia_ProCapMult;
        public double dTelletia_CapMult_Upper;
        public double dTelletia_CapMult_Lower;
        #endregion


        #region ANSI 特别增加容量 和内阻 控制权限

        public uint dwBitMapInfo4; //增加位图控制权限 此处为bts_DATA70 结构最后值

        /// <summary>
        /// These four uint fields follow the fourth bitmap member.
        /// </summary>
        public uint bDCR;
        public uint bAuxDCR;
        public uint dwDCR;
        public uint dwAuxDCR;
        #endregion

        /// <summary>
        /// nStepRang is an 8-byte Int64 and is the last member of bts_DATA70. Marshal.SizeOf of
        /// this struct therefore ends here, and that size caps the header read in LoadStepV0 to
        /// LoadStepV4.
        /// </summary>
        public uint bStepRang;
        public Int64 nStepRang;
    }
/// <summary>
/// Job文件版本5 (bts_DATA76+Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N19)
/// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct bts_DATA76
    {
        /// <summary>
        /// This layout begins like bts_DATA70, but the interval values from nIntervalV on are
        /// doubles. fDetalVol is a double, the text fields are byte arrays with a 256-byte
        /// description, and capacity and rest-current fields are added after nStepRang.
        /// </summary>
        public uint nSize;    //ANSI 数据长度 

        //工步的数据信息，包括主机采样信息的信息和数据
        public uint nVersion; //ANSI 版本
        public uint dwBitMapInfo1;
        #region 和 ver22前的整体结构一致
        public uint bTime;
        public uint bVoltage;
        public uint bCurrence;
        public uint bTemp;
        public uint bResistance;

        public uint nIntervalTime;
        /// <summary>
        /// These four intervals are 8-byte doubles here, while bts_DATA70, bts_DATA77 and
        /// bts_DATA_76_2 store them as 4-byte uint. Everything after them is shifted accordingly.
        /// </summary>
        public Double nIntervalV;
        public Double nIntervalI;
        public Double nIntervalT;
        public Double nIntervalR;

        public Double dLimitLowerV;
        public Double dLimitUpperV;
        public Double dLimitLowerI;
        public Double dLimitUpperI;

        public Double dLimitUpperTemp;

        public uint dwDelayTime;
        public uint bLimitLowerV;
        public uint bLimitUpperV;
        public uint bLimitLowerI;
        public uint bLimitUpperI;
        public uint bLimitUpperTemp;

        public uint bDelayTime;

        public uint nType;
        public int nFirstStep;

        //压降记录参数
        public uint bDetalVolEnable;
        public uint dwDetalVolTime;
        /// <summary>
        /// This is an 8-byte double, where bts_DATA77 and bts_DATA_76_2 use a 4-byte float.
        /// </summary>
        public double fDetalVol;

        #region 背极电压与文件描述
        public uint bVolPlat1;

        public uint bVolPlat2;
        public uint bVolPlat3;

        public double dBgsVolPlat1; //背极电压1
        public double dBgsVolPlat2; //背极电压2
        public double dBgsVolPlat3; //背极电压3
        //工步文件的描述和记录
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] szFile;  // 命名文件 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 90)]
        public byte[] szBatch;  // 电池批次命名  
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
        public byte[] szCreator; //制定 
        /// <summary>
        /// The description is 256 bytes here, against 100 in bts_DATA70 and bts_DATA_76_2 and 265
        /// in bts_DATA77.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szDescription;  //描述
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] szReserved;  //保留    
        #endregion

        #region  辅通道上下限

        //这一段是对La的定义和使用
        public uint dwBitMapInfo2;

        public uint bAuxLimitLowerV;
        public uint bAuxLimitUpperV;
        public uint bAuxLimitLowerTemp;
        public uint bAuxLimitUpperTemp;
        public uint bAuxLimitLowerI;
        public uint bAuxLimitUpperI;

        public double dAuxLimitLowerV;
        public double dAuxLimitUpperV;
        public double dAuxLimitUpperTemp;
        public double dAuxLimitLowerTemp;
        public double dAuxLimitUpperI;
        public double dAuxLimitLowerI;

        public uint bAuxTime;
        public uint bAuxVoltage;
        public uint bAuxCurrence;
        public uint bAuxTemp;

        public uint AuxIntervalTime;
        public uint AuxIntervalV;
        public uint AuxIntervalI;
        public uint AuxIntervalTemp;
        #endregion
        #endregion

        #region 代码增补
        /// <summary>
        /// From here to nStepRang, the members repeat the bts_DATA70 section with the same types
        /// and array sizes.
        /// </summary>
        public uint dwBitMapInfo3;//增补,下面代码都为bts_DATA70中Atl结构新增变量

        public uint bTelletia_CCTime;
        public uint bTelletia_PrtVolUpper;
        public uint bTelletia_PrtVolLower;
        public uint dwTelletia_CCTime;
        public double dTelletia_PrtVolUpper;
        public double dTelletia_PrtVolLower;
        public uint bTelletia_CVSpeedSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CVSpeedSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CVSpeedSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CVSpeedSetting3;

        public uint bTelletia_CCPrtCurProtect;
        public double dTelletia_CCPrtCurAbs;
        public double dTelletia_CCPrtCurPerCentage;
        public uint bTelletia_CCVolBiasSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CCVolBiasSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CCVolBiasSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CCVolBiasSetting3;

        public uint bTelletia_CDPrtCurProtect;
        public double dTelletia_CDPrtCurAbs;
        public double dTelletia_CDPrtCurPerCentage;
        public uint bTelletia_CDVolBiasSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CDVolBiasSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CDVolBiasSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CDVolBiasSetting3;

        public uint bTelletia_VolDescendErrorCount;
        public uint dwTelletia_VolDescendErrorCount;

        public uint bTelletia_PrtVolProtect;
        public double dTelletia_PrtVolAbs;
        public double dTelletia_PrtVolPerCentage;

        public uint bTelletia_CurBiasSetting;
        //在后台转化为string，需要读取的时候注意转化下
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CurBiasSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CurBiasSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CurBiasSetting3;

        public uint bTelletia_CurRiseErrorCount;
        public uint bTelletia_VolRiseErrorCount;
        public uint dwTelletia_CurRiseErrorCount;
        public uint dwTelletia_VolRiseErrorCount;

        public uint bTelletia_DCVDescendSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_DCVDescendSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_DCVDescendSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_DCVDescendSetting3;

        public uint bTelletia_VolJumpValue;
        public uint bTelletia_CapMult;
        public uint bTelletia_VolLower_VolInspect;

        public double dTelletia_VolJumpValue;
        public double dTelletia_CapMult;
        public double dTelletia_VolLower_VolInspect;

        public uint bTelletia_POVol;
        public double dTelletia_POVolUpper;
        public double dTelletia_POVolLower;
        public uint bTelletia_ProCapMult;
        public double dTelletia_CapMult_Upper;
        public double dTelletia_CapMult_Lower;
        #endregion

        #region ANSI 特别增加容量 和内阻 控制权限

        public uint dwBitMapInfo4; //增加位图控制权限 此处为bts_DATA70 结构最后值

        public uint bDCR;
        public uint bAuxDCR;
        public uint dwDCR;
        public uint dwAuxDCR;
        #endregion

        //va3.14 添加 StepRang 控制自动加放系数
        public uint bStepRang;
        /// <summary>
        /// In bts_DATA70 the struct ends at this field. In this struct, the fields below come after
        /// it.
        /// </summary>
        public Int64 nStepRang;

        #region 增补
        /// <summary>
        /// The capacity flag is a 4-byte uint and its value an 8-byte double, laid out back to
        /// back.
        /// </summary>
        public uint bLimitUpperCap;
        public double nLimitUpperCap;

        public uint bTelletia_CVSetting;
        public uint bTelletia_DCVSetting;
        public uint bTelletia_CVCapSpeedSetting;
        /// <summary>
        /// These arrays hold seven uint values each, 28 bytes inline, unlike the five-element
        /// arrays above.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_CVCapSpeedSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_CVCapSpeedSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_CVCapSpeedSetting3;

        public uint bTelletia_DCVCapDescendSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_DCVCapDescendSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_DCVCapDescendSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_DCVCapDescendSetting3;
        #endregion

        /// <summary>
        /// These four members close the struct, so their end determines Marshal.SizeOf(bts_DATA76)
        /// and the header cap used for both Ver5 and Ver7.
        /// </summary>
        public double dTelletia_RestLimitLowerI;
        public double dTelletia_RestLimitUpperI;
        public uint bTelletia_RestLimitLowerI;
        public uint bTelletia_RestLimitUpperI;
    };

  /// <summary>
  /// Job文件版本8(bts_DATA77 Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N20)
  /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct bts_DATA77
    {
        /// <summary>
        /// This struct follows bts_DATA76 up to nStepRang and the fields added after it, except
        /// that the intervals are uint and fDetalVol is a float. The description is 265 bytes, and
        /// two auxiliary-difference fields are added at the very end.
        /// </summary>
        public uint nSize;    //ANSI 数据长度 

        //工步的数据信息，包括主机采样信息的信息和数据
        public uint nVersion; //ANSI 版本
        public uint dwBitMapInfo1;
        #region 和 ver22前的整体结构一致
        public uint bTime;
        public uint bVoltage;
        public uint bCurrence;
        public uint bTemp;
        public uint bResistance;

        public uint nIntervalTime;
        /// <summary>
        /// These intervals are 4-byte uint values, unlike the doubles in bts_DATA76, so the two
        /// headers are not interchangeable.
        /// </summary>
        public uint nIntervalV;
        public uint nIntervalI;
        public uint nIntervalT;
        public uint nIntervalR;

        //保留工步变量
        public Double dLimitLowerV;
        public Double dLimitUpperV;
        public Double dLimitLowerI;
        public Double dLimitUpperI;

        public Double dLimitUpperTemp;

        public uint dwDelayTime;
        public uint bLimitLowerV;
        public uint bLimitUpperV;
        public uint bLimitLowerI;
        public uint bLimitUpperI;
        public uint bLimitUpperTemp;
        public uint bDelayTime;

        public uint nType;
        public int nFirstStep;

        //压降记录参数
        public uint bDetalVolEnable;
        public uint dwDetalVolTime;
        /// <summary>
        /// This is a 4-byte float here, versus the 8-byte double in bts_DATA76.
        /// </summary>
        public float fDetalVol;

        #region 背极电压与文件描述
        public uint bVolPlat1;

        public uint bVolPlat2;
        public uint bVolPlat3;

        public Double dBgsVolPlat1; //背极电压1
        public Double dBgsVolPlat2; //背极电压2
        public Double dBgsVolPlat3; //背极电压3
        //工步文件的描述和记录
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] szFile;  // 命名文件 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 90)]
        public byte[] szBatch;  // 电池批次命名  
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
        public byte[] szCreator; //制定 
        /// <summary>
        /// This array has 265 elements, which differs from the 256 in bts_DATA76. Every later
        /// field's offset depends on this value.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 265)]
        public byte[] szDescription;  //描述
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] szReserved;  //保留  

        #endregion

        #region  辅通道上下限

        //这一段是对La的定义和使用
        public uint dwBitMapInfo2;

        public uint bAuxLimitLowerV;
        public uint bAuxLimitUpperV;
        public uint bAuxLimitLowerTemp;
        public uint bAuxLimitUpperTemp;
        public uint bAuxLimitLowerI;
        public uint bAuxLimitUpperI;

        public double dAuxLimitLowerV;
        public double dAuxLimitUpperV;
        public double dAuxLimitUpperTemp;
        public double dAuxLimitLowerTemp;
        public double dAuxLimitUpperI;
        public double dAuxLimitLowerI;

        public uint bAuxTime;
        public uint bAuxVoltage;
        public uint bAuxCurrence;
        public uint bAuxTemp;

        public uint AuxIntervalTime;
        public uint AuxIntervalV;
        public uint AuxIntervalI;
        public uint AuxIntervalTemp;
        #endregion
        #endregion

        #region 代码增补
        /// <summary>
        /// This section repeats the same member list found in bts_DATA70 and bts_DATA76, in the
        /// same order.
        /// </summary>
        public uint dwBitMapInfo3;//增补,下面代码都为bts_DATA70中Atl结构新增变量

        public uint bTelletia_CCTime;
        public uint bTelletia_PrtVolUpper;
        public uint bTelletia_PrtVolLower;
        public uint dwTelletia_CCTime;
        public double dTelletia_PrtVolUpper;
        public double dTelletia_PrtVolLower;
        public uint bTelletia_CVSpeedSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CVSpeedSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CVSpeedSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CVSpeedSetting3;

        public uint bTelletia_CCPrtCurProtect;
        public double dTelletia_CCPrtCurAbs;
        public double dTelletia_CCPrtCurPerCentage;
        public uint bTelletia_CCVolBiasSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CCVolBiasSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CCVolBiasSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CCVolBiasSetting3;

        public uint bTelletia_CDPrtCurProtect;
        public double dTelletia_CDPrtCurAbs;
        public double dTelletia_CDPrtCurPerCentage;
        public uint bTelletia_CDVolBiasSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CDVolBiasSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CDVolBiasSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CDVolBiasSetting3;

        public uint bTelletia_VolDescendErrorCount;
        public uint dwTelletia_VolDescendErrorCount;

        public uint bTelletia_PrtVolProtect;
        public double dTelletia_PrtVolAbs;
        public double dTelletia_PrtVolPerCentage;

        public uint bTelletia_CurBiasSetting;
        //在后台转化为string，需要读取的时候注意转化下
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CurBiasSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CurBiasSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CurBiasSetting3;

        public uint bTelletia_CurRiseErrorCount;
        public uint bTelletia_VolRiseErrorCount;
        public uint dwTelletia_CurRiseErrorCount;
        public uint dwTelletia_VolRiseErrorCount;

        public uint bTelletia_DCVDescendSetting;
        //在后台转化为string，需要读取的时候注意转化下
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_DCVDescendSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_DCVDescendSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_DCVDescendSetting3;

        public uint bTelletia_VolJumpValue;
        public uint bTelletia_CapMult;
        public uint bTelletia_VolLower_VolInspect;

        public double dTelletia_VolJumpValue;
        public double dTelletia_CapMult;
        public double dTelletia_VolLower_VolInspect;

        public uint bTelletia_POVol;
        public double dTelletia_POVolUpper;
        public double dTelletia_POVolLower;
        public uint bTelletia_ProCapMult;
        public double dTelletia_CapMult_Upper;
        public double dTelletia_CapMult_Lower;
        #endregion

        #region ANSI 特别增加容量 和内阻 控制权限

        public uint dwBitMapInfo4; //增加位图控制权限 此处为bts_DATA70 结构最后值

        public uint bDCR;
        public uint bAuxDCR;
        public uint dwDCR;
        public uint dwAuxDCR;
        #endregion

        //va3.14 添加 StepRang 控制自动加放系数
        public uint bStepRang;
        public Int64 nStepRang;

        #region 增补
        /// <summary>
        /// These capacity and seven-element array fields match the ones bts_DATA76 adds after
        /// nStepRang.
        /// </summary>
        public uint bLimitUpperCap;
        public double nLimitUpperCap;

        public uint bTelletia_CVSetting;
        public uint bTelletia_DCVSetting;
        public uint bTelletia_CVCapSpeedSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_CVCapSpeedSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_CVCapSpeedSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_CVCapSpeedSetting3;

        public uint bTelletia_DCVCapDescendSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_DCVCapDescendSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_DCVCapDescendSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_DCVCapDescendSetting3;
        #endregion

        public double dTelletia_RestLimitLowerI;
        public double dTelletia_RestLimitUpperI;
        public uint bTelletia_RestLimitLowerI;
        public uint bTelletia_RestLimitUpperI;

        /// <summary>
        /// Only this header has these two fields. They are its last members and set the end of
        /// Marshal.SizeOf(bts_DATA77).
        /// </summary>
        public uint bAuxDiffVolt;
        public double dAuxDiffVolt;
    };

  /// <summary>
  /// Job文件版本6(bts_DATA_76_2 Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N16)
  /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct bts_DATA_76_2
    {
        /// <summary>
        /// Ver6 headers use this struct. Its intervals are uint and DetalVol is a float, as in
        /// bts_DATA70, and the description is 100 bytes. The text fields are byte arrays, and it
        /// carries the capacity and rest-current fields that bts_DATA76 adds.
        /// </summary>
        public uint nSize;    //ANSI 数据长度 

        //工步的数据信息，包括主机采样信息的信息和数据
        public uint version; //ANSI 版本

        /// <summary>
        /// Field names differ from the other headers, for example dwBitmapInfo and LimitLowerV, but
        /// only type and order decide where bytes land.
        /// </summary>
        public uint dwBitmapInfo;

        #region 和 ver22前的整体结构一致
        public uint bTime;
        public uint bVoltage;
        public uint bCurrence;
        public uint bTemp;
        public uint bResistance;

        public uint IntervalTime;
        public uint IntervalV;
        public uint IntervalI;
        public uint IntervalT;
        public uint IntervalR;

        //保留工步变量
        public Double LimitLowerV;
        public Double LimitUpperV;
        public Double LimitLowerI;
        public Double LimitUpperI;
        public Double LimitUpperTemp;

        public uint DelayTime;
        public uint bLimitLowerV;
        public uint bLimitUpperV;
        public uint bLimitLowerI;
        public uint bLimitUpperI;
        public uint bLimitUpperTemp;

        public uint bDelayTime;
        public uint type;
        public int firstStep;

        //压降记录参数
        public uint DetalVolEnable;
        public uint DetalVolTime;
        public float DetalVol;

        #region 背极电压与文件描述
        public uint bVolPlat1;
        public uint bVolPlat2;
        public uint bVolPlat3;
        public Double BgsVolPlat1; //背极电压1
        public Double BgsVolPlat2; //背极电压2
        public Double BgsVolPlat3; //背极电压3
        //工步文件的描述和记录
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] strFile;  // 命名文件 
        /// <summary>
        /// Despite the str prefix, these are byte arrays, and LoadStepV6 decodes them as UTF-8.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 90)]
        public byte[] strBatch;  // 电池批次命名  
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
        public byte[] strCreator; //制定 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public byte[] strDescription;  //描述
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] strReserved;  //保留     
        #endregion

        #region  辅通道上下限

        //这一段是对La的定义和使用
        public uint dwBitmapInfoNext;//变为下一个位图指针

        public uint bAuxLimitLowerV;
        public uint bAuxLimitUpperV;
        public uint bAuxLimitLowerTemp;
        public uint bAuxLimitUpperTemp;
        public uint bAuxLimitLowerI;
        public uint bAuxLimitUpperI;

        public Double AuxLimitLowerV;
        public Double AuxLimitUpperV;
        public Double AuxLimitUpperTemp;
        public Double AuxLimitLowerTemp;
        public Double AuxLimitUpperI;
        public Double AuxLimitLowerI;

        public uint bAuxTime;
        public uint bAuxVoltage;
        public uint bAuxCurrence;
        public uint bAuxTemp;

        public uint AuxIntervalTime;
        public uint AuxIntervalV;
        public uint AuxIntervalI;
        public uint AuxIntervalTemp;
        #endregion
        #endregion

        #region 代码增补
        /// <summary>
        /// This bitmap member starts the same section that dwBitMapInfo3 starts in the other
        /// headers.
        /// </summary>
        public uint dwBitmapInfoNext1;

        public uint bTelletia_CCTime;
        public uint bTelletia_PrtVolUpper;
        public uint bTelletia_PrtVolLower;
        public uint dwTelletia_CCTime;
        /// <summary>
        /// The dw prefix here is on 8-byte doubles. The declared type, not the name, sets the
        /// 8-byte width.
        /// </summary>
        public double dwTelletia_PrtVolUpper;
        public double dwTelletia_PrtVolLower;
        public uint bTelletia_CVSpeedSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CVSpeedSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CVSpeedSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CVSpeedSetting3;

        public uint bTelletia_CCPrtCurProtect;
        public double dwTelletia_CCPrtCurAbs;
        public double dwTelletia_CCPrtCurPerCentage;
        public uint bTelletia_CCVolBiasSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CCVolBiasSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CCVolBiasSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CCVolBiasSetting3;

        public uint bTelletia_CDPrtCurProtect;
        public double dwTelletia_CDPrtCurAbs;
        public double dwTelletia_CDPrtCurPerCentage;
        public uint bTelletia_CDVolBiasSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CDVolBiasSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CDVolBiasSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CDVolBiasSetting3;

        public uint bTelletia_VolDescendErrorCount;
        public uint dwTelletia_VolDescendErrorCount;

        public uint bTelletia_PrtVolProtect;
        public double dwTelletia_PrtVolAbs;
        public double dwTelletia_PrtVolPerCentage;

        public uint bTelletia_CurBiasSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CurBiasSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CurBiasSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_CurBiasSetting3;

        public uint bTelletia_CurRiseErrorCount;
        public uint bTelletia_VolRiseErrorCount;
        public uint dwTelletia_CurRiseErrorCount;
        public uint dwTelletia_VolRiseErrorCount;

        public uint bTelletia_DCVDescendSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_DCVDescendSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_DCVDescendSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] dwTelletia_DCVDescendSetting3;

        public uint bTelletia_VolJumpValue;
        public uint bTelletia_CapMult;
        public uint bTelletia_VolLower_VolInspect;

        public double dwTelletia_VolJumpValue;
        public double dwTelletia_CapMult;
        public double dwTelletia_VolLower_VolInspect;

        public uint bTelletia_POVol;
        public double dwTelletia_POVolUpper;
        public double dwTelletia_POVolLower;
        public uint bTelletia_ProCapMult;
        public double dwTelletia_CapMult_Upper;
        public double dwTelletia_CapMult_Lower;
        #endregion

        #region ANSI 特别增加容量 和内阻 控制权限

        public uint dwBitmapInfoNext2; //增加位图控制权限 此处为bts_DATA70 结构最后值

        public uint bDCR;
        public uint bAuxDCR;
        public uint dwDCR;
        public uint dwAuxDCR;
        #endregion

        //va3.14 添加 StepRang 控制自动加放系数
        public uint bStepRang;
        /// <summary>
        /// This Int64 is 8 bytes, like nStepRang in the other headers, despite its different name.
        /// </summary>
        public Int64 dwStepRang;

        #region 增补
        public uint bLimitUpperCap;
        public double LimitUpperCap;

        public uint bTelletia_CVSetting;
        public uint bTelletia_DCVSetting;
        public uint bTelletia_CVCapSpeedSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_CVCapSpeedSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_CVCapSpeedSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_CVCapSpeedSetting3;

        public uint bTelletia_DCVCapDescendSetting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_DCVCapDescendSetting1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_DCVCapDescendSetting2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public uint[] dwTelletia_DCVCapDescendSetting3;
        #endregion

        /// <summary>
        /// These are the last members, so they close Marshal.SizeOf(bts_DATA_76_2), the cap and
        /// padding length used by LoadStepV6.
        /// </summary>
        public double dTelletia_RestLimitLowerI;
        public double dTelletia_RestLimitUpperI;
        public uint bTelletia_RestLimitLowerI;
        public uint bTelletia_RestLimitUpperI;
    };
    #endregion
}
}
