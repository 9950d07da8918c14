namespace EApp.Model
{
    using System;

    /// <summary>
    /// History copy of an illustration, with column names in upper case. Beyond the fields of the
    /// live illustration model, it stores premium totals for each payment frequency: monthly,
    /// three-monthly, six-monthly and yearly.
    /// </summary>
    public class HISTORY_JALTARA_ILLUSTRATION_Model : BaseModel
    {

        /// <summary>
        /// Người mua bảo hiểm
        /// </summary>
        public decimal? PERSONBUYINSURANCEID { get; set; }

        /// <summary>
        /// Tổ chức mua bảo hiểm
        /// </summary>
        public decimal? ORGANIZATIONBUYINSURANCEID { get; set; }

        /// <summary>
        /// Bảo hiểm
        /// </summary>
        public decimal? INSURANCEID { get; set; }

        /// <summary>
        /// Tổng số tiền bảo hiểm
        /// </summary>
        public decimal? INSURANCE_TOTAL { get; set; }

        /// <summary>
        /// Tổng số tiền bảo hiểm thêm
        /// </summary>
        public decimal? INSURANCE_TOTALMORE { get; set; }

        /// <summary>
        /// Tuổi
        /// </summary>
        public decimal? INSURANCE_AGE { get; set; }

        /// <summary>
        /// Phí cơ bản
        /// </summary>
        public decimal? INSURANCE_FEEBASE { get; set; }

        /// <summary>
        /// Phí cơ bản thêm
        /// </summary>
        public decimal? INSURANCE_FEEBASEMORE { get; set; }

        /// <summary>
        /// Phí theo thời gian
        /// </summary>
        public decimal? INSURANCE_FEETIME { get; set; }

        /// <summary>
        /// Thời hạn hợp đồng
        /// </summary>
        public decimal? INSURANCE_DURATIONCONTRACT { get; set; }

        /// <summary>
        /// Thời hạn đóng phí
        /// </summary>
        public decimal? INSURANCE_DURATIONPAID { get; set; }

        /// <summary>
        /// Quyền lợi thêm
        /// </summary>
        public decimal? INSURANCE_RIGHTSMORE { get; set; }

        /// <summary>
        /// Gói bảo hiểm đóng
        /// </summary>
        public decimal? INSURANCE_PLANPAID { get; set; }

        /// <summary>
        /// Phí định kỳ
        /// </summary>
        public decimal? INSURANCE_FEERECURING { get; set; }

        /// <summary>
        /// Gói số tiền
        /// </summary>
        public decimal? INSURANCE_PLANMONEY { get; set; }

        /// <summary>
        /// TỔNE phí hàng tháng
        /// </summary>
        public decimal? TOTALINSURANCE_MONTH { get; set; }

        /// <summary>
        /// Tổng phí 3 tháng
        /// </summary>
        public decimal? TOTALINSURANCE_THREEMONTH { get; set; }

        /// <summary>
        /// Tổng phí 6 tháng
        /// </summary>
        public decimal? TOTALINSURANCE_SIXMONTH { get; set; }

        /// <summary>
        /// Tổng phí hàng năm
        /// </summary>
        public decimal? TOTALINSURANCE_YEAR { get; set; }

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
