/*
 * Maps ResponseStatus values to fixed two-digit code strings and Vietnamese messages, wrapped in
 * ResponseModel or ResponseDataModel. Each method accepts only its own subset of the enum and
 * throws ArgumentOutOfRangeException for any other value, so a caller must pick the method whose
 * subset holds the status it passes. The codes are literals, not the enum's numbers: DataNotValid
 * is 1 but yields "02", and ShowCapcha is 12 but yields "11".
 */
using static EApp.Utils.StaticEnum;

namespace EApp.Utils
{
    public class ResponseCreator
    {
        /**
         * Response create
         * @param ResponseStatus
         * @return ResponseModel
         */
        public static ResponseModel CreateResponse(ResponseStatus statusCode)
        {
            // Timeout, CapchaEmpty, FormValid and CalculatorMoney have no case here and reach the
            // default throw; no status produces "01".
            switch (statusCode)
            {
                case ResponseStatus.Ok:
                    return new ResponseModel("00", "Thành công !");
                case ResponseStatus.DataNotValid:
                    return new ResponseModel("02", "Dữ liệu không đúng định dạng !");
                case ResponseStatus.NoData:
                    return new ResponseModel("03", "Không tìm thấy dữ liệu !");
                case ResponseStatus.SystemError:
                    return new ResponseModel("04", "Lỗi hệ thống !");
                case ResponseStatus.TokenValid:
                    return new ResponseModel("05", "Token không hợp lệ !");
                case ResponseStatus.ErrorCreate:
                    return new ResponseModel("06", "Có lỗi xảy ra khi thêm dữ liệu !");
                case ResponseStatus.ErrorUpdate:
                    return new ResponseModel("07", "Có lỗi xảy ra khi cập nhật dữ liệu !");
                case ResponseStatus.ErrorDelete:
                    return new ResponseModel("08", "Có lỗi xảy ra khi xóa dữ liệu !");
                case ResponseStatus.LoginValid:
                    return new ResponseModel("09", "Tên đăng nhập hoặc mật khẩu không đúng !");
                case ResponseStatus.CapchaValid:
                    return new ResponseModel("10", "Mã xác nhận không đúng !");
                case ResponseStatus.ShowCapcha:
                    return new ResponseModel("11", "Đăng nhập sai vượt quá số lần cho phép !");
                default:
                    // The value that failed is carried in the exception's ActualValue.
                    throw new System.ArgumentOutOfRangeException(nameof(statusCode), statusCode, null);
            }
        }
        /// <summary>
        /// Accepts only FormValid, which yields code "30" with the caller's own message and data
        /// instead of a fixed message.
        /// </summary>
        public static ResponseDataModel CreateResponseValidate(ResponseStatus statusCode, string message, string data)
        {
            if (statusCode == ResponseStatus.FormValid)
            {
                return new ResponseDataModel("30", message, data);
            }
            else
            {
                // The third argument of ArgumentOutOfRangeException is its message, so the data
                // string becomes the exception text.
                throw new System.ArgumentOutOfRangeException(nameof(statusCode), statusCode, data);
            }
        }
        public static ResponseDataModel CreateResponseData(ResponseStatus statusCode, string data)
        {
            // Covers only the first five statuses; ErrorCreate through ShowCapcha are accepted by
            // CreateResponse but throw here.
            switch (statusCode)
            {
                case ResponseStatus.Ok:
                    return new ResponseDataModel("00", "Thành công !", data);
                case ResponseStatus.DataNotValid:
                    return new ResponseDataModel("02", "Dữ liệu không đúng định dạng !", data);
                case ResponseStatus.NoData:
                    return new ResponseDataModel("03", "Không tìm thấy dữ liệu !", data);
                case ResponseStatus.SystemError:
                    return new ResponseDataModel("04", "Lỗi hệ thống !", data);
                case ResponseStatus.TokenValid:
                    return new ResponseDataModel("05", "Token không hợp lệ !", data);
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(statusCode), statusCode, null);
            }
        }
    }
}
