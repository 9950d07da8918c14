namespace EApp.Model
{
    using System;

    /// <summary>
    /// Sales channel. A channel can point to its parent through both PARENTID and PARENTCODE, and
    /// the type does not keep the two consistent.
    /// </summary>
    public class ChanelModel : BaseModel
    {
        /// <summary>
        /// Null means the channel has no parent set.
        /// </summary>
        public decimal? PARENTID { get; set; }

        /// <summary>
        /// Mã
        /// </summary>
        public string CODE { get; set; }

        /// <summary>
        /// Mã mẹ
        /// </summary>
        public string PARENTCODE { get; set; }

        /// <summary>
        /// Tên
        /// </summary>
        public string NAME { get; set; }

        /// <summary>
        /// Mô tả
        /// </summary>
        public string DESCRIPTION { get; set; }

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
