namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// A value the finance APIs take or give as a plain lookup; callers put the value in
    /// Description.
    /// </summary>
    public class APILookup
    {
        public string Description { get; set; }
    }
}
