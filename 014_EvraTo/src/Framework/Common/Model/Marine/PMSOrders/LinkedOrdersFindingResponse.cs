/*
 * Response row for an inspection finding linked to an order. It holds the inspection and finding
 * ids and reference numbers, category, inspection type and description, and the assignee with
 * rank, role or third-party position. It also holds the due dates, status and action counts.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class LinkedOrdersFindingResponse
    {
        public string InspectionId { get; set; }

        public string FindingId { get; set; }

        public string VesselReferenceNo { get; set; }

        public string InspectionReferenceNo { get; set; }

        public string CategoryId { get; set; }

        public string CategoryName { get; set; }

        public string Description { get; set; }

        public string AssignedToName { get; set; }

        public DateTime? DueDate { get; set; }

        public string InspectionTypeId { get; set; }

        public string InspectionTypeName { get; set; }

        /// <summary>
        /// ManageActionCount is a plain int and reads zero when not set, while ClearedActionCount
        /// is nullable and can be null.
        /// </summary>
        public int ManageActionCount { get; set; }
        
        public int? ClearedActionCount { get; set; }
        
        public string Status { get; set; }
        
        public DateTime? DueClearDate { get; set; }

        public string VlkIdResponsibility { get; set; }

        public string RankId { get; set; }

        public string RankName { get; set; }

        public string RoleName { get; set; }

        public string ThirdPartyPosition { get; set; }
    }
}
