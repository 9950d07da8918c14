namespace EApp.Model
{
    using System;
    
    /// <summary>
    /// History copy of an individual buyer, with column names in upper case. It has no
    /// PersonRelationshipId, which the live model does have.
    /// </summary>
    public class HISTORY_JALTARA_PERSONBUYINSURANCE_Model : BaseModel
    {

        /// <summary>
        /// Họ và tên
        /// </summary>
        public string FULLNAME { get; set; }

        /// <summary>
        /// Gender is a numeric code. Null means it was not given.
        /// </summary>
        public decimal? GENDER { get; set; }

        /// <summary>
        /// Số CMND
        /// </summary>
        public string IDENTITYNUM { get; set; }

        /// <summary>
        /// Ngày cấp
        /// </summary>
        public DateTime? IDENTITYDATE { get; set; }

        /// <summary>
        /// Nơi cấp
        /// </summary>
        public string IDENTITYPLACE { get; set; }

        /// <summary>
        /// Ngày sinh
        /// </summary>
        public DateTime? BIRTHDAY { get; set; }

        /// <summary>
        /// Nơi sinh
        /// </summary>
        public string BIRTH_PLACE { get; set; }

        /// <summary>
        /// Mã quốc gia
        /// </summary>
        public decimal? COUNTRYID { get; set; }

        /// <summary>
        /// Sự sống hiện tại
        /// </summary>
        public decimal? MARIALSTATUSID { get; set; }

        /// <summary>
        /// Nhóm nghề nghiệp
        /// </summary>
        public decimal? CAREERGROUPID { get; set; }

        /// <summary>
        /// Tên công việc
        /// </summary>
        public string CAREERDETAIL { get; set; }

        /// <summary>
        /// Nơi công tác
        /// </summary>
        public string WORKPLACE { get; set; }

        /// <summary>
        /// Thu nhập trung bình
        /// </summary>
        public string INCOMEAVERAGE { get; set; }

        /// <summary>
        /// Số điện thoại
        /// </summary>
        public string PHONE1 { get; set; }

        /// <summary>
        /// 
        /// 
        /// Số điện thoại
        /// 
        /// </summary>
        public string PHONE2 { get; set; }

        /// <summary>
        /// Mã số thuế
        /// </summary>
        public decimal? TAXUS { get; set; }

        /// <summary>
        /// Địa chỉ thường trú
        /// </summary>
        public string ANDRESS_PERMANENT { get; set; }

        /// <summary>
        /// Địa chỉ nước ngoài
        /// </summary>
        public string ANDRESS_FOREIGN { get; set; }

        /// <summary>
        /// Thư điện tử
        /// </summary>
        public string EMAIL { get; set; }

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
