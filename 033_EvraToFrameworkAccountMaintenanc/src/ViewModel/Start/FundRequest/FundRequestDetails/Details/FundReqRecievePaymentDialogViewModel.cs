/*
 * Backs a dialog for adding or editing one promise-to-pay payment on a fund request detail.
 * Refresh reads its settings from a parameter dictionary. When not in add mode it loads the
 * existing payment by its id; otherwise, or when nothing loads, it starts from an empty payment
 * view model. Property changes on that payment re-evaluate the save command. Save validates, sends
 * the payment with the detail id, and on success notifies the audit log, alerts, runs the caller's
 * callback and closes. Cleanup detaches the handler and releases the payment.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Resource;
using Telerik.Windows.Data;
using Telerik.Windows.Controls.Data.PropertyGrid;
using Telerik.Windows.Controls.Data.PropertyGrid.Editors;
using Telerik.Windows.Controls.GridView;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails.Details
{
    public class FundReqRecievePaymentDialogViewModel : BaseNavigationViewModel
	{
		/// <summary>
		/// Callback passed in under "OnRefreshComplete"; it is run only after a successful save,
		/// before the dialog closes.
		/// </summary>
		private Action _onSave;
        private string _frdId;
        private bool _isPaymentAdd;
        private string _frpId;
        private FunReqDetRecPaymentDetailsViewModel _savePayment;
        private string _currency;
        private RelayCommand _saveCommand;

        public FunReqDetRecPaymentDetailsViewModel SavePayment
		{
			get => _savePayment;
			set => Set(() => SavePayment, ref _savePayment, value);
		}
		public string Currency
        {
			get => _currency;
			set => Set(() => Currency, ref _currency, value);
        }

		public DateTime SelectableDateStart => DateTime.Now.Date;
        /// <summary>
        /// Built lazily on first access; RaiseCommandChanges uses the field, so it does nothing
        /// until the command has been read.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        public FundReqRecievePaymentDialogViewModel() : base("Promise to Pay Details", "Promise to Pay Details")
		{
		}

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        protected override async void Refresh(object parameter)
        {
			// Every key is optional; a missing key leaves the matching field at its current value,
			// and a parameter that is not a dictionary skips all of them.
			var activateParameters = parameter as Dictionary<string, object>;
			if (activateParameters != null && activateParameters.ContainsKey("FrdId"))
				_frdId = (string)activateParameters["FrdId"];
            if (activateParameters != null && activateParameters.ContainsKey("CurrencyName"))
                Currency = (string)activateParameters["CurrencyName"];
            if (activateParameters != null && activateParameters.ContainsKey("OnRefreshComplete"))
				_onSave= (Action)activateParameters["OnRefreshComplete"];
            if (activateParameters != null && activateParameters.ContainsKey("IsPaymentAdd"))
                _isPaymentAdd = (bool)activateParameters["IsPaymentAdd"];
            if (activateParameters != null && activateParameters.ContainsKey("FrpId"))
                _frpId = (string)activateParameters["FrpId"];

            // Edit mode: with "IsPaymentAdd" false and parameters present, the existing payment is
            // fetched; a null result falls through to the empty model below.
            if (!_isPaymentAdd && activateParameters != null)
            {
                var details = await AssignFields();
                if (details != null)
                    SavePayment = new FunReqDetRecPaymentDetailsViewModel(details, NavigationContext, false);
            }
			
            if (_savePayment == null)
            {
                SavePayment = new FunReqDetRecPaymentDetailsViewModel(NavigationContext, false);
            }

			// Subscribes before RaiseCommandChanges, so later edits to the payment keep the save
			// button state current.
			SavePayment.PropertyChanged += SavePayment_PropertyChanged;
			SavePayment.SetStartMarkDirty();
            RaiseCommandChanges();

            base.Refresh(parameter);
        }

        private bool CanSave()
		{
			// Save stays disabled until the navigation context reports unsaved changes and a
			// payment model exists.
			return NavigationContext != null
				&& NavigationContext.IsDirty
				&& SavePayment != null;
		}

		private void Save()
		{
			// Nothing is sent unless the payment passes its own validation.
			if (SavePayment != null && SavePayment.Validate())
			{
				var task = SaveAsync();
			}
		}

        private async Task<FunReqDetRecPaymentDetails> AssignFields()
        {
            FunReqDetRecPaymentDetails funReqDetail = null;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Without a payment id no service call is made and null is returned, which sends
            // Refresh to the empty-payment path.
            if (!string.IsNullOrWhiteSpace(_frpId))
            {
                AddIsBusy();

                try
                {
                    // A cancellation is swallowed, leaving the result null and the dialog on the
                    // empty-payment path.
                    funReqDetail = await VMService.DataService.SSFinanceAPI.GetPromiseToPayDetailById(_frpId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                    //Ignored
                }
                finally
                {
                    RemoveIsBusy();
                }

                return funReqDetail;
            }

			return null;
        }

        private void SavePayment_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			RaiseCommandChanges();
		}

		private async Task SaveAsync()
		{
            var token = CreateCurrentCancelationToken();

            FunReqPromiseToPayRequest DetailsRequest = new FunReqPromiseToPayRequest()
            {
                RecPaymentDetails = SavePayment.Entity,
                FrdId = _frdId
            };

            bool recordSave = false;

            AddIsBusy();
            try
            {
                // If the call is cancelled, recordSave stays false and the error alert below is
                // shown.
                recordSave = await VMService.DataService.SSFinanceAPI.SaveFunReqPromiseToPayDetail(DetailsRequest, token);
            }
            catch (OperationCanceledException)
            {
                //Ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            if (recordSave)
            {
                // Sends the detail id with the "FundReqAuditLogToken" token so listeners for that
                // token get this detail id.
                Messenger.Default.Send<string>(DetailsRequest.FrdId, "FundReqAuditLogToken");

                // An empty FrpId on the saved entity means a new payment, so the "saved" text is
                // shown; an entity that already had an id gets "updated".
                if (string.IsNullOrWhiteSpace(DetailsRequest.RecPaymentDetails.FrpId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Promise to pay details saved successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Promise to pay details updated successfully.");
                }

                if (_onSave != null)
                {
                    _onSave();
                }

                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Could not save Payment Details.");
            }
        }

		public override void Cleanup()
		{
            if (_savePayment != null)
			{
				// Detaches the handler before cleaning up the child so it can no longer raise
				// command changes on this dialog.
				SavePayment.PropertyChanged -= SavePayment_PropertyChanged;
				_savePayment.Cleanup();
				_savePayment = null;
			}

            _saveCommand = null;
            _onSave = null;

            base.Cleanup();
		}
    }
}
