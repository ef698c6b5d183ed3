/*
 * Describes one document tied to a WorkOrderHistoryId, with title, description, category and
 * originator text, several id fields and a CloudFileName. All properties are settable and none are
 * checked.
 */
#region NameSpaces

using System;
using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
#endregion
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HMMWorkOrderHistoryDocument
    {
        // Work Order Document specific
        public string WorkOrderHistoryId { set; get; }
        public string Title { set; get; }
        /// <summary>
        /// TransferToOffice is a plain bool and reads false unless set, while both dates are
        /// nullable and can be absent.
        /// </summary>
        public bool TransferToOffice { set; get; }
        public string EttId { set; get; }
        public string ThbId { set; get; }
        public DateTime? WorkDoneDate { set; get; }
        public DateTime? CreatedDate { set; get; }

        public string FileDescription { set; get; }
        public string DatId { set; get; }

        public string VesId { set; get; }
        public string DctId { set; get; }
        public string SsmId { set; get; }
        public string Originator { set; get; }
        public string CategoryName { set; get; }

        public string CloudFileName { set; get; }
        public string SourceId { set; get; }
    }
}
