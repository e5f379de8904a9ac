using System.Collections.Generic;

namespace Common.BTSService
{
    public class EnterprisesItem
    {
        /// <summary>
        /// Ids are integers here, while departmentId and positionId in UserInfo2 are strings.
        /// </summary>
        public int EnterpriseId { get; set; }
        public string EnterpriseName { get; set; }
        /// <summary>
        /// Y：是，N：否
        /// </summary>
        public string IsEnterpriseMaster { get; set; }
    }





    /// <summary>
    /// Uses PascalCase names, while UserInfo2 uses camelCase; they map to different reply shapes.
    /// </summary>
    public class UserInfo
    {
        public int PassportId { get; set; }
        public string Nickname { get; set; }
        public string Realname { get; set; }
        public string HeadImage { get; set; }
        public string CountryCode { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// 2-已激活；1-未激活；
        /// </summary>
        public int EmailVerify { get; set; }
        /// <summary>
        /// 0-男；1-女；
        /// </summary>
        public int Gender { get; set; }
        /// <summary>
        /// -1-已删除；0-冻结；1-活跃；2-封禁；3-待升级；4-待审批；
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// Holds a token, so avoid logging this object.
        /// </summary>
        public string IdentityToken { get; set; }
        public int CreatedBy { get; set; }
        /// <summary>
        /// 1：是，0：否
        /// </summary>
        public int IsAdmin { get; set; }
        /// <summary>
        /// Nullable because a user may belong to no enterprise.
        /// </summary>
        public int? EnterpriseId { get; set; }
        /// <summary>
        /// Y：是，N：否
        /// </summary>
        public string IsEnterpriseMaster { get; set; }
        /// <summary>
        /// Y：已认证，N：未认证
        /// </summary>
        public string IsBramedor { get; set; }
        public List<EnterprisesItem> Enterprises { get; set; }
    }

    /// <summary>
    /// This reply uses camelCase names with a different field set from UserInfo.
    /// </summary>
    public class UserInfo2
    {
        /// <summary>
        /// 账号
        /// </summary>
        public string account { get; set; }

        /// <summary>
        /// 通行证ID
        /// </summary>
        public int passportId { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string mobile { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string email { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public string nickName { get; set; }

        /// <summary>
        /// 真实姓名
        /// </summary>
        public string realName { get; set; }

        /// <summary>
        /// 所属企业ID
        /// </summary>
        public int? enterpriseId { get; set; }

        /// <summary>
        /// 所属企业名称
        /// </summary>
        public string enterpriseName { get; set; }

        /// <summary>
        /// 所属部门ID
        /// </summary>
        public string departmentId { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string departmentName { get; set; }

        /// <summary>
        /// 职位ID
        /// </summary>
        public string positionId { get; set; }

        /// <summary>
        /// 职位名称
        /// </summary>
        public string positionName { get; set; }

        /// <summary>
        /// 已绑定的外部账号类型，1-微信,2-飞书
        /// </summary>
        public int[] externalBinds { get; set; }

        /// <summary>
        /// 性别，0-男，1-女
        /// </summary>
        public int gender { get; set; }

        /// <summary>
        /// 头像URL
        /// </summary>
        public string headImage { get; set; }

        /// <summary>
        /// 是否企业认证，默认=false
        /// </summary>
        public bool isEnterpriseVerify { get; set; }
    }
}
