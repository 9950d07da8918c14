namespace EApp.Model
{
    using System;

    /// <summary>
    /// Join row linking a user to a channel. It has no ID of its own, so the pair CHANELID and
    /// USERID identifies the row.
    /// </summary>
    public class UserInChanelModel
    {
        /// <summary>
        /// Kênh
        /// </summary>
        public decimal CHANELID { get; set; }

        /// <summary>
        /// ID of the user in the channel.
        /// </summary>
        public decimal USERID { get; set; }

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
