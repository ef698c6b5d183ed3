namespace EvraTo.Framework.Common.Model.SharedAPI
{
    /// <summary>
    /// Asks the shared API to queue one lister action: Action is the action's key and Request the
    /// action's own parameters, sent as they are.
    /// </summary>
    public class ListerCommonActionRequest
    {
        public string Action { get; set; }
        public object Request { get; set; }
    }
}
