/*
 * Plain property bag describing one API error: codes and messages, a numeric status, the method
 * and stack trace involved, a version string and untyped extra details.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Common
{
    public class ApiErrorDetails
    {
        public string ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public string Message { get; set; }

        public int StausCode { get; set; }

        public string MethodName { get; set; }

        public string StackTrace { get; set; }

        public int? MethodCode { get; set; }

        public string VersionNumber { get; set; }

        public List<object> Detail { get; set; }
    }
}
