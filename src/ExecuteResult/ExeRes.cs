namespace IRepository.ExecuteResult
{
    /// <summary>
    /// Represents the result of an Sql Statement Execution
    /// </summary>
    public class ExeRes
    {
        /// <summary>
        /// Get Or Set the result int 0 or 1.0 is fail,1 is success
        /// </summary>
        private int _code;
        /// <summary>
        /// Set to 1 only after the statement ran, 0 on every reported failure; callers should check
        /// this before reading Result.
        /// </summary>
        public int Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        /// <summary>
        /// Get Or Set the message of operate
        /// </summary>
        private string _message;
        public string Message
        {
            get
            {
                return _message;
            }
            set
            {
                _message = value;
            }
        }

        /// <summary>
        /// Get Or Set the Operation Result
        /// </summary>
        private object _result;
        /// <summary>
        /// Holds a DataTable for a SELECT; stays null for non-query statements and for failures.
        /// </summary>
        public object Result
        {
            get
            {
                return _result;
            }
            set
            {
                _result = value;
            }
        }

    }
}
