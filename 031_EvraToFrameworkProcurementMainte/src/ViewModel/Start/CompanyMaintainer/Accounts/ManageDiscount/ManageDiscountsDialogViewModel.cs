/*
 * Backs the dialog that edits a company's early-payment discounts and saves them in one request.
 * Refresh reads the company id and a post-save callback from the navigation parameter, then builds
 * and loads a fresh EarlyPaymentDiscountCollectionViewModel. Each change the collection makes
 * calls RaiseCommandChanges here, which re-evaluates SaveCommand. Saving sends every discount
 * entity in the collection and shows a success or failure alert. On success it runs the callback,
 * clears the dirty state and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;


namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Accounts.ManageDiscount
{
    public class ManageDiscountsDialogViewModel : BaseNavigationViewModel
    {
        #region Properties

        public EarlyPaymentDiscountCollectionViewModel DiscountCollection
        {
            get { return _discountCollection; }
            set { Set(() => DiscountCollection, ref _discountCollection, value); }
        }

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        /// <summary>
        /// This dialog edits the discounts (ViewManageDiscountsDialogViewModel shows them read-only), so it is never in view mode.
        /// </summary>
        public bool IsViewMode => false;

        #endregion Properties

        #region Private Members

        private string _companyId;
        /// <summary>
        /// Taken from the "ActionDetail" entry and run only after a successful save.
        /// </summary>
        private Action _onSave;

        private EarlyPaymentDiscountCollectionViewModel _discountCollection;
        private RelayCommand _saveCommand;

        #endregion Private Members

        #region Constructors

        public ManageDiscountsDialogViewModel()
            : base("Manage Discounts on Early Payments", "Manage Discounts on Early Payments", null)
        {
        }

        #endregion Constructors

        #region Base Overrides

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Both keys are optional; if one is missing, the field keeps whatever value it
                // already had.
                var values = parameter as Dictionary<string, object>;

                if (values.ContainsKey("CompanyId"))
                {
                    _companyId = (string)values["CompanyId"];
                }

                if (values.ContainsKey("ActionDetail"))
                {
                    _onSave = (Action)values["ActionDetail"];
                }
            }

            // A new collection is built on every refresh, on the same NavigationContext whose
            // IsDirty gates CanSave, and it is given RaiseCommandChanges so its edits re-evaluate
            // Save.
            DiscountCollection = new EarlyPaymentDiscountCollectionViewModel(NavigationContext, _companyId, RaiseCommandChanges);
            DiscountCollection.Refresh();
            base.Refresh(parameter);
        }

        #endregion Base Overrides
        #region Private Method

        private bool CanSave()
        {
            // Save is allowed only while the navigation context reports unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {           
            // The task is not awaited; errors are handled inside ExecuteSave.
            var task = ExecuteSave();
        }

        private async Task ExecuteSave()
        {
            if (CanSave())
            {
                var request = new List<CompanyEarlyPaymentDiscountDetail>();

                // Every entity is sent, including rows flagged IsDeleted; if the collection is
                // empty, nothing is sent and no alert appears.
                request.AddRange(DiscountCollection.Select(x => x.Entity));

                if (request.Any())
                {
                    AddIsBusy();
                    // The previous token is released before a new one is created for this request.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    UpdateResponse<List<CompanyEarlyPaymentDiscountDetail>> response = null;

                    try
                    {
                        var req = new SaveCompanyDiscountRequest()
                        {
                            Request = request,
                            RefetchAfterSave = true
                        };

                        // Cancellation leaves response null and any other exception sets it to
                        // null, so both end in the failure alert; the finally block clears the
                        // busy flag in every case.
                        response = await VMService.DataService.PurchasingDataserviceAPI.SaveCompanyDiscount(req, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    catch (Exception)
                    {
                        response = null;
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (response != null && response.OperationSuccess)
                    {
                        // On success the order is: alert, caller's callback, clear dirty state on
                        // the collection and then on the dialog, close.
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Discount(s) saved successfully.");

                        if (_onSave != null)
                        {
                            _onSave();
                        }

                        DiscountCollection.RemoveIsDirty();
                        ClearIsDirty();
                        CloseAfterSave();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Discount(s) save failed.");
                    }
                }
            }
        }

        #endregion
        #region Command Methods

        public override bool CanClose()
        {
            // Closing is refused while busy, which covers the time a save request is running.
            return base.CanClose() && !IsBusy;
        }

        #endregion Command Methods

        #region Base Override

        public override void RaiseCommandChanges()
        {
            // Public because Refresh passes it to the collection as its change callback.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion Base Override

        #region Cleanup

        public override void Cleanup()
        {
            _saveCommand = null;

            // The child collection is cleaned up here, since this dialog created it in Refresh.
            if (_discountCollection != null)
            {
                _discountCollection.Cleanup();
                _discountCollection = null;
            }

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
