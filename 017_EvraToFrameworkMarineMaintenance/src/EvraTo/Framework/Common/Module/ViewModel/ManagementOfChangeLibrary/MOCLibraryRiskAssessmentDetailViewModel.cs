/*
 * Wraps one risk assessment of a MOC library entry and builds, on construction, a single
 * hazard-detail view model that stands for the assessment's work activity row. The constructor
 * first turns the entity's hazards into view models. It then copies the assessment's identifiers,
 * descriptions and highest and average risk onto that row, and gives it three collections drawn
 * from the same hazard view models: all of them, the active ones and the deactivated ones.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary
{
    /// <summary>
    /// A risk assessment mapped to a MOC library entry, with the work activity entry that the risk
    /// assessment tab lists for it.
    /// </summary>
    public class MOCLibraryRiskAssessmentDetailViewModel : BaseEntityWrapper<MOCLibraryRiskAssessmentDetail>
    {
        public MOCLibraryRiskAssessmentDetailViewModel(MOCLibraryRiskAssessmentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            // A null HazardList is treated as empty, so the work activity then gets three empty
            // collections. Each hazard gets exactly one view model, and the three collections
            // below hold these same instances. The active/deactivated split reflects HazardActive
            // as it is at construction time.
            List<MOCLibraryHazardDetailResponseViewModel> hazards = (entity.HazardList ?? new List<MOCLibraryHazardDetailResponse>())
                .Select(hazard => new MOCLibraryHazardDetailResponseViewModel(hazard, navigationContext, isStartMarkingDirty)).ToList();
            // Some fields map under other names: RiskArea takes Originator, AvgCount the average
            // risk description and ParentriskFactorDescription the highest one. ParentRiskColor is
            // derived from that highest description through MOCHazardDetailViewModel.GetRiskColor.
            WorkActivity = new MOCLibraryHazardDetailResponseViewModel(navigationContext, isStartMarkingDirty)
            {
                MRkId = entity.MrkId,
                RiskArea = entity.Originator,
                RAGId = entity.RagId,
                RefNum = entity.RefNumber,
                WorkActivityId = entity.WorkActivityId,
                WorkActivityDescription = entity.WorkActivityDescription,
                SystemAreaId = entity.SystemAreaId,
                SystemAreaDescription = entity.SystemAreaDescription,
                NextAssessment = entity.NextAssessment,
                AvgCount = entity.AverageRiskFactorDescription,
                ParentriskFactorDescription = entity.MaxRiskFactorDescription,
                ParentRiskColor = MOCHazardDetailViewModel.GetRiskColor(entity.MaxRiskFactorDescription),
                Hazards = new SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel>(navigationContext, hazards),
                ActiveHazards = new SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel>(navigationContext, hazards.Where(x => x.HazardActive).ToList()),
                DeActiveHazards = new SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel>(navigationContext, hazards.Where(x => !x.HazardActive).ToList()),
            };
        }

        /// <summary>
        /// The work activity entry of the assessment: its hazards, split into active and
        /// deactivated ones, and its highest and average risk.
        /// </summary>
        public MOCLibraryHazardDetailResponseViewModel WorkActivity { get; }
    }
}
