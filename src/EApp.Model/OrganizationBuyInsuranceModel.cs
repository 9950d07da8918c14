namespace EApp.Model
{
    using System;
    /// <summary>
    /// Treen ORGANIZATIONBUYINSURANCE_ACTION
    /// </summary>
    public class OrganizationBuyInsuranceModel : BaseModel
    {
        /// <summary>
        /// Tên tổ chức
        /// </summary>
        public string OrgannizationName { get; set; }

        /// <summary>
        /// Số hiệu
        /// </summary>
        public string BusinessNum { get; set; }

        /// <summary>
        /// Ngày cấp
        /// </summary>
        public DateTime? DateOfLicense { get; set; }

        /// <summary>
        /// Mã số thuế
        /// </summary>
        public string TaxCode { get; set; }

        /// <summary>
        /// Lĩnh vực kinh doanh
        /// </summary>
        public string BusinessAreas { get; set; }

        /// <summary>
        /// Mã số thuế
        /// </summary>
        public decimal? TaxUs { get; set; }

        /// <summary>
        /// Mối quan hệ
        /// </summary>
        public decimal? PersonRelationshipId { get; set; }

        /// <summary>
        /// Địa chị liên hệ
        /// </summary>
        public string AndressContact { get; set; }

        /// <summary>
        /// Điện thoại bàn
        /// </summary>
        public string OrgannizationPhone1 { get; set; }

        /// <summary>
        /// Họ và tên
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// Điện thoại bàn
        /// </summary>
        public string OrgannizationPhone2 { get; set; }

        /// <summary>
        /// Thư điện tử
        /// </summary>
        public string OrgannizationEmail { get; set; }

        /// <summary>
        /// Số CMND
        /// </summary>
        public string IdentityNum { get; set; }

        /// <summary>
        /// Ngày sinh
        /// </summary>
        public DateTime? BirthDay { get; set; }

        /// <summary>
        /// Ngày cấp
        /// </summary>
        public DateTime? Birth_Date { get; set; }

        /// <summary>
        /// Place of birth of the contact person, stored as free text.
        /// </summary>
        public string Birth_Place { get; set; }

        /// <summary>
        /// Địa chỉ thường trú
        /// </summary>
        public string Andress_Permanent { get; set; }

        /// <summary>
        /// Số điện thoại
        /// </summary>
        public string Phone { get; set; }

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
    }
}
