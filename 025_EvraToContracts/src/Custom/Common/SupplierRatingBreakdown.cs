/*
 * Counts orders per star rating, one to four, plus their total.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class SupplierRatingBreakdown
    {
        [DataMember]
        public int FourStar { get; set; }

        [DataMember]
        public int ThreeStar { get; set; }

        [DataMember]
        public int TwoStar { get; set; }

        [DataMember]
        public int OneStar { get; set; }

        [DataMember]
        public int TotalOrders { get; set; }

        /// <summary>
        /// Sums the four counts; for example, 3 four-star, 1 three-star, 0 two-star and 2 one-star
        /// give 6. It must run again after any count changes, and int addition wraps on overflow in
        /// an unchecked context.
        /// </summary>
        public void SetTotalOrders()
        {
            TotalOrders = OneStar + TwoStar + ThreeStar + FourStar;
        }
    }
}
