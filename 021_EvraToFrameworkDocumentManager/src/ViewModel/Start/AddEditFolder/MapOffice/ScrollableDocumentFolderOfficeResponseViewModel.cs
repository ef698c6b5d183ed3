/*
 * Wraps one DocumentFolderOfficeResponseViewModel as a selectable, draggable row for the office
 * mapping lists. Setting IsSelected invokes IsSelectionChanged only when the value actually
 * changes, and the collections fill that callback with their OnSelectedItemsChanged delegate.
 */
using System;
using Contracts = EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder.MapOffice
{
    public class ScrollableDocumentFolderOfficeResponseViewModel : BaseScrollItem<DocumentFolderOfficeResponseViewModel>, IDragData
    {
        #region Events

        public Action IsSelectionChanged;
        #endregion Events

        #region Members

        private bool _isSelected;

        #endregion Members

        #region Properties

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Set reports whether the value changed, so assigning the current value again
                // raises nothing.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    OnIsSelectedChanged();
                }
            }
        }

        #endregion Properties

        #region Constructor
        public ScrollableDocumentFolderOfficeResponseViewModel(DocumentFolderOfficeResponseViewModel entity,
            INavigationContext context) : base(entity, context)
        { }

        public ScrollableDocumentFolderOfficeResponseViewModel()
        { }
        #endregion Constructor

        #region Properties

        /// <summary>
        /// The same fixed caption is used for every drag of an office row.
        /// </summary>
        public string DragTitle => "Select Office";

        #endregion Properties

        #region Methods & Functions

        private void OnIsSelectedChanged()
        {
            RaiseIsSelectionChanged();
        }

        private void RaiseIsSelectionChanged()
        {
            if (IsSelectionChanged != null)
                IsSelectionChanged();
        }

        /// <summary>
        /// The wrapped entity is cleaned up and detached, and the callback is cleared, before the
        /// base cleanup runs, so the row stops calling back into its collection.
        /// </summary>
        public override void Cleanup()
        {
            if (Entity != null)
            {
                Entity.Cleanup();
                Entity = null;
            }
            if(IsSelectionChanged != null)
                IsSelectionChanged = null;
            base.Cleanup();
        }
        #endregion Methods & Functions
    }
}
