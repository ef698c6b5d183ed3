/*
 * A vessel contract template row that adds a header selection flag and a drag title to the base
 * details view model. Changing the selection flag invokes the callback given at construction, and
 * Cleanup drops that callback before the base cleanup.
 */
using GalaSoft.MvvmLight;
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class VesselContractTemplateViewModel : VesselContractTemplateDetailsViewModel, IDragData
    {
        public bool IsContractTemplateHeaderSelected
        {
            get { return _isContractTemplateHeaderSelected; }
            set
            {
                // The callback runs only when the value actually changes; after Cleanup the
                // null-conditional call does nothing.
                if (Set(() => IsContractTemplateHeaderSelected, ref _isContractTemplateHeaderSelected, value))
                {
                    _selectedChangedAction?.Invoke();
                };
            }
        }

        public VesselContractTemplateViewModel(VesselContractTemplateDetails entity, INavigationContext navigationContext, Action selectedChangedAction, Action<VesselContractTemplateDetailsViewModel> onDefaultChanged)
            : base(entity, navigationContext, onDefaultChanged)
        {
            _selectedChangedAction = selectedChangedAction;
        }

        /// <summary>
        /// Exposes the entity's TemplateName as the title shown while dragging.
        /// </summary>
        public string DragTitle => Entity.TemplateName;

        public override void Cleanup()
        {
            _selectedChangedAction = null;
            base.Cleanup();
        }
        private bool _isContractTemplateHeaderSelected;
        private Action _selectedChangedAction;
    }
}
