/*
 * Edits the crew projection cost details of one budget option. Refresh takes the option id as a
 * string and builds a detail collection, passing RaiseCommandChanges as a callback so that edits
 * in the collection re-evaluate the save command. Save is enabled only while the collection
 * reports dirty rows. It sends those rows to the service, and on success it broadcasts a budget
 * refresh message and closes the view.
 */
using System;
using EvraTo.DataServices;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.ViewModel.Start.CreateBudgetOption;
using EvraTo.Framework.Common.Model.Icons;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Budget.ViewModel.Data;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    /// <summary>
    /// View model for edit crew projection
    /// </summary>
    internal class EditCrewProjectionViewModel : BaseNavigationViewModel
    {
        #region Members
        /// <summary>
        /// Set by Refresh from a string parameter.
        /// </summary>
        private string _budgetOptionId;
        /// <summary>
        /// Null until Refresh gets a non-blank id, except in design mode.
        /// </summary>
        private CrewProjectionDetailCollectionViewModel _baseAccountDetailsCollection;
        #endregion

        #region Public properties

        /// <summary>
        /// The Base Account Details Collection
        /// </summary>
        public CrewProjectionDetailCollectionViewModel BaseAccountDetailsCollection
        {
            get
            {
                return this._baseAccountDetailsCollection;
            }
            set
            {
                this.Set(() => this.BaseAccountDetailsCollection, ref this._baseAccountDetailsCollection, value);
            }
        }

        #endregion
        #region View Model Creation

        /// <summary>
        /// Initializes a new instance of the <see cref="EditCrewProjectionViewModel"/> class.
        /// </summary>
        public EditCrewProjectionViewModel()
            : base("Crew Projection Year", "Crew Projection Year", null)
        {
            if (this.IsInDesignMode)
            {
                this.GetDesignTimeData();
            }
        }

        #endregion

        #region Commands
        /// <summary>
        /// Gets the save command
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand _saveCommand = null;
        public GalaSoft.MvvmLight.Command.RelayCommand SaveCommand
        {
            get
            {
                // CanSave is evaluated again each time RaiseCommandChanges runs.
                return _saveCommand ?? (_saveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(this.Save, this.CanSave));
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Gets the DesignTimeData
        /// </summary>
        private void GetDesignTimeData()
        {
            this.BaseAccountDetailsCollection = new CrewProjectionDetailCollectionViewModel();
        }

        /// <summary>
        /// Save to database
        /// </summary>
        private async void Save()
        {
            // Nothing happens unless at least one row is dirty, which is the same test CanSave
            // uses.
            if (this.BaseAccountDetailsCollection != null && this.BaseAccountDetailsCollection.IsDirtyCount > 0)
            {
                bool result = false;
                // The collection is held in a local so that the busy mark is removed from the same
                // instance even if the property is replaced during the await.
                var collection = this.BaseAccountDetailsCollection;
                try
                {
                    collection.AddIsBusy();
                    // Only the dirty rows are sent. If the call is cancelled, result stays false,
                    // so the view neither broadcasts nor closes.
                    result = await this.VMService.DataService.AccountsServiceCoreAPI.SaveBudgetCrewProjectionCost(this.BaseAccountDetailsCollection.DirtySummaryDetailList, this.CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    collection.RemoveIsBusy();
                }
                if (result)
                {
                    // Sent through the default Messenger so that any view registered for
                    // RefreshSource can reload budget data.
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<RefreshSource>(RefreshSource.Budget);
                    this.CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Query for command enable/disable
        /// </summary>
        /// <returns>true if enable</returns>
        private bool CanSave()
        {
            return this.BaseAccountDetailsCollection != null && this.BaseAccountDetailsCollection.IsDirtyCount > 0;
        }
        #endregion

        #region View Model Overrides
        /// <summary>
        /// Refreshes wrapped data using the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter to use when fetching data.</param>
        protected override void Refresh(object parameter)
        {
            // A parameter of any other type is ignored entirely, and base.Refresh is not called.
            if (parameter is string)
            {
                _budgetOptionId = Convert.ToString(parameter);
                // A blank id keeps the previous collection, but base.Refresh still runs. The "50"
                // argument is passed through unchanged.
                if (!string.IsNullOrWhiteSpace(_budgetOptionId))
                    this.BaseAccountDetailsCollection = new CrewProjectionDetailCollectionViewModel(NavigationContext, _budgetOptionId, "50", this.RaiseCommandChanges);

                base.Refresh(parameter);
            }
        }

        #endregion

        #region


        /// <summary>
        /// Call in each property setter to raise commands individually
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Re-queries CanSave so that the save button follows the collection's dirty count,
            // then lets the base class raise its own commands.
            if (this.SaveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Cleanup all resource on exit
        /// </summary>
        public override void Cleanup()
        {
            // The collection's own Cleanup runs before the reference is dropped and before base
            // cleanup.
            if (this.BaseAccountDetailsCollection != null)
            {
                this.BaseAccountDetailsCollection.Cleanup();
                this.BaseAccountDetailsCollection = null;
            }        
            base.Cleanup();
        }

        #endregion



    }
}
