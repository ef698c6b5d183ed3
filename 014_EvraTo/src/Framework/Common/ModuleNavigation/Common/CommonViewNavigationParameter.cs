/*
 * Holds the values one screen hands to a shared view or dialog when opening it: a vessel, module
 * and record, a date range, selection and mapping lists, and a callback that takes crew rank
 * search results. It has no logic of its own, so every property keeps its default (null or false)
 * until the caller sets it, and a receiver must cope with any of them being unset.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Drydock;
using EvraTo.Contracts.Custom.Vessel;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class CommonViewNavigationParameter
    {
        public string VesselId { get; set; }
        public DefectWorkOrderDetailRequest DefectListRequest { get; set; }
        public string ImportantNote { get; set; }
        public OrderDeliveryDetailRequest OrderDeliveryRequest { get; set; }
        public string SourcePrimaryKeyId { get; set; }
        public string ModuleId { get; set; }
        public object TemplateViewModel { get; set; }
        /// <summary>
        /// The opening screen's header (a module's own view model), for the dialog to show.
        /// </summary>
        public object HeaderDetail { get; set; }
        public string ParentId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Nullable, so null here means no module was given, which is different from any enum
        /// value.
        /// </summary>
        public PortPlanningPosponeModules? ModuleName { get; set; }
        public List<string> SelectedIds { get; set; }
        public string VlkIdSource { get; set; }
        public bool IsSingleSelect { get; set; }
        public Action<IEnumerable<EvraTo.DataServices.Shared.Contracts.Crew.SearchCrewRankResponse>> SelectedRankToLink { get; set; }
        public List<string> ExistingIds { get; set; }
        public bool CanMap { get; set; }
        /// <summary>
        /// IsSingleSelect and IsMultiSelect are separate flags; nothing in this class stops both
        /// from being true or both false.
        /// </summary>
        public bool IsMultiSelect { get; set; }
        public List<string> MappedQuestionIds { get; set; }
        public bool IsAlreadyAddedCrewList { get; set; }
        public List<OnboardCrewSearchResponse> SelectedCrewList { get; set; }
    }
}
