/*
 * Holds the editable list of NOI item rows for one vessel period, with a per-row delete command
 * that asks for confirmation first. Removed rows with a non-blank VeiId are flagged deleted and
 * kept in RemovedItems; rows without one simply leave the list. Committed rows take the period's
 * FrmId. A row is accepted only if no other row has the same trimmed description, ignoring case.
 * Creating a row notifies the owner through a callback.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.SubViewModels
{
    public class FRNOIItemsDetailsCollectionViewModel : BaseEditableCollection<FundReqNOIDetailsViewModel>
    {
        /// <summary>
        /// Source of the FrmId stamped on committed rows; null with the short constructor.
        /// </summary>
        private NOIPeriodVesselDetails _vesselDetails;
        private Action _raiseCommandChanged;
        private string _parentId;
        /// <summary>
        /// Invoked on any property change of a committed row, if not null.
        /// </summary>
        private Action _calculateTotal;

        private RelayCommand<FundReqNOIDetailsViewModel> _deleteExItemCommand;

        public RelayCommand<FundReqNOIDetailsViewModel> DeleteExItemCommand 
        {
            get
            {
                return _deleteExItemCommand ?? (_deleteExItemCommand = new RelayCommand<FundReqNOIDetailsViewModel>(DeleteExItem, CanDeleteExItem));
            }
        }

        /// <summary>
        /// Deleted rows that had a VeiId, each flagged IsDeleted; Cleanup cleans them up and drops
        /// the list.
        /// </summary>
        public List<FundReqNOIDetailsViewModel> RemovedItems = new List<FundReqNOIDetailsViewModel>();

        public FRNOIItemsDetailsCollectionViewModel(INavigationContext navigationContext, NOIPeriodVesselDetails vesselDetails, Action raiseCommandChanged) : base(navigationContext)
        {
            _vesselDetails = vesselDetails;
            _raiseCommandChanged = raiseCommandChanged;
            _parentId = navigationContext.ID;
        }
        public FRNOIItemsDetailsCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)  { }

        private void DeleteExItem(FundReqNOIDetailsViewModel item)
        {
            DialogParameters confirmationDialog = new DialogParameters()
            {
                Content = GetDeleteConfirmationMessage(),
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (value) =>
                {

                    // Only an explicit true from the dialog deletes; any other result leaves the
                    // row in place.
                    if (Equals(value, true))
                    {
                        AddIsBusy();                        
                        DeleteExItemFromList(item);
                        RemoveIsBusy();
                    }
                }
            };
            VMService.DialogService.Confirm(confirmationDialog);
        }

        private bool CanDeleteExItem(FundReqNOIDetailsViewModel item)
        {
            // Disabled while busy or while a row is being edited.
            return !IsBusy && !IsInEditMode;
        }

        private void DeleteExItemFromList(FundReqNOIDetailsViewModel item)
        {
            // Rows without a VeiId are removed without being tracked in RemovedItems.
            if (!string.IsNullOrWhiteSpace(item.VeiId))
            {
                item.IsDeleted = true;
                RemovedItems.Add(item);
            }
            this.Remove(item);
        }


        protected override void UpdateItem(FundReqNOIDetailsViewModel item)
        {
            if (item != null)
            {
                if (_vesselDetails is not null)
                {
                    // Rows are stamped with the period's FrmId only when vessel details were
                    // given.
                    item.FrmId = _vesselDetails.FrmId;
                } 

                item.PropertyChanged += (s, e) =>
                {
                    if (_calculateTotal is not null)
                        _calculateTotal();
                };

                item.Validate();

            }
        }

        protected override bool ValidateItem(FundReqNOIDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            if (item.Validate())
            {
                // Example: " Fuel " and "fuel" count as the same description after trimming and
                // the case-insensitive compare, and a count above one rejects the row.
                bool res = Items.Count(c => string.Compare(c.Description.Trim(), item.Description.Trim(), true) == 0) > 1;

                if (res)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Failure, "Item already added.");
                    return false;
                }

                return true;
            }

            return false;
        }

        protected override void Cancel(FundReqNOIDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            // The dirty marker is cleared before cleanup so a cancelled row leaves no pending
            // change.
            item.RemoveIsDirty();
            item.Cleanup();
            base.Cancel(item, oldValues);
        }

        public void AddDocumentA(List<Lookup> selectedItems)
        {
        }


        public override async Task RefreshItems(CancellationToken token)
        {
        }

        public override object Create()
        {
            var exp = new FundReqNOIDetailsViewModel(NavigationContext, true);
            // The owner is notified as each new row is created, before it is returned.
            _raiseCommandChanged();
            return exp;
        }
        protected override void RaiseCommandChanges()
        {
            // The delete command's enabled state depends on IsBusy and IsInEditMode, so it is
            // re-evaluated together with the base commands.
            if (_deleteExItemCommand is not null)
            {
                _deleteExItemCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (_deleteExItemCommand != null)
            {
                _deleteExItemCommand = null;
            }
            _vesselDetails = null;
            _calculateTotal = null;
            _raiseCommandChanged = null;

            if(RemovedItems != null)
            {
                // Removed rows are no longer in Items, so they are cleaned up here.
                foreach (var item in RemovedItems)
                {
                    item.Cleanup();
                }
                RemovedItems.Clear();
                RemovedItems = null;
            }
            base.Cleanup();
        }

      
    }
}
