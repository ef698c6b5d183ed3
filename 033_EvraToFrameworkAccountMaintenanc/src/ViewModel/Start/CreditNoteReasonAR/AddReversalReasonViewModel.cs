/*
 * Runs the add/edit form for a single credit note reason category. Refresh builds a fresh item
 * from a parameter dictionary, either copying a selected category for "Edit Category" or
 * defaulting to active for any other title, then sets the start mark and adds a name rule. Each
 * property change on the item re-checks the save command, which is enabled only while the item is
 * dirty. Saving copies the item into a DTO and calls the service under a busy indicator. On
 * success it alerts, broadcasts a selection message, clears dirty state and closes; on failure it
 * shows the returned error text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CreditNoteReasonAR
{
    class AddReversalReasonViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Null until Refresh receives a dictionary parameter, except in the designer where a
        /// sample is built.
        /// </summary>
        private InvoiceReasonCategoryMainViewModel _categoryItem;

        public InvoiceReasonCategoryMainViewModel CategoryItem
        {
            get
            {
                return _categoryItem;
            }
            set
            {
                Set(() => CategoryItem, ref _categoryItem, value);
            }
        }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily on first read, so RaiseCommandChanges can skip it while no binding has
        /// asked for it.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(OnSave, CanSave)); }
        }

        public AddReversalReasonViewModel()
            : base("Category", "Category")
        {
            // Fills sample values so the designer shows a populated form; at runtime the item is
            // built in Refresh.
            if (IsInDesignMode)
            {
                _categoryItem = new InvoiceReasonCategoryMainViewModel(NavigationContext);
                CategoryItem.ReasonCategoryName = "sample name";
                CategoryItem.IsActive = true;
            }
        }

        private bool CanSave()
        {
            // False before Refresh has built the item, and false again once a successful save
            // clears the dirty flag.
            return CategoryItem != null && CategoryItem.IsDirty;
        }

        private async void OnSave()
        {
            // Validate runs the name rule added in Refresh; if it fails, nothing is sent and no
            // alert is shown.
            if (CategoryItem != null && CategoryItem.Validate())
            {
                string errorMessage = null;
                var reasonCategory = new InvoiceReasonCategoryMain
                {
                    ReasonCategoryId = CategoryItem.ReasonCategoryId,
                    ReasonCategoryName = CategoryItem.ReasonCategoryName,
                    IsActive = CategoryItem.IsActive,
                };

                // Replaces any earlier token with a fresh one, which is passed to the service
                // call.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    errorMessage = await VMService.DataService.AccountsServiceCoreAPI.SaveReasonCategory(reasonCategory, token);
                }
                catch (OperationCanceledException)
                {
                    // A cancelled save ends silently, with no alert and the form left open; the
                    // finally block still lowers the busy count.
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null, empty or whitespace-only reply counts as success; any other text is
                // shown as the error and the form stays open.
                if (String.IsNullOrWhiteSpace(errorMessage))
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Category saved successfully.");
                    // The list screen registers for this message type, then reloads its list and
                    // reselects the saved category.
                    Messenger.Default.Send(new SelectionMessage<InvoiceReasonCategoryMainViewModel>(CategoryItem, NavigationContext.ID, null));
                    CategoryItem?.ClearIsDirty();
                    // Both the item's and the view model's dirty flags are cleared before Close.
                    ClearIsDirty();

                    this.Close();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, errorMessage);
                }
            }
        }

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Parameters that are not a string-to-object dictionary are ignored, so
                // CategoryItem stays as it was.
                var viewParams = parameter as Dictionary<string, object>;
                if (viewParams != null)
                {
                    CategoryItem = new InvoiceReasonCategoryMainViewModel(new InvoiceReasonCategoryMain(), NavigationContext, isReadOnly: false);
                    CategoryItem.PropertyChanged += CategoryItem_PropertyChanged;

                    // The "TitleName" key must be present; the dictionary indexer throws if it is
                    // missing.
                    Title = (string)viewParams["TitleName"];
                    // Exact, case-sensitive match: any other title, such as "Add Category", takes
                    // the new-item branch below.
                    if (Title.Equals("Edit Category"))
                    {
                        // In edit mode the "SelectedCategory" entry must exist and must hold this
                        // response type, or the indexer or cast throws.
                        var retrievedData = (InvoiceReasonCategoryResponseViewModel)viewParams["SelectedCategory"];
                        CategoryItem.ReasonCategoryId = retrievedData.ReasonCategoryId;
                        CategoryItem.ReasonCategoryName = retrievedData.ReasonCategoryName;
                        CategoryItem.IsActive = retrievedData.IsActive;
                    }
                    else
                    {
                        CategoryItem.IsActive = true;
                    }
                    // Called only after the initial values are assigned, so those assignments
                    // happen before the start mark is taken.
                    CategoryItem.SetStartMarkDirty();

                    CategoryItem.AddPropertyValidation(() => CategoryItem.ReasonCategoryName, () =>
                    {
                        // Only null or empty names fail; a name of spaces passes this rule.
                        return string.IsNullOrEmpty(CategoryItem.ReasonCategoryName) ? "Category name is missing." : null;
                    });
                }
            }
        }

        /// <summary>
        /// Subscribed in Refresh to the item built there, so each field edit can enable or disable
        /// Save.
        /// </summary>
        private void CategoryItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            // Skips the command if it was never created, so no command is built just to be
            // notified.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Cleans up the item and drops the reference before the base class cleans up.
            if (_categoryItem != null)
            {
                _categoryItem.Cleanup();
                _categoryItem = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }

    }
}
