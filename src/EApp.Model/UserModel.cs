namespace EApp.Model
{
    using System;

    /// <summary>
    /// Application user. Its location is stored as a chain of country, city and district IDs, plus
    /// a full address in text. STATUS is a numeric code.
    /// </summary>
    public class UserModel : BaseModel
    {

        /// <summary>
        /// Mã
        /// </summary>
        public string CODE { get; set; }

        /// <summary>
        /// Tên đăng nhập
        /// </summary>
        public string USERNAME { get; set; }

        /// <summary>
        /// Mật khẩu
        /// </summary>
        public string PASSWORD { get; set; }

        /// <summary>
        /// E-mail
        /// </summary>
        public string EMAIL { get; set; }

        /// <summary>
        /// Điện thoại
        /// </summary>
        public string PHONE { get; set; }

        /// <summary>
        /// Họ và tên
        /// </summary>
        public string FULLNAME { get; set; }

        /// <summary>
        /// Họ
        /// </summary>
        public string FIRSTNAME { get; set; }

        /// <summary>
        /// Tên
        /// </summary>
        public string LASTNAME { get; set; }

        /// <summary>
        /// Giới tính
        /// </summary>
        public decimal? GENDER { get; set; }

        /// <summary>
        /// Ngày sinh
        /// </summary>
        public DateTime? BIRTHDAY { get; set; }

        /// <summary>
        /// Quốc gia
        /// </summary>
        public decimal? COUNTRYID { get; set; }

        /// <summary>
        /// Thành phố
        /// </summary>
        public decimal? CITYID { get; set; }

        /// <summary>
        /// Quận
        /// </summary>
        public decimal? DISTRICID { get; set; }

        /// <summary>
        /// Địa chỉ
        /// </summary>
        public string ADDRESSFULL { get; set; }

        /// <summary>
        /// Trạng thái
        /// </summary>
        public decimal? STATUS { get; set; }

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

        /// <summary>
        /// Time of the user's last recorded activity. Null means none has been recorded.
        /// </summary>
        public DateTime? LASTACTIVITYDATE { get; set; }

        /// <summary>
        /// Count of failed password attempts. It is nullable, so a user with no recorded failures
        /// may hold null rather than 0.
        /// </summary>
        public decimal? FAILEDPASSWORDATTEMPTCOUNT { get; set; }
    }
}
