/*
 * Keeps a step's program and its advanced protection settings as XML strings, together with
 * version fields, hardware and firmware numbers and a list of channel tuples, in one serializable
 * object. The setters turn live Step, Step9 and StepTelletiaPrt objects into those strings through
 * XmlStep, XmlStep9 and XmlProtect, and GetStep, GetStep9 and GetAdvancedPrt parse them back. Each
 * of these methods logs its exceptions to LogFile instead of throwing, so callers see failure only
 * as a null result, an empty string or unchanged objects.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [Serializable]
    public class StepStartXmlInfo
    {
        public StepStartXmlInfo()
        {
            _adapterMapXmlInfo = string.Empty;
        }
        public StepStartXmlInfo(string strStepName, string strStep, string strAdvancedPrt)
        {
            _stepName = strStepName;
            _stepXmlInfo = strStep;
            _advancedPrtXmlInfo = strAdvancedPrt;
        }

		public StepStartXmlInfo(string strStepName, string strStep, string strAdvancedPrt, string strVer)
		{
			_stepName = strStepName;
			_stepXmlInfo = strStep;
			_advancedPrtXmlInfo = strAdvancedPrt;
			_version = strVer;
		}


        private string _stepName      = string.Empty;
        private string _advancedPrtXmlInfo   = string.Empty;
		private string _adapterXmlInfo = string.Empty;
		private string _adapterMapXmlInfo = string.Empty;
		private string _stepXmlInfo = string.Empty;
        private string _version       = string.Empty;
        private string _svrVersion    = string.Empty;
        private ushort _hardwareVer = 0;
        private ushort _firewareVer = 0;
        private List<Tuple<uint, uint, int, uint>> _listChlTestID = new List<Tuple<uint, uint, int, uint>>();
        public string StepName
        {
            get { return _stepName; }
            set { _stepName = value; }
        }
        public string AdvancedPrtXmlInfo
        {
            get { return _advancedPrtXmlInfo; }
            set { _advancedPrtXmlInfo = value; }
        }

		public string AdapterXmlInfo
		{
			get { return _adapterXmlInfo; }
			set { _adapterXmlInfo = value; }
		}

		public string AdapterMapXmlInfo
		{
			get { return _adapterMapXmlInfo; }
			set { _adapterMapXmlInfo = value; }
		}

		public string StepXmlInfo
        {
            get { return _stepXmlInfo; }
            set { _stepXmlInfo = value; }
        }

        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
        public string SvrVersion
        {
            get { return _svrVersion; }
            set { _svrVersion = value; }
        }
        public ushort HardwareVer
        {
            get { return _hardwareVer; }
            set { _hardwareVer = value; }
        }
        public ushort FirewareVer
        {
            get { return _firewareVer; }
            set { _firewareVer = value; }
        }
        public List<Tuple<uint, uint, int, uint>> ListChlTestID
        {
            get { return _listChlTestID; }
            set { _listChlTestID = value; }
        }
        /// <summary>
        /// Returns whatever Serializer.CloneObject makes of this object; GetStep and GetStep9
        /// attach this result, not this instance, to the objects they build.
        /// </summary>
        public StepStartXmlInfo Clone()
        {
            return Serializer.CloneObject<StepStartXmlInfo>(this);
        }

        /// <summary>
        /// SetStepXml and SetAdvancedPrtXml catch their own errors, so this catch handles failures
        /// before them, such as a null step at the StepFileName read, which leaves _version already
        /// replaced.
        /// </summary>
        public void SaveXmlInfo(Step step, string strVer, StepTelletiaPrt prt, SystemSet.AdvancedType t)
        {
			try
			{
				_version = strVer;
				_stepName = step.StepFileName;
				SetStepXml(step, strVer);
				SetAdvancedPrtXml(prt, t);
			}
			catch (Exception e)
			{
				LogFile.LogErr(e.ToString());
			}
        }

        /// <summary>
        /// Adapter and adapter-map XML are not reset. The tuple list is replaced by a new instance,
        /// so a list obtained earlier from ListChlTestID keeps its entries.
        /// </summary>
        public void ClearXmlInfo()
        {
            try
            {
                _version = string.Empty;
                _stepName = string.Empty;
                _stepXmlInfo = string.Empty;
                _advancedPrtXmlInfo = string.Empty;
                ListChlTestID = new List<Tuple<uint, uint, int, uint>>();
                _svrVersion = string.Empty;
                _hardwareVer = 0;
                _firewareVer = 0;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
           
        }

        public void SetStepXml(Step step, string strVer)
		{
			try
			{
				// Cleared first so a throwing GetStepStr leaves an empty string, not the previous
				// step's XML; _version is not written here, SaveXmlInfo sets it before calling.
				_stepXmlInfo = string.Empty;
				XmlStep xmlStep = new XmlStep();
				_stepXmlInfo = xmlStep.GetStepStr(step, strVer);
			}
			catch (Exception e)
			{
				LogFile.LogErr(e.ToString());
			}
        }

        public void SetAdvancedPrtXml(StepTelletiaPrt prt, SystemSet.AdvancedType t)
		{
			try
			{
				_advancedPrtXmlInfo = string.Empty;
				XmlProtect xmlProtect = new XmlProtect();

				// Formation puts the protection object in the first argument slot and Cap in the
				// second, the rest null; any other AdvancedType leaves the string empty after the
				// reset above.
				if (t == SystemSet.AdvancedType.Formation)
				{
					_advancedPrtXmlInfo = xmlProtect.GetAdvancedProtectStr(prt, null, null, null);
				}
				else if (t == SystemSet.AdvancedType.Cap)
				{
					_advancedPrtXmlInfo = xmlProtect.GetAdvancedProtectStr(null, prt, null, null);
				}
			}
			catch (Exception e)
			{
				LogFile.LogErr(e.ToString());
			}
        }

        public Step GetStep()
		{
			try
			{
                // Null, empty or whitespace-only XML is logged and gives null, so callers must
                // check the result.
                if (string.IsNullOrWhiteSpace(_stepXmlInfo))
                {
                    LogFile.LogErr("XmlInfo is null");
                    return null;
                }

				XmlStep xmlStep = new XmlStep();
				Step step = new Step();
				string strVer = string.Empty;
				// The version read from the XML replaces _version before cloning, so the step's
				// XmlInfo carries that version.
				xmlStep.LoadStep(_stepXmlInfo, step, out strVer);
				_version = strVer;
				step.XmlInfo = this.Clone();

				return step;
			}

			catch (Exception e)
			{
				LogFile.LogErr(e.ToString());
				return null;
			}
        }

		/// <summary>
		/// Fills the caller's objects in place; the optional R objects default to null and are
		/// passed on as given. On blank XML or an error the objects stay as they were.
		/// </summary>
		public void GetAdvancedPrt(StepTelletiaPrt prtFormation, StepTelletiaPrt prtCap, StepTelletiaPrt prtFormR = null, StepTelletiaPrt prtCapR = null)
		{
			try
			{
                if (string.IsNullOrWhiteSpace(_advancedPrtXmlInfo))
                {
                    LogFile.LogErr("AdvancedPrtXmlInfo is null");
                    return;
                }

                XmlProtect xmlProtect = new XmlProtect();
				xmlProtect.LoadXmlInfoPrt(_advancedPrtXmlInfo, prtFormation, prtCap, prtFormR, prtCapR);
			}
			catch (Exception e)
			{
				LogFile.LogErr(e.ToString());
			}
        }

		/// <summary>
		/// Same flow as GetStep through XmlStep9; both read _stepXmlInfo, which SetStepXml and
		/// SetStep9Xml both write.
		/// </summary>
		public Step9 GetStep9()
		{
			try
			{
				if (string.IsNullOrWhiteSpace(_stepXmlInfo))
				{
					LogFile.LogErr("XmlInfo is null");
					return null;
				}

				XmlStep9 xmlStep9 = new XmlStep9();
				Step9 step9 = new Step9();
				string strVer = string.Empty;
				xmlStep9.LoadStep(_stepXmlInfo, step9, out strVer);
				_version = strVer;
				step9.XmlInfo = this.Clone();

				return step9;
			}

			catch (Exception e)
			{
				LogFile.LogErr(e.ToString());
				return null;
			}
		}

        /// <summary>
        /// Unlike SetStepXml this also stores strVer, and only after GetStepStr succeeds; on
        /// failure the XML is empty and _version keeps its old value.
        /// </summary>
        public void SetStep9Xml(Step9 step9, string strVer)
		{
			try
			{
				_stepXmlInfo = string.Empty;
				XmlStep9 xmlStep9 = new XmlStep9();
				_stepXmlInfo = xmlStep9.GetStepStr(step9, strVer);
				_version = strVer;
			}
			catch (Exception e)
			{
				LogFile.LogErr(e.ToString());
			}
		}
    }

	[Serializable]
	public class AldetorFirstEndCap
	{
		public string ParaName { get; set; }
		public int StepID { get; set; }

		public AldetorFirstEndCap()
		{
		}
	}
}
