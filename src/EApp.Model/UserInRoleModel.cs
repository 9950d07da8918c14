namespace EApp.Model
{
    using System;

    /// <summary>
    /// Join row linking a user to a role. It has no ID of its own, so the pair ROLEID and USERID
    /// identifies the row.
    /// </summary>
    public class UserInRoleModel
    {
        public decimal ROLEID { get; set; }
        public decimal USERID { get; set; }

        /// <summary>
        /// Ngày tạo
        /// </summary>
        public DateTime? CREATEDDATE { get; set; }

        /// <summary>
        /// Người tạo
        /// </summary>
        public decimal? CREATEDBY { get; set; }

        /// <summary>
        /// Ngày sửa
        /// </summary>
        public DateTime? MODIFIEDDATE { get; set; }

        /// <summary>
        /// Người sửa
        /// </summary>
        public decimal? MODIFIEDBY { get; set; }
    }
}
