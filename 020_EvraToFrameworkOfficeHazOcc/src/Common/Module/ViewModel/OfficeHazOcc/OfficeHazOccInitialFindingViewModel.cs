/*
 * Binds an initial finding's record identifier, analysis and risk text to the view and saves the
 * record through the hazardous occurrence data service; each property reads and writes straight
 * through the wrapped entity.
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
    /// The initial findings of an office report: the first analysis and the risk seen.
    /// </summary>
    public class OfficeHazOccInitialFindingViewModel : BaseEntityWrapper<OfficeHazOccInitialFinding>
    {
        #region Constructors

        public OfficeHazOccInitialFindingViewModel(OfficeHazOccInitialFinding entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        public OfficeHazOccInitialFindingViewModel()
        {
        }

        #endregion

        #region Properties

        public string ImrId
        {
            get { return Entity != null ? Entity.ImrId : default(string); }
            // Equals compares strings by value, so assigning the current text again raises no
            // notice and calls nothing; the entity is written before the notice, so listeners read
            // the new value, and with no entity the assignment is dropped.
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

        protected override Task<UpdateResponse<OfficeHazOccInitialFinding>> ExecuteSave(OfficeHazOccInitialFinding entity, CancellationToken token)
        {
            // Sends the entity argument with the caller's token and returns the service's task
            // unawaited, so errors and cancellation reach whoever awaits it.
            return VMService.DataService.VesselHazoccService.SaveOfficeHazOccInitialFinding(entity, token);
        }
    }
}
