/*
 * Plain record of one service call for statistics: where it ran, which service and method with
 * what parameters, start and end times, the user, and exception details.
 */
using System;

namespace EvraTo.Contracts.Custom.Common
{
    public class WCFCallStatisticRequest
    {
        public string Identifier { get; set; }
        public string Host { get; set; }
        public string Port { get; set; }
        public string ServiceName { get; set; }
        public string MethodName { get; set; }
        public string MethodParameters { get; set; }
        /// <summary>
        /// Elapsed time is end minus start. DateTime subtraction ignores Kind, so both times must
        /// use the same Kind or the result absorbs a UTC offset.
        /// </summary>
        public DateTime ExecutionStartTime { get; set; }
        public DateTime ExecutionEndTime { get; set; }
        public string UserId { get; set; }
        public string ExceptionCategory { get; set; }
        public string ExceptionMessage { get; set; }
        public string InnerException { get; set; }
        public string StackTrace { get; set; }
        public string UllId { get; set; }

    }
}
