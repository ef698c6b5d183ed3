namespace EvraTo.Framework.Common.Model.VesselDetails
{
    /// <summary>
    /// A contact of a company, with the numbers a crew contract's company address needs.
    /// </summary>
    public class CompanyContactEntityDetails
    {
        public string CcoMobile1 { get; set; }
        public string CcoTelexNo1 { get; set; }
    }
}
