/*
 * Manages an editable list of FunReqDetRecPaymentDetailsViewModel rows that begins empty, because
 * RefreshItems loads nothing, so rows come only from Create. Every command refresh, including the
 * one after an edit or delete, also invokes the owner's callback so the owner can re-evaluate its
 * own commands.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls;
using System.Linq;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.SubViewModels
{
    public class FundReqPromisToPayCollectionViewModel : BaseEditableCollection<FunReqDetRecPaymentDetailsViewModel>
    {

        #region Fields
        /// <summary>
        /// Owner callback invoked on every RaiseCommandChanges; nulled in Cleanup to drop the
        /// reference to the owner.
        /// </summary>
        public Action _onItemChanged;
        #endregion

        #region Constructors
        public FundReqPromisToPayCollectionViewModel(INavigationContext navigationContext, Action onItemChanged)
            : base(navigationContext)
        {
            _onItemChanged = onItemChanged;
        }

        #endregion

        #region Methods

        public override async Task RefreshItems(CancellationToken token)
        {
        }

        protected override bool ValidateItem(FunReqDetRecPaymentDetailsViewModel item, System.Collections.Generic.IDictionary<string, Object> oldValues)
        {
            return item.Validate();
        }

        public override object Create()
        {
            return new FunReqDetRecPaymentDetailsViewModel(this.NavigationContext);
        }

        /// <summary>
        /// The row is cleaned up before the base cancel runs.
        /// </summary>
        protected override void Cancel(FunReqDetRecPaymentDetailsViewModel item, System.Collections.Generic.IDictionary<string, Object> oldValues)
        {
            item.Cleanup();
            base.Cancel(item, oldValues);
        }

        protected override void ExecuteDelete()
        {
            // Does nothing but refresh commands when no rows are selected.
            if (SelectedItems != null && SelectedItems.Any())
            {
                // The dirty flag is set before removal so the deletion registers as an unsaved
                // change.
                if (!IsDirty)
                {
                    AddIsDirty();
                }
                this.RemoveRange(SelectedItems);
            }
            this.RaiseCommandChanges();
        }

        protected override bool CanDelete()
        {
            // Delete stays disabled while busy so rows cannot be removed during an operation in
            // progress.
            return !this.IsBusy && SelectedItems != null && SelectedItems.Any();
        }

        protected override void UpdateItem(FunReqDetRecPaymentDetailsViewModel item)
        {
            RaiseCommandChanges();
        }

        protected override void RaiseCommandChanges()
        {
            _onItemChanged?.Invoke();

            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            _onItemChanged = null;
            base.Cleanup();
        }
        #endregion
    }


}
