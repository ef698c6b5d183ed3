/*
 * Holds SectionId and RatingId strings, both null until assigned.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetSectionImageDetailRequest
    {
        public string SectionId { get; set; }

        public string RatingId { get; set; }
    }
}
