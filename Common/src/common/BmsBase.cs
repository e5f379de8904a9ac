/*
 * Serializable base class that stores a single BmsEnum.FileTypes value behind a read/write
 * FileType property.
 */
using System;

namespace Common
{
    #region  公用结构体
    
    /// <summary>
    /// 厂家特性数值定义
    /// </summary>
    [Serializable]
    public class BmsBase
    {
        private BmsEnum.FileTypes _fileType;

        public BmsEnum.FileTypes FileType { get => _fileType; set => _fileType = value; }
    }
    #endregion
}
