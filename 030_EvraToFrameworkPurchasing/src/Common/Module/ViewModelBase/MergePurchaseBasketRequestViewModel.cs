/*
 * Wraps a merge purchase basket request for a wizard. ComponentId and VesselId write through to
 * the entity with a change notice and a call to AddConditionalIsDirty, skipping both when Entity
 * is null or the value is unchanged. SelectedComponentIds lives only in this view model.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A merge purchase basket request, as its views show and edit it.
    /// </summary>
    public class MergePurchaseBasketRequestViewModel : BaseEntityWrapper<MergePurchaseBasketRequest>
    {
        #region Constructors

        public MergePurchaseBasketRequestViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing request. The constructor below instead creates a fresh request, passes
        /// true as the base's third argument and always shows delete confirmation.
        /// </summary>
        public MergePurchaseBasketRequestViewModel(MergePurchaseBasketRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public MergePurchaseBasketRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MergePurchaseBasketRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MergePurchaseBasketRequest.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity?.ComponentId; }
            set
            {
                // ComponentId is a single id on the entity, distinct from the SelectedComponentIds
                // list; setting one does not update the other.
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MergePurchaseBasketRequest.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The list is held by reference and never on the entity, and it starts null rather than
        /// empty. Adding to or removing from it in place goes through no setter, so no change
        /// notice follows.
        /// </summary>
        private List<string> _selectedComponentIds;
        /// <summary>
        /// The components picked in the wizard's component step, whose spares the next step lists.
        /// </summary>
        public List<string> SelectedComponentIds
        {
            get { return _selectedComponentIds; }
            set { Set(() => SelectedComponentIds, ref _selectedComponentIds, value); }
        }

        #endregion
    }
}
