namespace EApp.Model
{
    using System;

    /// <summary>
    /// Role with a name and a permission value. PERMISSION is a single string, so how several
    /// permissions are packed into it is decided outside this type.
    /// </summary>
    public class RoleModel : BaseModel
    {

        /// <summary>
        /// Display name of the role.
        /// </summary>
        public string ROLENAME { get; set; }

        /// <summary>
        /// Quyền
        /// </summary>
        public string PERMISSION { get; set; }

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
