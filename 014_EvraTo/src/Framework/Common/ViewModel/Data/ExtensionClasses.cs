/*
 * Plain property bags with no behaviour: APIValidationErrorDetails nests an array of Detail
 * entries, each with an optional Formattedmessageplaceholdervalues, and the other classes carry
 * event-aggregator message data, a list of error strings and a login flag. All members are
 * settable auto-properties, so each starts null or false until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.ViewModel.Data
{
    public class APIValidationErrorDetails
    {
        public string ErrorMessage { get; set; }
        public string Message { get; set; }
        public Detail[] Detail { get; set; }
    }

    public class Detail
    {
        public string PropertyName { get; set; }
        public string ErrorMessage { get; set; }
        public string AttemptedValue { get; set; }
        public string Severity { get; set; }
        public string ErrorCode { get; set; }
        public Formattedmessageplaceholdervalues FormattedMessagePlaceholderValues { get; set; }
    }

    public class Formattedmessageplaceholdervalues
    {
        public object PropertyName { get; set; }
        public string PropertyValue { get; set; }
    }


    public class EventAggregatorData
    {
        public string EventName { get; set; }
        public string VMName { get; set; }
        public object Token { get; set; }
    }


    public class NodeJsApiValidationErrorDetails
    {
        /// <summary>
        /// The lowercase name stays as it is; no list is created here, so errors is null unless it
        /// is set.
        /// </summary>
        public List<string> errors { get; set; }
    }

    public class UserLoginLogExtraDetails
    {
        public bool IsJwt { get; set; }
    }
}
