/*
 * Holds the user-facing Vietnamese validation messages for an insurance purchase form as public
 * static string fields on one class. The fields are grouped by the kind of party they describe: an
 * individual buyer, a buying organization and its representative, the insured person, and then
 * product-specific amount and term rules. Callers read a field directly by name, without creating
 * an instance. The class only stores text and performs no checks, so editing a limit inside a
 * message changes what users read but not what any code enforces.
 */
namespace EApp.Utils
{
    /// <summary>
    /// The fields are static but neither const nor readonly, so an assignment anywhere in the
    /// process replaces the text for every later reader.
    /// </summary>
    public class ValidateConst
    {
        #region Constructors

        /// <summary>
        /// The constructor is empty, and an instance carries no data because every member is
        /// static.
        /// </summary>
        public ValidateConst()
        {
        }

        #endregion
        //Validate

        //- Cá nhân:

        public static string BuyFullNameEmpty = "Họ tên Người mua bảo hiểm không được để trống !";
        /// <summary>
        /// The messages from here to the phone entry report missing data for an individual buyer:
        /// name, gender, email, birth date and identity document fields.
        /// </summary>
        public static string BuyGenderEmpty = "Bạn chưa chọn giới tính Người mua bảo hiểm !";
        public static string EmailEmpty = "Bạn chưa  email Người mua bảo hiểm !";
        public static string BuyBirthDayEmpty = "Bạn chưa chọn ngày sinh Người mua bảo hiểm";
        public static string BuyIdentityNumEmpty = "Bạn chưa nhập số giấy tờ tùy thân Người mua bảo hiểm";
        public static string BuyIdentityDateEmpty = "Bạn chưa chọn ngày cấp giấy tờ Người mua bảo hiểm";
        public static string BuyIdentityPlaceEmpty = "Bạn chưa nhập nơi cấp giấy tờ Người mua bảo hiểm";
        public static string BuyCareerDetailEmpty = "Bạn chưa nhập chi tiết nghành nghề Người mua bảo hiểm";
        public static string BuyWorkPlaceEmpty = "Bạn chưa nhập nơi làm việc Người mua bảo hiểm";
        public static string BuyIncomeAverageEmpty = "Bạn chưa nhập thu nhập trung bình năm Người mua bảo hiểm";
        /// <summary>
        /// This asks for the permanent address as recorded in the household registration book.
        /// </summary>
        public static string BuyAndressPermanentEmpty = "Bạn chưa nhập địa chỉ thường trú (theo sổ hộ khẩu) Người mua bảo hiểm";
        /// <summary>
        /// This reports that the yes/no choice on whether the buyer declares tax in the United
        /// States has not been made.
        /// </summary>
        public static string BuyTaxUsEmpty = "Bạn chưa chọn Người mua bao hiểm có khai báo thuế tại Hoa Kỳ hay không? !";
        public static string BuyAndressForeignEmpty = "Bạn chưa nhập địa chỉ liên lạc Người mua bảo hiểm";
        public static string BuyPhoneEmpty = "Bạn chưa nhập số điện thoại Người mua bảo hiểm";
        //- Tổ chức:

        public static string OrgannizationNameEmpty = "Bạn chưa nhập Tên công ty tổ chức mua bảo hiểm !";
        /// <summary>
        /// The messages from here to the organization phone entry cover a buying organization: its
        /// business licence number, licence date, tax code, contact address and phone.
        /// </summary>
        public static string BusinessNumEmpty = "Bạn chưa nhập số giấy phép kinh doanh tổ chức mua bảo hiểm !";
        public static string DateOfLicenseEmpty = "Bạn chưa chọn ngày cấp tổ chức mua bảo hiểm";
        public static string TaxCodeEmpty = "Bạn chưa nhập mã số thuế tổ chức mua bảo hiểm";
        public static string AndressContactEmpty = "Bạn chưa nhập địa chỉ liên hệ tổ chức mua bảo hiểm";
        public static string OrgannizationPhone1Empty = "Bạn chưa nhập số điện thoại tổ chức mua bảo hiểm";
        /// <summary>
        /// The messages from here through the next phone entry concern the person representing the
        /// organization rather than the organization itself.
        /// </summary>
        public static string OrgannizationFullNameEmpty = "Họ tên Người đại diện tổ chức mua bảo hiểm không được để trống !";
        public static string OrgannizationBirthDayEmpty = "Bạn chưa chọn ngày sinh Người đại diện tổ chức mua bảo hiểm";
        public static string OrgannizationIdentityNumEmpty = "Bạn chưa nhập số giấy tờ tùy thân Người đại diện tổ chức mua bảo hiểm";
        /// <summary>
        /// Despite the BirthDate and BirthPlace names, the texts on this line and the next ask for
        /// the issue date and issue place of the representative's identity document.
        /// </summary>
        public static string OrgannizationBirthDateEmpty = "Bạn chưa nhập ngày cấp giấy tờ tùy thân Người đại diện tổ chức mua bảo hiểm";
        public static string OrgannizationBirthPlaceEmpty = "Bạn chưa nhập nơi cấp giấy tờ tùy thân Người đại diện tổ chức mua bảo hiểm";
        public static string OrgannizationAndressPermanentEmpty = "Bạn chưa nhập địa chỉ thường trú (theo sổ hộ khẩu) Người đại diện tổ chức mua bảo hiểm";
        public static string OrgannizationPhoneEmpty = "Bạn chưa nhập số điện thoại Người đại diện tổ chức mua bảo hiểm";

        /// <summary>
        /// Despite the Beneficiary prefix, each text in this group refers to the insured person,
        /// not to a beneficiary.
        /// </summary>
        public static string BeneficiaryFullnameEmpty = "Họ tên Người được bảo hiểm không được để trống !";
        public static string BeneficiaryBirthEmpty = "Bạn chưa chọn ngày sinh Người được bảo hiểm !";
        public static string BeneficiaryGenderEmpty = "Bạn chưa chọn giới tính Người được bảo hiểm !";
        public static string BeneficiaryIdentityNumEmpty = "Bạn chưa nhập số giấy tờ tùy thân Người được bảo hiểm !";
        public static string BeneficiaryIdentityDateNumEmpty = "Bạn chưa chọn ngày cấp giấy tờ Người được bảo hiểm !";
        public static string BeneficiaryIdentityPlaceNumEmpty = "Bạn chưa nhập nơi cấp giấy tờ Người được bảo hiểm !";
        public static string BeneficiaryCareerDetailNumEmpty = "Bạn chưa nhập chi tiết nghành nghề Người được bảo hiểm !";
        public static string BeneficiaryWorkPlaceNumEmpty = "Bạn chưa nhập nơi làm việc Người được bảo hiểm !";
        public static string BeneficiaryIncomeAverageNumEmpty = "Bạn chưa nhập thu nhập trung bình năm Người được bảo hiểm !";
        public static string BeneficiaryAndressPermanentNumEmpty = "Bạn chưa nhập địa chỉ thường trú (theo sổ hộ khẩu) Người được bảo hiểm !";
        public static string BeneficiaryPhoneEmpty = "Bạn chưa nhập số điện thoại Người được bảo hiểm !";

        /// <summary>
        /// The text states a minimum basic premium of 6 million dong.
        /// </summary>
        public static string JALTARA_InsuranceFeebase_Min = "Phí bảo hiểm cơ bản nhỏ nhất là 6 triệu đồng!";
        public static string JALTARAInsuranceTotalEmpty = "Bạn chưa nhập số tiền bảo hiểm chính !";
        public static string JALTARAInsuranceDurationPaidEmpty = "Bạn chưa nhập thời hạn đóng phí cơ bản!";
        /// <summary>
        /// The text states a minimum basic premium payment term of 4 years.
        /// </summary>
        public static string JALTARAInsuranceDurationPaidMin = "Thời hạn đóng phí cơ bản tối thiểu 4 năm!";
        public static string JALTARAInsuranceFeeBaseMoreEmpty = "Bạn chưa nhập phí đóng thêm !";
        /// <summary>
        /// The text states a minimum extra premium of 100.000 dong.
        /// </summary>
        public static string JALTARAInsuranceFeeBaseMoreMin = "Phí đóng thêm tối thiểu là 100.000đ !";
        public static string JALTARAInsuranceFeeTimeEmpty = "Bạn chưa nhập thời hạn đóng phí thêm !";
        public static string JALTARAInterestIdEmpty = "Bạn chưa chọn quyền lợi !";
        #region
        /// <summary>
        /// This reports that no maturity age has been selected.
        /// </summary>
        public static string JALTARA_AgeExpireID_Empty = "Bạn chưa chọn tuổi đáo hạn!";
        #endregion
        public static string JALTARAInsuranceTotalMoreEmpty = "Bạn chưa nhập tổng số tiền bảo hiểm bổ sung !";
        public static string JALTARAInsuranceFeeRecuringEmpty = "Bạn chưa chọn định kỳ đóng phí !";
        /// <summary>
        /// Unlike its neighbours, this message reports an invalid supplementary-product amount for
        /// the insured person, not a missing one.
        /// </summary>
        public static string JALTARAInsuranceMoreIllustrationEmpty = "Số tiền bảo hiểm sản phẩm bổ trợ cho Người được bảo hiểm không hợp lệ!";
        /// <summary>
        /// The two messages here and below give two caps on the critical illness support amount: it
        /// may not exceed the basic sum insured, and it may not exceed 4 billion dong.
        /// </summary>
        public static string JALTARA_BHBT_BenhHiemNgheo_CI20 = "Số tiền bảo hiểm hỗ trợ bệnh hiểm nghèo không được vượt quá số tiền bảo hiểm cơ bản";
        public static string JALTARA_BHBT_BenhHiemNgheo_CI20_4Ty = "Số tiền bảo hiểm hỗ trợ bệnh hiểm nghèo không được vượt quá 4 tỷ";
        /// <summary>
        /// The caps here and below are split by age 18. With a main sum of 1 billion dong, the
        /// combined supplementary and accident amounts may reach 1 billion under 18, or 5 billion
        /// above 18.
        /// </summary>
        public static string JALTARA_BHBT_TongSoTien_1 = "Với NĐBHC bé hơn 18 tuổi. Tổng số STBH bổ sung, Bảo hiểm hỗ trợ TV TTTBVV do tai nạn, Bảo hiểm hỗ trợ Thương tật vĩnh viễn do tai nạn không được lớn hơn Số tiền bảo hiểm của sản phẩm chính";
        public static string JALTARA_BHBT_TongSoTien_2 = "Với NĐBHC lớn hơn 18 tuổi. Tổng số STBH bổ sung, Bảo hiểm hỗ trợ TV TTTBVV do tai nạn, Bảo hiểm hỗ trợ Thương tật vĩnh viễn do tai nạn không được lớn hơn 5 lần Số tiền bảo hiểm của sản phẩm chính";
        /// <summary>
        /// This caps the accident, non-accident and critical illness amounts at 5 billion dong in
        /// total for an insured under 18.
        /// </summary>
        public static string JALTARA_BHBT_TongSoTien_BHBS = "Với NĐBHC bé hơn 18 tuổi. Tổng số STBH do tai nạn, STBH không do tai nạn, STBH BH bổ trợ bệnh hiểm nghèo và BH Bệnh hiểm nghèo nâng cao không lớn hơn 5 tỷ đồng";

        /// <summary>
        /// This caps the two critical illness supplementary amounts combined at the main product's
        /// sum insured.
        /// </summary>
        public static string JALTARA_BHBT_Tong_CI20_CI2019 = "Tổng số tiền BH bổ trợ bệnh hiểm nghèo và BH Bệnh hiểm nghèo nâng cao không được lớn hơn Số tiền bảo hiểm của sản phẩm chính";
    }
}
