/*
 * Runs actions on a WinForms control's UI thread. It skips controls that are disposed or have no
 * handle, and it logs exceptions instead of rethrowing them. ControlInvoke waits for the action to
 * finish.
 */
using Common.Resource;
using System;
using System.Windows;
using System.Windows.Forms;

namespace Common.FunctionalFormula
{
    public static class CrossThreadAccess
    {
        public static void ControlInvoke(Control control, Action action)
        {
            try
            {
                // Invoke needs a live handle, so a disposed or unshown control drops the action.
                // An exception from the action, which Invoke passes back to this thread, is
                // logged.
                if (!control.IsDisposed && control.IsHandleCreated)
                {
                    control.Invoke(action);
                }
            }
            catch (Exception exp)
            {
                LogFile.LogErr(Resource.Resource.CrossThreadAccessControlInvokeException + ":" + exp.ToString());
            }
        }

        public static IAsyncResult ControlBeginInvoke(Control control, Action action)
        {
            try
            {
                if (!control.IsDisposed && control.IsHandleCreated)
                {
                    return control.BeginInvoke(action);
                }
                else
                {
                    // Null means the action was not queued, so callers must check before using the
                    // result.
                    return null;
                }
            }
            catch (Exception exp)
            {
                LogFile.LogErr(Resource.Resource.CrossThreadAccessControlBeginInvokeException + ":" + exp.ToString());
                return null;
            }
        }
    }
}
