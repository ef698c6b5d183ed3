/*
 * Wraps a crew document type lookup entity as a selectable search filter entry, calling back to
 * its owner when the selection changes and offering the entity's description as a drag title. The
 * owner passes the callback at construction, and Cleanup clears it so later toggles reach no one.
 */
using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class CrewDocumentTypeFilterViewModel : CrewDocumentTypeLookupViewModel, IDragData
    {
        public bool IsDocumentSelected
        {
            get
            {
                return _isDocumentSelected;
            }
            set
            {
                // The callback runs only when Set reports a change, so assigning the current value
                // again notifies nothing.
                if (Set(() => IsDocumentSelected, ref _isDocumentSelected, value))
                {
                    // Null when none was supplied, or after Cleanup.
                    if(_selectedDocumentChangedAction != null)
                    {
                        _selectedDocumentChangedAction();
                    }
                }
            }
        }

        private bool _isDocumentSelected;
        private Action _selectedDocumentChangedAction;

        public CrewDocumentTypeFilterViewModel(
            CrewDocumentTypeLookup entity,
            INavigationContext navigationContext,
            Action selectedDocumentChangedAction) 
            : base(entity, navigationContext)
        {
            _selectedDocumentChangedAction = selectedDocumentChangedAction;
        }

        public string DragTitle
        {
            get
            {
                return Entity.Description;
            }
        }

        public override void Cleanup()
        {
            // Dropped before base cleanup so later selection changes don't call the owner.
            _selectedDocumentChangedAction = null;
            base.Cleanup();
        }
    }
}
