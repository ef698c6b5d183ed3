/*
 * Holds an optional AvRating; null means no rating value is present.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SupplierAssessmentDetails
    {        
        public int? AvRating { get; set; }
    }
}
