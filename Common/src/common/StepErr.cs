/*
 * Carries one message about a step, together with its step ID, step type, a cutoff index, a
 * warning flag and a channel string, and is marked serializable. The constructors fill the message
 * either from caller text or from localized resource strings chosen by a limit or expression type.
 * Every value stays writable through its property afterwards.
 */
using System;

namespace Common
{
    [Serializable()]
    public class StepErr
    {
        /// <summary>
        /// Before any assignment, Error and StepID return empty strings, CutoffIndex returns 0 and
        /// IsWarning returns false, while _stepType holds the enum's default value.
        /// </summary>
        private string _error = string.Empty;
        private string _stepID = string.Empty;
        private int _cutoffIndex = 0;
        private StepType.type _stepType;
        private bool _isWarning = false;

        public StepErr()
        {
        }

        public StepErr(string strErr)
        {
            _error = strErr;
        }

        public StepErr(string strErr, bool bWarning)
        {
            _error = strErr;
            _isWarning = bWarning;
        }

        public StepErr(string strErr, string nStepID, StepType.type stepType)
        {
            _error = strErr;
            _stepID = nStepID;
            _stepType = stepType;
        }

        /// <summary>
        /// bGarvimexErr picks one of two resource families. Within each family,
        /// SysStepLimit.type.undefine selects a fixed text, and any other value fills a format
        /// string with SysStepLimit.Text(t). _isWarning stays false.
        /// </summary>
        public StepErr(bool bGarvimexErr, SysStepLimit.type t, string nStepID, StepType.type stepType)
        {
            if (bGarvimexErr)
            {
                if (t == SysStepLimit.type.undefine)
                {
                    _error = Resource.Resource.disableStepType;
                }
                else
                {
                    _error = string.Format(Resource.Resource1.garvimexDisable, SysStepLimit.Text(t));
                }
            }
            else
            {
                if (t == SysStepLimit.type.undefine)
                {
                    _error = Resource.Resource.disableStepTypeZaldemex;
                }
                else
                {
                    _error = string.Format(Resource.Resource1.zaldemexDisable, SysStepLimit.Text(t));
                }
            }
            _stepID = nStepID;
            _stepType = stepType;
        }

        /// <summary>
        /// Uses the same garvimexDisable format as the limit constructor, filled with
        /// Expression.Text(t) instead.
        /// </summary>
        public StepErr(Expression.ValueType t, string nStepID, StepType.type stepType)
        {
            _error = string.Format(Resource.Resource1.garvimexDisable, Expression.Text(t));
            _stepID = nStepID;
            _stepType = stepType;
        }

        public string Error
        {
            get
            {
                return _error;
            }
            set 
            {
                _error = value;
            } 
        }
        public string StepID
        {
            get
            {
                return _stepID; 
            }
            set
            {
                _stepID = value; 
            }
        }
        /// <summary>
        /// No constructor sets this, so it stays 0 until assigned.
        /// </summary>
        public int CutoffIndex{
            get
            {
                return _cutoffIndex;
            }
            set
            {
                _cutoffIndex = value; 
            }
        }
        public StepType.type StepType
        {
            get
            {
                return _stepType;
            }
            set
            {
                _stepType = value; 
            }
        }
        public bool IsWarning
        {
            get
            {
                return _isWarning;
            }
            set
            {
                _isWarning = value;
            }
        }

        /// <summary>
        /// Starts as null, unlike the other string values, which start empty.
        /// </summary>
        public string ChlStr { set; get; }
    }
}
