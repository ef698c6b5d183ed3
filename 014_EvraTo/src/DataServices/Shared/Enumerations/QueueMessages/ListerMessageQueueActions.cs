using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.QueueMessages
{
    /// <summary>
    /// The actions the server's lister queue runs in the background for a screen (reports and
    /// exports); the key is the action name the server is asked for.
    /// </summary>
    public enum ListerMessageQueueActions
    {
        [EnumValueData(Name = "Report Alcohol Consumption", KeyValue = "ReportAlcoholConsumption")]
        ReportAlcoholConsumption
    }
}
