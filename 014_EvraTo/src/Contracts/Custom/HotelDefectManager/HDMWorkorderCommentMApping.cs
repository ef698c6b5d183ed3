/*
 * Holds one comment row with who updated it and when. UpdatedOn is a non-nullable DateTime that
 * reads DateTime.MinValue when unset, and the id properties HWC_ID and HDW_ID use underscores,
 * unlike the rest of these types.
 */
#region NameSpaces

using System;
using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;

#endregion
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HDMWorkorderCommentMApping
    {
        public string HWC_ID { get; set; }
        public string HDW_ID { get; set; }
        public string Comment { get; set; }
        public string UpdatedById { get; set; }
        public DateTime UpdatedOn { get; set; }
        public bool IsDeleted { get; set; }
        public string UpdatedByName { get; set; }
        public string RankDescription { get; set; }
        public string RankId { get; set; }

    }
}
