/*
 * Carries RatingId and Comment strings with no validation or defaults.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class SaveInspectionRatingCommentRequest
    {
        public string RatingId { get; set; }

        public string Comment { get; set; }
    }
}
