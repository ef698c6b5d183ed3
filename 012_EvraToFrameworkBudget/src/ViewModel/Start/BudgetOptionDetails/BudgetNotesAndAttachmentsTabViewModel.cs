/*
 * Backs a tab that shows and edits the notes text stored for one budget option, plus a list of
 * that option's documents. The constructor with arguments stores the option id and reads a
 * permission. Initialise builds and loads the document list, and Refresh loads the notes from the
 * accounts service. Save writes them back, reloads the notes and broadcasts a refresh message.
 * Save is enabled only while the navigation context is dirty, and every property change on the
 * current notes view model re-evaluates the commands. Cleanup tears down both child view models.
 */
using System;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.NotesAndAttachments;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    public class BudgetNotesAndAttachmentsTabViewModel : TabItemViewModel
    {
        #region Fields

        private string _budgetOptionId;
        private bool _hasRights;
        private bool _isBudget8;

        /// <summary>
        /// Both commands are created lazily on first access, so they stay null until the view binds
        /// to them.
        /// </summary>
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;

        private BudgetDocumentListViewModel _items;

        private BudgetSummaryNotesDetailViewModel _budgetDocumentNotes;


        #endregion

        #region Properties

        public bool HasRights
        {
            get { return _hasRights; }
            set { Set(() => HasRights, ref _hasRights, value); }
        }

        public bool IsBudget8
        {
            get { return _isBudget8; }
            set { Set(() => IsBudget8, ref _isBudget8, value); }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }



        #endregion

        /// <summary>
        /// Parameterless constructor used with a design-time navigation context; in design mode it
        /// fills the notes with sample text.
        /// </summary>
        public BudgetNotesAndAttachmentsTabViewModel() :
            base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "NOTES & ATTACHMENTS", false)
        {
            if (BudgetDocumentNotes != null)
            {
                BudgetDocumentNotes.Notes = "Hello";
            }

            if (IsInDesignMode)
            {
                BudgetDocumentNotes = new BudgetSummaryNotesDetailViewModel(new BudgetSummaryNotesDetail
                {
                    Notes = "Hello"
                }, NavigationContext);
            }

        }

        /// <summary>
        /// Runtime constructor; the budget option id given here is sent with every load and save
        /// request made by this tab.
        /// </summary>
        public BudgetNotesAndAttachmentsTabViewModel(INavigationContext context, string budgetOptionId, bool isbudget8) : base(context, "NOTES & ATTACHMENTS", false, false)
        {
            _budgetOptionId = budgetOptionId;
            IsBudget8 = isbudget8;

            // The IsBudget8 flag picks which of two security keys is checked, and that key's
            // Permission becomes HasRights.
            HasRights = VMService.ModuleService.GetSecurityKey("Budget", (IsBudget8 ? "7EEC0D56-725F-4EFD-B4FE-E3A03BA58864" : "0F2EC792-47CD-4707-B1F4-C42175002EF4")).Permission;
            
        }

        public BudgetDocumentListViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public BudgetSummaryNotesDetailViewModel BudgetDocumentNotes
        {
            get { return _budgetDocumentNotes; }
            set { Set(() => BudgetDocumentNotes, ref _budgetDocumentNotes, value); }
        }



        /// <summary>
        /// Clears the dirty state on this tab and on the notes view model.
        /// </summary>
        private void Cancel()
        {
            ClearIsDirty();
            if (BudgetDocumentNotes != null) BudgetDocumentNotes.ClearIsDirty();
        }

        /// <summary>
        /// Save stays disabled when there is no navigation context as well as when nothing is
        /// dirty.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Does nothing until Refresh has created a notes view model.
        /// </summary>
        private async void Save()
        {
            if (BudgetDocumentNotes == null) return;
            AddIsBusy();
            // Releases the current cancellation token before a new one is created for this
            // request.
            ReleaseCurrentCancelationToken();
            try
            {
                var budgetNotes = new BudgetSummaryNotesDetail();

                if(BudgetDocumentNotes != null)
                {
                    budgetNotes.NoteId = BudgetDocumentNotes.NoteId;
                    budgetNotes.Notes = BudgetDocumentNotes.Notes;
                    budgetNotes.NoteType = "NOTATT";
                    budgetNotes.BudgetOptionId = _budgetOptionId;
                }

               
                // The request carries the loaded NoteId together with the edited text, the same
                // "NOTATT" type string that Refresh uses as its ViewId, and this tab's option id.
                var result = await VMService.DataService.AccountsServiceCoreAPI.SaveBudgetSummaryNote(budgetNotes, CreateCurrentCancelationToken());

                // On a false result nothing is cleared, so the notes stay dirty and Save remains
                // available.
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Changes saved successfully.");
                    BudgetDocumentNotes.ClearIsDirty();
                    RaiseCommandChanges();
                    // Reloads the notes, which replaces BudgetDocumentNotes with a new view model
                    // built from the stored data.
                    Refresh(Parameter);
                    // Broadcasts RefreshSource.Budget through the default messenger so other
                    // listeners can refresh.
                    Messenger.Default.Send(RefreshSource.Budget);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


        }

        /// <summary>
        /// Commands that were never created are skipped, so this method does not create them
        /// through the property getters.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }

        }

        /// <summary>
        /// Loads only the document list; the notes are loaded by Refresh.
        /// </summary>
        public override void Initialise()
        {
            Items = new BudgetDocumentListViewModel(NavigationContext, _budgetOptionId,IsBudget8);
            Items.Refresh();
        }

        public override async void Refresh(object parameter)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            try
            {
                var budgetNote = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetSummaryNote(new GetBudgetSummaryNoteRequest
                {
                    BudgetOptionId = _budgetOptionId,
                    ViewId = "NOTATT"
                }, CreateCurrentCancelationToken());

                // A null response is replaced with an empty detail, so after a completed load
                // BudgetDocumentNotes is never null and Save can run.
                if (budgetNote != null)
                {
                    BudgetDocumentNotes = new BudgetSummaryNotesDetailViewModel(budgetNote, NavigationContext, true);
                }
                else
                {
                    BudgetDocumentNotes = new BudgetSummaryNotesDetailViewModel(new BudgetSummaryNotesDetail(), NavigationContext, true);
                }
                // Every property change on the notes re-evaluates Save and Cancel.
                BudgetDocumentNotes.PropertyChanged += BudgetDocumentNotes_PropertyChanged;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }



        }

        private void BudgetDocumentNotes_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Drops the commands and cleans up both child view models before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;
            _cancelCommand = null;


            if (_items != null)
            {
                _items.CleanupItems();
                _items.Cleanup();
                _items = null;
            }

            if (_budgetDocumentNotes != null)
            {
                _budgetDocumentNotes.Cleanup();
                _budgetDocumentNotes = null;
            }

            base.Cleanup();
        }
    }
}
