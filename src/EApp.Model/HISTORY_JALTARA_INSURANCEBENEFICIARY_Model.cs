namespace EApp.Model
{
    using System;

    /// <summary>
    /// History copy of a beneficiary. Identity type is stored as text, whereas the live model
    /// stores it as an ID. The permanent address is a number here, whereas the live model stores it
    /// as a string.
    /// </summary>
    public class HISTORY_JALTARA_INSURANCEBENEFICIARY_Model : BaseModel
    {

        /// <summary>
        /// Minh họa hợp đồng bảo hiểm
        /// </summary>
        public decimal? ILLUSTRATIONID { get; set; }

        /// <summary>
        /// Mối quan hệ
        /// </summary>
        public decimal? PERSONRELATIONSHIPID { get; set; }

        /// <summary>
        /// Họ và tên
        /// </summary>
        public string FULLNAME { get; set; }

        /// <summary>
        /// Số khách hàng
        /// </summary>
        public string CUSTOMERID { get; set; }

        /// <summary>
        /// Giới tính
        /// </summary>
        public decimal? GENDER { get; set; }

        /// <summary>
        /// Loại giấy tờ
        /// </summary>
        public string IDENTITY_TYPE { get; set; }

        /// <summary>
        /// Số giấy tờ
        /// </summary>
        public string IDENTITY_NUM { get; set; }

        /// <summary>
        /// Date the identity document was issued.
        /// </summary>
        public DateTime? IDENTITY_DATE { get; set; }

        /// <summary>
        /// Place the identity document was issued.
        /// </summary>
        public string IDENTITY_PLACE { get; set; }

        /// <summary>
        /// Ngày sinh
        /// </summary>
        public DateTime? BIRTHDAY { get; set; }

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
        /// Địa chỉ thường trú
        /// </summary>
        public decimal? ANDRESS_PERMANENT { get; set; }

        /// <summary>
        /// Thư điện tử
        /// </summary>
        public string EMAIL { get; set; }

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
