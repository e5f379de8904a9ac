/*
 * ExplainPoloshUseID removes the spaces from the formula and lines up a character scan with the
 * token list from String.Split. It then runs a shunting-yard pass into a postfix array and hands
 * that array to ComputePolishUseID. ComputePolishUseID walks the array from the left, resolves
 * operand IDs through the two SetIDByEEPolish overloads, appends steps to the shared ExcuteCodeS,
 * and folds each consumed group into one result with ReplaceVars. The constant pools, the
 * intermediate slots and the step list are passed by ref and keep growing across calls. A failure
 * can therefore leave earlier steps and taken slots behind, which CancelExcuteStatus can mark
 * afterwards. ExplainVarToList repeats the parse only to check that names exist and to register
 * constants.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// This turns an infix formula into postfix items and then into a list of assignment and
    /// function steps. Constants are registered in typed pools, and each function result takes an
    /// intermediate slot.
    /// </summary>
    public class ReversePolish
    {
        /// <summary>
        /// Left-side priorities, keyed by operator text. Only LeftPri reads this table. The two
        /// parsers in this class rank operators with GetOptLevel instead, so changing a value here
        /// does not change how a formula is parsed.
        /// </summary>
        private List<OperatorPri> vcOperatorPriLeft;
        /// <summary>
        /// Right-side counterpart of vcOperatorPriLeft, read only by RightPri. "%" has no entry in
        /// either table, so both lookups return -1 for it, even though IsMathOpt and GetOptLevel
        /// accept it as an operator.
        /// </summary>
        private List<OperatorPri> vcOperatorPriRight;
        /// <summary>
        /// Display names of the recognised functions, in the same order as vcConFun. A token is
        /// classed as a function only when it equals one of these strings exactly. Its position in
        /// this list is stored as m_dFunctionIndex on the parsed item.
        /// </summary>
        private List<string> vcStrFun;

        public ReversePolish()
        {
            // Left priorities are one above right priorities for the same operator, which gives
            // left grouping when the two are compared: "*" is 20 on the left against 19 on the
            // right. "(" is low on the left and high on the right, and ")" is the reverse.
            vcOperatorPriLeft = new List<OperatorPri>();
            // Assignment has 0 in both tables, the lowest value given to any operator. By these
            // tables it is therefore never ranked above another operator, from either side.
            vcOperatorPriLeft.Add(new OperatorPri("=", 0));
            vcOperatorPriLeft.Add(new OperatorPri("(", 1));
            vcOperatorPriLeft.Add(new OperatorPri("*", 20));
            vcOperatorPriLeft.Add(new OperatorPri("/", 20));
            vcOperatorPriLeft.Add(new OperatorPri("+", 18));
            vcOperatorPriLeft.Add(new OperatorPri("-", 18));
            vcOperatorPriLeft.Add(new OperatorPri(">", 16));
            vcOperatorPriLeft.Add(new OperatorPri(">=", 16));
            vcOperatorPriLeft.Add(new OperatorPri("<", 16));
            vcOperatorPriLeft.Add(new OperatorPri("<=", 16));
            vcOperatorPriLeft.Add(new OperatorPri("==", 14));
            vcOperatorPriLeft.Add(new OperatorPri("!=", 14));
            vcOperatorPriLeft.Add(new OperatorPri("&", 12));
            vcOperatorPriLeft.Add(new OperatorPri("^", 10));
            vcOperatorPriLeft.Add(new OperatorPri("|", 8));
            vcOperatorPriLeft.Add(new OperatorPri("&&", 6));
            vcOperatorPriLeft.Add(new OperatorPri("||", 4));
            vcOperatorPriLeft.Add(new OperatorPri(")", 21));

            vcOperatorPriRight = new List<OperatorPri>();
            vcOperatorPriRight.Add(new OperatorPri("=", 0));
            vcOperatorPriRight.Add(new OperatorPri("(", 21));
            vcOperatorPriRight.Add(new OperatorPri("*", 19));
            vcOperatorPriRight.Add(new OperatorPri("/", 19));
            vcOperatorPriRight.Add(new OperatorPri("+", 17));
            vcOperatorPriRight.Add(new OperatorPri("-", 17));
            vcOperatorPriRight.Add(new OperatorPri(">", 15));
            vcOperatorPriRight.Add(new OperatorPri(">=", 15));
            vcOperatorPriRight.Add(new OperatorPri("<", 15));
            vcOperatorPriRight.Add(new OperatorPri("<=", 15));
            vcOperatorPriRight.Add(new OperatorPri("==", 13));
            vcOperatorPriRight.Add(new OperatorPri("!=", 13));
            vcOperatorPriRight.Add(new OperatorPri("&", 11));
            vcOperatorPriRight.Add(new OperatorPri("^", 9));
            vcOperatorPriRight.Add(new OperatorPri("|", 7));
            vcOperatorPriRight.Add(new OperatorPri("&&", 5));
            vcOperatorPriRight.Add(new OperatorPri("||", 3));
            vcOperatorPriRight.Add(new OperatorPri(")", 1));

            // Twenty-nine functions are registered here. A name outside this list that starts with
            // a letter or underscore is classed as a variable later, even when a bracket follows
            // it. The list order fixes the index recorded in m_dFunctionIndex.
            List<BTS.EnumConstomFun> vcConFun = new List<BTS.EnumConstomFun>();
            vcConFun.Add(BTS.EnumConstomFun.eFun_IF);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Max);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Min);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Avg);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Abs);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Ptr);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Ceil);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Cos);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Cotan);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Exp);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Floor);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Frac);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Ln);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Log);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Notbw);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Random);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Rnd);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Sin);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Sinh);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Sqr);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Sqrt);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Tan);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Trunc);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Andbw);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Intpow);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Logn);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Mod);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Orbw);
            vcConFun.Add(BTS.EnumConstomFun.eFun_Pow);

            // Function names are matched by exact text, so their case must match what BTS.Text
            // returns.
            vcStrFun = new List<string>();
            for (int i = 0; i < vcConFun.Count; ++i)
            {
                vcStrFun.Add(BTS.Text(vcConFun[i]));
            }
        }

       
        //由优先表返回相应符号优先级
        public int LeftPri(string strOpt)
        {
            // Linear search by exact text, where the first match wins. An operator missing from
            // the table, such as "%" or a lone "!", gives -1, which is below every value in the
            // table. For example, LeftPri("+") is 18.
            for (int i = 0; i < vcOperatorPriLeft.Count; i++)
            {
                if (vcOperatorPriLeft[i].strOpt == strOpt)
                    return vcOperatorPriLeft[i].nValue;
            }
            return -1;
        }
        //由优先表返回相应符号优先级
        public int RightPri(string strOpt)
        {
            // Same search over the right-side table, with -1 for a missing operator. For example,
            // RightPri("+") is 17, one below the left-side value for the same operator.
            for (int i = 0; i < vcOperatorPriRight.Count; i++)
            {
                if (vcOperatorPriRight[i].strOpt == strOpt)
                    return vcOperatorPriRight[i].nValue;
            }
            return -1;
        }
        //判断是否为逗号
        public bool IsSplitOpt(string strOpt)
        {
            // Only a single comma counts. ExplainVarToList uses this to skip argument separators.
            // ExplainPoloshUseID reads commas in its own branch before any operator test is made.
            if (strOpt == ",")
                return true;
            return false;
        }
        //判断是否为运算符
        public bool IsMathOpt(string strOpt)
        {
            // Seventeen operator strings are accepted, including "=" and "%". A lone "!", the
            // brackets and the comma are not operators here, so in either parser a lone "!" falls
            // through to the operand branch.
            if (strOpt == "+" || strOpt == "-" || strOpt == "*" || strOpt == "/" || strOpt == "%" || strOpt == ">" ||
                strOpt == ">=" || strOpt == "<" || strOpt == "<=" || strOpt == "==" || strOpt == "!=" || strOpt == "&" ||
                strOpt == "^" || strOpt == "|" || strOpt == "&&" || strOpt == "||" || strOpt == "=")
                return true;
            return false;
        }

        /// <summary>
        /// Higher levels bind tighter. "(" is 1 and "," is 0, so neither ever pops an operator. An
        /// unknown operator also gets 0.
        /// </summary>
        public byte GetOptLevel(string strOpt)
        {
           // The tests are independent, and each string matches at most one of them, so their
           // order does not change the result. "=" matches none of the tests and keeps the
           // starting 0, which places it below "(" and the comma.
           byte btOptLevel=0;
            if (strOpt == ")")
            {
                // ")" ranks above every operator. Neither parser passes it here, because both
                // handle ")" in their own branch before any operator text is read.
                btOptLevel = 11;
            }

            if (strOpt == "*" || strOpt == "/" || strOpt == "%")
            {
                // "%" shares level 10 with "*" and "/". In the main parser this makes "a%b*c"
                // group as (a%b)*c, giving the postfix a b % c *.
                btOptLevel = 10;
            }
            if ( strOpt == "+" || strOpt == "-")
            {
                btOptLevel = 9;
            }
            if ( strOpt == ">" || strOpt == ">=" || strOpt == "<" || strOpt == "<=")
            {
                btOptLevel = 8;
            }
            if ( strOpt == "==" || strOpt == "!=")
            {
                btOptLevel = 7;
            }
            if ( strOpt == "&")
            {
                btOptLevel = 6;
            }
            if ( strOpt == "^")
            {
                btOptLevel = 5;
            }
            if ( strOpt == "|")
            {
                btOptLevel = 4;
            }
            if ( strOpt == "&&")
            {
                btOptLevel = 3;
            }
            if ( strOpt == "||")
            {
                btOptLevel = 2;
            }
            if (strOpt == "(")
            {
                btOptLevel = 1;
            }

            if( strOpt == ",")
            {   
                btOptLevel = 0;    
            }

            return btOptLevel;
        }

        //出错时，取消掉已有的中间变量的状态
        public void CancelExcuteStatus(int ncount, ref InterMediateVarS InMediateVars, ref ExcuteCodeS mexcuteCodeS)
        {
            // Walks the first ncount steps of mexcuteCodeS. Every ID that InMediateVars reports as
            // an intermediate gets status 2. ncount must not exceed the number of steps, or the
            // indexer throws. No step is removed. An ID that appears in several steps is simply
            // set to 2 again.
            for (int nIndex = 0; nIndex < ncount; nIndex++)
            {
                // A binary step can name an intermediate in all three places: as its result, and
                // as either of its two operands.
                if (mexcuteCodeS.m_vcExcuteCodes[nIndex].btExcuteCodeType == BTS.EnumExcuteCodeType.eExcu_BinaryAssign)
                {
                    if (InMediateVars.TestVarIsInterMediateVarByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hAssignDemo.dwDstVarID))
                    {
                        InMediateVars.SetInterMediateVarStatusByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hAssignDemo.dwDstVarID, 2);
                    }

                    if (InMediateVars.TestVarIsInterMediateVarByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hAssignDemo.dwSrcVar1ID))
                    {
                        InMediateVars.SetInterMediateVarStatusByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hAssignDemo.dwSrcVar1ID, 2);
                    }


                    if (InMediateVars.TestVarIsInterMediateVarByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hAssignDemo.dwSrcVar2ID))
                    {
                        InMediateVars.SetInterMediateVarStatusByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hAssignDemo.dwSrcVar2ID, 2);
                    }
                }
                // Plain assignments are checked on the destination and the single source.
                // dwSrcVar2ID is not looked at for this kind.
                if (mexcuteCodeS.m_vcExcuteCodes[nIndex].btExcuteCodeType == BTS.EnumExcuteCodeType.eExcu_Assign)
                {
                    if (InMediateVars.TestVarIsInterMediateVarByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hAssignDemo.dwDstVarID))
                    {
                        InMediateVars.SetInterMediateVarStatusByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hAssignDemo.dwDstVarID, 2);
                    }


                    if (InMediateVars.TestVarIsInterMediateVarByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hAssignDemo.dwSrcVar1ID))
                    {
                        InMediateVars.SetInterMediateVarStatusByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hAssignDemo.dwSrcVar1ID, 2);
                    }
                }

                // For a function step, the result slot and each argument ID are checked. An
                // argument can be the result of an earlier call.
                if (mexcuteCodeS.m_vcExcuteCodes[nIndex].btExcuteCodeType == BTS.EnumExcuteCodeType.eExcu_Function)
                {
                    if (InMediateVars.TestVarIsInterMediateVarByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hFunDemo.dwDstVarID))
                    {
                        InMediateVars.SetInterMediateVarStatusByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hFunDemo.dwDstVarID, 2);
                    }

                    // Only the first dwParamCounts entries of the parameter list are checked. That
                    // matches how many entries ComputePolishUseID fills for a call.
                    for (int i = 0; i < mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hFunDemo.dwParamCounts; i++)
                    {
                        if (InMediateVars.TestVarIsInterMediateVarByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hFunDemo.mFunParam.m_vcFuncParam[i]))
                        {
                            InMediateVars.SetInterMediateVarStatusByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hFunDemo.mFunParam.m_vcFuncParam[i], 2);
                        }
                    }
                }

                // One-operand assignments are handled exactly like plain assignments: the
                // destination and the first source are checked.
                if (mexcuteCodeS.m_vcExcuteCodes[nIndex].btExcuteCodeType == BTS.EnumExcuteCodeType.eExcu_OneAssign)
                {
                    if (InMediateVars.TestVarIsInterMediateVarByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hAssignDemo.dwDstVarID))
                    {
                        InMediateVars.SetInterMediateVarStatusByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hAssignDemo.dwDstVarID, 2);
                    }


                    if (InMediateVars.TestVarIsInterMediateVarByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hAssignDemo.dwSrcVar1ID))
                    {
                        InMediateVars.SetInterMediateVarStatusByID(mexcuteCodeS.m_vcExcuteCodes[nIndex].m_hAssignDemo.dwSrcVar1ID, 2);
                    }
                }
            }
        }

        //对公式进行逆波兰式的解析
        public bool ExplainPoloshUseID(byte btDstType, ref string strSetExp, ref ConstomVarS m_AddConstomVarS, ref PtrVarS m_ptrVarS, 
            ref InterMediateVarS InMediateVars, ref FConstVarS fConstVarS, ref IntConstVarS intConstVarS, ref U32ConstVarS u32ConstVarS,ref ExcuteCodeS excuteCodes, 
            ref MsgSubPackTS msgSubPackTS, ref string strError)
        {
            // Spaces are removed first so that the character scan below and the token list from
            // Split walk the same text in step.
            string strReSetExp = strSetExp;
            // Only space characters are removed. Tabs and other whitespace stay in the text.
            // strSetExp itself is never changed. It is used later only to build error text, here
            // and inside ComputePolishUseID.
            strReSetExp = strReSetExp.Replace(" ", "");
            bool bChBra = false;
            bool bConInt = false;
            bool bConChar = false;
            // posIndex counts the operand and function tokens the scan has consumed. It indexes
            // setexps and chStrID together.
            int posIndex = 0;
            int m;
            char chTmp;
            char chTmpNext;
            // A leading or bracketed sign becomes a binary operator with an inserted zero, since
            // the parser has no unary minus. For example "-3*x" becomes "0-3*x" and "a=(-b)"
            // becomes "a=(0-b)". Insert shifts the rest of the string, so the loop reads the new
            // length each pass.
            for (m = 0; m < strReSetExp.Length; m++)
            {
                chTmp = strReSetExp[m];
                if (m == 0)
                {
                    if (chTmp == '+' || chTmp == '-')
                    {
                        // The zero is inserted in front of the sign, so the next pass reads the
                        // sign itself at m+1. For "-x" the text becomes "0-x", and the scan
                        // continues at the "-".
                        strReSetExp = strReSetExp.Insert(m, "0");
                    }
                }

                // This test also fires on the second character of "==", ">=", "<=" and "!=", so
                // "a==-b" becomes "a==0-b". After an insert, the next pass reads the new zero, so
                // at most one zero is added per position: "a=--b" becomes "a=0--b".
                if (chTmp == '=' || chTmp == ',' || chTmp == '(')
                {
                    if ((m + 1) < strReSetExp.Length)
                    {
                        chTmpNext = strReSetExp[m + 1];
                        if (chTmpNext == '+' || chTmpNext == '-')
                        {
                            // For example, "Max(a,-b)" becomes "Max(a,0-b)", so the second
                            // argument is parsed as a subtraction from zero.
                            strReSetExp = strReSetExp.Insert(m + 1, "0");
                        }
                    }
                }
            }

            // This gives the operands, constants and function names in the order they appear.
            // posIndex later steps through this array in the same order as the scan meets
            // non-operator text. Adding a symbol to the scan without adding it here breaks that
            // pairing.
            string[] setexps = strReSetExp.Split(new string[] { "(", ")", "[", "]", "{", "}", "+", "-", "*", "/", ">", "<", ">=", "<=", "==", "!=", "=", "&&", 
                "||", "&", "|", "!", "^", ",", " ", "%" }, StringSplitOptions.RemoveEmptyEntries);
            List<string> setlists = new List<string>();
            // The kind of each token is kept by its index in setexps: 1 function, 2 number, 3
            // identifier, 4 other.
            byte[] chStrID = new byte[setexps.Count()];

            // Every operand or function name must be at most 64 characters. A longer token
            // overruns this buffer in the copy loop.
            char[] chName = new char[64];
            // chOpt holds at most two operator characters. The third slot stays zero and is cut
            // off by the Substring call below.
            char[] chOpt = new char[3];

            //标记每一项的类别：1函数，2常数，3变量，4其它
            for (int nStr = 0; nStr < setexps.Count(); nStr++)
            {
                string strExp = setexps[nStr].Trim();
                bChBra = false;
                for (int nFun = 0; nFun < vcStrFun.Count; nFun++)
                {
                    if (strExp == vcStrFun[nFun])
                        bChBra = true;
                }
                if (bChBra)
                {
                    // Function names are tested first. A name in vcStrFun is therefore never
                    // classed as a variable, even though it starts with a letter.
                    chStrID[nStr] = 1;
                }
                else
                {
                    // RemoveEmptyEntries guarantees strExp is not empty, so indexing the first
                    // character is valid.
                    char chFirst = strExp[0];
                    bConInt = false;
                    // Whatever BTS.IsNumber accepts is kind 2. The choice between the integer and
                    // float pools is made later, by BTS.IsIntegerNum, when SetIDByEEPolish gives
                    // the constant its ID.
                    if (BTS.IsNumber(strExp))
                        bConInt = true;
                    if (bConInt)
                    {
                        chStrID[nStr] = 2;
                    }
                    else
                    {
                        bConChar = false;
                        // A token of kind 4 gets no branch in the scan below. posIndex still
                        // advances past it, but nothing is pushed for it.
                        if ((chFirst >= 'a' && chFirst <= 'z') || (chFirst >= 'A' && chFirst <= 'Z') || chFirst == '_')
                            bConChar = true;
                        // For example, "_n" and "Speed" are kind 3. A token that starts with a
                        // digit and that BTS.IsNumber rejects is kind 4.
                        if (bConChar)
                            chStrID[nStr] = 3;
                        else
                            chStrID[nStr] = 4;
                    }
                }
            }

            // useStack holds operators, brackets, commas and functions still waiting. polishStack
            // collects the postfix output in reverse. FunCountStack holds one comma counter per
            // open function call.
            Stack<EEPolish> useStack = new Stack<EEPolish>();
            Stack<EEPolish> polishStack = new Stack<EEPolish>();
            Stack<int> FunCountStack = new Stack<int>();
            // Function and Operator supply the numeric IDs for function names and for operator
            // text. The IDs are stored in m_dwVarID on each item.
            Function function = new Function();
            Operator operation = new Operator();
            string strTmp = "";
            int nSpace = 0;
            int nFunIndex = 0;
            //先研究左括号的区别

            for (int i = 0; i < strReSetExp.Length; )
            {
                // Each pass reads the character at i and handles one bracket, comma, operator or
                // operand. Every branch moves i past what it consumed before continuing. Fresh
                // items are made on every pass, so nothing pushed earlier is changed by a later
                // pass.
                EEPolish PriPola = new EEPolish();
                EEPolish TmpPola = new EEPolish();

                chTmp = strReSetExp[i];

                // The open bracket has level 1, the lowest of all operators, so any operator read
                // after it is pushed on top of it and no operator pops it.
                if (chTmp == '(' )
                {
                    // The bracket goes straight on top of the stack. If a function was just
                    // pushed, it now sits directly below this bracket, and that is the layout the
                    // closing-bracket branch checks for.
                    strTmp = "(";
                    PriPola.m_btOptLevel = 1;
                    PriPola.m_btType = EnumPoloshType.stLeftBrackets;
                    PriPola.m_fValue = 0;
                    PriPola.m_vcchName = strTmp.ToArray();
                    useStack.Push(PriPola);                   
                    i++;
                    continue;
                }
                else if (chTmp == '[')
                {
                    // Square brackets act like round ones but are closed only by "]". A function
                    // directly below "[" is finished in the same way, with its argument count.
                    strTmp = "[";
                    PriPola.m_btOptLevel = 1;
                    PriPola.m_btType = EnumPoloshType.stLeftSqaBrackets;
                    PriPola.m_fValue = 0;
                    PriPola.m_vcchName = strTmp.ToArray();
                    useStack.Push(PriPola);
                    i++;
                    continue;
                }
                else if (chTmp == ',')
                {
                    // The comma item is never output. It stays on useStack as a marker until the
                    // closing bracket counts it and drops it.
                    strTmp = ",";
                    PriPola.m_btOptLevel = 1;
                    PriPola.m_btType = EnumPoloshType.stFunDot;
                    PriPola.m_fValue = 0;
                    PriPola.m_vcchName = strTmp.ToArray();

                    // Operators pushed since the last bracket or comma are output, which completes
                    // the previous argument. In "Max(a+b,c)", the "+" is output when the comma is
                    // read.
                    if (useStack.Count > 0)
                    {
                        bool bFindBra = true;
                        TmpPola = useStack.Pop();
                        while (TmpPola.m_btType != EnumPoloshType.stLeftBrackets && TmpPola.m_btType != EnumPoloshType.stLeftSqaBrackets &&
                            TmpPola.m_btType != EnumPoloshType.stFunDot)
                        {
                            polishStack.Push(TmpPola);
                            if (useStack.Count <= 0)
                            {
                                // No bracket or comma was found. The operators stay output and the
                                // comma is dropped. A comma read while useStack is empty is
                                // dropped in the same way.
                                bFindBra = false;
                                break;
                            }
                            TmpPola = useStack.Pop();
                        }
                        if (bFindBra)
                        {
                            // The bracket or earlier comma that stopped the flush is put back
                            // beneath the new comma so the closing bracket can still find it.
                            useStack.Push(TmpPola);
                            useStack.Push(PriPola);
                        }
                    }
                    i++;
                    continue;
                }
                else if (chTmp == ')')
                {

                    if (useStack.Count > 0)
                    {
                        // Everything above the matching bracket is popped in one loop. Operators
                        // go to the output, commas are counted, and the bracket ends the loop.
                        TmpPola = useStack.Pop();
                        while (true)
                        {
                            // Every comma met while unwinding adds one to the innermost call's
                            // counter. For example, Max(a,b,c) leaves two commas, so the counter
                            // reaches 2.
                            if (TmpPola.m_btType == EnumPoloshType.stFunDot)
                            {
                                if (FunCountStack.Count > 0)
                                {
                                    nFunIndex = FunCountStack.Pop();
                                    nFunIndex++;
                                    FunCountStack.Push(nFunIndex);
                                }
                            }
                            else if (TmpPola.m_btType == EnumPoloshType.stLeftBrackets)
                            {
                                // A bracket at the bottom of the stack has nothing below it, so
                                // only the bracket itself is removed.
                                if (useStack.Count > 0)
                                {
                                    TmpPola = useStack.Pop();
                                    // A function sits directly below its own bracket. Only then
                                    // are the argument count and the function emitted. The count
                                    // goes first, so in the final array it sits just before the
                                    // function, as ComputePolishUseID expects.
                                    if (TmpPola.m_btType == EnumPoloshType.stFunction)
                                    {
                                        EEPolish TmpPola1 = new EEPolish();

                                        nFunIndex = 0;
                                        if (FunCountStack.Count > 0)
                                        {
                                            nFunIndex = FunCountStack.Pop();
                                        }

                                        // The argument count is commas plus one, so it is never
                                        // below 1: "Max(a,b,c)" yields 3, and "Abs(x)" yields 1.
                                        TmpPola1.nParamCounts = nFunIndex + 1;
                                        TmpPola1.m_btType = EnumPoloshType.stFunParamCounts;
                                        TmpPola1.m_vcchName = (nFunIndex+1).ToString().ToArray();

                                        polishStack.Push(TmpPola1);                              
                                        polishStack.Push(TmpPola);
                                    }
                                    else
                                    {
                                        // A plain bracket group has no function below it, so the
                                        // item popped to check is put back.
                                        useStack.Push(TmpPola);
                                    }
                                }
                                // The bracket item is not pushed back. A matched pair of brackets
                                // therefore leaves nothing of its own on useStack.
                                break;
                            }
                            else
                            {
                                polishStack.Push(TmpPola);
                            }
                            // If the stack empties before a "(" is found, every popped item has
                            // been output and the ")" has no further effect.
                            if (useStack.Count <= 0)
                                break;
                            TmpPola = useStack.Pop();
                        }
                    }
                    i++;
                    continue;
                }
                else if (chTmp == ']')
                {

                    // Mirrors the ")" branch with square brackets. "Max[a,b]" therefore produces
                    // the same items as "Max(a,b)": a b 2 Max.
                    if (useStack.Count > 0)
                    {
                        TmpPola = useStack.Pop();
                        while (true)
                        {
                            if (TmpPola.m_btType == EnumPoloshType.stFunDot)
                            {
                                if (FunCountStack.Count > 0)
                                {
                                    nFunIndex = FunCountStack.Pop();
                                    nFunIndex++;
                                    FunCountStack.Push(nFunIndex);
                                }
                            }
                            else if (TmpPola.m_btType == EnumPoloshType.stLeftSqaBrackets)
                            {
                                if (useStack.Count > 0)
                                {
                                    TmpPola = useStack.Pop();
                                    if (TmpPola.m_btType == EnumPoloshType.stFunction)
                                    {
                                        EEPolish TmpPola1 = new EEPolish();

                                        nFunIndex = 0;
                                        if (FunCountStack.Count > 0)
                                        {
                                            nFunIndex = FunCountStack.Pop();
                                        }
                                        TmpPola1.nParamCounts = nFunIndex + 1;
                                        TmpPola1.m_btType = EnumPoloshType.stFunParamCounts;
                                        TmpPola1.m_vcchName = (nFunIndex+1).ToString().ToArray();

                                        polishStack.Push(TmpPola1);
                                        polishStack.Push(TmpPola);
                                    }
                                    else
                                    {
                                        useStack.Push(TmpPola);
                                    }
                                }
                                break;
                            }
                            else
                            {
                                polishStack.Push(TmpPola);
                            }
                            if (useStack.Count <= 0)
                                break;
                            TmpPola = useStack.Pop();
                        }
                    }
                    i++;
                    continue;
                }
                else
                {
                    chName.Initialize();
                    Array.Clear(chName, 0, chName.Length);
                    chOpt.Initialize();
                    Array.Clear(chOpt, 0, chOpt.Length);

                    chOpt[0] = chTmp;
                    nSpace = 1;
                    // Two-character operators are recognised by looking one character ahead. For
                    // example ">=" gives nSpace 2, while ">x" stays a single ">".
                    if (chOpt[0] == '>' || chOpt[0] == '<' || chOpt[0] == '=' || chOpt[0] == '&' || chOpt[0] == '!' || chOpt[0] == '|' || chOpt[0] == ',')
                    {
                        if (i + 1 < strReSetExp.Length)
                        {
                            chTmp = strReSetExp[i + 1];
                            // The second character is accepted only if it is "=", "&" or "|",
                            // whatever the first character was. A pair that IsMathOpt does not
                            // know goes to the operand branch instead of being read as an
                            // operator.
                            if (chTmp == '=' || chTmp == '&' || chTmp == '|')
                            {
                                chOpt[1] = chTmp;
                                nSpace++;
                            }
                        }
                    }

                    string strChOpt = new string(chOpt);
                    // Substring removes the unused zero characters of chOpt. This gives "=" or
                    // "==" instead of a three-character string with trailing zeros.
                    strChOpt = strChOpt.Substring(0, nSpace);
                    // Operator handling is shunting-yard. Stacked operators with a level greater
                    // than or equal to the new one are output first, so equal levels group to the
                    // left: "a-b-c" becomes "a b - c -".
                    if (IsMathOpt(strChOpt)) //是运算符
                    {
                        // The operator's numeric ID from Operator.gGetOptID is carried in
                        // m_dwVarID. SetIDByEEPolish, CheckOptParam and GetOptDstValType later
                        // read it from there.
                        PriPola.m_btType = EnumPoloshType.stOPT;
                        // "=" gets level 0, which is below "(" and the comma. It stays under
                        // everything else and is output only by the final flush, so "x=a+b"
                        // becomes x a b + =.
                        PriPola.m_btOptLevel = GetOptLevel(strChOpt);
                        PriPola.m_dwVarID = operation.gGetOptID(strChOpt);
                        PriPola.m_fValue = 0;
                        PriPola.m_vcchName = strChOpt.ToArray();
                        if (useStack.Count > 0)
                        {
                            TmpPola = useStack.Pop();
                            // Because "(" has level 1, which is below every operator, it always
                            // stops the pop loop and is never output here.
                            if (PriPola.m_btOptLevel > TmpPola.m_btOptLevel)
                            {
                                useStack.Push(TmpPola);
                                useStack.Push(PriPola);
                            }
                            else
                            {
                                bool bEmpty = false;
                                do
                                {
                                    // For "a*b+c", reading "+" (level 9) pops "*" (level 10) to
                                    // the output and then finds the stack empty. The result is a b
                                    // * c +.
                                    polishStack.Push(TmpPola);
                                    if (useStack.Count <= 0)
                                    {
                                        bEmpty = true;
                                        break;
                                    }
                                    TmpPola = useStack.Pop();
                                } while (TmpPola.m_btOptLevel >= PriPola.m_btOptLevel);
                                // The item that ended the loop has a lower level, so it is put
                                // back before the new operator goes on top.
                                if (!bEmpty)
                                    useStack.Push(TmpPola);
                                useStack.Push(PriPola);
                            }
                        }
                        else
                        {
                            useStack.Push(PriPola);
                        }
                            
                        // i skips both characters of a two-character operator such as "&&" or
                        // "<=".
                        i += strChOpt.Length;
                        continue;
                    }
                    else
                    { 
                        //其它的类型                    
                        if (posIndex >= setexps.Count())  //已经没有可分析的了
                        {
                            // The scan found operand text after the token list had run out. This
                            // path returns false without setting strError.
                            return false;
                        }
                        // The length of the expected token decides how many characters are copied.
                        // In "x1+2", the first token is "x1", so nSize is 2 and i moves from 0 to
                        // 2.
                        int nSize = setexps[posIndex].Length;
                        //按实际大小，复制
                        for (int nWrite = 0; nWrite < nSize; nWrite++)
                        {
                            chName[nWrite] = strReSetExp[i + nWrite];
                        }
                        i += nSize;

                        string chExp = new string(chName);
                        chExp = chExp.Substring(0, nSize);

                        // The copied text must equal the expected token. Otherwise the scan would
                        // be reading operator characters as a name, and parsing stops with an
                        // error.
                        if (chExp == setexps[posIndex])  //刚取的和要取的是一样的,是字符串类型
                        {
                            if (chStrID[posIndex] == 2)  //是常数，例如3.14
                            {
                                // The number is not parsed here. SetIDByEEPolish later reads it
                                // back from m_vcchName and chooses the pool for it.
                                PriPola.m_btType = EnumPoloshType.stConst;
                                PriPola.m_fValue = 0;

                                PriPola.m_vcchName = chExp.ToArray();
                                polishStack.Push(PriPola);
                            }
                            else if (chStrID[posIndex] == 3)  //表示变量
                            {
                                PriPola.m_btType = EnumPoloshType.stVar;
                                PriPola.m_fValue = 0;

                                // These two user-facing names are stored under different internal
                                // names. Lookups and emitted names use the internal form.
                                if (chExp == "RunTimer")
                                {
                                    chExp = "fRun_Timer";
                                }
                                else if (chExp == "FlowTimer")
                                {
                                    chExp = "fFlow_Timer";
                                }

                                // A custom variable takes priority. Only when no custom variable
                                // has this name is the value type taken from the sub-packet list,
                                // looked up by the same name.
                                ConstomVar constomVar = m_AddConstomVarS.gGetConstomVarByName(chExp);
                                if (constomVar != null)
                                {
                                    // A custom variable of the ConstomerResetDel source type may
                                    // not be used in a formula. The error names that variable.
                                    if (constomVar.m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerResetDel)
                                    {
                                        strError = strSetExp + Common.Resource.Resource.CustVaNameErr + new string(constomVar.m_vcchName);
                                        return false;
                                    }
                                  
                                    PriPola.m_btValueType = constomVar.m_btValueType;
                                }
                                else
                                {
                                    PriPola.m_btValueType = msgSubPackTS.gGetMsgpacktValueTypeByName(chExp);
                                }

                                // The stored name is the internal one after any renaming.
                                // m_dwVarID is left for SetIDByEEPolish to fill in.
                                PriPola.m_vcchName = chExp.ToArray();
                                polishStack.Push(PriPola);
                            }
                            else if (chStrID[posIndex] == 1)  //表示函数
                            {
                                PriPola.m_btType = EnumPoloshType.stFunction;

                                int funTmp = 0;
                                for (int nFun = 0; nFun < vcStrFun.Count; nFun++)
                                {
                                    if (chExp == vcStrFun[nFun])
                                    {
                                        funTmp = nFun;
                                        break;
                                    }
                                }
                                PriPola.m_dFunctionIndex = funTmp;
                                PriPola.m_fValue = 0;
                                // m_dwVarID holds the function's ID from
                                // Function.gGetConstomFunID. ComputePolishUseID compares it with
                                // fixed IDs and records it as dwFunNameID in the function step.
                                PriPola.m_dwVarID = function.gGetConstomFunID(chExp);
                                PriPola.m_vcchName = chExp.ToArray();

                                // Each function opens its own comma counter. The counter is popped
                                // when the matching bracket closes, which keeps nested calls
                                // apart.
                                FunCountStack.Push(0);
                                // The function waits on useStack. The "(" read next is pushed on
                                // top of it, which is the order the closing-bracket branch
                                // expects.
                                useStack.Push(PriPola);
                            }
                        }
                        else   //出错了
                        {
                            strError = Common.Resource.Resource.ExplainCustVarFuncFail;
                            return false;
                        }
                        // posIndex moves on only after a token has been matched and handled. This
                        // keeps the scan and setexps in step.
                        posIndex++;                       
                    }
                }
                
            }
            // Operators left at the end of the input are output last, innermost first.
            while (useStack.Count > 0)
            {
                // Any brackets or commas still on the stack, such as from an unclosed "(", are
                // output together with the operators.
                EEPolish TmpPola = new EEPolish();
                TmpPola = useStack.Pop();
                polishStack.Push(TmpPola);
            }

                        
            int nCount = 0;
            nCount = polishStack.Count;
            // PolishResult is handed to ComputePolishUseID, which compacts it in place. hTempVars
            // receives one result item for each step that takes an intermediate slot.
            EEPolish[] PolishResult = new EEPolish[nCount];
            EEPolish[] hTempVars = new EEPolish[nCount];
            // polishStack is popped back to front, so index 0 holds the first postfix item and the
            // array reads left to right in evaluation order.
            for (int i = nCount - 1; i >= 0; i--)
            {
                PolishResult[i] = polishStack.Pop();
                hTempVars[i] = new EEPolish();
            }

            // Both arrays have nCount entries. hTempVars gets one fresh entry per slot, so writing
            // by step number never hits null.
            if (!ComputePolishUseID(btDstType, m_AddConstomVarS, m_ptrVarS, msgSubPackTS, strSetExp, ref PolishResult, ref hTempVars, nCount, ref InMediateVars, ref fConstVarS, 
                ref intConstVarS, ref u32ConstVarS, ref excuteCodes, ref strError))
            {
                // Steps appended to excuteCodes before the failure stay in it, and slots already
                // marked with status 1 stay marked. CancelExcuteStatus can reset those slots.
                return false;
            }

            return true;
        }
        
        //根据EEPollish的类型 获取相应的ID
        public void SetIDByEEPolish(byte btDstType, uint dwOptID, ConstomVarS m_AddConstomVarS, PtrVarS m_ptrVarS, MsgSubPackTS msgSubPackTS, ref FConstVarS fConstVarS, ref IntConstVarS intConstVarS, ref U32ConstVarS u32ConstVarS,ref EEPolish EEPolishResultSrc, ref EEPolish EEPolishResultDst)
        {
            // Src is the left operand and Dst the right operand of the operator whose ID is
            // dwOptID, and both are updated in place. The pool for an integer literal follows the
            // other operand's type or btDstType. A right operand of kind stMid keeps the ID it got
            // when its own step was made, and so do both operands when both are stMid.
            string strSrc = new string(EEPolishResultSrc.m_vcchName);
            string strDst = new string(EEPolishResultDst.m_vcchName);

            // The value type of a variable or intermediate ID sits in bits 20 to 23. For example,
            // an ID of 0x00300000 has type 3. That nibble chooses the constant pool wherever the
            // other operand is not a constant.
            if (EEPolishResultSrc.m_btType == EnumPoloshType.stConst)
            {
                // With two literals there is no variable type to follow, so the literal text and
                // btDstType decide the pool. For "1.5+2", both values go to the float pool because
                // the left one has a fraction.
                if (EEPolishResultDst.m_btType == EnumPoloshType.stConst)
                {
                    //左右操作数都是常量
                    if (!BTS.IsIntegerNum(strSrc))
                    {
                        EEPolishResultSrc.m_fValue = Convert.ToSingle(strSrc);
                        EEPolishResultSrc.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultSrc.m_fValue);

                        EEPolishResultDst.m_fValue = Convert.ToSingle(strDst);
                        EEPolishResultDst.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultDst.m_fValue);
                    }
                    else
                    {
                        // The existing comment marks this operator ID as assignment. For
                        // assignment, two integer literals always go to the int pool.
                        if (dwOptID == 0x07000012)   //赋值运算符，整数赋值
                        {
                            int intResult = 0;

                            intResult = Convert.ToInt32(strSrc);
                            EEPolishResultSrc.m_fValue = intResult;
                            EEPolishResultSrc.m_dwVarID = intConstVarS.AddIntConstVarID(intResult);

                            intResult = Convert.ToInt32(strDst);
                            EEPolishResultDst.m_fValue = intResult;
                            EEPolishResultDst.m_dwVarID = intConstVarS.AddIntConstVarID(intResult);
                        }
                        else
                        {
                            // For a float target, two integer literals also go to the float pool.
                            // With btDstType float, "3+4" registers 3 and 4 as float constants.
                            if (btDstType == (byte)BTS.EnumValueType.eFloat)
                            {
                                EEPolishResultSrc.m_fValue = Convert.ToSingle(strSrc);
                                EEPolishResultSrc.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultSrc.m_fValue);

                                EEPolishResultDst.m_fValue = Convert.ToSingle(strDst);
                                EEPolishResultDst.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultDst.m_fValue);
                            }
                            else
                            {
                                // A fraction on the right alone also sends both literals to the
                                // float pool, so "2+0.5" registers two float constants.
                                if (!BTS.IsIntegerNum(strDst))
                                {
                                    EEPolishResultSrc.m_fValue = Convert.ToSingle(strSrc);
                                    EEPolishResultSrc.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultSrc.m_fValue);

                                    EEPolishResultDst.m_fValue = Convert.ToSingle(strDst);
                                    EEPolishResultDst.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultDst.m_fValue);
                                }
                                else
                                {
                                    // A left literal of "0" is what the sign insertion produces
                                    // for "-n". Both values therefore go to the signed pool, so
                                    // the difference can be negative. Any other pair of integers
                                    // goes to the u32 pool.
                                    if (strSrc == "0")
                                    {
                                        int intResult = 0;

                                        intResult = Convert.ToInt32(strSrc);
                                        EEPolishResultSrc.m_fValue = intResult;
                                        EEPolishResultSrc.m_dwVarID = intConstVarS.AddIntConstVarID(intResult);

                                        intResult = Convert.ToInt32(strDst);
                                        EEPolishResultDst.m_fValue = intResult;
                                        EEPolishResultDst.m_dwVarID = intConstVarS.AddIntConstVarID(intResult);
                                    }
                                    else
                                    {
                                        // For example, "3+4" registers 3 and 4 in the u32 pool.
                                        // Convert.ToUInt32 throws OverflowException for a literal
                                        // above 4294967295.
                                        uint intResult = 0;

                                        intResult = Convert.ToUInt32(strSrc);
                                        EEPolishResultSrc.m_fValue = intResult;
                                        EEPolishResultSrc.m_dwVarID = u32ConstVarS.AddU32ConstVarID(intResult);

                                        intResult = Convert.ToUInt32(strDst);
                                        EEPolishResultDst.m_fValue = intResult;
                                        EEPolishResultDst.m_dwVarID = u32ConstVarS.AddU32ConstVarID(intResult);
                                    }
                                }

                            }
                        }            
                    }
                }
                else if (EEPolishResultDst.m_btType == EnumPoloshType.stVar)
                {
                    //右操作数是VAR类型
                    EEPolishResultDst.m_fValue = 0;

                    // The left literal adapts to the right variable, so the variable is resolved
                    // first and its type nibble decides the literal's pool.
                    bool bIsFind = false;
                    MsgSubPackT msgSubpackT = new MsgSubPackT();
                    uint m_dwVarID = 0;

                    // An ID of 0 means the name is not a custom variable, and the name is then
                    // looked up among the sub-packet elements. If neither has it, the ID stays 0.
                    m_dwVarID = m_AddConstomVarS.gGetVarID(strDst);
                    // On an unsigned value, "<= 0" is the same test as "== 0". The sub-packet
                    // search below compares whole names with string.Equals, so letter case must
                    // match.
                    if (m_dwVarID <= 0)
                    {
                        for (int i = 0; i < msgSubPackTS.m_vcMsgSubPackT.Count; i++)
                        {
                            string strTempMsg = new string(msgSubPackTS.m_vcMsgSubPackT[i].m_vcchName);
                            if (strTempMsg.Equals(strDst))
                            {
                                bIsFind = true;
                                msgSubpackT = msgSubPackTS.m_vcMsgSubPackT[i];
                                break;
                            }
                        }
                        if (bIsFind)
                        {
                            // GetOneElement supplies the ID for the matched sub-packet element.
                            // Bits 20 to 23 of that ID give the value type read just below.
                            m_dwVarID = msgSubPackTS.GetOneElement(msgSubpackT);
                        }
                    }
                    EEPolishResultDst.m_dwVarID = m_dwVarID;

                    //获取需要的类型
                    uint dwValueType = m_dwVarID;

                    // If neither lookup found the name, the ID is 0, and the type nibble read from
                    // it is 0 as well.
                    dwValueType = (dwValueType & 0x00F00000) >> 20;

                    // A literal with a fraction always goes to the float pool, whatever the
                    // variable's type.
                    if (!BTS.IsIntegerNum(strSrc))
                    {
                        EEPolishResultSrc.m_fValue = Convert.ToSingle(strSrc);
                        EEPolishResultSrc.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultSrc.m_fValue);
                    }
                    else
                    {
                        if (dwOptID == 0x07000012)   //赋值运算符，整数赋值
                        {
                            // For assignment, an integer literal takes the signedness of the
                            // variable it meets. If the type is none of the listed integer types,
                            // the literal's ID is left unchanged.
                            if (dwValueType == (uint)BTS.EnumValueType.eU16 || dwValueType == (uint)BTS.EnumValueType.eU32 || dwValueType == (uint)BTS.EnumValueType.eU8 || dwValueType == (uint)BTS.EnumValueType.eU64)
                            {
                                uint intResult = 0;

                                intResult = Convert.ToUInt32(strSrc);
                                EEPolishResultSrc.m_fValue = intResult;
                                EEPolishResultSrc.m_dwVarID = u32ConstVarS.AddU32ConstVarID(intResult);
                            }
                            else if (dwValueType == (uint)BTS.EnumValueType.eS16 || dwValueType == (uint)BTS.EnumValueType.eS32)
                            {
                                int intResult = 0;

                                intResult = Convert.ToInt32(strSrc);
                                EEPolishResultSrc.m_fValue = intResult;
                                EEPolishResultSrc.m_dwVarID = intConstVarS.AddIntConstVarID(intResult);
                            }

                        }
                        else
                        {
                            // A float formula target forces float constants before the variable's
                            // own type is considered.
                            if (btDstType == (byte)BTS.EnumValueType.eFloat)   
                            {
                                EEPolishResultSrc.m_fValue = Convert.ToSingle(strSrc);
                                EEPolishResultSrc.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultSrc.m_fValue);
                            }
                            else if (dwValueType == (uint)BTS.EnumValueType.eFloat || dwValueType == (uint)BTS.EnumValueType.eDouble)
                            {
                                EEPolishResultSrc.m_fValue = Convert.ToSingle(strSrc);
                                EEPolishResultSrc.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultSrc.m_fValue);
                            }
                            else if (dwValueType == (uint)BTS.EnumValueType.eU16 || dwValueType == (uint)BTS.EnumValueType.eU32 || dwValueType == (uint)BTS.EnumValueType.eU8 || dwValueType == (uint)BTS.EnumValueType.eU64)
                            {
                                uint intResult = 0;

                                intResult = Convert.ToUInt32(strSrc);
                                EEPolishResultSrc.m_fValue = intResult;
                                EEPolishResultSrc.m_dwVarID = u32ConstVarS.AddU32ConstVarID(intResult);
                            }
                            else if (dwValueType == (uint)BTS.EnumValueType.eS16 || dwValueType == (uint)BTS.EnumValueType.eS32)
                            {
                                int intResult = 0;

                                intResult = Convert.ToInt32(strSrc);
                                EEPolishResultSrc.m_fValue = intResult;
                                EEPolishResultSrc.m_dwVarID = intConstVarS.AddIntConstVarID(intResult);
                            }
                        }
                    }
                }
                else if (EEPolishResultDst.m_btType == EnumPoloshType.stMid)
                {
                    //右操作数是中间变量
                    if (!BTS.IsIntegerNum(strSrc))
                    {
                        EEPolishResultSrc.m_fValue = Convert.ToSingle(strSrc);
                        EEPolishResultSrc.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultSrc.m_fValue);
                    }
                    else
                    {
                        // The intermediate already carries its type in its ID, so that ID is
                        // decoded the same way as a variable's.
                        if (dwOptID == 0x07000012)
                        {
                            uint dwValueType = EEPolishResultDst.m_dwVarID;
                            dwValueType = (dwValueType & 0x00F00000) >> 20;

                            if (dwValueType == (uint)BTS.EnumValueType.eU16 || dwValueType == (uint)BTS.EnumValueType.eU32 || dwValueType == (uint)BTS.EnumValueType.eU8 || dwValueType == (uint)BTS.EnumValueType.eU64)
                            {
                                uint intResult = 0;
                                intResult = Convert.ToUInt32(strSrc);
                                EEPolishResultSrc.m_fValue = intResult;
                                EEPolishResultSrc.m_dwVarID = u32ConstVarS.AddU32ConstVarID(intResult);
                            }
                            else if (dwValueType == (uint)BTS.EnumValueType.eS16 || dwValueType == (uint)BTS.EnumValueType.eS32)
                            {
                                int intResult = 0;
                                intResult = Convert.ToInt32(strSrc);
                                EEPolishResultSrc.m_fValue = intResult;
                                EEPolishResultSrc.m_dwVarID = intConstVarS.AddIntConstVarID(intResult);
                            }
                        }
                        else
                        {
                            if (btDstType == (byte)BTS.EnumValueType.eFloat)   
                            {
                                EEPolishResultSrc.m_fValue = Convert.ToSingle(strSrc);
                                EEPolishResultSrc.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultSrc.m_fValue);
                            }
                            else
                            {
                                // The type nibble is read only when the target is not float,
                                // because a float target has already decided the pool.
                                uint dwValueType = EEPolishResultDst.m_dwVarID;
                                dwValueType = (dwValueType & 0x00F00000) >> 20;

                                if (dwValueType == (uint)BTS.EnumValueType.eFloat || dwValueType == (uint)BTS.EnumValueType.eDouble)
                                {
                                    EEPolishResultSrc.m_fValue = Convert.ToSingle(strSrc);
                                    EEPolishResultSrc.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultSrc.m_fValue);
                                }
                                else if (dwValueType == (uint)BTS.EnumValueType.eU16 || dwValueType == (uint)BTS.EnumValueType.eU32 || dwValueType == (uint)BTS.EnumValueType.eU8 || dwValueType == (uint)BTS.EnumValueType.eU64)
                                {
                                    uint intResult = 0;
                                    intResult = Convert.ToUInt32(strSrc);
                                    EEPolishResultSrc.m_fValue = intResult;
                                    EEPolishResultSrc.m_dwVarID = u32ConstVarS.AddU32ConstVarID(intResult);
                                }
                                else if (dwValueType == (uint)BTS.EnumValueType.eS16 || dwValueType == (uint)BTS.EnumValueType.eS32)
                                {
                                    int intResult = 0;
                                    intResult = Convert.ToInt32(strSrc);
                                    EEPolishResultSrc.m_fValue = intResult;
                                    EEPolishResultSrc.m_dwVarID = intConstVarS.AddIntConstVarID(intResult);
                                }
                            }
                        }

                        
                    }
                }
            }
            else if (EEPolishResultSrc.m_btType == EnumPoloshType.stVar)
            {
                //左操作数是var类型
                bool bIsFind = false;
                // The left variable is resolved by the same two-step lookup: custom variables
                // first, then sub-packet elements by name.
                MsgSubPackT msgSubpackT = new MsgSubPackT();
                uint m_dwVarID = 0;

                m_dwVarID = m_AddConstomVarS.gGetVarID(strSrc);
                if (m_dwVarID <= 0)
                {
                    for (int i = 0; i < msgSubPackTS.m_vcMsgSubPackT.Count; i++)
                    {
                        string strTempMsg = new string(msgSubPackTS.m_vcMsgSubPackT[i].m_vcchName);
                        if (strTempMsg.Equals(strSrc))
                        {
                            bIsFind = true;
                            msgSubpackT = msgSubPackTS.m_vcMsgSubPackT[i];
                            break;
                        }
                    }
                    if (bIsFind)
                    {
                        m_dwVarID = msgSubPackTS.GetOneElement(msgSubpackT);
                    }
                }

                EEPolishResultSrc.m_dwVarID = m_dwVarID;

                // A right literal follows the left variable's type, by the same rules used when
                // the literal is on the left.
                if (EEPolishResultDst.m_btType == EnumPoloshType.stConst)   //判断右操作数类型
                {
                    //右操作数是常量  需要判断类型
                    uint dwValueType = m_dwVarID;

                    dwValueType = (dwValueType & 0x00F00000) >> 20;

                    if (!BTS.IsIntegerNum(strDst))
                    {
                        EEPolishResultDst.m_fValue = Convert.ToSingle(strDst);
                        EEPolishResultDst.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultDst.m_fValue);
                    }
                    else   //右操作数时整数
                    {
                        if (dwOptID == 0x07000012)
                        {
                            if (dwValueType == (uint)BTS.EnumValueType.eU16 || dwValueType == (uint)BTS.EnumValueType.eU32 || dwValueType == (uint)BTS.EnumValueType.eU8 || dwValueType == (uint)BTS.EnumValueType.eU64)
                            {
                                uint intResult = 0;
                                intResult = Convert.ToUInt32(strDst);
                                EEPolishResultDst.m_fValue = intResult;
                                EEPolishResultDst.m_dwVarID = u32ConstVarS.AddU32ConstVarID(intResult);
                            }
                            else if (dwValueType == (uint)BTS.EnumValueType.eS16 || dwValueType == (uint)BTS.EnumValueType.eS32)
                            {
                                int intResult = 0;
                                intResult = Convert.ToInt32(strDst);
                                EEPolishResultDst.m_fValue = intResult;
                                EEPolishResultDst.m_dwVarID = intConstVarS.AddIntConstVarID(intResult);
                            }
                        }
                        else
                        {
                            if (btDstType == (byte)BTS.EnumValueType.eFloat)   
                            {
                                EEPolishResultDst.m_fValue = Convert.ToSingle(strDst);
                                EEPolishResultDst.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultDst.m_fValue);
                            }
                            else if (dwValueType == (uint)BTS.EnumValueType.eFloat || dwValueType == (uint)BTS.EnumValueType.eDouble)
                            {
                                EEPolishResultDst.m_fValue = Convert.ToSingle(strDst);
                                EEPolishResultDst.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultDst.m_fValue);
                            }
                            else if (dwValueType == (uint)BTS.EnumValueType.eU16 || dwValueType == (uint)BTS.EnumValueType.eU32 || dwValueType == (uint)BTS.EnumValueType.eU8 || dwValueType == (uint)BTS.EnumValueType.eU64)
                            {
                                uint intResult = 0;
                                intResult = Convert.ToUInt32(strDst);
                                EEPolishResultDst.m_fValue = intResult;
                                EEPolishResultDst.m_dwVarID = u32ConstVarS.AddU32ConstVarID(intResult);
                            }
                            else if (dwValueType == (uint)BTS.EnumValueType.eS16 || dwValueType == (uint)BTS.EnumValueType.eS32)
                            {
                                int intResult = 0;
                                intResult = Convert.ToInt32(strDst);
                                EEPolishResultDst.m_fValue = intResult;
                                EEPolishResultDst.m_dwVarID = intConstVarS.AddIntConstVarID(intResult);
                            }
                        }
                    }
                }
                else if (EEPolishResultDst.m_btType == EnumPoloshType.stVar)
                {
                    // The flag is reset because the lookup of the left name may have set it.
                    // msgSubpackT is overwritten only when a new match is found.
                    bIsFind = false;
                    EEPolishResultDst.m_fValue = 0;

                    m_dwVarID = m_AddConstomVarS.gGetVarID(strDst);
                    if (m_dwVarID <= 0)
                    {
                        for (int i = 0; i < msgSubPackTS.m_vcMsgSubPackT.Count; i++)
                        {
                            string strTempMsg = new string(msgSubPackTS.m_vcMsgSubPackT[i].m_vcchName);
                            if (strTempMsg.Equals(strDst))
                            {
                                bIsFind = true;
                                msgSubpackT = msgSubPackTS.m_vcMsgSubPackT[i];
                                break;
                            }
                        }
                        if (bIsFind)
                        {
                            m_dwVarID = msgSubPackTS.GetOneElement(msgSubpackT);
                        }
                    }
                    EEPolishResultDst.m_dwVarID = m_dwVarID;
                }
            }
            else if (EEPolishResultSrc.m_btType == EnumPoloshType.stMid)
            {
                //左操作数中间变量
                if (EEPolishResultDst.m_btType == EnumPoloshType.stConst)   //判断右操作数类型
                {
                    // Here the left operand is an earlier result, so no lookup is needed, and its
                    // own ID gives the type nibble for a right literal.
                    uint dwValueType = EEPolishResultSrc.m_dwVarID;
                    dwValueType = (dwValueType & 0x00F00000) >> 20;

                    if (!BTS.IsIntegerNum(strDst))
                    {
                        EEPolishResultDst.m_fValue = Convert.ToSingle(strDst);
                        EEPolishResultDst.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultDst.m_fValue);
                    }
                    else
                    {
                        if (dwOptID == 0x07000012)
                        {
                            if (dwValueType == (uint)BTS.EnumValueType.eU16 || dwValueType == (uint)BTS.EnumValueType.eU32 || dwValueType == (uint)BTS.EnumValueType.eU8 || dwValueType == (uint)BTS.EnumValueType.eU64)
                            {
                                uint intResult = 0;
                                intResult = Convert.ToUInt32(strDst);
                                EEPolishResultDst.m_fValue = intResult;
                                EEPolishResultDst.m_dwVarID = u32ConstVarS.AddU32ConstVarID(intResult);
                            }
                            else if (dwValueType == (uint)BTS.EnumValueType.eS16 || dwValueType == (uint)BTS.EnumValueType.eS32)
                            {
                                int intResult = 0;
                                intResult = Convert.ToInt32(strDst);
                                EEPolishResultDst.m_fValue = intResult;
                                EEPolishResultDst.m_dwVarID = intConstVarS.AddIntConstVarID(intResult);
                            }
                        }
                        else
                        {
                            if (btDstType == (byte)BTS.EnumValueType.eFloat)   
                            {
                                EEPolishResultDst.m_fValue = Convert.ToSingle(strDst);
                                EEPolishResultDst.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultDst.m_fValue);
                            }
                            else if (dwValueType == (uint)BTS.EnumValueType.eFloat || dwValueType == (uint)BTS.EnumValueType.eDouble)
                            {
                                EEPolishResultDst.m_fValue = Convert.ToSingle(strDst);
                                EEPolishResultDst.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultDst.m_fValue);
                            }
                            else if (dwValueType == (uint)BTS.EnumValueType.eU16 || dwValueType == (uint)BTS.EnumValueType.eU32 || dwValueType == (uint)BTS.EnumValueType.eU8 || dwValueType == (uint)BTS.EnumValueType.eU64)
                            {
                                uint intResult = 0;
                                intResult = Convert.ToUInt32(strDst);
                                EEPolishResultDst.m_fValue = intResult;
                                EEPolishResultDst.m_dwVarID = u32ConstVarS.AddU32ConstVarID(intResult);
                            }
                            else if (dwValueType == (uint)BTS.EnumValueType.eS16 || dwValueType == (uint)BTS.EnumValueType.eS32)
                            {
                                int intResult = 0;
                                intResult = Convert.ToInt32(strDst);
                                EEPolishResultDst.m_fValue = intResult;
                                EEPolishResultDst.m_dwVarID = intConstVarS.AddIntConstVarID(intResult);
                            }
                        }
                        
                    }
                }
                else if (EEPolishResultDst.m_btType == EnumPoloshType.stVar)
                {
                    // A right variable next to an earlier result is resolved by name, like any
                    // other variable. The left result keeps its ID.
                    uint m_dwVarID;
                    bool bIsFind;
                    bIsFind = false;
                    MsgSubPackT msgSubpackT = new MsgSubPackT();
                    EEPolishResultDst.m_fValue = 0;

                    m_dwVarID = m_AddConstomVarS.gGetVarID(strDst);
                    if (m_dwVarID <= 0)
                    {
                        for (int i = 0; i < msgSubPackTS.m_vcMsgSubPackT.Count; i++)
                        {
                            string strTempMsg = new string(msgSubPackTS.m_vcMsgSubPackT[i].m_vcchName);
                            if (strTempMsg.Equals(strDst))
                            {
                                bIsFind = true;
                                msgSubpackT = msgSubPackTS.m_vcMsgSubPackT[i];
                                break;
                            }
                        }
                        if (bIsFind)
                        {
                            m_dwVarID = msgSubPackTS.GetOneElement(msgSubpackT);
                        }
                    }
                    EEPolishResultDst.m_dwVarID = m_dwVarID;
                }
            }
        }

        /// <summary>
        /// This is the single-operand form used for function arguments. An integer literal always
        /// goes to the u32 pool here and a literal with a fraction to the float pool. No signed
        /// pool is used, because the sign has already been split off as "0-".
        /// </summary>
        public void SetIDByEEPolish(ConstomVarS m_AddConstomVarS, PtrVarS m_ptrVarS, MsgSubPackTS msgSubPackTS, ref FConstVarS fConstVarS, ref IntConstVarS intConstVarS, ref U32ConstVarS u32ConstVarS,ref EEPolish EEPolishResultSrc)
        {
            // Items of other kinds, such as stMid results of earlier calls, fall through both
            // branches and keep the IDs they already have.
            bool bIsFind = false;
            MsgSubPackT msgSubpackT = new MsgSubPackT();

            string strSrc = new string(EEPolishResultSrc.m_vcchName);


            if (EEPolishResultSrc.m_btType == EnumPoloshType.stConst)
            {
                if (!BTS.IsIntegerNum(strSrc))
                {
                    EEPolishResultSrc.m_fValue = Convert.ToSingle(strSrc);
                    EEPolishResultSrc.m_dwVarID = fConstVarS.AddFConstVarID(EEPolishResultSrc.m_fValue);
                }
                else
                {
                    uint intResult = 0;
                    // For example, the argument "7" is registered as u32 7, and "0.5" as float
                    // 0.5. A literal above 4294967295 makes Convert.ToUInt32 throw
                    // OverflowException.
                    intResult = Convert.ToUInt32(strSrc);
                    EEPolishResultSrc.m_fValue = intResult;
                    EEPolishResultSrc.m_dwVarID = u32ConstVarS.AddU32ConstVarID(intResult);
                }
            }
            else if (EEPolishResultSrc.m_btType == EnumPoloshType.stVar)
            {
                //左操作数是var类型
                EEPolishResultSrc.m_fValue = 0;

                bIsFind = false;

                uint m_dwVarID;

                // The lookup order matches the two-operand overload: custom variables first, then
                // sub-packet elements.
                m_dwVarID = m_AddConstomVarS.gGetVarID(strSrc);
                if (m_dwVarID <= 0)
                {
                    for (int i = 0; i < msgSubPackTS.m_vcMsgSubPackT.Count; i++)
                    {
                        string strTempMsg = new string(msgSubPackTS.m_vcMsgSubPackT[i].m_vcchName);
                        if (strTempMsg.Equals(strSrc))
                        {
                            bIsFind = true;
                            msgSubpackT = msgSubPackTS.m_vcMsgSubPackT[i];
                            break;
                        }
                    }
                    if (bIsFind)
                    {
                        m_dwVarID = msgSubPackTS.GetOneElement(msgSubpackT);
                    }
                }

                EEPolishResultSrc.m_dwVarID = m_dwVarID;
            }
        }

        //根据ID来解析逆波兰式
        public bool ComputePolishUseID(byte btDstValue, ConstomVarS m_AddConstomVarS, PtrVarS m_ptrVarS, MsgSubPackTS msgSubPackTS, 
            string strSetExp, ref EEPolish[] EEPolishResult, ref EEPolish[] hTempVars, int nCount, ref InterMediateVarS InMediateVars, ref FConstVarS fConstVarS, 
            ref IntConstVarS intConstVarS,ref U32ConstVarS u32ConstVarS, ref ExcuteCodeS excuteCodes, ref string strError)
        {
            // nExcuteCodeCounts indexes hTempVars, one entry per step produced, so it stays below
            // nCount.
            int nExcuteCodeCounts = 0;
            // The array is scanned once from the left. Each operator or function reaches back to
            // the items just before it, emits one step, and is folded together with them into one
            // result, so nTempCounts shrinks. For "x=a+b*c", the items x a b c * + = fold into x a
            // T1 + =, then into x T2 =, and finally become an Assign of T2 to x. strTest separates
            // arguments in the readable call text.
            string strTest = ",";
            // Both buffers have nCount entries. That covers the arguments of any call, since a
            // call cannot have more arguments than the array has items.
            string[] strparams = new string[nCount];
            uint[] dwIDs = new uint[nCount];
            for (int nI = nCount-1; nI >= 0; nI--)
            {
                strparams[nI] = "";
            }
 
            //////////////////////////////////////////////////////////////////////////
            //1\2\4等特殊情况被处理，而不继续
            //////////////////////////////////////////////////////////////////////////
            if (nCount <= 0)
            {
                strError = Common.Resource.Resource.ExpressionOperandsTooFew;
                return false;
            }
            // A single item cannot form a step by these rules. Even so, one Assign step naming
            // that item is appended before the failure is returned, so excuteCodes grows by one on
            // this error path.
            if (nCount <= 1)
            {
                ExcuteCode excuteCode = new ExcuteCode();
                excuteCode.btExcuteCodeType = BTS.EnumExcuteCodeType.eExcu_Assign;
                AssignDemo assignDemot = new AssignDemo();

                SetIDByEEPolish(m_AddConstomVarS, m_ptrVarS, msgSubPackTS, ref fConstVarS, ref intConstVarS, ref u32ConstVarS,ref EEPolishResult[0]);
                assignDemot.dwDstVarID = EEPolishResult[0].m_dwVarID;
                excuteCode.m_hAssignDemo = assignDemot;
                excuteCodes.m_vcExcuteCodes.Add(excuteCode);
                strError = Common.Resource.Resource.ExpressionOperandsTooFew;
                return false;
            }

            // nTempCounts is the live length of EEPolishResult. It shrinks as ReplaceVars folds a
            // call or an operation into one result, and i is moved back by the same amount so the
            // scan continues at the right item.
            int nTempCounts = nCount;
            Operator operation = new Operator();
            Function function = new Function();

            List<string> setlists = new List<string>();

            //循环解析逆波兰结果,处理所有的双目运算符，得到中间结果
            for (int i = 0; i < nTempCounts; i++)
            {
                // Operands and argument counts are only consumed when an operator or function
                // reaches back to them.
                if (EEPolishResult[i].m_btType == EnumPoloshType.stVar || EEPolishResult[i].m_btType == EnumPoloshType.stConst ||
                    EEPolishResult[i].m_btType == EnumPoloshType.stFunParamCounts)
                    continue;
                else if (EEPolishResult[i].m_btType == EnumPoloshType.stOPT)   //双目运算符处理
                {
                    //取出符号
                    string strOpt = new string(EEPolishResult[i].m_vcchName);
                    string EqualStr="=";
                    //是赋值语句
                    if (strOpt.Equals(EqualStr))
                    {
                        // Assignment is accepted only when exactly "dst src =" remains, which
                        // produces one Assign step. Any other length is reported as too many
                        // operands.
                        if (nTempCounts == 3)
                        {
                            // A "=" in the first two positions has no two operands before it, so
                            // it is skipped.
                            if ((i - 2) < 0)
                                continue;
                            //定义变量   
                            string sLeftStr = new string(EEPolishResult[i - 2].m_vcchName);
                            string sMiddleStr = new string(EEPolishResult[i].m_vcchName);
                            string sRightStr = new string(EEPolishResult[i - 1].m_vcchName);

                            // The readable text joins left, operator and right, for example "x=5".
                            string sTempName = sLeftStr + sMiddleStr + sRightStr;

                            // hTempVars here only records a readable text form of the step.
                            hTempVars[nExcuteCodeCounts].m_vcchName = sTempName.ToArray();

                            // The left item is the destination and the right item is the source.
                            // In "x 5 =", SetIDByEEPolish chooses the pool for 5 from x's type and
                            // the operator ID.
                            SetIDByEEPolish(btDstValue, EEPolishResult[i].m_dwVarID, m_AddConstomVarS, m_ptrVarS, msgSubPackTS, ref fConstVarS, ref intConstVarS, 
                                ref u32ConstVarS,ref EEPolishResult[i-2], ref EEPolishResult[i-1]);

                            // CheckOptParam may reject this combination of operator and operands.
                            // Its strError is returned unchanged, and no step has been added for
                            // this operator yet.
                            if (!operation.CheckOptParam(EEPolishResult[i].m_dwVarID, EEPolishResult[i - 2], EEPolishResult[i - 1], ref strError))
                                return false;

                            ExcuteCode excuteCode = new ExcuteCode();
                            excuteCode.btExcuteCodeType = BTS.EnumExcuteCodeType.eExcu_Assign;
                            AssignDemo assignDemot = new AssignDemo();
                            assignDemot.dwDstVarID = EEPolishResult[i - 2].m_dwVarID;
                            assignDemot.dwSrcVar1ID = EEPolishResult[i - 1].m_dwVarID;
                            excuteCode.m_hAssignDemo = assignDemot;
                            excuteCodes.m_vcExcuteCodes.Add(excuteCode);
                         
                            nTempCounts -= 2;
                            i -= 2;
                            setlists.Add(sTempName);
                            // When accepted, "=" sits at index 2, the last item, so the scan stops
                            // here.
                            break;
                        }
                        else
                        {
                            strError = string.Format(Common.Resource.Resource1.CalcExpressOperandTooMany,strSetExp);
                            return false;  
                        }

                    }
                    else if (nTempCounts > 3)
                    {
                        // An operator in the first two positions lacks two operands, so it is
                        // passed over without a step.
                        if (i - 2 >= 0)
                        {
                            //定义变量   
                            string sLeftStr = new string(EEPolishResult[i - 2].m_vcchName);
                            string sMiddleStr = new string(EEPolishResult[i].m_vcchName);
                            string sRightStr = new string(EEPolishResult[i - 1].m_vcchName);

                            string sTempName = sLeftStr + sMiddleStr + sRightStr;

                            hTempVars[nExcuteCodeCounts].m_vcchName = sTempName.ToArray();

                            SetIDByEEPolish(btDstValue, EEPolishResult[i].m_dwVarID, m_AddConstomVarS, m_ptrVarS, msgSubPackTS, ref fConstVarS, ref intConstVarS, 
                                ref u32ConstVarS,ref EEPolishResult[i - 2], ref EEPolishResult[i - 1]);

                            if (!operation.CheckOptParam(EEPolishResult[i].m_dwVarID, EEPolishResult[i - 2], EEPolishResult[i - 1], ref strError))
                                return false;

                            // The result takes an intermediate slot typed by the operator, as a
                            // function call's result does, and replaces the two operands and the
                            // operator.
                            int index = InMediateVars.gGetInterMediateVar();
                            if (index < 0 || index >= 32)
                            {
                                strError = string.Format(Common.Resource.Resource1.ExpressionTooComplex, strSetExp);
                                return false;
                            }
                            // GetOptDstValType gives the result type from the operator ID and both
                            // operand IDs. SetIDByEEPolish has filled those IDs in just above.
                            BTS.TagValueType valueType = operation.GetOptDstValType(EEPolishResult[i].m_dwVarID, EEPolishResult[i - 2].m_dwVarID, EEPolishResult[i - 1].m_dwVarID);
                            // As for function results, bits 20 to 23 of the slot's ID are replaced
                            // by that type, and the new ID becomes the step's destination.
                            InMediateVars.m_vcInterMediateVars[index].m_dwVarID = (InMediateVars.m_vcInterMediateVars[index].m_dwVarID & 0xff0fffff);
                            InMediateVars.m_vcInterMediateVars[index].m_dwVarID = (InMediateVars.m_vcInterMediateVars[index].m_dwVarID | (uint)((byte)(valueType) << 20));

                            string srcName = new string(InMediateVars.m_vcInterMediateVars[index].m_vcchName);
                            hTempVars[nExcuteCodeCounts].m_vcchName = srcName.ToArray();
                            hTempVars[nExcuteCodeCounts].m_dwVarID = InMediateVars.m_vcInterMediateVars[index].m_dwVarID;
                            // The result item has type stMid, so a later operator treats it as an
                            // intermediate instead of a name to look up.
                            hTempVars[nExcuteCodeCounts].m_btType = EnumPoloshType.stMid;
                            InMediateVars.SetInterMediateVarStatus(index, 1);

                            ExcuteCode excuteCode = new ExcuteCode();
                            excuteCode.btExcuteCodeType = BTS.EnumExcuteCodeType.eExcu_BinaryAssign;
                            AssignDemo assignDemot = new AssignDemo();
                            assignDemot.dwDstVarID = hTempVars[nExcuteCodeCounts].m_dwVarID;
                            assignDemot.dwOptID = EEPolishResult[i].m_dwVarID;
                            assignDemot.dwSrcVar1ID = EEPolishResult[i - 2].m_dwVarID;
                            assignDemot.dwSrcVar2ID = EEPolishResult[i - 1].m_dwVarID;
                            excuteCode.m_hAssignDemo = assignDemot;
                            excuteCodes.m_vcExcuteCodes.Add(excuteCode);

                            // In x a b c * + = with i at 4, the result goes to index 2, and "+"
                            // and "=" move down to 3 and 4. i then drops to 2, so the loop resumes
                            // at 3 with the "+".
                            ReplaceVars(ref EEPolishResult, ref hTempVars[nExcuteCodeCounts], nTempCounts, i + 1, 2);

                            nTempCounts -= 2;
                            i -= 2;

                            // nExcuteCodeCounts counts the steps that filled an hTempVars entry
                            // with a result. The assignment path does not advance it.
                            nExcuteCodeCounts++;
                        }
                    }
                    else
                    {
                        // With three items left and an operator other than "=", the whole
                        // remainder becomes one BinaryAssign. Its destination is the ID of item 0,
                        // and the loop ends.
                        if (nTempCounts == 3)
                        {
                            if ((i - 2) < 0)
                                continue;
                            //定义变量   
                            string sLeftStr = new string(EEPolishResult[i - 2].m_vcchName);
                            string sMiddleStr = new string(EEPolishResult[i].m_vcchName);
                            string sRightStr = new string(EEPolishResult[i - 1].m_vcchName);

                            string sTempName = sLeftStr + sMiddleStr + sRightStr;
                            // Item 0 is read before SetIDByEEPolish runs, so its ID is the one set
                            // at parse time or by an earlier step.
                            uint m_dwNameID = EEPolishResult[0].m_dwVarID;
                            string srcString = new string(EEPolishResult[0].m_vcchName);

                                                       
                            // srcName is only a readable line, such as "y=a+b", kept in setlists.
                            string srcName = srcString + "=" + sTempName;

                            ExcuteCode excuteCode = new ExcuteCode();
                            excuteCode.btExcuteCodeType = BTS.EnumExcuteCodeType.eExcu_BinaryAssign;
                            AssignDemo assignDemot = new AssignDemo();
                            assignDemot.dwDstVarID = m_dwNameID;
                            assignDemot.dwOptID = EEPolishResult[i].m_dwVarID;

                            // The operands are resolved after the destination has been fixed, so
                            // only the two source IDs come from this call.
                            SetIDByEEPolish(btDstValue, EEPolishResult[i].m_dwVarID, m_AddConstomVarS,m_ptrVarS, msgSubPackTS, ref fConstVarS, ref intConstVarS, 
                                ref u32ConstVarS, ref EEPolishResult[i - 2], ref EEPolishResult[i - 1]);

                            if (!operation.CheckOptParam(EEPolishResult[i].m_dwVarID, EEPolishResult[i - 2], EEPolishResult[i - 1], ref strError))
                                return false;

                            assignDemot.dwSrcVar1ID = EEPolishResult[i - 2].m_dwVarID;
                            assignDemot.dwSrcVar2ID = EEPolishResult[i - 1].m_dwVarID;

                            excuteCode.m_hAssignDemo = assignDemot;

                            setlists.Add(srcName);                      

                            excuteCodes.m_vcExcuteCodes.Add(excuteCode);

                            nTempCounts -= 3;
                            nExcuteCodeCounts++;
                            // The remaining items have all been used, so the scan ends.
                            break;
                        }
                        else
                        {
                            strError = string.Format(Common.Resource.Resource1.CalcExpressOperandTooMany, strSetExp);
                            return false;  

                        }

                    }
             
             
                }
                else if (EEPolishResult[i].m_btType == EnumPoloshType.stFunction)
                {
                    //函数解析
                    //取出符号
                    if (i < 1)
                    {
                        // A function at index 0 has no count marker before it, so it is rejected.
                        strError = string.Format(Common.Resource.Resource1.FuncArgsCountErr, strSetExp);
                        return false;
                    }

                    //如果紧邻的不是参数总数指示符，说明不是组好的公式
                    if (EEPolishResult[i - 1].m_btType != EnumPoloshType.stFunParamCounts)
                    {
                        strError = string.Format(Common.Resource.Resource1.FuncArgsCountErr, strSetExp); 
                        return false;
                    }

                    //获取具体参数个数
                    int nParamCounts = 0;
                    // Parameter buffers are cleared for each call, so a shorter call never sees
                    // the arguments of a longer one.
                    for (int nI = nCount - 1; nI >= 0; nI--)
                    {
                        strparams[nI] = "";
                        dwIDs[nI] = 0;
                    }
                    // nParamCounts is the number of commas plus one, as set by the parser, so it
                    // is at least 1.
                    nParamCounts = EEPolishResult[i - 1].nParamCounts;
                    int withPos = i - 2;
                    // Arguments are read backwards from just before the marker into their natural
                    // positions. For example, with a b 2 Max, b goes to slot 1 and a to slot 0.
                    for (int nI = nParamCounts - 1; nI >= 0; nI--)
                    {
                        // Each argument's text and ID are read before the array is changed, so the
                        // argument positions stay valid while they are being read.
                        strparams[nI] = new string(EEPolishResult[withPos].m_vcchName);
                        //获取对应变量ID
                        SetIDByEEPolish(m_AddConstomVarS, m_ptrVarS, msgSubPackTS, ref fConstVarS,ref intConstVarS,ref u32ConstVarS,ref EEPolishResult[withPos]);

                        dwIDs[nI] = EEPolishResult[withPos].m_dwVarID;

                        withPos--;
                    }
                   
                    //定义变量   
                    string strSum="";
                    FunctionDemo funDemo = new FunctionDemo(nParamCounts);
                    string sLeftStr = new string(EEPolishResult[i].m_vcchName);
                    string EqualStr = "(";
                    string EqualStr1 = ")";
                    strSum = sLeftStr + EqualStr;
                    // The readable form joins the arguments with strTest, giving "Max(a,b)" for
                    // two arguments. The IDs go into the parameter list in the same order.
                    for (int nIndex = 0; nIndex < nParamCounts; nIndex++)
                    {
                        if (nIndex != (nParamCounts - 1))
                        {
                            strSum += strparams[nIndex] + strTest;
                        }
                        else
                        {
                            strSum += strparams[nIndex];
                        }

                        funDemo.mFunParam.m_vcFuncParam[nIndex] = dwIDs[nIndex];
                    }
                    strSum += EqualStr1;

                    hTempVars[nExcuteCodeCounts].m_vcchName = strSum.ToArray();
                    int index = 0;
                    uint dwDstValueID = 0;

                    // Each call's result takes an intermediate slot. Only indexes 0 to 31 are
                    // accepted, and a formula needing more is rejected as too complex.
                    index = InMediateVars.gGetInterMediateVar() ;
                    if (index < 0 || index >= 32)
                    {
                        strError = string.Format(Common.Resource.Resource1.ExpressionTooComplex,strSetExp);
                        return false;
                    }
                   
                    //如果是简单语句，那么进行简单处理
                    if (EEPolishResult[i].m_dwVarID == 0x0A000001 && nParamCounts != 3)
                    {
                        strError = string.Format(Common.Resource.Resource1.FuncArgsCountErr, strSetExp);
                        return false;
                    }

                    BTS.TagValueType valueType = BTS.TagValueType.eValue_float;
                    // The float default is replaced by whatever GetFunReturnValType returns for
                    // this function ID and its argument IDs.
                    valueType = function.GetFunReturnValType(EEPolishResult[i].m_dwVarID, funDemo.mFunParam.m_vcFuncParam, nParamCounts);

                    // The slot's ID keeps its other bits, but bits 20 to 23 are rewritten with the
                    // function's return type. For example, 0x05A30001 with type 2 becomes
                    // 0x05A20001.
                    InMediateVars.m_vcInterMediateVars[index].m_dwVarID = (InMediateVars.m_vcInterMediateVars[index].m_dwVarID & 0xff0fffff);

                    //中间量的类型以返回值直接改写
                    InMediateVars.m_vcInterMediateVars[index].m_dwVarID = (InMediateVars.m_vcInterMediateVars[index].m_dwVarID|(uint)((byte)(valueType) << 20));

                    dwDstValueID = InMediateVars.m_vcInterMediateVars[index].m_dwVarID;

                    string srcName = new string(InMediateVars.m_vcInterMediateVars[index].m_vcchName);
                    string strtt = srcName + "=" + strSum;

                    // This overwrites the readable call text stored earlier in the same entry, so
                    // the result item carries the slot's name.
                    hTempVars[nExcuteCodeCounts].m_vcchName = new string(InMediateVars.m_vcInterMediateVars[index].m_vcchName).ToArray();
                    hTempVars[nExcuteCodeCounts].m_dwVarID = dwDstValueID;
                    hTempVars[nExcuteCodeCounts].m_btType = EnumPoloshType.stMid;

                    // Status 1 marks the slot as taken. CancelExcuteStatus sets the slots it finds
                    // in the steps to status 2 after a failure.
                    InMediateVars.SetInterMediateVarStatus(index, 1);

                    ExcuteCode excuteCode = new ExcuteCode();
                    excuteCode.btExcuteCodeType = BTS.EnumExcuteCodeType.eExcu_Function;
                    funDemo.dwDstVarID = dwDstValueID;
                    funDemo.dwFunNameID = EEPolishResult[i].m_dwVarID;
                    // The step records the function ID, its result slot and the argument count.
                    // The arguments themselves were placed in funDemo's parameter list above.
                    funDemo.dwParamCounts = (uint)nParamCounts;
                    excuteCode.m_hFunDemo = funDemo;
                    setlists.Add(strtt);
                    excuteCodes.m_vcExcuteCodes.Add(excuteCode);
                    // The span removed is the arguments plus the count marker. The function item
                    // itself is overwritten by the result.
                    nParamCounts += 1;

                    // For example, a b 2 Max x + with i=3 has span 3. The temp goes to index 0,
                    // and x and + move down to 1 and 2, leaving T x +. Then i drops to 0 and the
                    // loop moves on to index 1.
                    ReplaceVars(ref EEPolishResult, ref hTempVars[nExcuteCodeCounts], nTempCounts, i+1, nParamCounts);

                    // For a two-argument call the span is 3. nTempCounts drops by 3 and i moves
                    // back by 3, which lands i on the result's index.
                    nTempCounts -= nParamCounts;
                    nExcuteCodeCounts++;
                    i -= nParamCounts;
                  
                }


            }

#region
            //IF函数 和 赋值语句的处理
            if (excuteCodes.m_vcExcuteCodes.Count > 1)
            {
                // After the scan, adjacent steps are checked in pairs. When a step's result is
                // copied by the very next Assign, the result ID's type nibble is replaced by that
                // of the Assign destination, and the Assign source is updated to match. For
                // example, a result ID of 0x05100003 copied into a destination with nibble 5
                // becomes 0x05500003.
                uint IFfunID = 0;        
                // The bound stops one short of the end, because each check looks at step nI+1.
                for (int nI = 0; nI < excuteCodes.m_vcExcuteCodes.Count - 1; nI++)
                {
                    if (excuteCodes.m_vcExcuteCodes[nI].btExcuteCodeType == BTS.EnumExcuteCodeType.eExcu_Function)
                    {
                        // Only calls to the three listed function IDs are merged this way. Results
                        // of other functions keep their own type.
                        if (excuteCodes.m_vcExcuteCodes[nI].m_hFunDemo.dwFunNameID == 0x0A000001 ||
                            excuteCodes.m_vcExcuteCodes[nI].m_hFunDemo.dwFunNameID == 0x0A000006 ||
                            excuteCodes.m_vcExcuteCodes[nI].m_hFunDemo.dwFunNameID == 0x0A00001B)  //if语句
                        {
                            // The pair is skipped unless the next step is an Assign whose source
                            // is exactly this call's result.
                            if (excuteCodes.m_vcExcuteCodes[nI + 1].btExcuteCodeType != BTS.EnumExcuteCodeType.eExcu_Assign ||
                                excuteCodes.m_vcExcuteCodes[nI].m_hFunDemo.dwDstVarID != excuteCodes.m_vcExcuteCodes[nI + 1].m_hAssignDemo.dwSrcVar1ID)
                            {
                                continue;
                            }
                        
                            //是中间变量   并且  赋值语句中的值在if语句中  同时  赋值语句的左侧是中间变量，那么进行链接合并
                            IFfunID = excuteCodes.m_vcExcuteCodes[nI].m_hFunDemo.dwDstVarID;
                            // Only a destination whose top byte is 0x05 is retyped. That is the
                            // same byte the existing comments describe as marking an intermediate.
                            IFfunID = IFfunID & 0xFF000000;
                            if (0x05000000 == IFfunID)
                            {
                               //if合并  两种类型合二为一  返回值类型用赋值语句左侧的类型
                                IFfunID = excuteCodes.m_vcExcuteCodes[nI + 1].m_hAssignDemo.dwDstVarID;
                                IFfunID = (IFfunID & 0x00F00000) >> 20;

                                //原有函数的类型
                                excuteCodes.m_vcExcuteCodes[nI].m_hFunDemo.dwDstVarID = (excuteCodes.m_vcExcuteCodes[nI].m_hFunDemo.dwDstVarID & 0xFF0FFFFF);    //先去掉原有类型

                                // The type nibble is cleared before the new one is ORed in.
                                // Without the clear, the two types would mix bits.
                                excuteCodes.m_vcExcuteCodes[nI].m_hFunDemo.dwDstVarID = (excuteCodes.m_vcExcuteCodes[nI].m_hFunDemo.dwDstVarID | IFfunID << 20);   //填充新类型

                                //赋值语句左侧
                                excuteCodes.m_vcExcuteCodes[nI + 1].m_hAssignDemo.dwSrcVar1ID = excuteCodes.m_vcExcuteCodes[nI].m_hFunDemo.dwDstVarID;
                                // Only the two steps change. The slot entry in InMediateVars keeps
                                // the ID written during the scan.
                                continue;
                            }
                        }
                    }

                    // A binary step that feeds the next Assign gets the same retyping as a
                    // function call.
                    if (excuteCodes.m_vcExcuteCodes[nI].btExcuteCodeType == BTS.EnumExcuteCodeType.eExcu_BinaryAssign &&
                        excuteCodes.m_vcExcuteCodes[nI + 1].btExcuteCodeType == BTS.EnumExcuteCodeType.eExcu_Assign &&
                        excuteCodes.m_vcExcuteCodes[nI].m_hAssignDemo.dwDstVarID == excuteCodes.m_vcExcuteCodes[nI + 1].m_hAssignDemo.dwSrcVar1ID)
                    {
                        //是中间变量   并且  赋值语句中的值在二元运算赋值语句中  同时  赋值语句的左侧是中间变量，那么进行链接合并
                        IFfunID = excuteCodes.m_vcExcuteCodes[nI].m_hAssignDemo.dwDstVarID;
                        // For "x=a+b", the steps are a BinaryAssign into a slot followed by an
                        // Assign from that slot, so this pair is checked here.
                        IFfunID = IFfunID & 0xFF000000;
                        if (0x05000000 == IFfunID)
                        {
                            IFfunID = excuteCodes.m_vcExcuteCodes[nI + 1].m_hAssignDemo.dwDstVarID;
                            IFfunID = (IFfunID & 0x00F00000) >> 20;

                            //原有函数的类型
                            excuteCodes.m_vcExcuteCodes[nI].m_hAssignDemo.dwDstVarID = (excuteCodes.m_vcExcuteCodes[nI].m_hAssignDemo.dwDstVarID & 0xFF0FFFFF);    //先去掉原有类型

                            excuteCodes.m_vcExcuteCodes[nI].m_hAssignDemo.dwDstVarID = (excuteCodes.m_vcExcuteCodes[nI].m_hAssignDemo.dwDstVarID | IFfunID << 20);   //填充新类型

                            //赋值语句左侧
                            excuteCodes.m_vcExcuteCodes[nI + 1].m_hAssignDemo.dwSrcVar1ID = excuteCodes.m_vcExcuteCodes[nI].m_hAssignDemo.dwDstVarID;

                        }
                    }

                }
            }

#endregion

            // Reaching here means every operator and call was folded without an error being
            // reported.
            return true;
        }


        public void WriteMessage(string msg)
        {
            // Opens or creates a fixed log file and seeks to its end before writing, so each call
            // appends one message after the existing content.
            FileStream fs = new FileStream("d:\\AnalyseExprCheck.txt", FileMode.OpenOrCreate, FileAccess.Write);
            StreamWriter m_streamWriter = new StreamWriter(fs);
            m_streamWriter.BaseStream.Seek(0, SeekOrigin.End);
            m_streamWriter.WriteLine("{0}\n", msg, DateTime.Now);
            m_streamWriter.Flush();
            m_streamWriter.Close();
            fs.Close();
        }

        //解析并返回子数据包里面的自定义变量的信息
        public bool ExplainVarToList(ref string strSetExp, ref ConstomVarS m_AddConstomVarS, ref PtrVarS m_ptrVarS,
            ref InterMediateVarS InMediateVars, ref FConstVarS fConstVarS, ref IntConstVarS intConstVarS, ref U32ConstVarS u32ConstVarS,
            ref MsgSubPackTAddS mMsgSubPackTAddS, ref string strError)
        {
            // A checking pass. It scans the formula as ExplainPoloshUseID does but builds no
            // steps. Each variable must exist as a custom variable or in mMsgSubPackTAddS, and
            // each constant is registered in the pools. The result is only success or failure, and
            // the stacks it builds stay local.
            string strReSetExp = strSetExp;
            strReSetExp = strReSetExp.Replace(" ", "");
            bool bChBra = false;
            bool bConInt = false;
            bool bConChar = false;

            int posIndex = 0;
            int m;
            char chTmp;
            char chTmpNext;
            // The sign insertion is the same as in ExplainPoloshUseID, so both passes see
            // identical text and split it into identical tokens.
            for (m = 0; m < strReSetExp.Length; m++)
            {
                chTmp = strReSetExp[m];
                if (m == 0)
                {
                    if (chTmp == '+' || chTmp == '-')
                    {
                        strReSetExp = strReSetExp.Insert(m, "0");
                    }
                }

                if (chTmp == '=' || chTmp == ',' || chTmp == '(')
                {
                    if ((m + 1) < strReSetExp.Length)
                    {
                        chTmpNext = strReSetExp[m + 1];
                        if (chTmpNext == '+' || chTmpNext == '-')
                        {
                            strReSetExp = strReSetExp.Insert(m + 1, "0");
                        }
                    }
                }
            }

            string[] setexps = strReSetExp.Split(new string[] { "(", ")", "[", "]", "{", "}", "+", "-", "*", "/", ">", "<", ">=", "<=", "==", "!=", "=", "&&",
                "||", "&", "|", "!", "^", ",", " ", "%" }, StringSplitOptions.RemoveEmptyEntries);
            List<string> setlists = new List<string>();
            // chStrID uses the same kind codes as the main parser: 1 function, 2 number, 3
            // identifier, 4 other.
            byte[] chStrID = new byte[setexps.Count()];

            char[] chName = new char[64];
            char[] chOpt = new char[3];

            //标记每一项的类别：1函数，2常数，3变量，4其它
            for (int nStr = 0; nStr < setexps.Count(); nStr++)
            {
                string strExp = setexps[nStr].Trim();
                bChBra = false;
                for (int nFun = 0; nFun < vcStrFun.Count; nFun++)
                {
                    if (strExp == vcStrFun[nFun])
                        bChBra = true;
                }
                if (bChBra)
                {
                    chStrID[nStr] = 1;
                }
                else
                {
                    char chFirst = strExp[0];
                    bConInt = false;
                    if (BTS.IsNumber(strExp))
                        bConInt = true;
                    if (bConInt)
                    {
                        chStrID[nStr] = 2;
                    }
                    else
                    {
                        bConChar = false;
                        if ((chFirst >= 'a' && chFirst <= 'z') || (chFirst >= 'A' && chFirst <= 'Z') || chFirst == '_')
                            bConChar = true;
                        if (bConChar)
                            chStrID[nStr] = 3;
                        else
                            chStrID[nStr] = 4;
                    }
                }
            }

            // There is no comma counter here, because function arguments are not counted in this
            // pass.
            Stack<EEPolish> useStack = new Stack<EEPolish>();
            Stack<EEPolish> polishStack = new Stack<EEPolish>();
            Function function = new Function();
            Operator operation = new Operator();
            int nSpace = 0;
            string strTmp = "";
            //先研究左括号的区别

            for (int i = 0; i < strReSetExp.Length; )
            {
                EEPolish PriPola = new EEPolish();
                EEPolish TmpPola = new EEPolish();

                chTmp = strReSetExp[i];

                if (chTmp == '(')
                {
                    strTmp = "(";
                    PriPola.m_btOptLevel = 1;
                    PriPola.m_btType = EnumPoloshType.stLeftBrackets;
                    PriPola.m_fValue = 0;
                    PriPola.m_vcchName = strTmp.ToArray();

                    // Here a bracket that follows a function is placed beneath that function, so
                    // the function stays on top until the closing bracket unwinds it.
                    if (useStack.Count > 0)
                    {
                        TmpPola = useStack.Pop();
                        if (TmpPola.m_btType == EnumPoloshType.stFunction)
                        {
                            useStack.Push(PriPola);
                            useStack.Push(TmpPola);
                        }
                        else
                        {
                            // Any other top item is restored first and the bracket is pushed above
                            // it, as in the main parser.
                            useStack.Push(TmpPola);
                            useStack.Push(PriPola);
                        }
                    }
                    else
                    {
                        useStack.Push(PriPola);
                    }
                    i++;
                    continue;
                }
                else if (chTmp == '[')
                {
                    strTmp = "[";
                    PriPola.m_btOptLevel = 1;
                    PriPola.m_btType = EnumPoloshType.stLeftSqaBrackets;
                    PriPola.m_fValue = 0;
                    PriPola.m_vcchName = strTmp.ToArray();

                    if (useStack.Count > 0)
                    {
                        TmpPola = useStack.Pop();
                        if (TmpPola.m_btType == EnumPoloshType.stFunction)
                        {
                            useStack.Push(PriPola);
                            useStack.Push(TmpPola);
                        }
                        else
                        {
                            useStack.Push(TmpPola);
                            useStack.Push(PriPola);
                        }
                    }
                    else
                    {
                        useStack.Push(PriPola);
                    }
                    i++;
                    continue;
                }

                else if (chTmp == ')')
                {

                    if (useStack.Count > 0)
                    {
                        TmpPola = useStack.Pop();
                        // Unwinding stops at the matching bracket, and the bracket is dropped. A
                        // function just above it was already output during the unwind.
                        while (TmpPola.m_btType != EnumPoloshType.stLeftBrackets)
                        {
                            polishStack.Push(TmpPola);
                            if (useStack.Count > 0)
                            {
                                TmpPola = useStack.Pop();
                            }
                            else
                            {
                                // If no "(" is found, everything popped has been output and the
                                // bracket is ignored.
                                break;
                            }
                        }
                    }
                    i++;
                    continue;
                }
                else if (chTmp == ']')
                {

                    if (useStack.Count > 0)
                    {
                        TmpPola = useStack.Pop();
                        // The same unwinding for square brackets, stopping at "[".
                        while (TmpPola.m_btType != EnumPoloshType.stLeftSqaBrackets)
                        {
                            polishStack.Push(TmpPola);
                            if (useStack.Count > 0)
                            {
                                TmpPola = useStack.Pop();
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    i++;
                    continue;
                }
                else
                {
                    chName.Initialize();
                    Array.Clear(chName, 0, chName.Length);
                    chOpt.Initialize();
                    Array.Clear(chOpt, 0, chOpt.Length);

                    chOpt[0] = chTmp;
                    nSpace = 1;
                    // Two-character operators are read with the same lookahead as in the main
                    // parser.
                    if (chOpt[0] == '>' || chOpt[0] == '<' || chOpt[0] == '=' || chOpt[0] == '&' || chOpt[0] == '!' || chOpt[0] == '|' || chOpt[0] == ',')
                    {
                        if (i + 1 < strReSetExp.Length)
                        {
                            chTmp = strReSetExp[i + 1];
                            if (chTmp == '=' || chTmp == '&' || chTmp == '|')
                            {
                                chOpt[1] = chTmp;
                                nSpace++;
                            }
                        }
                    }

                    string strChOpt = new string(chOpt);
                    strChOpt = strChOpt.Substring(0, nSpace);
                    // Commas only separate arguments here. No counting is needed, so they are
                    // skipped.
                    if (IsSplitOpt(strChOpt)) //是逗号
                    {
                        i++;
                        continue;
                    }
                    else if (IsMathOpt(strChOpt)) //是运算符
                    {
                        // Operator items get the same level and ID as in the main parser. Only the
                        // popping rule below differs.
                        PriPola.m_btType = EnumPoloshType.stOPT;
                        PriPola.m_btOptLevel = GetOptLevel(strChOpt);
                        PriPola.m_dwVarID = operation.gGetOptID(strChOpt);
                        PriPola.m_fValue = 0;
                        PriPola.m_vcchName = strChOpt.ToArray();
                        if (useStack.Count > 0)
                        {
                            TmpPola = useStack.Pop();
                            // Unlike the main parser, an equal level is pushed instead of popping.
                            // Only strictly higher levels are output first, so equal levels group
                            // to the right in this pass.
                            if (PriPola.m_btOptLevel >= TmpPola.m_btOptLevel)
                            {
                                useStack.Push(TmpPola);
                                useStack.Push(PriPola);
                            }
                            else
                            {
                                bool bEmpty = false;
                                do
                                {
                                    polishStack.Push(TmpPola);
                                    if (useStack.Count <= 0)
                                    {
                                        bEmpty = true;
                                        break;
                                    }
                                    TmpPola = useStack.Pop();
                                } while (TmpPola.m_btOptLevel > PriPola.m_btOptLevel);
                                if (!bEmpty)
                                    useStack.Push(TmpPola);
                                useStack.Push(PriPola);
                            }
                        }
                        else
                        {
                            useStack.Push(PriPola);
                        }
                        i += strChOpt.Length;
                        continue;
                    }
                    else
                    {
                        //其它的类型                    
                        if (posIndex >= setexps.Count())  //已经没有可分析的了
                        {
                            // Unlike the main parser, this path sets strError before returning
                            // false.
                            strError = Common.Resource.Resource.ExplainCustVarFail;
                            return false;
                        }
                        int nSize = setexps[posIndex].Length;
                        //按实际大小，复制
                        for (int nWrite = 0; nWrite < nSize; nWrite++)
                        {
                            chName[nWrite] = strReSetExp[i + nWrite];
                        }
                        i += nSize;

                        string chExp = new string(chName);
                        chExp = chExp.Substring(0, nSize);

                        if (chExp == setexps[posIndex])  //刚取的和要取的是一样的,是字符串类型
                        {
                            if (chStrID[posIndex] == 2)  //是常数，例如3.14
                            {
                                PriPola.m_btType = EnumPoloshType.stConst;
                                // An integer literal is registered in the u32, int and float pools
                                // in turn. The float ID, assigned last, is the one kept on the
                                // item.
                                if (BTS.IsIntegerNum(chExp))
                                {
                                    uint intResult = 0;
                                    // An integer literal above 2147483647 passes the u32
                                    // conversion but then makes Convert.ToInt32 throw
                                    // OverflowException.
                                    intResult = Convert.ToUInt32(chExp);
                                    PriPola.m_fValue = intResult;
                                    PriPola.m_dwVarID = u32ConstVarS.AddU32ConstVarID(intResult);


                                    int intResult1 = 0;
                                    intResult1 = Convert.ToInt32(chExp);
                                    PriPola.m_fValue = intResult1;
                                    PriPola.m_dwVarID = intConstVarS.AddIntConstVarID(intResult1);

                                    PriPola.m_fValue = Convert.ToSingle(chExp);
                                    PriPola.m_dwVarID = fConstVarS.AddFConstVarID(PriPola.m_fValue);

                                }
                                else
                                {
                                    // A literal with a fraction is registered only in the float
                                    // pool.
                                    PriPola.m_fValue = Convert.ToSingle(chExp);
                                    PriPola.m_dwVarID = fConstVarS.AddFConstVarID(PriPola.m_fValue);
                                }

                                PriPola.m_vcchName = chExp.ToArray();
                                polishStack.Push(PriPola);
                            }
                            else if (chStrID[posIndex] == 3)  //表示变量
                            {
                                PriPola.m_btType = EnumPoloshType.stVar;
                                PriPola.m_fValue = 0;
                                uint m_dwVarID = 0;

                                // The same two user-facing names are mapped to their internal
                                // forms before the lookups.
                                if (chExp == "RunTimer")
                                {
                                    chExp = "fRun_Timer";
                                }
                                else if (chExp == "FlowTimer")
                                {
                                    chExp = "fFlow_Timer";
                                }

                                // The name only has to exist. The item's ID stays 0, because this
                                // pass needs no IDs.
                                if (m_AddConstomVarS.bFindVarByName(chExp))
                                {
                                    PriPola.m_dwVarID = m_dwVarID;
                                    PriPola.m_vcchName = chExp.ToArray();
                                    polishStack.Push(PriPola);
                                }
                                else
                                {
                                    // A name found in neither list fails. strError then starts
                                    // with that name, for example "Speed" followed by the resource
                                    // text.
                                    if (mMsgSubPackTAddS.gGetMsgSubPackTByName(chExp) == null)
                                    {
                                        strError = chExp + Common.Resource.Resource.ExplainCustVarFail;
                                        return false;
                                    }
                                    PriPola.m_dwVarID = m_dwVarID;
                                    PriPola.m_vcchName = chExp.ToArray();
                                    polishStack.Push(PriPola);
                                }

                            }
                            else if (chStrID[posIndex] == 1)  //表示函数
                            {
                                // A "#" marker is output ahead of each function to mark where its
                                // arguments begin in this pass's output.
                                TmpPola.m_btType = EnumPoloshType.stFunDis;
                                TmpPola.m_fValue = 0;
                                string nTempDispose = "#";
                                TmpPola.m_vcchName = nTempDispose.ToArray();
                                // The marker is output before any argument, so in this pass's
                                // output each function's arguments come after its "#".
                                polishStack.Push(TmpPola);     //函数特殊处理

                                PriPola.m_btType = EnumPoloshType.stFunction;

                                int funTmp = 0;
                                for (int nFun = 0; nFun < vcStrFun.Count; nFun++)
                                {
                                    if (chExp == vcStrFun[nFun])
                                    {
                                        funTmp = nFun;
                                        break;
                                    }
                                }
                                PriPola.m_dFunctionIndex = funTmp;
                                PriPola.m_fValue = 0;
                                PriPola.m_dwVarID = function.gGetConstomFunID(chExp);
                                PriPola.m_vcchName = chExp.ToArray();
                                // The function waits on useStack. The "(" that follows is placed
                                // beneath it by the bracket branch above.
                                useStack.Push(PriPola);
                            }
                        }
                        else   //出错了
                        {
                            strError = Common.Resource.Resource.ExplainCustVarFuncFail;
                            return false;
                        }
                        posIndex++;
                    }
                }

            }

            // Reaching the end means every operand and function token matched. Operators still on
            // useStack are not examined.
            return true;
        }

        /// <summary>
        /// This replaces the items of one function call or operator with its single result and
        /// closes the gap. nCurStart is the index just after the function or operator, and
        /// nDelCount is the number of items removed before it besides the function or operator.
        /// The entries past the new end are left as they were.
        /// </summary>
        public void ReplaceVars(ref EEPolish[] hTempVars, ref EEPolish hTemp, int nCount, int nCurStart, int nDelCount)
        {
            EEPolish tmpEEPollish = new EEPolish();

            // The result goes where the first argument was, which is nDelCount+1 places before
            // nCurStart.
            hTempVars[nCurStart - nDelCount - 1] = hTemp;

            // hTempVars here is the caller's postfix array, and hTemp is the result item. The
            // entries from nCurStart to nCount-1 move down by nDelCount. With nCount 7, nCurStart
            // 5 and nDelCount 2, the result goes to index 2, and entries 5 and 6 move to 3 and 4.
            for (int i = nCurStart; i < nCount; i++)
            {
                hTempVars[i - nDelCount] = hTempVars[i];
            }
        }

    }

    

}
