using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An invoice of a pay run.
    /// </summary>
    public class InvoicePayRunResponseViewModel : BaseEntityWrapper<InvoicePayRunResponse>
    {
        #region Constructors

        public InvoicePayRunResponseViewModel(InvoicePayRunResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        private bool _isSelected;

        /// <summary>
        /// True while the row is picked; a change calls OnSelection.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    OnSelection();
                }
            }
        }

        #endregion

        #region Hooks

        /// <summary>
        /// Called when IsSelected changes.
        /// </summary>
        protected virtual void OnSelection()
        {
        }

        #endregion
    }
}
