using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// The result of a queued task or report, pushed by the notification hub. Identifier matches
    /// the RequestId of the queued request; a report is downloaded by GeneratedFileName (or
    /// MessageContent when no file name is given) and saved as FriendlyFileName.
    /// </summary>
    public class BusinessTaskResponse
    {
        public Guid Identifier { get; set; }
        public bool Success { get; set; }
        public string MessageContent { get; set; }
        public string GeneratedFileName { get; set; }
        public string FriendlyFileName { get; set; }
        public BusinessTaskAlertActionDetails AlertActionDetails { get; set; }
    }

    /// <summary>
    /// What the alert for a task result offers the user (ToastCutomActions.ShowAlertOnUI).
    /// </summary>
    public class BusinessTaskAlertActionDetails
    {
        public NotificationAlertActionType ActionType { get; set; }
        public string ActionText { get; set; }
        public Dictionary<string, object> ActionParameters { get; set; }
    }
}
