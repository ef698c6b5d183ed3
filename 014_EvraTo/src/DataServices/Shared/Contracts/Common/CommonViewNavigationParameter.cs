using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CommonViewNavigationParameter
    {
        public string VesselId { get; set; }
        public string DefectListRequest { get; set; }
        public string ImportantNote { get; set; }
        public string OrderDeliveryRequest { get; set; }
        public string SourcePrimaryKeyId { get; set; }
        public string ModuleId { get; set; }
        public string TemplateViewModel { get; set; }
        public string ParentId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ModuleName { get; set; }
        public List<string> SelectedIds { get; set; }
        public string VlkIdSource { get; set; }
        public bool IsSingleSelect { get; set; }
        public string SelectedRankToLink { get; set; }
        public string ExistingIds { get; set; }
        public bool CanMap { get; set; }
        public bool IsMultiSelect { get; set; }
        public string MappedQuestionIds { get; set; }
        public bool IsAlreadyAddedCrewList { get; set; }
        public string SelectedCrewList { get; set; }
    }
}
