using System.Net.Http;

namespace Common.BTSService.Models
{
    /// <summary>
    /// Token中用户关键信息
    /// </summary>
    public class LimsTokenUser
    {
        /// <summary>
        /// 用户昵称信息
        /// </summary>
        public string NickName { set; get; }

        /// <summary>
        /// Only NickName has a comment; RealName is stored separately from it.
        /// </summary>
        public string RealName { get; set; }
        /// <summary>
        /// 界面显示头像
        /// </summary>
        public string PhotoImage { set; get; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { set; get; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { set; get; }
        /// <summary>
        /// 性别（0.未知  1. 男  2. 女）
        /// </summary>
        public int Gender { set; get; }
        /// <summary>
        /// 手机号所属国家
        /// </summary>
        public string CountryCode { set; get; }

        /// <summary>
        /// An int, unlike the string IDs used in the other models.
        /// </summary>
        public int PassPortID { set; get; }

        /// <summary>
        /// 获取服务器Token的凭证
        /// </summary>
        public string IdentityToken { set; get; }

        /// <summary>
        /// An int rather than a bool, so values other than 0 and 1 may come back.
        /// </summary>
        public int IsAdmin { set; get; }

        /// <summary>
        /// 租户ID
        /// </summary>
        public int Tenant_id { set; get; }

        /// <summary>
        /// sso登录时，如果是非企业主账户登录，值是企业ID，否则为null或者0
        /// </summary>
        public int? EnterpriseID { set; get; }

        /// <summary>
        /// Paired with EnterpriseID: for a master account, EnterpriseID is null or 0.
        /// </summary>
        public bool isEnterPriseMaster { set; get; }

        /// <summary>
        /// 出生日期
        /// </summary>
        public string BirthDate { get;set; }

        /// <summary>
        /// 签章
        /// </summary>
        public string AutoGraph { get; set; }

        /// <summary>
        /// 城市
        /// </summary>
        public string City { get; set; }
    }
}
