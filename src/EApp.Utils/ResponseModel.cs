/*
 * Holds API responses as strings: ResponseModel carries a status code and message, and
 * ResponseDataModel adds a Data payload. ResponseCreator fills both; the parameterless
 * constructors leave every property null.
 */
namespace EApp.Utils
{
    /**
     * 
     * Model trả về message response cho API controller
     */
    public class ResponseModel
    {
        /**
         * get set Message
         */
        public string Message { get; set; }

        /**
         * get set StatusCode
         */
        public string StatusCode { get; set; }

        public ResponseModel()
        {
        }

        public ResponseModel(string statusCode, string message)
        {
            StatusCode = statusCode;
            Message = message;
        }
    }
    public class ResponseDataModel : ResponseModel
    {
        /// <summary>
        /// The payload is a single string, stored unchanged from the constructor argument.
        /// </summary>
        public string Data { get; set; }
        public ResponseDataModel()
        {
        }

        /// <summary>
        /// Assigns the inherited properties itself; the implicit base() call runs first and leaves
        /// them null until these assignments.
        /// </summary>
        public ResponseDataModel(string statusCode, string message,string data)
        {
            StatusCode = statusCode;
            Message = message;
            Data = data;
        }
    }
}
