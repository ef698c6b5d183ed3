/*
 * Binds an investigation finding's record identifier, analysis and risk to the view and saves it
 * through the hazardous occurrence data service, in the same shape as the initial finding wrapper
 * but with its own entity type and save call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// The investigation findings of an office report: the analysis and the risk found.
    /// </summary>
    public class OfficeHazOccInvestigationFindingViewModel : BaseEntityWrapper<OfficeHazOccInvestigationFinding>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third flag, where the constructors in this document that
        /// create a new empty entity pass true; isStartMarkingDirty is forwarded unchanged.
        /// </summary>
        public OfficeHazOccInvestigationFindingViewModel(OfficeHazOccInvestigationFinding entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves the entity to the base's parameterless path; the null checks in every property
        /// make reads return null and writes do nothing while no entity is set.
        /// </summary>
        public OfficeHazOccInvestigationFindingViewModel()
        {
        }

        #endregion

        #region Properties

        public string ImrId
        {
            get { return Entity != null ? Entity.ImrId : default(string); }
            set { if (Entity != null && !Equals(Entity.ImrId, value)) { Entity.ImrId = value; RaisePropertyChanged(() => ImrId); AddConditionalIsDirty(); } }
        }

        public string Analysis
        {
            get { return Entity != null ? Entity.Analysis : default(string); }
            set { if (Entity != null && !Equals(Entity.Analysis, value)) { Entity.Analysis = value; RaisePropertyChanged(() => Analysis); AddConditionalIsDirty(); } }
        }

        public string Risk
        {
            get { return Entity != null ? Entity.Risk : default(string); }
            set { if (Entity != null && !Equals(Entity.Risk, value)) { Entity.Risk = value; RaisePropertyChanged(() => Risk); AddConditionalIsDirty(); } }
        }

        #endregion

        protected override Task<UpdateResponse<OfficeHazOccInvestigationFinding>> ExecuteSave(OfficeHazOccInvestigationFinding entity, CancellationToken token)
        {
            // Returns the service's task unawaited, so a failed or cancelled save surfaces only
            // where the result is awaited.
            return VMService.DataService.VesselHazoccService.SaveOfficeHazOccInvestigationFinding(entity, token);
        }
    }
}
