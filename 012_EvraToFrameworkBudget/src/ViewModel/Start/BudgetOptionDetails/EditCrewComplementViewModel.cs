/*
 * Loads and edits the crew complement rows of one budget option. Refresh first fetches
 * nationality, rank and pay-scale-year lookups in parallel and builds a fixed A/B/C option list.
 * It then reads the option id, count and request object from its parameter dictionary and fetches
 * the stored rows, wrapping each as an existing row view model in a new editable collection.
 * Selecting another option writes its identifier into the request's OptionNumber and replaces the
 * collection. The _initialLoad flag keeps the lookup and collection setters from marking the view
 * dirty while Refresh runs. Save and Closed both clear the dirty marks on this view model, its
 * collection and its navigation contexts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Budget.ViewModel.Start.CreateBudgetOption;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    public class EditCrewComplementViewModel : BaseNavigationViewModel
    {
        #region Members
        /// <summary>
        /// Used to resolve a nationality id to its description when existing rows are built; null
        /// until GetNationality has completed.
        /// </summary>
        private List<Lookup> _nationalityList;
        private List<Lookup> _seniorityList;
        private List<Lookup> _crewRankList;
        /// <summary>
        /// Holds the fixed options A, B and C built by GetCrewStatus.
        /// </summary>
        private List<Lookup> _crewStatus;
        private CrewComplementEditableCollectionViewModel _crewComplementDataList;
        private string _budgetOptionId;
        /// <summary>
        /// Passed into every new collection; its OptionNumber is overwritten with the selected
        /// option's identifier before each rebuild.
        /// </summary>
        private BudgetOptionCrewComplementRequest _budgetOption;
        private Lookup _selectedCrewStatus;
        /// <summary>
        /// Kept as text, taken with ToString from the parameter dictionary.
        /// </summary>
        private string _crewComplementCount;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the nationality list.
        /// </summary>
        public List<Lookup> NationalityList
        {
            get
            {
                return _nationalityList;
            }
            set
            {
                this.Set(() => this.NationalityList, ref _nationalityList, value);             
            }
        }
        public List<Lookup> SeniorityList
        {
            get
            {
                return _seniorityList;
            }
            set
            {
                this.Set(() => this.SeniorityList, ref _seniorityList, value);
            }
        }
        public List<Lookup> CrewRankList
        {
            get
            {
                return _crewRankList;
            }
            set
            {
                this.Set(() => this.CrewRankList, ref _crewRankList, value);
            }
        }
        public List<Lookup> CrewStatus
        {
            get
            {
                return _crewStatus;
            }
            set
            {
                // After loading, replacing the option list counts as an edit; while Refresh runs
                // it does not.
                if (this.Set(() => this.CrewStatus, ref _crewStatus, value))
                {
                    if (!_initialLoad)
                    {
                        this.AddIsDirty();
                    }
                }
            }
        }

       


        public CrewComplementEditableCollectionViewModel CrewComplementDataList
        {
            get
            {
                return _crewComplementDataList;
            }
            set
            {
                // A new collection re-evaluates command availability, and outside Refresh it also
                // marks the view dirty.
                if (this.Set(() => this.CrewComplementDataList, ref _crewComplementDataList, value))
                {
                    if (!_initialLoad)
                    {
                        this.AddIsDirty();
                    }
                    RaiseCommandChanges();
                }
            }
        }
        public BudgetOptionCrewComplementRequest BudgetOption
        {
            get
            {
                return _budgetOption;
            }
            set
            {
                if (this.Set(() => this.BudgetOption, ref _budgetOption, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public Lookup SelectedCrewStatus
        {
            get
            {
                // Whenever a collection exists, each read copies the selected identifier into
                // BudgetOption.OptionNumber and builds and refreshes a new collection. This needs
                // BudgetOption and _selectedCrewStatus to be non-null at that point.
                if (this.CrewComplementDataList != null)
                {
                    this.BudgetOption.OptionNumber = this._selectedCrewStatus.Identifier;
                    this.CrewComplementDataList = new CrewComplementEditableCollectionViewModel(this.BudgetOption,NavigationContext);
                    this.CrewComplementDataList.Refresh();
                }
                return _selectedCrewStatus;
            }
            set
            {
                if (this.Set(() => this.SelectedCrewStatus, ref _selectedCrewStatus, value))
                {
                    // During Refresh, GetCrewStatus selects "A" before BudgetOption and the
                    // collection exist, so no rebuild happens then. Later changes rebuild the
                    // collection for the chosen option, e.g. choosing "B" sets OptionNumber to
                    // "B".
                    if (this.BudgetOption != null && this.CrewComplementDataList != null)
                    {
                        this.BudgetOption.OptionNumber = this._selectedCrewStatus.Identifier;
                        this.CrewComplementDataList = new CrewComplementEditableCollectionViewModel(this.BudgetOption, NavigationContext);
                        this.CrewComplementDataList.Refresh();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        public string CrewComplementCount
        {
            get
            {
                return _crewComplementCount;
            }
            set
            {
                this.Set(() => this.CrewComplementCount, ref _crewComplementCount, value);
            }
        }

        #endregion

        #region View Model Creation

        /// <summary>
        /// Initializes a new instance of the <see cref="EditCrewComplementViewModel"/> class.
        /// </summary>
        public EditCrewComplementViewModel() : base("Edit Crew Complement", "Edit Crew Complement", null)
        {
            // Removed again in Cleanup; closing the view clears all dirty marks.
            this.Closed += this.EditCrewComplementViewModel_Closed;
            // The design-time sample rows are built only in design mode.
            if (this.IsInDesignMode)
            {
                this.GetData();
            }
        }

        #endregion
        #region View Model Overrides

        private bool _initialLoad = true;

        /// <summary>
        /// _initialLoad is set before the first await and cleared only after both loads finish, so
        /// setters fired in between do not mark the view dirty. With a null parameter only the
        /// lookups load.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            _initialLoad = true;
            await this.DropdownData();

            if (parameter != null)
            {
                // Needs the keys BudgetOptionId, CrewComplementCount and BudgetOption. A missing
                // key throws KeyNotFoundException, and a parameter of another type becomes null
                // here.
                var inputParameters = parameter as Dictionary<string, object>;
                this._budgetOptionId = inputParameters["BudgetOptionId"].ToString();
                this.CrewComplementCount = inputParameters["CrewComplementCount"].ToString();
                // BudgetOption is set before the row fetch because GetCrewComplementList hands it
                // to the new collection.
                this.BudgetOption = (BudgetOptionCrewComplementRequest)inputParameters["BudgetOption"];
                await this.GetCrewComplementList();
            }
            _initialLoad = false;
        }

        /// <summary>
        /// Gets the design time data.
        /// </summary>
        private void GetData()
        {
            this.CrewComplementDataList = new CrewComplementEditableCollectionViewModel(NavigationContext);
            this.CrewComplementDataList.ToList().Add(new BudgetOptionCrewComplementViewModel() { SelectedRank = "Master", SelectedNationality = "Indian", SelectedSenority = 1, ContractLength =2 });
        }
        /// <summary>
        /// Clears the parent navigation context, then this view's context, the collection and this
        /// view model. The collection must not be null here.
        /// </summary>
        private void ClearDirtyMarks()
        {
            if (this.NavigationContext != null)
            {
                if (this.NavigationContext.ParentNavigationContext != null)
                {
                    this.NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
                this.NavigationContext.ClearIsDirty();
            }
            this.CrewComplementDataList.ClearIsDirty();
            this.ClearIsDirty();
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Rows are fetched with IsBudget8 false. If the call is cancelled the list stays null and
        /// the current collection is left unchanged.
        /// </summary>
        private async Task GetCrewComplementList()
        {
            List<BudgetOptionCrewComplement> budgetOptionCrewComplementList = null;
            this.AddIsBusy();
            try
            {
                budgetOptionCrewComplementList = await this.VMService.DataService.AccountsServiceCoreAPI.GetCrewComplementByBudgetId(new GetCrewComplementByBudgetIdRequest { BudgetOptionId = this._budgetOptionId, IsBudget8=false }, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (budgetOptionCrewComplementList == null)
            {
                return;
            }
            // Each service row is first mapped to a CrewComplementDetail and then to a row view
            // model. ContractLength is converted with Convert.ToInt32.
            List<CrewComplementDetail> crewComplementList = new List<CrewComplementDetail>();
            foreach (var item in budgetOptionCrewComplementList)
            {
                crewComplementList.Add(new CrewComplementDetail { ContractLength = Convert.ToInt32(item.ContractLength), NationalityId = item.NationalityId, PayScaleYearId = item.PayScaleYearId, RankId = item.RankId, BudgetCrewComplementId = item.CrewComplementId });
            }
            // This fresh collection replaces any collection built earlier by the option selection.
            this.CrewComplementDataList = new CrewComplementEditableCollectionViewModel(this.BudgetOption, NavigationContext);
            if (crewComplementList != null)
            {
                foreach (var item in crewComplementList)
                {
                    var entityItem = new BudgetOptionCrewComplement
                    {
                        Nationality = NationalityList != null ? NationalityList.Where(x => x.Identifier == item.NationalityId).Select(x => x.Description).FirstOrDefault() : null,
                        NationalityId = item.NationalityId,
                    };

                    var complementItem = new BudgetOptionCrewComplementViewModel(entityItem, this.NavigationContext)
                    {
                       SelectedNationality = item.NationalityId,
                       SelectedSenority = item.PayScaleYearId,
                       ContractLength = Convert.ToInt32(item.ContractLength),
                       SelectedRank = item.RankId,
                       CrewComplementId=item.BudgetCrewComplementId,
                       IsExisting=true
                    };
                    // Called only after the initializer has assigned the loaded values, and before
                    // the row joins the collection.
                    complementItem.SetStartMarkDirty();
                    this.CrewComplementDataList.Add(complementItem);
                }
            }
        }
        private async Task GetCrewRank(System.Threading.CancellationToken cancelToken)
        {
            this.AddIsBusy();
            try
            {
                // A cancelled call is swallowed, so the list keeps its earlier value.
                this.CrewRankList = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewRank(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }
        private async Task GetSenority(System.Threading.CancellationToken cancelToken)
        {
            this.AddIsBusy();
            try
            {
                // Pay-scale years populate the seniority choices; like the other lookups,
                // cancellation is swallowed.
                this.SeniorityList = await this.VMService.DataService.AccountsServiceCoreAPI.GetPayScaleYear(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            this.RemoveIsBusy();
        }
        private async Task GetNationality(System.Threading.CancellationToken cancelToken)
        {
            this.AddIsBusy();
            try
            {
                this.NationalityList = await this.VMService.DataService.CrewingDataserviceAPI.GetNationality(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Calls services to fetch combobox data
        /// </summary>
        /// <returns></returns>
         private async Task DropdownData()
        {

                // The previous token is released and a new one is created. All three lookups share
                // it, and GetCrewComplementList later reads it back through
                // GetCurrentCancellationToken.
                this.ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken cancelToken = this.CreateCurrentCancelationToken();
                this.AddIsBusy();
                try
                {
                    // The three fetches run concurrently. Each one adds and removes its own busy
                    // mark inside this outer one.
                    await Task.WhenAll(
                             this.GetNationality(cancelToken),
                             this.GetCrewRank(cancelToken),
                             this.GetSenority(cancelToken));
                    // Each fetch swallows its own cancellation, so the fixed option list is still
                    // built when a lookup was cancelled.
                    this.GetCrewStatus();
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {                    
                    this.RemoveIsBusy();
                }
            
        }
        #endregion
        /// <summary>
        /// Assigns a new list first and then adds to it, so the three options are added without
        /// further change notification. It then selects the first option, "A".
        /// </summary>
        private void GetCrewStatus()
        {
            this.CrewStatus = new List<Lookup>();
            this.CrewStatus.Add(new Lookup { Identifier = "A", Description = "Option A" });
            this.CrewStatus.Add(new Lookup { Identifier = "B", Description = "Option B" });
            this.CrewStatus.Add(new Lookup { Identifier = "C", Description = "Option C" });
            this.SelectedCrewStatus = this.CrewStatus.FirstOrDefault();
        }

        #region Event Handler
        private void EditCrewComplementViewModel_Closed(object sender, EventArgs e)
        {
            this.ClearDirtyMarks();
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Cleanup all resource on exit
        /// </summary>
        public override void Cleanup()
        {
            // The handler is removed first, so Closed no longer clears dirty marks on a view model
            // that is being torn down.
            this.Closed -= this.EditCrewComplementViewModel_Closed;
            if (this.NationalityList != null)
            {
                this.NationalityList.Clear();
                this.NationalityList = null;
            }
            if (this.CrewComplementDataList != null)
            {
                this.CrewComplementDataList.Cleanup();
                this.CrewComplementDataList = null;
            }
            if (this.SeniorityList != null)
            {
                this.SeniorityList.Clear();
                this.SeniorityList = null;
            }
            if (this.CrewStatus != null)
            {
                this.CrewStatus.Clear();
                this.CrewStatus = null;
            }
            // The collection was already nulled above, so this setter and the getter skip the
            // rebuild.
            if (this.SelectedCrewStatus != null)
            {
                this.SelectedCrewStatus = null;
            }
            if (this.CrewRankList != null)
            {
                this.CrewRankList.Clear();
                this.CrewRankList = null;
            }
            if (this.BudgetOption != null)
            {
                this.BudgetOption = null;
            }

            // Dropping the command means a later SaveCommand read creates a new one.
            this._saveCommand = null;

            base.Cleanup();
        }
        #endregion

        #region Commands

        private GalaSoft.MvvmLight.Command.RelayCommand _saveCommand = null;
        public GalaSoft.MvvmLight.Command.RelayCommand SaveCommand
        {
            get
            {
                // The command is created lazily on first read and reused after that.
                return _saveCommand ?? (_saveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Save, CanSave));
            }
        }        
        /// <summary>
        /// Save is always enabled.
        /// </summary>
        private bool CanSave()
        {
            return true; ;
        }

        /// <summary>
        /// No service call is made here. Saving clears the dirty marks, shows a confirmation
        /// message and closes the view.
        /// </summary>
        private void Save()
        {
            this.ClearDirtyMarks();
            this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Message, "Crew complement saved successfully.");
            this.CloseAfterSave();
        }
        #endregion

    }
}
