/*
 * One component search row with identity, code, position, class, type, maker, status flags,
 * alternates, a linked component id, and spare and service provider strings.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SearchComponentRes
    {
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string ComponentCode { get; set; }
        public string Position { get; set; }
        public string ComponentClassCode { get; set; }
        public string ComponentType { get; set; }
        public string Maker { get; set; }
        /// <summary>
        /// IsCritical and IsActive are nullable, so null stays distinct from false.
        /// </summary>
        public bool? IsCritical { get; set; }
        public bool? IsActive { get; set; }
        /// <summary>
        /// Non-nullable int carried on each row, so it reads 0 wherever it was never assigned.
        /// </summary>
        public int TotalRecords { get; set; }
        public string SerialNumber { get; set; }
        public string AlternativeNumber { get; set; }
        public string AlternateName { get; set; }
        public string MakerId { get; set; }
        public string LinkedHDMComponentId { get; set; }
        public string SpareProvider { get; set; }
        public string ServiceProvider { get; set; }
    }
}
