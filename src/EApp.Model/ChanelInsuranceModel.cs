namespace EApp.Model
{
    /// <summary>
    /// Join row between a channel and an insurance product. It does not derive from BaseModel, so
    /// it has no ID of its own; the pair of IDs identifies the row. The audit fields are strings
    /// here, not dates or IDs.
    /// </summary>
    public class ChanelInsuranceModel 
    {
        /// <summary>
        /// Kênh
        /// </summary>
        public decimal CHANELID { get; set; }
        /// <summary>
        /// Bảo hiểm
        /// </summary>
        public decimal INSURANCEID { get; set; }

        /// <summary>
        /// Ngày tạo
        /// </summary>
        public string CREATEDDATE { get; set; }

        /// <summary>
        /// Người tạo
        /// </summary>
        public string CREATEDBY { get; set; }

        /// <summary>
        /// Ngày sửa
        /// </summary>
        public string MODIFIEDDATE { get; set; }

        /// <summary>
        /// Người sửa
        /// </summary>
        public string MODIFIEDBY { get; set; }
    }
}
