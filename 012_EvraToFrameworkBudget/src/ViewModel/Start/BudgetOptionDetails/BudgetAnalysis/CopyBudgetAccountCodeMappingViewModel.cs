/*
 * Shows a mapping from source chart accounts to target chart accounts and saves it as a copied
 * budget. Refresh reads the rows and header details from a navigation dictionary and loads them
 * into a collection view model. That collection is created in Initialise, so Initialise has to run
 * before Refresh. Save merges the rows and checks their totals. If any row's total does not match,
 * it asks for confirmation first; then ExecuteSave turns the rows that have a target account into
 * details and sends them to the accounts service. Cancel, closing the view and a successful save
 * all clear the dirty marks on the rows, the collection and the base view model.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.BudgetAnalysis
{
    public class CopyBudgetAccountCodeMappingViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        private string _sourceInfo;
        private string _destinationInfo;
        private CopyBudgetAccountCodeMappingCollectionViewModel _copyBudgetAccountCodeMappingCollection;
        private CopiedPostedBudgetHeader _copiedBudgetDetails;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;

        #endregion Private Fields

        #region Public Properties

        public string SourceInfo
        {
            get
            {
                return this._sourceInfo;
            }

            set
            {
                this.Set(() => SourceInfo, ref this._sourceInfo, value);
            }
        }

        public string DestinationInfo
        {
            get
            {
                return this._destinationInfo;
            }

            set
            {
                this.Set(() => DestinationInfo, ref this._destinationInfo, value);
            }
        }

        public CopyBudgetAccountCodeMappingCollectionViewModel CopyBudgetAccountCodeMappingCollection
        {
            get
            {
                return this._copyBudgetAccountCodeMappingCollection;
            }

            set
            {
                this.Set(() => CopyBudgetAccountCodeMappingCollection, ref this._copyBudgetAccountCodeMappingCollection, value);
            }
        }

        public CopiedPostedBudgetHeader CopiedBudgetDetails
        {
            get
            {
                return this._copiedBudgetDetails;
            }

            set
            {
                this.Set(() => CopiedBudgetDetails, ref this._copiedBudgetDetails, value);
            }
        }

        /// <summary>
        /// The command is created on first read, and it has no CanExecute predicate, so it is
        /// always executable. RaiseCanExecuteChanged only prompts bound controls to re-query it.
        /// </summary>
        public RelayCommand SaveCommand => this._saveCommand ?? (this._saveCommand = new RelayCommand(() => Save()));

        public RelayCommand CancelCommand => this._cancelCommand ?? (this._cancelCommand = new RelayCommand(() => Cancel()));

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// In the designer, GetData fills in sample header text so the view has something to show.
        /// </summary>
        public CopyBudgetAccountCodeMappingViewModel() : base("Copy", "Copy", (BaseIconViewModel)null)
        {
            if (this.IsInDesignMode)
            {
                GetData();
            }
        }

        #endregion Constructor

        #region Override Methods

        /// <summary>
        /// Refresh this instance.
        /// </summary>
        /// <param name="parameter">parameter</param>
        protected override void Refresh(object parameter)
        {
            // If the parameter is not a dictionary, the header text and CopiedBudgetDetails stay
            // unchanged, and the collection is still loaded with an empty list.
            var navigationParameter = parameter as Dictionary<string, object>;
            List<BudgetOperationalChartsMapping> listOfBudgetOperationalChartsMapping = new List<BudgetOperationalChartsMapping>();
            if (navigationParameter != null)
            {
                // The dictionary indexer throws KeyNotFoundException when a key is absent, and a
                // cast throws InvalidCastException when a value has the wrong type. A null value
                // is accepted and flows through as null.
                var tempListOfBudgetOperationalChartsMapping = (List<BudgetOperationalChartsMapping>)navigationParameter["ListOfBudgetOperationalChartsMapping"];
                listOfBudgetOperationalChartsMapping = tempListOfBudgetOperationalChartsMapping;

                this.SourceInfo = (string)navigationParameter["SourceChartHeaderDesc"];
                this.DestinationInfo = (string)navigationParameter["TargetChartHeaderDesc"];
                this.CopiedBudgetDetails = (CopiedPostedBudgetHeader)navigationParameter["CopiedBudgetRequest"];
            }

            // This handler is added again on every Refresh call. When the view closes, it clears
            // the dirty marks.
            this.Closed += this.CopyBudgetAccountCodeMappingViewModel_Closed;

            // The collection is dereferenced here without a null check, so it must already have
            // been created by Initialise.
            this.CopyBudgetAccountCodeMappingCollection.UpdateItems(listOfBudgetOperationalChartsMapping);
        }

        /// <summary>
        /// Initialise this instance.
        /// </summary>
        protected override void Initialise()
        {
            // When there is no NavigationContext, dirty-state changes do not trigger
            // RaiseCommandChanges.
            if (this.NavigationContext != null)
            {
                this.NavigationContext.IsDirtyChanged += this.NavigationContext_IsDirtyChanged;
            }

            // The collection receives the same NavigationContext that this view model watches for
            // dirty changes.
            this.CopyBudgetAccountCodeMappingCollection = new CopyBudgetAccountCodeMappingCollectionViewModel(this.NavigationContext);


            base.Initialise();
        }

        /// <summary>
        /// Raises the can execute changes of the commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // This runs each time NavigationContext reports a dirty change, so the view re-queries
            // whether Save can execute.
            if (this.SaveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion Override Methods

        #region Command Methods

        public void Cancel()
        {
            // Confirmation is requested only when there are unsaved changes. A null or false
            // answer leaves the screen open with its changes intact.
            if (this.NavigationContext != null && this.NavigationContext.IsDirty)
            {
                this.VMService.DialogService.Confirm("All the changes will be lost. Do you want to continue?", (confirmResult) =>
                {
                    if (confirmResult != null && (bool)confirmResult)
                    {
                        this.ClearDirtyMarks();
                        this.Close();
                    }
                });
            }
            else
            {
                this.ClearDirtyMarks();
                this.Close();
            }
        }

        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        private void ClearDirtyMarks()
        {
            // Dirty marks are cleared from the inside out: each row, then the collection, then
            // this view model.
            if (this.CopyBudgetAccountCodeMappingCollection != null)
            {
                if (this.CopyBudgetAccountCodeMappingCollection.Any())
                {
                    // ToList takes a snapshot, and ForEach then clears the flag on every row in
                    // it.
                    this.CopyBudgetAccountCodeMappingCollection.ToList().ForEach(x => x.ClearIsDirty());
                }

                this.CopyBudgetAccountCodeMappingCollection.ClearIsDirty();
            }

            base.ClearIsDirty();
        }

        /// <summary>
        /// MergeLists runs before CheckIsTotal so that the totals are compared on the merged rows.
        /// CheckIsTotal is expected to set IsTotalEqual on each row of UnFilteredList, and that
        /// flag is read next.
        /// </summary>
        public void Save()
        {
            //check for similar acc_ids in the list and merge
            CopyBudgetAccountCodeMappingCollection.MergeLists();

            //check if source cost equals total cost
            CopyBudgetAccountCodeMappingCollection.CheckIsTotal(CopyBudgetAccountCodeMappingCollection.UnFilteredList);

            // A single row with IsTotalEqual false is enough to route the save through a
            // confirmation dialog. Otherwise the save runs straight away.
            if (CopyBudgetAccountCodeMappingCollection.UnFilteredList.Where(x => x.IsTotalEqual == false).Any())
            {
                ProceedWithCostMismatch();
            }
            else
            {
                ExecuteSave();
            }
        }

        /// <summary>
        /// This is async void, so exceptions other than cancellation are not caught here and reach
        /// the caller's synchronisation context. The header identifiers come from the navigation
        /// parameter; without them only the no-mapping message is shown.
        /// </summary>
        public async void ExecuteSave()
        {
            if (this.CopiedBudgetDetails == null)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Budget cannot be copied since no mapping was found.");
                return;
            }

            // Only the four identifying fields of the stored header are copied into a new request,
            // together with the converted rows.
            var request = new CopiedPostedBudgetHeader
            {
                CurrentBudgetOptionId = this.CopiedBudgetDetails.CurrentBudgetOptionId,
                IsFromBudget = this.CopiedBudgetDetails.IsFromBudget,
                SourceCHH_ID = this.CopiedBudgetDetails.SourceCHH_ID,
                TargetCHH_ID = this.CopiedBudgetDetails.TargetCHH_ID,
                ListOfCopiedBudgetDetail = ConvertList()
            };

            bool result = false;
            // ConvertList drops rows without a target account. If no row has one, nothing is sent
            // and the no-mapping message appears.
            if (request.ListOfCopiedBudgetDetail != null && request.ListOfCopiedBudgetDetail.Any())
            {
                // The busy indicator is added here and removed in the finally block, so it clears
                // whether the call succeeds, throws or is cancelled.
                this.AddIsBusy();

                // Any earlier token is released before a fresh one is created for this call.
                this.ReleaseCurrentCancelationToken();
                try
                {
                    // If the call is cancelled, result stays false, so the error alert below is
                    // still shown.
                    result = await this.VMService.DataService.AccountsServiceCoreAPI.SaveCopyBudgetDetail(request, this.CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // On success the steps run in this order: confirm to the user, clear the dirty
                // marks, broadcast the request as an Updated entity change to Messenger listeners,
                // then close.
                if (result)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Information, "Budget copied successfully.");
                    this.ClearDirtyMarks();
                    Messenger.Default.Send(new EntityChangedMessage<CopiedPostedBudgetHeader>(request, ChangeTypes.Updated, null));
                    this.CloseAfterSave();
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while saving the budget.");
                }
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Budget cannot be copied since no mapping was found.");
            }
        }

        /// <summary>
        /// Builds one detail per row whose TargetACC_ID is not blank; blank rows are skipped. A
        /// null TargetCost becomes 0. For example, a row with target "4000" and no cost, plus a row
        /// with an empty target, give one detail with AccountCode "4000" and BudgetAmount 0.
        /// </summary>
        public List<CopiedPostedBudgetDetail> ConvertList()
        {
            List<CopiedPostedBudgetDetail> listToReturn = new List<CopiedPostedBudgetDetail>();

            foreach (var item in this.CopyBudgetAccountCodeMappingCollection.UnFilteredList)
            {
                if (!string.IsNullOrWhiteSpace(item.Entity.TargetACC_ID))
                {
                    CopiedPostedBudgetDetail newItem = new CopiedPostedBudgetDetail
                    {
                        AccountCode = item.Entity.TargetACC_ID,
                        BudgetAmount = item.Entity.TargetCost.GetValueOrDefault(),
                        Description = item.Entity.TargetCHD_Desc,
                        MasterAccountCode = item.Entity.MasterACC_ID,
                        TemplateID = item.Entity.TargetCHD_ID,
                        BudgetAccountCode= item.Entity.BudgetACC_ID
                    };

                    listToReturn.Add(newItem);
                }
            }

            return listToReturn;
        }

        #endregion Command Methods

        #region Public Methods

        /// <summary>
        /// Only sets the two header strings; the constructor calls this in design mode.
        /// </summary>
        public void GetData()
        {
            this.SourceInfo = "Sample Source Office";
            this.DestinationInfo = "Sample Target Fleet";
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// If the user answers no or dismisses the dialog, nothing is saved. The merge already
        /// applied by Save stays in the list either way.
        /// </summary>
        private void ProceedWithCostMismatch()
        {
            this.VMService.DialogService.Confirm("There are some entries which have mismatch in total value. Are you sure you still want to proceed?",
                (confirmResult) =>
                {
                    if (confirmResult != null && (bool)confirmResult)
                    {
                        ExecuteSave();
                    }
                });
        }

        /// <summary>
        /// When the view closes, any unsaved state is treated as discarded.
        /// </summary>
        private void CopyBudgetAccountCodeMappingViewModel_Closed(object sender, System.EventArgs e)
        {
            ClearDirtyMarks();
        }

        #endregion Private Methods

        #region Cleanup Methods

        /// <summary>
        /// Cleans up and releases the collection and the header. The command fields are reset, so
        /// reading either command afterwards builds a new one. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (this.CopyBudgetAccountCodeMappingCollection != null)
            {
                this.CopyBudgetAccountCodeMappingCollection.Cleanup();
                this.CopyBudgetAccountCodeMappingCollection = null;
            }

            if (this.CopiedBudgetDetails != null)
            {
                this.CopiedBudgetDetails = null;
            }

            this._saveCommand = null;
            this._cancelCommand = null;

            base.Cleanup();
        }

        #endregion Cleanup Methods
    }
}
