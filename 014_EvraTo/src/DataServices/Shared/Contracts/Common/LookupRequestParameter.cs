namespace EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager
{
    /// <summary>
    /// Named in the technical manager dashboard's namespace, as its lookups name it.
    /// </summary>
    public class LookupRequestParameter
    {
        public string SearchText { get; set; }
        public int DateFilterType { get; set; }
        public string OfficeId { get; set; }
    }
}
