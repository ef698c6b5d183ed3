/*
 * Holds feedback on an order as a data contract, pairing a feedback type with an optional rating
 * and a free-text comment.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;


namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class GoodReceiptsFeedback
    {
        [DataMember]
        public string FeedbackTypeId { get; set; }
        [DataMember]
        public string FeedbackType { get; set; }
        [DataMember]
        public string OrderId { get; set; }
        /// <summary>
        /// Nullable, so feedback without a rating carries null instead of zero; IsRating is a
        /// separate flag that this type does not tie to this value.
        /// </summary>
        [DataMember]
        public int? OrderRating { get; set; }
        [DataMember]
        public string OrderComment { get; set; }
        [DataMember]
        public string OrrId { get; set; }
        [DataMember]
        public bool IsRating { get; set; }
    }
}
