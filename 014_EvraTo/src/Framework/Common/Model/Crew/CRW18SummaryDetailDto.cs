/*
 * Holds two optional timestamps and an optional notification status taken from the statically
 * imported Enumerations type.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using static global::EvraTo.Framework.Common.ViewModel.Data.Enumerations;
    using System; 

    public class CRW18SummaryDetailDto
    {
        public DateTime? EmailSendOn { get; set; }
        public DateTime? SubmittedOn { get; set; }
        public SeafarerNotificationStatus? EmailSendStatus { get; set; }
    }
}
