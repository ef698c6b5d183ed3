namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    /// <summary>
    /// To get the posting mapping details
    /// </summary>
    public class AccountCodeMappingSearchRequest
    {
        /// <summary>
        /// vesselid
        /// </summary>
        public string VesselId { get; set; }
    }
}
