/*
 * Builds an NLog configuration in code and routes five named loggers to an event log, an alert
 * display, an observable in-memory list, the debugger and files under the application error-log
 * folder. Error and Fatal decide whether an event may alert. Listed network exception types, and
 * BusinessExceptions per URL, alert once each. After that they fall back to the current-error file
 * until the alert target raises ResetAlertCount. The constructor installs the configuration before
 * fetching loggers. Every event carries debug text, security method and environment properties
 * that the exception layout prints, and a lock guards the counters shared by callers and the reset
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Windows;
using System.Windows.Interop;
using EvraTo.DataServices.Shared.Contracts.Exceptions;
using NLog;
using NLog.Config;
using NLog.Targets;
using EvraTo.Framework.Common.Model;
using System.Net.Http;

namespace EvraTo.Framework.Common.Services.Default
{
    public class LoggerService : ILoggerService
    {
        /// <summary>
        /// Each name is used three ways: to fetch the logger, as the pattern of its logging rules,
        /// and as the logger name inside events built by CreateLogEvent. A rename changes all three
        /// together.
        /// </summary>
        private const string MainLoggerName = "MainLogger";
        private const string CurrentErrorLoggerName = "CurrentErrorLogger";
        private const string DocumentErrorLoggerName = "DocumentErrorLogger";
        private const string NotificationLoggerName = "NotificationLogger";
        private const string ProtocolHandlerLoggerName = "ProtocolHandlerLogger";

        /// <summary>
        /// Property keys written by CreateLogEvent; they must equal the event-context item names in
        /// LoggerLayoutException, or those fields print empty.
        /// </summary>
        private const string LoggerDebugMessageName = "DebugMessage";
        private const string LoggerDebugSecurityMethod = "SecurityMethod";
        private const string LoggerDebugEnvironmentMethod = "EnvironmentMethod";

        /// <summary>
        /// Short layout used for the debugger, the observable list and the protocol-handler file:
        /// timestamp, upper-case level and message only.
        /// </summary>
        private const string LoggerLayout =
            "${date:format=dd-MM-yyyy HH\\:mm\\:ss} | ${level:uppercase=true} | ${message}";

        /// <summary>
        /// Full layout for the event log and the other files. It adds the assembly version, the
        /// three event properties and the exception's ToString output.
        /// </summary>
        private const string LoggerLayoutException =
            "${date:format=dd-MM-yyyy HH\\:mm\\:ss} | ${level:uppercase=true} | ${assembly-version} | ${event-context:item=EnvironmentMethod} | ${event-context:item=SecurityMethod} | ${message} ${newline} ${event-context:item=DebugMessage} ${newline} ${exception:format=tostring}";

        /// <summary>
        /// Message-only layout used by the alert target.
        /// </summary>
        private const string LoggerDisplay = "${message} ${newline}";

        private readonly Logger _mainLogger;
        private readonly Logger _currentErrorLogger;
        private readonly Logger _documentErrorLogger;
        private readonly Logger _notificationLogger;
        private readonly Logger _protocolHandlerLogger;

        /// <summary>
        /// Per exception type, 0 means the next error of that type may alert and 1 means an alert
        /// has already been shown since the last reset. Only types seeded in the constructor are
        /// tracked.
        /// </summary>
        private readonly Dictionary<Type, int> _exceptionAlertCounts;
        /// <summary>
        /// Per-URL alert markers for BusinessException. Keys compare ignoring case, so URLs
        /// differing only in case share one entry.
        /// </summary>
        private readonly Dictionary<string, int> _urlAlertCounts;

        private readonly ObservableTarget _observableTarget;
        private readonly ObservableCollection<LogViewModel> _infoLogs;

        public IList<LogViewModel> InfoLogs => _infoLogs;

        /// <summary>
        /// Guards both alert dictionaries, which are touched by logging callers and by the reset
        /// handler fired from the alert target.
        /// </summary>
        private readonly object _sync = new object();

        public LoggerService()
        {
            _observableTarget = new ObservableTarget { Layout = LoggerLayout };

            _exceptionAlertCounts = new Dictionary<Type, int>();
            _urlAlertCounts = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

            // Seeding these keys is what makes the types throttled. The lookup is by exact type,
            // so a subclass not listed here is never throttled.
            _exceptionAlertCounts[typeof(CommunicationException)] = 0;
            _exceptionAlertCounts[typeof(TimeoutException)] = 0;
            _exceptionAlertCounts[typeof(EndpointNotFoundException)] = 0;
            _exceptionAlertCounts[typeof(HttpRequestException)] = 0;

            // Sets LogManager.Configuration before the loggers below are fetched, and subscribes
            // this instance's reset handler to the alert target.
            ConfigureLogger();

            _mainLogger = LogManager.GetLogger(MainLoggerName);
            _currentErrorLogger = LogManager.GetLogger(CurrentErrorLoggerName);
            _documentErrorLogger = LogManager.GetLogger(DocumentErrorLoggerName);
            _notificationLogger = LogManager.GetLogger(NotificationLoggerName);
            _protocolHandlerLogger = LogManager.GetLogger(ProtocolHandlerLoggerName);

            // InfoLogs hands out the collection the observable target exposes as Logs, so readers
            // see entries as the target adds them.
            _infoLogs = _observableTarget.Logs;
        }

        /// <summary>
        /// Unlike Error, Fatal throttles only through ShouldRaiseAlertForExceptionType, which lets
        /// untracked types through, so a BusinessException here always alerts. An alerting call
        /// reaches every main-logger target, including the event log, plus CurrentError.log at
        /// Fatal. A throttled call is downgraded to an Error in the current-error logger only, and
        /// the log text is dropped.
        /// </summary>
        public void Fatal(string message, string log, Exception ex)
        {
            // Substituted so GetType and the exception layout always have an object to work with.
            if (ex == null) ex = new Exception("Unknown fatal error");

            var exType = ex.GetType();

            var shouldAlert = ShouldRaiseAlertForExceptionType(exType);
            if (shouldAlert)
            {
                LogToMain(LogLevel.Fatal, message, log, ex);
                LogToCurrentError(LogLevel.Fatal, message, log, ex);
            }
            else
            {
                ErrorWithoutAlert(message, ex);
            }
        }

        /// <summary>
        /// Example: the first TimeoutException since a reset sets its count to 1 and goes to the
        /// main logger, reaching the alert, Errors.txt, the observable list and the debugger. A
        /// second one before the reset goes only to the current-error logger. A Fatal-level
        /// CurrentError entry is added only when isFatal is set.
        /// </summary>
        public void Error(string message, string log, Exception ex, bool isFatal = false, string url = "")
        {
            if (ex == null) ex = new Exception("Unknown error");

            var exType = ex.GetType();

            var shouldAlert = true;

            // Tracked network types take precedence. The URL check applies only to exactly
            // BusinessException with a non-empty url, and any other error alerts every time.
            var isKnownException = _exceptionAlertCounts.ContainsKey(exType);
            if (isKnownException)
            {
                shouldAlert = ShouldRaiseAlertForExceptionType(exType);
            }
            else if (exType == typeof(BusinessException) && !string.IsNullOrEmpty(url))
            {
                shouldAlert = ShouldRaiseAlertForUrl(url);
            }

            if (shouldAlert)
            {
                LogToMain(LogLevel.Error, message, log, ex);

                if (isFatal)
                {
                    LogToCurrentError(LogLevel.Fatal, message, log, ex);
                }
            }
            else
            {
                ErrorWithoutAlert(message, ex);
            }
        }

        /// <summary>
        /// Debug level passes only the main logger's Debug rule, so it reaches the debugger target
        /// alone.
        /// </summary>
        public void Debug(string log)
        {
            _mainLogger.Debug(log);
        }

        /// <summary>
        /// Info reaches the observable list and the debugger but stays below the Error rules, so it
        /// never alerts and never writes Errors.txt.
        /// </summary>
        public void Info(string log)
        {
            _mainLogger.Info(log);
        }

        /// <summary>
        /// Goes through the current-error logger, whose rules never include the alert target, so it
        /// lands in the observable list and CurrentError.log.
        /// </summary>
        public void ErrorWithoutAlert(string message, Exception ex = null)
        {
            LogToCurrentError(LogLevel.Error, message, string.Empty, ex);
        }

        public void ErrorWithLogWithoutAlert(string message, string log, Exception ex = null)
        {
            LogToCurrentError(LogLevel.Error, message, log, ex);
        }

        /// <summary>
        /// Logged at Error so the DocumentErrorFile rule, which starts at Error, writes it. No
        /// exception is attached.
        /// </summary>
        public void DocumentLog(string message)
        {
            LogToDocumentError(LogLevel.Error, message, string.Empty, null);
        }

        public void NotificationLog(string message)
        {
            LogToNotificationError(LogLevel.Error, message, string.Empty, null);
        }

        /// <summary>
        /// The level depends only on whether an exception is supplied. Both Info and Error pass the
        /// single protocol-handler rule, so every call lands in ProtocolHandler.txt.
        /// </summary>
        public void ProtocolHandlerLog(string message, Exception ex = null)
        {
            LogToProtocolHandler(ex == null ? LogLevel.Info : LogLevel.Error, message, string.Empty, ex);
        }

        private void LogToMain(LogLevel level, string message, string log, Exception ex)
        {
            var logEvent = CreateLogEvent(level, MainLoggerName, message, log, ex);

            _mainLogger.Log(logEvent);
        }

        private void LogToCurrentError(LogLevel level, string message, string log, Exception ex)
        {
            var logEvent = CreateLogEvent(level, CurrentErrorLoggerName, message, log, ex);

            // This overload passes LoggerService as the wrapper type, so NLog skips this class
            // when resolving the calling site.
            _currentErrorLogger.Log(typeof(LoggerService), logEvent);
        }

        private void LogToDocumentError(LogLevel level, string message, string log, Exception ex)
        {
            var logEvent = CreateLogEvent(level, DocumentErrorLoggerName, message, log, ex);

            _documentErrorLogger.Log(logEvent);
        }

        private void LogToNotificationError(LogLevel level, string message, string log, Exception ex)
        {
            var logEvent = CreateLogEvent(level, NotificationLoggerName, message, log, ex);

            _notificationLogger.Log(logEvent);
        }

        private void LogToProtocolHandler(LogLevel level, string message, string log, Exception ex)
        {
            var logEvent = CreateLogEvent(level, ProtocolHandlerLoggerName, message, log, ex);

            _protocolHandlerLogger.Log(logEvent);
        }

        /// <summary>
        /// App settings are read on every event. UseJWTToken must parse as a boolean when present,
        /// since Convert.ToBoolean throws on other text such as "yes"; an empty or missing value
        /// gives STS. Environment is upper-cased, or left empty when absent. A null debugLog is
        /// stored as empty text.
        /// </summary>
        private LogEventInfo CreateLogEvent(LogLevel level, string loggerName, string message, string debugLog, Exception ex)
        {
            var logEvent = new LogEventInfo(level, loggerName, message)
            {
                Exception = ex
            };

            logEvent.Properties[LoggerDebugMessageName] = debugLog ?? string.Empty;
            var useJwt = ConfigurationManager.AppSettings["UseJWTToken"];
            logEvent.Properties[LoggerDebugSecurityMethod] = !string.IsNullOrEmpty(useJwt) && Convert.ToBoolean(useJwt) ? "JWT" : "STS";
            var env = ConfigurationManager.AppSettings["Environment"];
            logEvent.Properties[LoggerDebugEnvironmentMethod] = env?.ToUpper() ?? string.Empty;

            return logEvent;
        }

        /// <summary>
        /// Untracked types always alert and are not recorded. A tracked type alerts only while its
        /// count is 0, and flips it to 1 so later ones are suppressed until ResetAlertCounts.
        /// </summary>
        private bool ShouldRaiseAlertForExceptionType(Type exType)
        {
            lock (_sync)
            {
                int count;
                if (!_exceptionAlertCounts.TryGetValue(exType, out count))
                {
                    return true;
                }

                if (count == 0)
                {
                    _exceptionAlertCounts[exType] = 1;
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// An unseen URL is recorded and alerts. A recorded URL is suppressed until
        /// ResetAlertCounts clears the dictionary.
        /// </summary>
        private bool ShouldRaiseAlertForUrl(string url)
        {
            lock (_sync)
            {
                int count;
                if (!_urlAlertCounts.TryGetValue(url, out count))
                {
                    _urlAlertCounts[url] = 1;
                    return true;
                }

                if (count == 0)
                {
                    _urlAlertCounts[url] = 1;
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Runs when the alert target raises its ResetAlertCount event, which reopens alerting for
        /// every tracked type and URL.
        /// </summary>
        private void ResetAlertCounts()
        {
            lock (_sync)
            {
                // Keys are copied first because assigning through the indexer while enumerating
                // Keys can invalidate the enumerator.
                var keys = new List<Type>(_exceptionAlertCounts.Keys);
                foreach (var key in keys)
                {
                    _exceptionAlertCounts[key] = 0;
                }

                // Tracked types keep their keys at 0, while URLs are removed outright, so the next
                // sighting of any URL counts as unseen.
                _urlAlertCounts.Clear();
            }
        }

        private void ConfigureLogger()
        {
            var logConfig = new LoggingConfiguration();

            var eventLog = new EventLogTarget
            {
                Layout = LoggerLayoutException,
                EventId = "1"
            };

            var debugger = new DebuggerTarget
            {
                Layout = LoggerLayout
            };

            // All five file targets write into this one folder.
            var applicationErrorLogPath = SharedFunctions.GetApplicationErrorLogPath();

            // No archive or layout arguments are given, so the defaults apply: archived, with the
            // full exception layout.
            var errorFile = CreateFileTarget(
                name: "ErrorsFile",
                filePath: System.IO.Path.Combine(applicationErrorLogPath, "Errors.txt"));

            var currentErrorFile = CreateFileTarget(
                name: "CurrentErrorFile",
                filePath: System.IO.Path.Combine(applicationErrorLogPath, "CurrentError.log"));

            var documentErrorFile = CreateFileTarget(
                name: "DocumentErrorFile",
                filePath: System.IO.Path.Combine(applicationErrorLogPath, "DocumentFileRequest.txt"));

            var notificationFile = CreateFileTarget(
                name: "NotificationFile",
                filePath: System.IO.Path.Combine(applicationErrorLogPath, "NotificationConnectionLog.txt"));

            // Only the protocol-handler file uses the short layout.
            var protocolHandlerFile = CreateFileTarget(
                name: "ProtocolHandlerFile",
                filePath: System.IO.Path.Combine(applicationErrorLogPath, "ProtocolHandler.txt"),
                archive: true,
                layout: LoggerLayout);

            var alert = new AlertTarget
            {
                Layout = LoggerDisplay
            };
            // Lets the alert target reopen alerting by zeroing this instance's counters.
            alert.ResetAlertCount += ResetAlertCounts;

            logConfig.AddTarget(name: "Event", target: eventLog);
            logConfig.AddTarget(name: "Observable", target: _observableTarget);
            logConfig.AddTarget(name: "Debug", target: debugger);
            logConfig.AddTarget(name: "ErrorsFile", target: errorFile);
            logConfig.AddTarget(name: "CurrentErrorFile", target: currentErrorFile);
            logConfig.AddTarget(name: "DocumentErrorFile", target: documentErrorFile);
            logConfig.AddTarget(name: "NotificationFile", target: notificationFile);
            logConfig.AddTarget(name: "ProtocolHandlerFile", target: protocolHandlerFile);
            logConfig.AddTarget(name: "Alert", target: alert);

            // Main logger: Fatal also goes to the event log, Error and above to the alert and
            // Errors.txt, Info and above to the observable list, and Debug and above to the
            // debugger.
            logConfig.LoggingRules.Add(new LoggingRule(MainLoggerName, LogLevel.Fatal, eventLog));
            logConfig.LoggingRules.Add(new LoggingRule(MainLoggerName, LogLevel.Error, alert));
            logConfig.LoggingRules.Add(new LoggingRule(MainLoggerName, LogLevel.Info, _observableTarget));
            logConfig.LoggingRules.Add(new LoggingRule(MainLoggerName, LogLevel.Debug, debugger));
            logConfig.LoggingRules.Add(new LoggingRule(MainLoggerName, LogLevel.Error, errorFile));

            // For the side loggers the observable rule comes before the Final file rule. Final
            // stops rule matching once it applies, so swapping the order would hide their Error
            // entries from the observable list.
            logConfig.LoggingRules.Add(new LoggingRule(CurrentErrorLoggerName, LogLevel.Info, _observableTarget));
            logConfig.LoggingRules.Add(new LoggingRule(CurrentErrorLoggerName, LogLevel.Error, currentErrorFile) { Final = true });

            logConfig.LoggingRules.Add(new LoggingRule(DocumentErrorLoggerName, LogLevel.Info, _observableTarget));
            logConfig.LoggingRules.Add(new LoggingRule(DocumentErrorLoggerName, LogLevel.Error, documentErrorFile) { Final = true });

            logConfig.LoggingRules.Add(new LoggingRule(NotificationLoggerName, LogLevel.Info, _observableTarget));
            logConfig.LoggingRules.Add(new LoggingRule(NotificationLoggerName, LogLevel.Error, notificationFile) { Final = true });

            // Protocol-handler events go only to their own file, never to the observable list.
            logConfig.LoggingRules.Add(new LoggingRule(ProtocolHandlerLoggerName, LogLevel.Info, protocolHandlerFile) { Final = true });

            LogManager.Configuration = logConfig;
        }

        /// <summary>
        /// Every caller here gets archiving, because archive defaults to true.
        /// </summary>
        private static FileTarget CreateFileTarget(string name, string filePath, bool archive = true, string layout = null)
        {
            // The file is reopened and flushed on every write rather than held open, and
            // concurrent-writer coordination is off.
            var fileTarget = new FileTarget(name)
            {
                FileName = filePath,
                Layout = layout ?? LoggerLayoutException,
                ConcurrentWrites = false,
                KeepFileOpen = false,
                AutoFlush = true
            };

            // Example: CurrentError.log becomes CurrentError_{#####}.txt, so archives use .txt
            // even for .log files. Once the live file passes 10240 bytes it is moved to the next
            // five-digit sequence number.
            if (archive)
            {
                fileTarget.ArchiveFileName = System.IO.Path.ChangeExtension(filePath, "txt").Replace(".txt", "_{#####}.txt");
                fileTarget.ArchiveAboveSize = 10240;
                fileTarget.ArchiveNumbering = ArchiveNumberingMode.Sequence;
            }

            return fileTarget;
        }
    }
}
