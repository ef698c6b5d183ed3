/*
 * Returns stock and identifying data for one EpiId. Every numeric and flag field is nullable, so a
 * missing value arrives as null rather than 0 or false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class EntProductDetailsResponse
    {
        public string EpiId { get; set; }
        public string EppName { get; set; }
        public string EpiMakersRef { get; set; }
        public string EpiDrawingPos { get; set; }
        public string EpiPlateSheetNumber { get; set; }
        public string Mun_Id { get; set; }
        public int? EppRob { get; set; }
        public bool? EpiDangerousGoods { get; set; }
        /// <summary>
        /// The minimum and maximum stock fields are separate nullable ints, so one can be present
        /// while the other is null.
        /// </summary>
        public int? EppEpiMinStock { get; set; }
        public int? EpiOperationalMinStock { get; set; }
        public int? EppEpiMaxStock { get; set; }
        public bool? EppCritical { get; set; }
    }
}
