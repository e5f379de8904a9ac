/*
 * Defines response envelope classes that differ mainly in property names: Code, Success, Message
 * and Data; Msg and Response; ActionStatus, ErrorCode, ErrorInfo and ResultItem; api_version with
 * a string code; and Status with ErrorStackTrace. Generic forms carry a payload of type T,
 * non-generic forms only the status fields, so a caller picks the class whose property names match
 * the data it holds.
 */
namespace Common.BTSService
{
   public class ResultModel<T>
    {
        /// <summary>
        /// Code starts at 200 when never assigned, so an absent code reads as 200, not 0.
        /// </summary>
        public int Code { get; set; } = 200;

        public bool Success { get; set; }

        public string Message { get; set; }

        public T Data { get; set; }

        public int TotalRecordes { get; set; }
    }

    public class ResultModel
    {
        public int Code { get; set; } = 200;

        public bool Success { get; set; }

        public string Message { get; set; }
    }

    public class ReusltModelAnalytics<T> {
        public string ActionStatus { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorInfo { get; set; }
        public T ResultItem { get; set; }
    }

    public class ResultModelDevInfo<T>
    {
        public int Code { get; set; } = 200;

        public bool Success { get; set; }

        public string Msg { get; set; }

        public T Response { get; set; }
    }

    public class ResultModelStepFile<T>
    {
        public int Code { get; set; } = 200;

        public string Message { get; set; }

        public T Data { get; set; }
    }

    public class ResultModelShop<T>
    {
        public string api_version { get; set; }

        public bool Success { get; set; }

        /// <summary>
        /// code is a string here, unlike the int Code elsewhere, and has no default.
        /// </summary>
        public string code { get; set; }

        public string Message { get; set; }

        public T Data { get; set; }
        
    }

    public class ResultModelBI<T>
    {
        public int Code { get; set; } = 200;

        public string Message { get; set; }

        public T Data { get; set; }
    }

    public class ResultModelLimsBuildTest
    {

        /// <summary>
        /// Status defaults to 200 here, whereas both ResultModelLimsStart classes leave Status at 0
        /// until it is set.
        /// </summary>
        public int Status { get; set; } = 200;
        public string Message { get; set; }
        public bool Success { get; set; }
    }
    public class ResultModelLimsStart<T>
    {
        public int Status { get; set; }
        public string Message { get; set; }
        public bool Success { get; set; } 
        public string ErrorStackTrace { get; set; }
        public T Data { get; set; }
    }
    public class ResultModelLimsStart
    {
        public int Status { get; set; }
        public string Message { get; set; }
        public bool Success { get; set; }
        public string ErrorStackTrace { get; set; }
    }
}
