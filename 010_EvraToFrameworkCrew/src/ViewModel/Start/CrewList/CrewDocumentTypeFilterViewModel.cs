/*
 * Wraps one crew document type lookup so it can appear as a selectable, draggable entry in a
 * document list. Whenever IsDocumentSelected actually changes, it calls back into its owner, which
 * uses this to refresh its command states. DragTitle gives the entity's description as the drag
 * label, and Cleanup detaches the callback.
 */
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class CrewDocumentTypeFilterViewModel : CrewDocumentTypeLookupViewModel, IDragData
    {
        private bool _isDocumentSelected;
        private System.Action _selectedDocumentChangedAction;

        public bool IsDocumentSelected
        {
            get { return _isDocumentSelected; }
            set
            {
                // Set returns true only when the value really changes, so assigning the same value
                // again does not trigger the owner callback.
                if (Set(() => IsDocumentSelected, ref _isDocumentSelected, value))
                {
                    if(_selectedDocumentChangedAction != null)
                        _selectedDocumentChangedAction();
                }
            }
        }

        public CrewDocumentTypeFilterViewModel(CrewDocumentTypeLookup entity, INavigationContext navigationContext, System.Action selectedDocumentChangedAction)
            :base(entity, navigationContext)
        {
            _selectedDocumentChangedAction = selectedDocumentChangedAction;
        }

        /// <summary>
        /// Instances made this way have no callback, so selection changes notify nobody.
        /// </summary>
        public CrewDocumentTypeFilterViewModel()
        {

        }

        #region IDragData Members
        public string DragTitle
        {
            get
            {
                return Entity.Description;
            }
        }
        #endregion

        public override void Cleanup()
        {
            // Dropping the callback first stops a discarded wrapper from calling back into the
            // collection that created it.
            _selectedDocumentChangedAction = null;
            base.Cleanup();
        }
    }
}
