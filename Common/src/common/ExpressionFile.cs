/*
 * Compiles an expression string into a byte array by calling the native CompressCaiLang export,
 * and turns the integer error code it reports into readable text. Complit encodes the input with
 * the system default code page. It pins the input, a 4096-byte output buffer and a 1024-byte error
 * buffer, then passes their addresses with reference slots for the output length, error code, line
 * and column. GetErrCodeStr maps the reported code back through the ErrCode enum to a resource
 * string. The resulting message is logged and returned through strErrCode on both success and
 * failure.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace Common
{
    public class ExpressionFile
    {
        /// <summary>
        /// Complit casts the integer written into nErrorCode straight to this enum, so these
        /// numbers must stay in step with the codes the native call reports.
        /// </summary>
        public enum ErrCode
        {
            NOERR = 0,     //无错误
            NOMEMORY = 1,   //内存不足无法分配
            UNKNOWNTOKEN = 2,  //未知的标识
            SYNTEX = 3,        //语法错
            PARSENOTEND = 4,   //分析过程未正常结束
            GENCODEEXPR = 5,   //不能为表达式生成代码
            GENCODESTMT = 6,    //不能为程序生成代码
            CODEBUFFERLESS = 7,    //代码区缓冲区太小
            GENCODEOPERATION = 8,   //不能生成表达式中的运算代码
            UNKNOWNID = 9,         //未知的标识符
            GENCODEID = 10,        //不能生成表达式中的ID代码
            VerErr = 11,           // 不支持数学函数
        };

        /// <summary>
        /// Cdecl must match the native export. The IntPtr arguments point into pinned managed
        /// arrays, and the ref ints are passed by reference so the call can report the output
        /// length, error code, line, column and error-text length.
        /// </summary>
        [DllImport("CaiLang.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool CompressCaiLang(IntPtr pInPut, int nInPutLen, IntPtr pOutPut, int nOutPutBufLen, ref int nOutPutLen, ref int nErrorCode, ref int nLineNo, ref int nColNo, IntPtr pErrStr, ref int nErrLen, int nMaxAdd);

        /// <summary>
        /// Looks up the localized message for a code. A value outside the enum matches no case and
        /// yields an empty string.
        /// </summary>
        public static string GetErrCodeStr(ExpressionFile.ErrCode code)
        {
            string strRetrunErrCode = string.Empty;
            switch (code)
            {
                case ExpressionFile.ErrCode.NOERR:
                    strRetrunErrCode = Common.Resource.Resource.NoErr;
                    break;

                case ExpressionFile.ErrCode.NOMEMORY:
                    strRetrunErrCode = Common.Resource.Resource.NoMemory;
                    break;

                case ExpressionFile.ErrCode.UNKNOWNTOKEN:
                    strRetrunErrCode = Common.Resource.Resource.UnknownToken;
                    break;

                case ExpressionFile.ErrCode.SYNTEX:
                    strRetrunErrCode = Common.Resource.Resource.SyntexErr;
                    break;

                case ExpressionFile.ErrCode.PARSENOTEND:
                    strRetrunErrCode = Common.Resource.Resource.ParsenotEnd;
                    break;

                case ExpressionFile.ErrCode.GENCODEEXPR:
                    strRetrunErrCode = Common.Resource.Resource.GencodeExpr;
                    break;

                case ExpressionFile.ErrCode.GENCODESTMT:
                    strRetrunErrCode = Common.Resource.Resource.GenCodeStmt;
                    break;

                case ExpressionFile.ErrCode.CODEBUFFERLESS:
                    strRetrunErrCode = Common.Resource.Resource.CodeBufferLess;
                    break;

                case ExpressionFile.ErrCode.GENCODEOPERATION:
                    strRetrunErrCode = Common.Resource.Resource.GenCodeOperation;
                    break;

                case ExpressionFile.ErrCode.UNKNOWNID:
                    strRetrunErrCode = Common.Resource.Resource.UnknownID;
                    break;

                case ExpressionFile.ErrCode.GENCODEID:
                    strRetrunErrCode = Common.Resource.Resource.GenCodeID;
                    break;

                case ExpressionFile.ErrCode.VerErr:
                    strRetrunErrCode = Common.Resource.Resource.disableVar;
                    break;
            }
            return strRetrunErrCode;
        }

        /// <summary>
        /// 编译条件表达式
        /// </summary>
        /// <param name="strInput">表达式</param>
        /// <param name="strErrCode">返回错误提示</param>
        /// <param name="nMaxAddress">下位机取消</param>
        /// <returns></returns>
        public static byte[] Complit(string strInput, ref string strErrCode, int nMaxAddress = 0)
        {
            // Any exception, such as a failed DLL load or an Array.Copy failure, is logged and
            // becomes a null result, with the exception message used as the error text.
            try
            {
                byte[] input_buffer = System.Text.Encoding.Default.GetBytes(strInput);

                // Pinning stops the garbage collector from moving the arrays while the native side
                // works through the raw addresses. Each handle is released before either normal
                // return.
                GCHandle gchInput = GCHandle.Alloc(input_buffer, GCHandleType.Pinned);
                IntPtr pInput = gchInput.AddrOfPinnedObject();
                int nInPutLen = input_buffer.Count<byte>();

                int output_buffer_len = 4096;      //字节码的内存缓冲区的大小
                byte[] output_buffer = new byte[output_buffer_len]; //字节码的内存缓冲区的大小
                GCHandle gchOutput = GCHandle.Alloc(output_buffer, GCHandleType.Pinned);
                IntPtr pOutput = gchOutput.AddrOfPinnedObject();
                int nOutPutLen = 0;

                int nErrCode = 0;
                int nLineNo = 0;
                int nColNo = 0;

                // This capacity for the error or token text is passed by reference, alongside the
                // buffer itself.
                int nErrStrLen = 1024;
                byte[] errorStrBuf = new byte[nErrStrLen];
                GCHandle gchError = GCHandle.Alloc(errorStrBuf, GCHandleType.Pinned);
                IntPtr pError = gchError.AddrOfPinnedObject();

                LogFile.LogHit(string.Format("编译表达式:{0}", strInput));

                if (false == CompressCaiLang(pInput, nInPutLen, pOutput, output_buffer_len, ref nOutPutLen, ref nErrCode, ref nLineNo, ref nColNo, pError, ref nErrStrLen, nMaxAddress))
                {
                    // The whole 1024-byte buffer is decoded and trailing NUL characters are
                    // trimmed below, so only the text before the zero padding appears in the
                    // message.
                    string strTemp = System.Text.Encoding.Default.GetString(errorStrBuf);
                    if (nErrCode == (int)ErrCode.VerErr)
                    {
                        strErrCode = string.Format("ErrCode={0}: {1}({2})", nErrCode, GetErrCodeStr((ErrCode)nErrCode), strTemp.TrimEnd('\u0000'));
                    }
                    else
                    {
                        strErrCode = string.Format("ErrCode={0}: {1}, line={2}, col={3}, Token: {4}", nErrCode, GetErrCodeStr((ErrCode)nErrCode), nLineNo, nColNo, strTemp.TrimEnd('\u0000'));
                    }
                    LogFile.LogHit(string.Format("编译结果:{0}", strErrCode));
                    gchInput.Free();
                    gchOutput.Free();
                    gchError.Free();
                    return null;
                }
                else
                {
                    // On success a status message is still built and logged, so the caller gets
                    // the status text along with the bytes.
                    strErrCode = string.Format("ErrCode={0} : {1}, line={2}, col={3}", nErrCode, GetErrCodeStr((ErrCode)nErrCode), nLineNo, nColNo);
                    LogFile.LogHit(string.Format("编译结果:{0}", strErrCode));
                }

                // Only the first nOutPutLen bytes of the 4096-byte buffer are returned. A reported
                // length above 4096 makes Array.Copy throw, which lands in the catch below.
                byte[] arrTemp = new byte[nOutPutLen];
                Array.Copy(output_buffer, arrTemp, nOutPutLen);

                gchInput.Free();
                gchOutput.Free();
                gchError.Free();
                return arrTemp;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                strErrCode = ex.Message;
                return null;
            }
        }
    }
}
