namespace EApp.Model
{
    using System;

    /// <summary>
    /// Lookup item for the age at which cover expires. Age is decimal, so fractional values are
    /// representable. Null Age means none was stored for the row.
    /// </summary>
    public class JALTARAAgeExpireModel : BaseModel
    {
        public decimal? Age { get; set; }

        /// <summary>
        /// Mô tả
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Tình trạng
        /// </summary>
        public decimal? Status { get; set; }

        /// <summary>
        /// Ngày tạo
        /// </summary>
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Người tạo
        /// </summary>
        public decimal? CreatedBy { get; set; }

        /// <summary>
        /// Ngày sửa
        /// </summary>
        public DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Người sửa
        /// </summary>
        public decimal? ModifiedBy { get; set; }

        /// <summary>
        /// Thứ tự
        /// </summary>
        public decimal? Sort { get; set; }
    }
}
