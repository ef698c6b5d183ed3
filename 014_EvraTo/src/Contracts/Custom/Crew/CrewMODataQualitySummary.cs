/*
 * Holds data-quality counts for crew in a mobilisation cell: a total and exists / does-not-exist
 * pairs for a primary NOK, that NOK's primary contact, a primary mobile or phone contact, and a
 * photo.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewMODataQualitySummary
    {
        public int TotalCrewInMobilisationCell { get; set; }
        public int NoOfCrewForWhomPrimaryNOKExists { get; set; }
        public int NoOfCrewForWhomPrimaryNOKDoNotExists { get; set; }
        public int NoOfCrewForWhomPrimaryNOKPrimaryContactExists { get; set; }
        public int NoOfCrewForWhomPrimaryNOKPrimaryContactDoNotExists { get; set; }
        public int NoOfCrewForWhomPrimaryMobileOrPhoneContactExists { get; set; }
        public int NoOfCrewForWhomPrimaryMobileOrPhoneContactDoNotExists { get; set; }
        /// <summary>
        /// Each pair is two independent ints; with 120 crew and 95 photos, the pair reads 95 and 25
        /// only if the producer fills both from the same set.
        /// </summary>
        public int NoOfCrewForWhomPhotoExists { get; set; }
        public int NoOfCrewForWhomPhotoDoNotExists { get; set; }
    }
}
