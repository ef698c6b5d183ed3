/*
 * Loads, edits and saves the invoice address for one company and vessel pair. Initialise installs
 * a detail view model with a blank entity, and RefreshAsync replaces it with one loaded from the
 * purchasing data service when the navigation parameter carries both a CompanyId and a VesselId.
 * Property changes on the detail re-evaluate SaveCommand. Save validates and then hands off to the
 * detail, whose SaveExecuted event closes the view and broadcasts an update message when the save
 * succeeds. Cleanup detaches the handlers and releases the detail.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.InvoiceAddressMaintainer
{
    public class AddEditInvoiceAddressNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Detail being edited; it is replaced on each successful load, and handlers are attached
        /// to each new instance.
        /// </summary>
        private InvoiceAddressDetailViewModel _invoiceAddressDetail;

        private RelayCommand _saveCommand;

        #endregion

        #region Properties

        public InvoiceAddressDetailViewModel InvoiceAddressDetail
        {
            get
            {
                return _invoiceAddressDetail;
            }
            set
            {
                Set(() => InvoiceAddressDetail, ref _invoiceAddressDetail, value);
            }
        }

        #endregion

        #region Constructors 

        public AddEditInvoiceAddressNavigationViewModel()
            : base("Edit Invoice Address", "Edit Invoice Address", null)
        {
        }

        #endregion

        #region Initialise

        protected override void Initialise()
        {
            // Starts with a blank entity so the detail is not null before any load completes.
            InvoiceAddressDetail = new InvoiceAddressDetailViewModel(new InvoiceAddressDetail(), NavigationContext, true);

            InvoiceAddressDetail.PropertyChanged += InvoiceAddressDetail_PropertyChanged;

            base.Initialise();
        }

        public async override Task RefreshAsync(object parameter)
        {
            // Expects a dictionary with CompanyId and VesselId entries; any other parameter type
            // skips loading.
            Dictionary<string, object> Parameters = parameter as Dictionary<string, object>;

            if (Parameters != null)
            {
                string CoyId = Parameters["CompanyId"] != null ? Parameters["CompanyId"].ToString() : null;
                string VesId = Parameters["VesselId"] != null ? Parameters["VesselId"].ToString() : null;

                // Both ids must be non-blank; e.g. a CompanyId with a whitespace VesselId skips
                // the load and keeps the current detail.
                if (!string.IsNullOrWhiteSpace(CoyId) && !string.IsNullOrWhiteSpace(VesId))
                {
                    InvoiceAddressDetail result = await GetDataForInvoiceAddress(CoyId, VesId);

                    // A null result, including one from a cancelled request, leaves the existing
                    // detail in place.
                    if (result != null)
                    {
                        // The new detail gets both handlers: PropertyChanged re-evaluates
                        // SaveCommand, and SaveExecuted closes the view after a successful save.
                        InvoiceAddressDetail = new InvoiceAddressDetailViewModel(result, NavigationContext, true);

                        InvoiceAddressDetail.PropertyChanged += InvoiceAddressDetail_PropertyChanged;

                        InvoiceAddressDetail.SaveExecuted += InvoiceAddressDetail_SaveExecuted;
                    }
                }
            }

            // Runs the base refresh whether or not a load happened.
            base.Refresh(parameter);
        }

        #endregion

        #region Methods

        #region Command

        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first read; its CanSave is re-queried through
                // RaiseCommandChanges.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private async Task<InvoiceAddressDetail> GetDataForInvoiceAddress(string coyId,string vesId)
        {
            // The previous request's token is released before CreateCurrentCancelationToken makes
            // a new one for this call.
            ReleaseCurrentCancelationToken();

            // The busy indicator raised here is removed in finally, even when the call throws.
            AddIsBusy();

            InvoiceAddressDetail result = null;

            try
            {
                // A cancelled request is swallowed and yields null; other exceptions reach the
                // caller after the busy flag is removed.
                result = await VMService.DataService.PurchasingDataserviceAPI.GetInvoiceAddrDetailByCoyAndVesId(new GetInvoiceAddrDetailByCoyAndVesIdRequest() { AccountingCompanyId = coyId, VesselId = vesId }, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return result;
        }

        private void InvoiceAddressDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the detail, such as an edited field, re-evaluates whether
            // SaveCommand is enabled.
            RaiseCommandChanges();
        }

        private void Save()
        {
            // Nothing is saved when validation fails, and a cancelled save is ignored.
            if (InvoiceAddressDetail.Validate())
            {
                try
                {
                    InvoiceAddressDetail.Save();
                }
                catch (OperationCanceledException) { }
            }
        }

        bool CanSave()
        {
            // Enabled when the detail has an entity with unsaved edits, or when the navigation
            // context itself is dirty; e.g. a loaded but unedited detail with a clean context
            // gives false.
            return (InvoiceAddressDetail != null && InvoiceAddressDetail.Entity != null && InvoiceAddressDetail.IsDirty) || (NavigationContext != null && NavigationContext.IsDirty);
        }

        private void InvoiceAddressDetail_SaveExecuted(object sender, Framework.Common.Events.EventArgs<bool> e)
        {
            // Only a successful save (Data true) closes the view and tells listeners on the
            // RefreshInvoiceAddressMaintainer token that this context's ID was updated; a missing
            // context sends an empty ID.
            if (e != null && e.Data)
            {
                CloseAfterSave();
                Messenger.Default.Send(new EntityChangedMessage<string>("InvoiceAddressNavigationViewModel",ChangeTypes.Updated , NavigationContext != null ? NavigationContext.ID : string.Empty), "RefreshInvoiceAddressMaintainer");
            }
        }

        #endregion

        #endregion

        #region Dispose

        public override void Cleanup()
        {
            if (_invoiceAddressDetail != null)
            {
                // Handlers are detached before the detail is cleaned up and dropped, so it no
                // longer calls back into this view model.
                InvoiceAddressDetail.PropertyChanged -= InvoiceAddressDetail_PropertyChanged;

                InvoiceAddressDetail.SaveExecuted -= InvoiceAddressDetail_SaveExecuted;

                _invoiceAddressDetail.Cleanup();

                _invoiceAddressDetail = null;
            }

            // Dropping the command lets SaveCommand build a new one if it is read again.
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
