/*
 * A dialog for adding or editing a company's early-payment discount and choosing which offices it
 * applies to. RefreshAsync reads a dictionary of navigation values, wraps a copy of the given
 * discount, loads the company details, and builds the office collection before marking the dialog
 * as loaded. After loading, toggling IsForAllOffices moves offices between the available and
 * mapped lists. In the other direction, changes to the collection come back through RaiseChanges
 * and update the flag. Save writes the office ids, the rounded discount and the flag into the
 * copied entity, passes it to the caller's callback with the add flag, and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Purchasing;
using System.Windows;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Accounts.ManageDiscount
{
    public class AddEditManageDiscountsDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private OfficeAvailableMappedCollectionViewModel _availableOffices;
        private CompanyEarlyPaymentDiscountDetailViewModel _discountDetail;
        private CompanyEntityDetails _companyDetail;
        /// <summary>
        /// Supplied under "ActionDetail"; it is called with the saved entity and the add flag.
        /// </summary>
        private Action<object, object> _onSaveAction;
        private bool _fromAdd;
        private bool _isForAllOffices;
        /// <summary>
        /// Stays false until RefreshAsync finishes, so the first assignment of IsForAllOffices from
        /// the loaded entity neither moves offices nor marks the dialog dirty.
        /// </summary>
        private bool _isLoaded;

        #endregion Fields

        #region Properties

        public OfficeAvailableMappedCollectionViewModel AvailableOffices
        {
            get
            {
                return _availableOffices;
            }
            set
            {
                Set(() => AvailableOffices, ref _availableOffices, value);
            }
        }

        public CompanyEarlyPaymentDiscountDetailViewModel DiscountDetail
        {
            get
            {
                return _discountDetail;
            }
            set
            {
                Set(() => DiscountDetail, ref _discountDetail, value);
            }
        }

        public CompanyEntityDetails CompanyDetail
        {
            get
            {
                return _companyDetail;
            }
            set
            {
                Set(() => CompanyDetail, ref _companyDetail, value);
            }
        }

        public bool IsForAllOffices
        {
            get
            {
                return _isForAllOffices;
            }
            set
            {
                // Set returns true only on a real change, so assigning the same value does
                // nothing.
                if (Set(() => IsForAllOffices, ref _isForAllOffices, value))
                {
                    if (_isLoaded)
                    {
                        if (AvailableOffices is not null)
                        {
                            AvailableOffices.SetIsForAllOffices(IsForAllOffices);
                        }

                        IsForAllOfficesChanged();
                        AddIsDirty();
                    }
                    // Raised even before loading finishes, so Save's availability always follows
                    // the flag.
                    RaiseCommandChanges();
                }
            }
        }

        #endregion Properties

        #region Commands

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; CanSave is re-evaluated each time RaiseCommandChanges
                // calls RaiseCanExecuteChanged.
                return _saveCommand ?? (_saveCommand = new RelayCommand(
                    () => Save(),
                    () => CanSave()));
            }
        }

        #endregion Commands

        #region Constructors

        public AddEditManageDiscountsDialogViewModel()
            : base("Add", "Add")
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Reads the keys "DiscountDetail", "ActionDetail" and "IsAdd"; a null parameter does
        /// nothing, and _isLoaded stays false.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter is not null)
            {
                var navigationParameter = parameter as Dictionary<string, object>;
                if (navigationParameter.ContainsKey("DiscountDetail"))
                {
                    var discountDetailEntity = (CompanyEarlyPaymentDiscountDetail)navigationParameter["DiscountDetail"];
                    // The view model wraps a copy from CloneProperties, so edits made in the
                    // dialog reach the caller only through the save callback.
                    DiscountDetail = new CompanyEarlyPaymentDiscountDetailViewModel(CloneProperties(discountDetailEntity), NavigationContext, false);
                    IsForAllOffices = DiscountDetail.IsForAllOffice;
                }

                if (navigationParameter.ContainsKey("ActionDetail"))
                {
                    _onSaveAction = (Action<object, object>)navigationParameter["ActionDetail"];
                }

                if (navigationParameter.ContainsKey("IsAdd"))
                {
                    _fromAdd = (bool)navigationParameter["IsAdd"];
                }
                // If "IsAdd" is absent, _fromAdd keeps its current value (false at first), which
                // gives the title "Edit".
                if (_fromAdd)
                {
                    Title = "Add";
                }
                else
                {
                    Title = "Edit";
                }

                await GetCompanyDetailsAsync(DiscountDetail.Entity.CmpId);

                // The collection starts from the entity's office ids and all-office flag, and it
                // reports later changes through RaiseChanges.
                AvailableOffices = new OfficeAvailableMappedCollectionViewModel(NavigationContext, DiscountDetail.Entity.ApplicableOfficeIds, DiscountDetail.Entity.IsForAllOffice, RaiseChanges);

                await AvailableOffices.RefreshCollection();

                // Subscribed only after loading, so later field edits re-check whether Save can
                // run; Cleanup detaches it.
                DiscountDetail.PropertyChanged += DiscountDetail_PropertyChanged;

                DiscountDetail.SetStartMarkDirty();

                _isLoaded = true;
            }
        }

        private void DiscountDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Infers the flag from the lists. With no available offices left and at least one mapped,
        /// it becomes true; with some available and none mapped, it becomes false. Example: mapping
        /// the last of three available offices empties the available list and sets the flag. It
        /// writes the backing field directly to skip the setter's office moves and dirty marking,
        /// and it raises the notification in every case.
        /// </summary>
        private void SetIsForAllOfficesBasedonCollectionData()
        {
            if (AvailableOffices is not null && !AvailableOffices.Any() && AvailableOffices.MappedOffices is not null &&
                AvailableOffices.MappedOffices.Any() && !IsForAllOffices)
            {
                _isForAllOffices = true;
            }
            else if (AvailableOffices is not null && AvailableOffices.Any() && AvailableOffices.MappedOffices is not null &&
                !AvailableOffices.MappedOffices.Any() && IsForAllOffices)
            {
                _isForAllOffices = false;
            }

            RaisePropertyChanged(() => IsForAllOffices);
        }

        private void IsForAllOfficesChanged()
        {
            if (IsForAllOffices)
            {
                if (AvailableOffices is not null && AvailableOffices.Any() && AvailableOffices.MappedOffices is not null)
                {
                    // The offices are copied into the mapped list before the available list is
                    // cleared; clearing first would lose them.
                    AvailableOffices.MappedOffices.AddRange(AvailableOffices);
                    AvailableOffices.Clear();
                }
            }
            else
            {
                if (AvailableOffices is not null && AvailableOffices.MappedOffices is not null && AvailableOffices.MappedOffices.Any())
                {
                    // The reverse move: mapped offices return to the available list when the flag
                    // is turned off.
                    AvailableOffices.AddRange(AvailableOffices.MappedOffices);
                    AvailableOffices.MappedOffices.Clear();
                }
            }
        }

        private async Task GetCompanyDetailsAsync(string companyId)
        {
            // Releases the previous load's token before creating a new one; a cancelled load is
            // swallowed and leaves CompanyDetail null.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            // Cleared before the call, so a failed or cancelled load leaves null rather than an
            // earlier company's details.
            CompanyDetail = null;
            try
            {
                CompanyDetail = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(companyId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Kept in finally so the busy count is balanced even when the call throws.
                RemoveIsBusy();
            }
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// This is the callback given to the office collection: it syncs the flag from the lists,
        /// then refreshes the commands.
        /// </summary>
        private void RaiseChanges()
        {
            SetIsForAllOfficesBasedonCollectionData();
            RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Save needs the context, the detail and the office collection, and at least one of
            // the three must be dirty.
            return NavigationContext != null && DiscountDetail is not null && AvailableOffices is not null
                && (NavigationContext.IsDirty || DiscountDetail.IsDirty || AvailableOffices.IsDirty);
        }

        private void Save()
        {
            // Rechecks CanSave, then validates the detail; ValidateMappedOffices shows its own
            // alert when no office is chosen.
            if (CanSave() && DiscountDetail.Entity is not null && AvailableOffices.MappedOffices is not null && DiscountDetail.Validate() && ValidateMappedOffices())
            {
                AddIsBusy();
                if (IsForAllOffices)
                {
                    // An empty id list stands for every office, together with IsForAllOffice.
                    DiscountDetail.Entity.ApplicableOfficeIds = new List<string>();
                }
                else
                {
                    DiscountDetail.Entity.ApplicableOfficeIds = AvailableOffices.MappedOffices.Select(x => x.Entity.CompanyId).ToList();
                }
                // Rounded to two decimals before saving; for example, 12.3456 becomes 12.35.
                DiscountDetail.Entity.Discount = Math.Round(DiscountDetail.Discount, 2);
                DiscountDetail.Entity.IsForAllOffice = IsForAllOffices;
                if (_onSaveAction != null)
                {
                    _onSaveAction.Invoke(DiscountDetail.Entity, _fromAdd);
                }
                RemoveIsBusy();
                // Busy is removed and the dirty state cleared before CloseAfterSave runs.
                ClearIsDirty();
                CloseAfterSave();
            }
        }

        private bool ValidateMappedOffices()
        {
            // Passes when the discount covers all offices or at least one office is mapped;
            // otherwise it alerts the user and returns false.
            if (IsForAllOffices || (AvailableOffices is not null && AvailableOffices.MappedOffices is not null && AvailableOffices.MappedOffices.Any()))
            {
                return true;
            }
            else
            {
                VMService.DialogService.Alert("Atleast one office must be mapped.");
                return false;
            }
        }

        /// <summary>
        /// Copies each field and gives the copy a new ApplicableOfficeIds list that is never null,
        /// so changing the copy's list leaves the caller's list untouched.
        /// </summary>
        private CompanyEarlyPaymentDiscountDetail CloneProperties(CompanyEarlyPaymentDiscountDetail discountDetailEntity)
        {
            var newCompanyEarlyPaymentDiscountDetailEntity = new CompanyEarlyPaymentDiscountDetail();

            newCompanyEarlyPaymentDiscountDetailEntity.PddId = discountDetailEntity.PddId;
            newCompanyEarlyPaymentDiscountDetailEntity.IsDeleted = discountDetailEntity.IsDeleted;
            newCompanyEarlyPaymentDiscountDetailEntity.Days = discountDetailEntity.Days;
            newCompanyEarlyPaymentDiscountDetailEntity.Discount = discountDetailEntity.Discount;
            newCompanyEarlyPaymentDiscountDetailEntity.CmpId = discountDetailEntity.CmpId;
            newCompanyEarlyPaymentDiscountDetailEntity.IsForAllOffice = discountDetailEntity.IsForAllOffice;

            newCompanyEarlyPaymentDiscountDetailEntity.ApplicableOfficeIds = new List<string>();

            if (discountDetailEntity.ApplicableOfficeIds is not null && discountDetailEntity.ApplicableOfficeIds.Any())
            {
                newCompanyEarlyPaymentDiscountDetailEntity.ApplicableOfficeIds.AddRange(discountDetailEntity.ApplicableOfficeIds.Select(x => x));
            }
            return newCompanyEarlyPaymentDiscountDetailEntity;
        }

        public override bool CanClose()
        {
            // Closing is blocked while busy, such as during the company-details load.
            return base.CanClose() && !IsBusy;
        }

        public override void Cleanup()
        {
            if (DiscountDetail is not null)
            {
                // Unsubscribed before cleanup so the handler does not hold on to this dialog.
                DiscountDetail.PropertyChanged -= DiscountDetail_PropertyChanged;
                _discountDetail.Cleanup();
                _discountDetail = null;
            }

            _saveCommand = null;

            if (_availableOffices is not null)
            {
                _availableOffices.Cleanup();
                _availableOffices = null;
            }
            if (_companyDetail is not null)
            {
                _companyDetail = null;
            }
            _onSaveAction = null;
            base.Cleanup();
        }

        #endregion Methods
    }
}
