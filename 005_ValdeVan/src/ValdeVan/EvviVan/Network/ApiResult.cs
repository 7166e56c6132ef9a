namespace ValdeVan.EvviVan.Network
{
    /// <summary>
    /// Result of a call to the online product service: either the data or an error message.
    /// </summary>
    public class ApiResult<T>
    {
        private ApiResult(bool isSuccess, T data, string errorMessage)
        {
            IsSuccess = isSuccess;
            Data = data;
            ErrorMessage = errorMessage;
        }

        /// <summary>
        /// True when the call returned data.
        /// </summary>
        public bool IsSuccess { get; private set; }

        /// <summary>
        /// The data of a successful call.
        /// </summary>
        public T Data { get; private set; }

        /// <summary>
        /// The error of a failed call.
        /// </summary>
        public string ErrorMessage { get; private set; }

        public static ApiResult<T> CreateSuccessResult(T data)
        {
            return new ApiResult<T>(true, data, null);
        }

        public static ApiResult<T> CreateErrorResult(string errorMessage)
        {
            return new ApiResult<T>(false, default(T), errorMessage);
        }
    }
}
