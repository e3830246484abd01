namespace com.fenmelix.network
{
    /// <summary>
    /// Common part of every server answer; code 0 is success.
    /// </summary>
    public class ResponseBase
    {
        public const int NetworkError = -1;

        public int code;
        public string msg;

        public bool IsSuccess
        {
            get { return code == 0; }
        }
    }
}
