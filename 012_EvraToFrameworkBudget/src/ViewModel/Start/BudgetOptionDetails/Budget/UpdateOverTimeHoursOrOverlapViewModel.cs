/*
 * Backs a dialog that shows and saves the overtime hours and overlap percentages of a single
 * budget. Refresh takes the budget id, marks the navigation context dirty, loads the detail and
 * wraps it in a view model whose property changes re-evaluate whether saving is allowed. Save does
 * not store anything itself; it sends an update message carrying this view model and the context
 * id, for whoever listens. Closing the dialog clears the dirty flags again, but only if the
 * context was not already dirty before Refresh.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    public class UpdateOverTimeHoursOrOverlapViewModel : BaseNavigationViewModel
    {
        #region Data
        /// <summary>
        /// Snapshot of NavigationContext.IsDirty taken in Refresh before this view model marks it
        /// dirty, so closing restores the earlier state.
        /// </summary>
        private bool _isAlreadyDirty = false;
        /// <summary>
        /// Set from the Refresh parameter; a parameter that is not a string leaves it null.
        /// </summary>
        string _budgetId;
        #endregion

        #region Bindable Properties
        private BudgetOvertimeAndOverlapDetailViewModel _budgetOvertimeAndOverlapDetail;
        public BudgetOvertimeAndOverlapDetailViewModel BudgetOvertimeAndOverlapDetail
        {
            get => _budgetOvertimeAndOverlapDetail;
            set
            {
                Set(() =>
                BudgetOvertimeAndOverlapDetail, ref _budgetOvertimeAndOverlapDetail, value
                );
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Created on first access of SaveCommand, so it stays null until the view binds to it.
        /// </summary>
        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Closed is subscribed here so that the dirty flags are reset however the dialog gets
        /// closed.
        /// </summary>
        public UpdateOverTimeHoursOrOverlapViewModel()
            : base("Update OT Hours/Overlap", "Update OT Hours/Overlap", null)
        {
            int overlapPercentageForRating = 15;
            if (IsInDesignMode)
            {
                BudgetOvertimeAndOverlapDetail=new BudgetOvertimeAndOverlapDetailViewModel(new BudgetOvertimeAndOverlapDetail()
                {
                    AdditionalCateringHours=new decimal?(10.5m),
                    AdditionalRatingHours=new decimal?(20.5m),
                    OverlapPercentageOfficers= new decimal?(overlapPercentageForRating),
                    OverlapPercentageRatings = new decimal?(10.5m)
                },EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
            }
            this.Closed += CloseDirty;
        }
        #endregion

        #region Private Methods
        private void CloseDirty(object sender, EventArgs e)
        {
            if (!_isAlreadyDirty)
            {
                ClearIsDirty();
                NavigationContext.ClearIsDirty();
            }
        }

        /// <summary>
        /// Saving is allowed once the detail is loaded and at least one of its four values is set;
        /// a detail with all four values empty cannot be saved.
        /// </summary>
        private bool CanSave()
        {
            if (_budgetOvertimeAndOverlapDetail != null)
            {
                if (_budgetOvertimeAndOverlapDetail.AdditionalCateringHours != null || _budgetOvertimeAndOverlapDetail.AdditionalRatingHours != null
                    || _budgetOvertimeAndOverlapDetail.OverlapPercentageOfficers != null || _budgetOvertimeAndOverlapDetail.OverlapPercentageRatings != null)
                {
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// CanSave is checked again because Save can run without the command checking it first.
        /// </summary>
        private void Save()
        {
            if (CanSave())
            {
                // Listeners receive this view model as the changed entity with an Update change
                // type; without a navigation context the id sent is an empty string.
                Messenger.Default.Send<EntityChangedMessage<UpdateOverTimeHoursOrOverlapViewModel>>(new EntityChangedMessage<UpdateOverTimeHoursOrOverlapViewModel>(this, Common.Messaging.ChangeTypes.Update,
                     this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
            }
        }

        /// <summary>
        /// Any property change on the detail can change the outcome of CanSave, so the commands are
        /// re-evaluated.
        /// </summary>
        private void Entity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Closing is refused while a load is running and when there is no navigation context.
        /// </summary>
        public override bool CanClose()
        {
            return (this.NavigationContext != null && !this.NavigationContext.IsBusy);
        }

        /// <summary>
        /// A null parameter skips loading entirely but still reaches the base refresh.
        /// </summary>
        protected override async void Refresh(object parameter = null)
        {
            if (parameter != null)
            {
                _isAlreadyDirty = NavigationContext.IsDirty;
                AddIsDirty();
                _budgetId = parameter as string;
                AddIsBusy();
                // The old token is released before the new one is created for the request.
                ReleaseCurrentCancelationToken();
                BudgetOvertimeAndOverlapDetail resultBudgetOvertimeAndOverlapDetail = null;
                try
                {
                    resultBudgetOvertimeAndOverlapDetail = await VMService.DataService.AccountsServiceCoreAPI.GetOvertimeAndOverlapByBudget(_budgetId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                // When the load is cancelled or returns null, the previously loaded detail and its
                // handler are kept.
                if (resultBudgetOvertimeAndOverlapDetail != null)
                {
                    BudgetOvertimeAndOverlapDetail = new BudgetOvertimeAndOverlapDetailViewModel(resultBudgetOvertimeAndOverlapDetail, NavigationContext);
                    BudgetOvertimeAndOverlapDetail.PropertyChanged += Entity_PropertyChanged;
                    RaiseCommandChanges();
                }
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Nothing is raised for the save command until the command exists, so notifying does not
        /// create it.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// The handler is removed first so that the detail no longer refers to this view model,
        /// then the detail is cleaned up and released.
        /// </summary>
        public override void Cleanup()
        {
            _budgetId = null;
            if (_budgetOvertimeAndOverlapDetail != null)
            {
                BudgetOvertimeAndOverlapDetail.PropertyChanged -= Entity_PropertyChanged;
                BudgetOvertimeAndOverlapDetail.Cleanup();
                BudgetOvertimeAndOverlapDetail = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
