namespace CommonCtrl
{
    /// <summary>
    /// 带字号的词，由WordInfoSorter按字号排序
    /// </summary>
    public class WordInfo
    {
        /// <summary>
        /// 字号
        /// </summary>
        public float m_fontsize;
    }
}
