/*
 * Groups the enums and string constants shared across the app as nested members of one class,
 * which other files bring into scope with using static. ResponseStatus values only select a case
 * in ResponseCreator, whose output codes differ from their numbers.
 */
namespace EApp.Utils
{
    public class StaticEnum
    {
        /// <summary>
        /// These numbers are not the response codes: SystemError is 4 and gives "04", but NoData is
        /// 2 and gives "03".
        /// </summary>
        public enum ResponseStatus
        {
            Ok = 0,
            DataNotValid = 1,
            NoData = 2,
            Timeout = 3,
            SystemError = 4,
            TokenValid = 5,
            ErrorCreate = 6,
            ErrorUpdate = 7,
            ErrorDelete = 8,
            LoginValid = 9,
            CapchaValid = 10,
            CapchaEmpty = 11,
            ShowCapcha = 12,
            FormValid = 13,
            CalculatorMoney = 14
        }

        public enum ActionType
        {
            View = 0,
            Add = 1,
            Edit = 2,
            Delete = 3,
            Show = 4,
            Hide = 5,
            Order = 6,
            Active = 7,
            Public = 8,
            Complete = 9,
            Update = 10,
            UserModule = 11,
            RoleModule = 12,
            Excel = 13
        }

        /// <summary>
        /// InsuranceType, Status and BuyInsuranceType start at 1, so default(T), which is 0,
        /// matches no named member.
        /// </summary>
        public enum InsuranceType
        {
            ReceiveInsurance = 1,
            BuyInsurance = 2
        }
        public enum Status
        {
            Pendding = 1,
            Process = 2,
            Success = 3
        }

        public enum BuyInsuranceType
        {
            PersonBuyInsurance = 1,
            OrganizationBuyInsurance = 2
        }

        /// <summary>
        /// Each string equals its own field name and the matching InsuranceMoreType member name, so
        /// calling ToString on that member gives the same text.
        /// </summary>
        public static string BHBT_BenhHiemNgheo = "BHBT_BenhHiemNgheo";
        public static string BHBT_NamVien = "BHBT_NamVien";
        public static string BHBT_BenhHiemNgheo_CI20 = "BHBT_BenhHiemNgheo_CI20";
        public static string BHBT_TV_TTTBVV = "BHBT_TV_TTTBVV";
        public static string BHBT_TTVV = "BHBT_TTVV";
        public static string BHBT_HoTroThuNhap = "BHBT_HoTroThuNhap";

        /// <summary>
        /// Numbered 1 to 6 in the same order as the string fields above.
        /// </summary>
        public enum InsuranceMoreType
        {
            BHBT_BenhHiemNgheo = 1,
            BHBT_NamVien = 2,
            BHBT_BenhHiemNgheo_CI20 = 3,
            BHBT_TV_TTTBVV = 4,
            BHBT_TTVV = 5,
            BHBT_HoTroThuNhap = 6,
        }
    }
}
