/*
 * Describes one output file of a backup: its target path, file format, export type, auxiliary-data
 * switches, a custom report setting and a Default flag, each starting from a preset default. Clone
 * returns a new instance with every property copied, taking the report from
 * CustomReportParam.Clone.
 */
namespace Common
{
    [System.Serializable]
    public class BackupFileInfo
    {
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        public BackupParam.FileType FileType
        {
            get { return _fileType; }
            set { _fileType = value; }
        }

        public SystemDA.ExportType ExportTypee//测试数据导出类型
        {
            get { return _exportTypee; }
            set { _exportTypee = value; }
        }

        public bool ExportAux
        {
            get { return _exportAux; }
            set { _exportAux = value; }
        }

        public bool ExportMainAuxMerge
        {
            get { return _exportMainAuxMerge; }
            set { _exportMainAuxMerge = value; }
        }

        /// <summary>
        /// 条件暂时Label_TestFinish=BTSTestFinish，Label_StepFinish=BTSStepFInish,Label_CycleFinish=BTSCycleFInish
        /// </summary>
        public CustomReportParam CustomReport
        {
            get { return _customReport; }
            set { _customReport = value; }
        }

        /// <summary>
        /// 这个的具体位置见 @备份文件路径-注意 备份文件路径说明
        /// </summary>
        public bool Default
        {
            get { return _default; }
            set { _default = value; }
        }

        /// <summary>
        /// CustomReport must be non-null when this runs, because its Clone result is assigned
        /// directly. The field starts as a new CustomReportParam, so it is only null if a caller
        /// assigns null through the setter.
        /// </summary>
        public BackupFileInfo Clone()
        {
            return
                new BackupFileInfo
                {
                    Path = this.Path,
                    FileType = this.FileType,
                    ExportTypee=this.ExportTypee,
                    ExportAux = this.ExportAux,
                    ExportMainAuxMerge = this.ExportMainAuxMerge,
                    Default = this.Default,
                    CustomReport = this.CustomReport.Clone()
                };
        }

        /// <summary>
        /// Defaults are an empty path, the WELTAREN format, the Custom export type, both auxiliary
        /// switches on, and Default off.
        /// </summary>
        private string _path = string.Empty;
        private BackupParam.FileType _fileType = BackupParam.FileType.WELTAREN;
        private SystemDA.ExportType _exportTypee = SystemDA.ExportType.Custom;
        private bool _exportAux = true;
        private bool _exportMainAuxMerge = true;
        private CustomReportParam _customReport = new CustomReportParam();
        private bool _default = false;
    }
}
