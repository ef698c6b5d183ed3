/*
 * Drives the budget-details tab of the new, clone and renew-as-new budget flows, editing a shared
 * CreateBudgetOptionRequestViewModel. The constructor stores the budget menu tree and, when
 * cloning, marks every top-level item as selected. Each Refresh with a parameter drops the
 * bargaining-agreement validation rule, loads the management-type lookup under the busy indicator,
 * subscribes to the parameter's changes, forces a twelve-period budget and sets the
 * copy-from-technical flags for the action type. After the parameter has been validated once, its
 * property changes keep IsTabValid in step. Validate combines parameter and base validation into
 * IsTabValid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets.CloneRenewBudget
{
    public class NewCloneRenewBudgetBudgetDetailsViewModel : TabItemViewModel<CreateBudgetOptionRequestViewModel>
    {
        private List<Lookup> _managementTypeList;
        private SpecialisedObservableCollection<BudgetMenuItemWrapperViewModel> _budgetMenuTree;
        private bool _isClone;


        public List<Lookup> ManagementTypeList
        {
            get { return _managementTypeList; }
            set { Set(() => ManagementTypeList, ref _managementTypeList, value); }
        }

        public SpecialisedObservableCollection<BudgetMenuItemWrapperViewModel> BudgetMenuTree
        {
            get
            {
                return _budgetMenuTree;
            }
            set
            {
                Set(() => BudgetMenuTree, ref _budgetMenuTree, value);
            }
        }

        public bool IsClone
        {
            get { return _isClone; }
            set
            {
                Set(() => IsClone, ref _isClone, value);
            }
        }

        public NewCloneRenewBudgetBudgetDetailsViewModel()
        {

        }

        /// <summary>
        /// When cloning, every top-level item of the supplied tree is marked selected; for other
        /// actions the items keep the selection they arrived with.
        /// </summary>
        public NewCloneRenewBudgetBudgetDetailsViewModel(INavigationContext context, SpecialisedObservableCollection<BudgetMenuItemWrapperViewModel> budgetMenuTree, bool isClone)
            : base(context, "BUDGET DETAILS", true, false)
        {
            BudgetMenuTree = budgetMenuTree;
            IsClone = isClone;
            if (IsClone)
            {
                foreach (var item in BudgetMenuTree)
                {
                    item.IsSelected = true;
                }
            }
        }

        async Task GetManagementTypes(CancellationToken cancelToken)
        {
            List<Lookup> managementTypeList = new List<Lookup>();
            try
            {
                managementTypeList = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetManagementType(cancelToken);
            }
            catch (System.OperationCanceledException)
            {
                return;
            }

            // A null or empty result, like a cancelled call, leaves the previous
            // ManagementTypeList in place, so the bound dropdown is not emptied.
            if (managementTypeList != null && managementTypeList.Any())
            {
                ManagementTypeList = managementTypeList;
            }
        }

        private async Task LoadDropdownData()
        {
            // The token is read before the busy indicator is raised, and finally pairs
            // RemoveIsBusy with AddIsBusy so the busy state is released even when the lookup
            // throws or is cancelled.
            var token = GetCurrentCancellationToken();
            AddIsBusy();

            try
            {
                await Task.WhenAll(GetManagementTypes(token));
            }
            catch (System.OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void RemoveValidation()
        {
            if (Parameter != null)
            {
                // The rule for CollectiveBargainingAggrementTypeId is removed only when it is
                // registered, so this tab does not validate that property and later refreshes find
                // nothing to remove.
                if (Parameter.ValidationRules.ContainsKey(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => Parameter.CollectiveBargainingAggrementTypeId)))
                {
                    Parameter.RemovePropertyValidation(() => Parameter.CollectiveBargainingAggrementTypeId);
                }
            }
        }

        #region Refresh
        public override async void Refresh(CreateBudgetOptionRequestViewModel parameter)
        {
            if (parameter != null)
            {
                RemoveValidation();
                await LoadDropdownData();
                Parameter.PropertyChanged += Parameter_PropertyChanged;
                // Each refresh with a non-null parameter overwrites any earlier Period with 12.
                Parameter.Period = 12;

                // The copy option is enabled only when both chart-of-accounts ids are equal as
                // ordinal strings, two nulls counting as equal: for "A" and "A", Clone enables it
                // and also ticks IsCopyTechnicalBudget, while RenewAsNewBudget only enables it and
                // leaves the tick unchanged.
                if (parameter.ActionType.Equals(BudgetActionType.Clone))
                {
                    Parameter.IsCopyFromTechnicalEnable = string.Equals(Parameter.BudgetChartOfAccountId, Parameter.ChartOfAccountId);
                    Parameter.IsCopyTechnicalBudget = Parameter.IsCopyFromTechnicalEnable;
                }
                else if (parameter.ActionType.Equals(BudgetActionType.RenewAsNewBudget))
                {
                    Parameter.IsCopyFromTechnicalEnable = string.Equals(Parameter.BudgetChartOfAccountId, Parameter.ChartOfAccountId);
                }
                else if (parameter.ActionType.Equals(BudgetActionType.New))
                {
                    Parameter.IsCopyFromTechnicalEnable = false;
                    Parameter.IsCopyTechnicalBudget = false;
                }
            }
            base.Refresh(parameter);
        }
        #endregion

        #region Parameter_PropertyChanged
        private void Parameter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Until Parameter reports IsValidated, edits leave IsTabValid unchanged, so the tab's
            // state only starts tracking edits after a validation pass.
            if (Parameter != null && Parameter.IsValidated)
            {
                IsTabValid = Parameter.IsValid;
            }
        }
        #endregion

        #region Validate
        public override bool Validate()
        {
            bool tempIsVaid = true;
            if (Parameter != null)
            {
                // Parameter.Validate runs before base.Validate, so its rules are evaluated even
                // when the base check fails; a null Parameter counts as valid.
                tempIsVaid = Parameter.Validate() && tempIsVaid;
            }

            IsTabValid = base.Validate() && tempIsVaid;
            return IsTabValid;
        }

        public override void Cleanup()
        {
            if (ManagementTypeList != null)
            {
                ManagementTypeList.Clear();
                ManagementTypeList = null;
            }

            if (ManagementTypeList != null)
            {
                ManagementTypeList.Clear();
                ManagementTypeList = null;
            }

            // Only the reference is dropped, without clearing the collection or raising a change
            // notification, since the tree came from the constructor's caller.
            if (_budgetMenuTree != null)
            {
                _budgetMenuTree = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
