using System;

namespace EApp.Model
{
    /// <summary>
    /// Individual buyer of a policy. IdentityNum is text, so ID numbers with leading zeros or
    /// letters survive. TaxUs is decimal, so any leading zeros in it are lost.
    /// </summary>
    public class PersonBuyInsuranceModel : BaseModel
    {

        /// <summary>
        /// Họ và tên
        /// </summary>
        public string FullName { get; set; }
        /// <summary>
        /// Gender is a numeric code. Null means it was not given.
        /// </summary>
        public decimal? Gender { get; set; }
        /// <summary>
        /// Loại giấy tờ tuỳ thân
        /// </summary>
        public decimal? IdentityTypeId { get; set; }
        /// <summary>
        /// Ngày cấp
        /// </summary>
        public DateTime? IdentityDate { get; set; }
        /// <summary>
        /// Nơi cấp
        /// </summary>
        public string IdentityPlace { get; set; }
        /// <summary>
        /// Ngày sinh
        /// </summary>
        public DateTime? BirthDay { get; set; }
        /// <summary>
        /// Nơi sinh
        /// </summary>
        public string Birth_Place { get; set; }
        /// <summary>
        /// Mã quốc gia
        /// </summary>
        public decimal? CountryId { get; set; }
        /// <summary>
        /// Sự sống hiện tại
        /// </summary>
        public decimal? MarialStatusId { get; set; }
        /// <summary>
        /// Nhóm nghề nghiệp
        /// </summary>
        public decimal? CareerGroupId { get; set; }
        /// <summary>
        /// Mối quan hệ
        /// </summary>
        public decimal? PersonRelationshipId { get; set; }
        /// <summary>
        /// Tên công việc
        /// </summary>
        public string CareerDetail { get; set; }
        /// <summary>
        /// Nơi công tác
        /// </summary>
        public string WorkPlace { get; set; }
        /// <summary>
        /// Thu nhập trung bình
        /// </summary>
        public string IncomeAverage { get; set; }
        /// <summary>
        /// Số điện thoại
        /// </summary>
        public string Phone1 { get; set; }
        /// <summary>
        /// Điện thoại bàn
        /// 
        /// </summary>
        public string Phone2 { get; set; }
        /// <summary>
        /// Mã số thuế
        /// </summary>
        public decimal? TaxUs { get; set; }
        /// <summary>
        /// Địa chỉ thường trú
        /// </summary>
        public string Andress_Permanent { get; set; }
        /// <summary>
        /// Địa chỉ nước ngoài
        /// </summary>
        public string Andress_Foreign { get; set; }
        /// <summary>
        /// Thư điện tử
        /// </summary>
        public string Email { get; set; }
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
        /// Số CMND
        /// </summary>
        public string IdentityNum { get; set; }
    }
}
