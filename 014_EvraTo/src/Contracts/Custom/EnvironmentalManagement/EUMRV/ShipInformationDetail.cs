
/*
 * Holds ship identity, registry, type, tonnage, flag, class society and owner details. Company and
 * contact person are held in nested objects.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class ShipInformationDetail
    {
        public string ShipName { get; set; }
        public string ImoNumber { get; set; }
        public string PortOfRegistry { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// IceClass and TechEfficiency are nullable, so they may be absent. GrossTon and Deadweight
        /// are not nullable and default to zero.
        /// </summary>
        public bool? IceClass { get; set; }
        public int? TechEfficiency { get; set; }
        public ShipCompanyInformation CompanyInformation { get; set; }
        public ShipContactPersonDetail ContactPersonDetail { get; set; }
        public string HomePort { get; set; }
        public string ShipType { get; set; }
        public int GrossTon { get; set; }
        public decimal Deadweight { get; set; }
        public string Flag { get; set; }
        public string ClassificationSociety { get; set; }
        public string OwnerInfo { get; set; }
    }

   
}
