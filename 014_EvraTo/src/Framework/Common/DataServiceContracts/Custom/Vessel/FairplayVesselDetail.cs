/*
 * Holds vessel details as a flat record: id, name, flag, type, IMO number, status, gross tonnage,
 * deadweight, engine maker and model, and power output with its unit id.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel
{
    public class FairplayVesselDetail
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselFlag { get; set; }
        public string VesselTypeId { get; set; }
        public string ImoNumber { get; set; }
        public string VesselStatusId { get; set; }
        public float? InternationalGrossTonnage { get; set; }
        public decimal? VesNewSumDwt { get; set; }
        public string MakerId { get; set; }
        public string ModelId { get; set; }
        /// <summary>
        /// EnginePowerOutput is a plain int, so a missing value reads as 0, unlike the nullable
        /// tonnage fields.
        /// </summary>
        public int EnginePowerOutput { get; set; }
        public string EnginePowerOutputMeasureId { get; set; }
        public string MmcId { get; set; }
    }
}
