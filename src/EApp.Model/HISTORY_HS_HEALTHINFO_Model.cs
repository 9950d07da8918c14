namespace EApp.Model
{
    using System;

    /// <summary>
    /// History row for a health question. PARENTID is a non-nullable decimal, so a row with no
    /// parent still holds 0. SORTORDER sets the order of questions. ROWANSWERTEXT is numeric.
    /// </summary>
    public class HISTORY_HS_HEALTHINFO_Model : BaseModel
    {

        /// <summary>
        /// Never null. 0 is the default when no parent is assigned.
        /// </summary>
        public decimal PARENTID { get; set; }
        /// <summary>
        /// 
        /// 
        /// Tên
        /// 
        /// </summary>
        public string NAME { get; set; }

        /// <summary>
        /// 
        /// 
        /// Kiểu
        /// 
        /// </summary>
        public decimal? TYPE { get; set; }

        /// <summary>
        /// 
        /// 
        /// Hàng trả lời
        /// 
        /// </summary>
        public decimal? ROWANSWERTEXT { get; set; }

        /// <summary>
        /// 
        /// 
        /// Thứ tự câu hỏi
        /// 
        /// </summary>
        public decimal? SORTORDER { get; set; }

        /// <summary>
        /// 
        /// 
        /// Trạng thái
        /// 
        /// </summary>
        public decimal? STATUS { get; set; }

        /// <summary>
        /// 
        /// 
        /// Ngày tạo
        /// 
        /// </summary>
        public DateTime? CREATEDDATE { get; set; }

        /// <summary>
        /// 
        /// 
        /// Người tạo
        /// 
        /// </summary>
        public decimal? CREATEDBY { get; set; }

        /// <summary>
        /// 
        /// 
        /// Ngày sửa
        /// 
        /// </summary>
        public DateTime? MODIFIEDDATE { get; set; }

        /// <summary>
        /// 
        /// 
        /// Người sửa
        /// 
        /// </summary>
        public decimal? MODIFIEDBY { get; set; }
    }
}
