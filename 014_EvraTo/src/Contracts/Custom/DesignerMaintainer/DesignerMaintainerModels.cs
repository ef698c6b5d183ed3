/*
 * Request and response shapes for designer records: a paged search request pairs a
 * ComponentAttributeRequest with a PagedRequest, a save request wraps one DesignerDetailResponse,
 * and another request carries an activation flag. The classes hold only properties and run no
 * logic.
 */
using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.DesignerMaintainer
{
    public class SearchDesignerDetailsPagedRequest
    {
        public ComponentAttributeRequest DesignerSearchRequest { get; set; }
        public PagedRequest PageRequest { get; set; }
    }

    public class DesignerDetailResponse
    {
        public string? EdtId { get; set; }
        public string? DesignerName { get; set; }
        public bool IsActive { get; set; }
        public string? UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int UsageCount { get; set; }
        public string MakerId { get; set; }
    }

    public class SaveDesignerDetailRequest
    {
        public DesignerDetailResponse DesignerDetail { get; set; }
        /// <summary>
        /// Starts as true for any instance made with the default constructor, so a caller has to
        /// set it to false explicitly.
        /// </summary>
        public bool RefetchAfterSave { get; set; } = true;
    }

    public class ActivateDeActivateDesignerRequest
    {
        public string? PortId { get; set; }
        public bool IsActive { get; set; }
    }
}
