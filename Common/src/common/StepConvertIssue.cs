/*
 * Collects problems found while converting steps as a list of items, each with a step number, step
 * type, issue kind and message, and renders them as a tab-separated table under a header row. When
 * callers leave out the optional arguments, Add records the kind as ParamLost, the step ID as 0
 * and the type as undefine.
 */
using System.Collections.Generic;

namespace Common
{
    public class StepConvertIssue
    {
        /// <summary>
        /// The setter is private, so the list object can't be replaced, but callers can still add
        /// to it or clear it.
        /// </summary>
        public List<StepConvertIssueItem> IssueList { get; private set; } = new List<StepConvertIssueItem>();
        public void Add(string issue, StepConvertIssueItem.IssueType issueType = StepConvertIssueItem.IssueType.ParamLost, int stepID = 0, StepType.type steptype = StepType.type.undefine)
        {
            IssueList.Add(new StepConvertIssueItem { IssueTypee = issueType, StepID = stepID, StepType = steptype, Issue = issue });
        }
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The header names, in Chinese, the three columns written below: step number, step
            // type and conversion issue. IssueTypee is not printed.
            sb.AppendLine("工步号\t工步类型\t转换问题");
            foreach (var item in IssueList)
            {
                sb.AppendLine(string.Format("{0}\t{1}\t{2}",
                    item.StepID, item.StepType, item.Issue));
            }
            return sb.ToString();
        }
    }
    public class StepConvertIssueItem
    {
        public enum IssueType
        {
            ParamLost,
            ParamInvalid,
        }
        public int StepID { get; set; }
        public StepType.type StepType { get; set; }
        public string Issue { get; set; } = string.Empty;
        public IssueType IssueTypee { get; set; }
    }
}
