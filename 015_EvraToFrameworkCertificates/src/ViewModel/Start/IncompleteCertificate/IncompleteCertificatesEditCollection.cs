/*
 * Provides an editable collection of one vessel's incomplete certificates and saves the edited
 * ones in one batch. RefreshItems wraps each fetched preview in a view model and subscribes to its
 * property changes. Any edit then re-evaluates the update command, which is enabled while any item
 * is dirty. An update first checks that the dirty items with a start date validate. It then
 * converts the valid dated entities to the service contract and sends them. When the service
 * reports affected records, it shows a success alert, sends two refresh messages and invokes
 * CertificatesUpdated. Cleanup unhooks the item handlers and drops the callback and the command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Certificates.ViewModel.Start.IncompleteCertificate
{
    public class IncompleteCertificatesEditCollection : BaseEditableCollection<VesselCertificatePreviewViewModel>
    {
        #region members
        /// <summary>
        /// Invoked after a save that affected at least one record; cleared in Cleanup.
        /// </summary>
        public Action CertificatesUpdated;
        private readonly string _vesselId;

        #region commands
        private RelayCommand _updateCertificateCommand;
        public RelayCommand UpdateCertificateCommand
        {
            get { return _updateCertificateCommand ?? (_updateCertificateCommand = new RelayCommand(UpdateVesselCertificate, CanUpdateVesselCertificate)); }
        }
        #endregion
        #endregion

        #region constructor and destructor
        public IncompleteCertificatesEditCollection(INavigationContext context, string vesselId)
            : base(context)
        {
            _vesselId = vesselId;
        }

        /// <summary>
        /// Uses a design-time navigation context and leaves _vesselId null.
        /// </summary>
        public IncompleteCertificatesEditCollection()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
                return;
        }
        #endregion

        #region overrides and inherited

        protected override void Cancel(VesselCertificatePreviewViewModel item, IDictionary<string, object> oldValues)
        {
            // Clearing the dirty flag means the cancelled item no longer enables the update
            // command.
            if (item != null) item.ClearIsDirty();

            base.Cancel(item, oldValues);
        }

        protected override bool ValidateItem(VesselCertificatePreviewViewModel item, IDictionary<string, object> oldValues)
        {
            // The item is not null-checked here, so a null item would throw.
            return item.Validate();
        }

        public override async Task RefreshItems(System.Threading.CancellationToken token)
        {
            List<CertificatePreview> result = null;
            this.AddIsBusy();
            try
            {
                // On cancellation the result stays null and no items are added.
                result = await VMService.DataService.SSCertificateManagerAPI.GetIncompleteCertificates(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (result != null)
            {
                // Each preview is wrapped with true as the third argument, and then every item
                // currently in Items gets the property-changed handler.
                AddRange(result.Select(x => new VesselCertificatePreviewViewModel(NavigationContext, x, true)).ToList());
                if (Items != null && Items.Any())
                    Items.ToList().ForEach(x => x.PropertyChanged += Certificate_PropertyChanged);
            }
        }

        protected override void RaiseCommandChanges()
        {
            // The getter builds the command lazily, so this check always passes.
            if (UpdateCertificateCommand != null)
                UpdateCertificateCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        void Certificate_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // A change to any property of any item re-evaluates the update command.
            RaiseCommandChanges();
        }

        void UpdateVesselCertificate()
        {
            // Only dirty items with a DateFrom are validated. If any of them fails, nothing is
            // sent. For example, with A dirty, dated and valid, B dirty without a date, and C
            // clean, only A is checked.
            if (Items.Where(x => x.IsDirty && x.DateFrom.HasValue).All(x => x.Validate()))
            {
                var task = UpdateCertificates();
            }
        }

        async Task UpdateCertificates()
        {
            DataServices.Shared.Contracts.UpdateResponse<List<DataServices.Shared.Contracts.Common.CertificatePreview>> updateResponse = null;
            // The items sent are every item that IsValid and has a DateFrom, dirty or not, so a
            // clean valid dated item is included as well.
            var selectedItems = Items.Where(x => x.IsValid && x.DateFrom.HasValue).Select(x => x.Entity).ToList();

            if (selectedItems != null && selectedItems.Any())
            {
                //Trim the Notes
                selectedItems.ForEach(x => x.Notes = x.Notes != null ? x.Notes.Trim() : null);
                //Hit the api and update the incomplete certificates
                base.ReleaseCurrentCancelationToken();
                var token = base.GetCurrentCancellationToken();
                this.AddIsBusy();
                try
                {
                    // On cancellation updateResponse stays null, so no success alert or message
                    // follows.
                    updateResponse = await VMService.DataService.VesselServiceCoreAPI.UpdateIncompleteCertificates(TransformToServiceContract(selectedItems), false, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    this.RemoveIsBusy();
                }

                //If successfully updated comes back with value more than 0
                if (updateResponse != null && updateResponse.RecordsAffected > 0)
                {
                    // Reached only when RecordsAffected is above zero; a zero count or a null
                    // response shows nothing.
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Certificate updated successfully.");
                    //Refresh the List
                    Messenger.Default.Send(true, "CertificateRefreshListToken");

                    //Update General Screen Count if not completed shown on the menu tabs of the databoard
                    Messenger.Default.Send(true, "RefreshCertificateCounts");

                    if (CertificatesUpdated != null)
                        CertificatesUpdated();

                }
            }
            else
            { VMService.DialogService.AlertOnUI(MessageType.Warning, "Enter mandatory details."); }
        }

        /// <summary>
        /// Copies nine fields one by one into the data-service contract type; an empty input gives
        /// an empty list, and the input list is not changed.
        /// </summary>
        List<DataServices.Shared.Contracts.Common.CertificatePreview> TransformToServiceContract(List<CertificatePreview> apiCpntractDetail)
        {
            var certificatePreview = new List<DataServices.Shared.Contracts.Common.CertificatePreview>();
            foreach (var certificate in apiCpntractDetail)
            {
                certificatePreview.Add(new DataServices.Shared.Contracts.Common.CertificatePreview
                {
                    CertificateId = certificate.CertificateId,
                    VesselCertificateId = certificate.VesselCertificateId,
                    DateFrom = certificate.DateFrom,
                    DateTo = certificate.DateTo,
                    IssuedIn = certificate.IssuedIn,
                    IssuedBy = certificate.IssuedBy,
                    Notes = certificate.Notes,
                    CertificateType = certificate.CertificateType,
                    VesselId = certificate.VesselId
                });
            }
            return certificatePreview;
        }
        bool CanUpdateVesselCertificate()
        {
            // Enabled when at least one item is dirty, whatever its validity or date, because
            // UpdateVesselCertificate does that filtering.
            return Items != null && Items.Any(x => x.IsDirty);
        }

        public override void Cleanup()
        {
            if (CertificatesUpdated != null)
                CertificatesUpdated = null;

            // Unsubscribing means later item changes no longer reach RaiseCommandChanges.
            if (Items != null)
                Items.ToList().ForEach(x => x.PropertyChanged -= Certificate_PropertyChanged);

            if (_updateCertificateCommand != null)
                _updateCertificateCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
