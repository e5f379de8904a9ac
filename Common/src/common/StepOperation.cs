/*
 * Counts the executable steps in a saved step file and wraps any load failure in a localized
 * exception that names the file.
 */
using System;

namespace Common
{
    /// <summary>
    /// 步骤解释器
    /// </summary>
    public static class StepOperation
    {
        /// <summary>
        /// 解释出步骤的数量
        /// </summary>
        public static int GetStepNumbel(string strStepPath)
        {
            int number = 0;
            try
            {
                Step stepTmp = XmlStep.LoadStepFile(strStepPath, "");
                if (stepTmp != null)
                {
                    foreach (var tmpStep in stepTmp.ListStep)
                    {

                        // Control steps and types at or beyond valueSettingBegin are skipped; the
                        // end step is counted if it passes this filter, and then it stops the
                        // scan.
                        if (tmpStep.StepTypee != StepType.type.ctrl && tmpStep.StepTypee < Common.StepType.type.valueSettingBegin)
                        {
                            number++;
                        }

                        if (tmpStep.StepTypee == StepType.type.end)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    throw new Exception(string.Format(Common.Resource.Resource1.IFactory1Send14 + ":" + XmlStep.ErrCode, strStepPath));
                }
            }
            catch (Exception ex)
            {
                // This also catches the exception thrown just above, so that message ends up
                // nested inside this one.
                throw new Exception(string.Format(Common.Resource.Resource2.IFactory2Send8, strStepPath, ex.ToString()));
            }
            // One counted step is taken off the total: three matching steps give 2, and an empty
            // list gives -1.
            return number - 1;
        }
    }
}
