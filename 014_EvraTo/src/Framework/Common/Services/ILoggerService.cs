/*
 * Declares the logging surface: errors, debug and info entries, and separate logs for documents,
 * notifications and protocol handling. InfoLogs exposes entries as LogViewModel items.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.Services
{
    public interface ILoggerService
    {
        IList<LogViewModel> InfoLogs { get; }

        /// <summary>
        /// isFatal and url are optional, defaulting to false and an empty string. message, log and
        /// ex must always be passed.
        /// </summary>
        void Error(string message, string log, Exception ex, bool isFatal = false, string url = "");

        void Debug(string log);

        void Info(string log);

        void ErrorWithoutAlert(string message, Exception ex = null);
        void ErrorWithLogWithoutAlert(string message, string log, Exception ex = null);
        void DocumentLog(string message);
        void NotificationLog(string message);
        void ProtocolHandlerLog(string message, Exception ex = null);
    }
}
