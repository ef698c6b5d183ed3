/*
 * Lists reversal reason categories and opens the add/edit form for them. Refresh loads the list
 * through GetCategory. After a successful save, the form sends a selection message, and the
 * handler reloads the list and reselects the saved category by ID, or by name when the message
 * carries no ID. Edit is enabled only while a row is selected and the permission read in the
 * constructor allows it. Add has no enable check. The messenger registration made at runtime in
 * the constructor is removed in Cleanup.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CreditNoteReasonAR
{
    public class EditReversalReasonCategoryViewModel : BaseNavigationViewModel
    {
        private InvoiceReasonCategoryResponseViewModel _selectedItem;
        public InvoiceReasonCategoryResponseViewModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // Set returns true only when the value actually changes, so the edit command is
                // re-checked only on a real selection change.
                if (Set(() => SelectedItem, ref _selectedItem, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Null when the last load returned no rows or failed, never an empty list after a load.
        /// </summary>
        private List<InvoiceReasonCategoryResponseViewModel> _reasonList;

        public List<InvoiceReasonCategoryResponseViewModel> ReasonList
        {
            get
            {
                return _reasonList;
            }
            set
            {
                Set(() => ReasonList, ref _reasonList, value);
            }
        }

        /// <summary>
        /// Read once in the constructor from the module's permission key; later permission changes
        /// are not picked up.
        /// </summary>
        private bool _isViewEditable;

        public bool IsViewEditable
        {
            get
            {
                return _isViewEditable;
            }
            set
            {
                Set(() => IsViewEditable, ref _isViewEditable, value);
            }
        }

        private RelayCommand<InvoiceReasonCategoryResponseViewModel> _editReasonCommand;

        public RelayCommand<InvoiceReasonCategoryResponseViewModel> EditReasonCommand
        {
            // CanEditReason ignores its argument and checks SelectedItem, while OnEditReason
            // passes the argument on to the form.
            get { return _editReasonCommand ?? (_editReasonCommand = new RelayCommand<InvoiceReasonCategoryResponseViewModel>(OnEditReason, CanEditReason)); }
        }

        private RelayCommand _addCommand;

        public RelayCommand AddCommand
        {
            // No CanExecute delegate, so Add stays enabled whatever IsViewEditable is.
            get { return _addCommand ?? (_addCommand = new RelayCommand(OnAddReason)); }
        }

        public EditReversalReasonCategoryViewModel()
            : base("Credit Note Reason A/R", null, new ResourceIcon("ReverseAndCreateCreditNoteGeometry"))
        {
            // Sample rows for the designer only; no messenger registration is made in design mode.
            if (IsInDesignMode)
            {
                _reasonList = new List<InvoiceReasonCategoryResponseViewModel>();
                _reasonList.Add(new InvoiceReasonCategoryResponseViewModel(NavigationContext)
                {
                    ReasonCategoryName = "Invoice value I / Currency Incorrect",
                    IsActive = true,
                    CreatedOn = System.DateTime.Today,
                    CreatedBy = "Jane Doe",
                    UpdatedBy = "Jane Doe",
                    UpdatedOn = System.DateTime.Today,
                });

                _reasonList.Add(new InvoiceReasonCategoryResponseViewModel(NavigationContext)
                {
                    ReasonCategoryName = "Customer Incorrect",
                    IsActive = false,
                    CreatedOn = System.DateTime.Today,
                    CreatedBy = "John Roe",
                    UpdatedBy = "John Roe",
                    UpdatedOn = System.DateTime.Today,
                });

                _reasonList.Add(new InvoiceReasonCategoryResponseViewModel(NavigationContext)
                {
                    ReasonCategoryName = "Duplicated Invoice",
                    IsActive = false,
                    CreatedOn = System.DateTime.Today,
                    CreatedBy = "Alex Poe",
                    UpdatedBy = "Alex Poe",
                    UpdatedOn = System.DateTime.Today,
                });

                _reasonList.Add(new InvoiceReasonCategoryResponseViewModel(NavigationContext)
                {
                    ReasonCategoryName = "Scheduled Credit Due",
                    IsActive = true,
                    CreatedOn = System.DateTime.Today,
                    CreatedBy = "Sam Moe",
                    UpdatedBy = "Sam Moe",
                    UpdatedOn = System.DateTime.Today,
                });
            }
            else
            {
                // Uses no token, so it receives the messages the add/edit form sends after each
                // successful save.
                Messenger.Default.Register<SelectionMessage<InvoiceReasonCategoryMainViewModel>>(this, OnSaveEditCategory);
            }

            // Needed by CanEditReason; the key string is passed as it stands.
            IsViewEditable = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "42BDEBA8-70D3-4A07-A00B-2D559D26276B").Permission;
        }

        /// <summary>
        /// Loads all categories under a new cancellation token and a busy indicator, then replaces
        /// ReasonList.
        /// </summary>
        private async Task GetCategory()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<Contracts.Custom.Accounts.InvoiceReasonCategoryResponse> retrievedData = null;
            AddIsBusy();
            try
            {
                retrievedData = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceReasonCategory(token);
            }
            catch (OperationCanceledException)
            { }
            catch (Exception)
            {
                retrievedData = null;
            }
            finally
            {
                RemoveIsBusy();
            }

            if (retrievedData != null && retrievedData.Any())
            {
                // Wraps each response in a view model bound to this navigation context, in the
                // order the service returned them.
                ReasonList = new List<InvoiceReasonCategoryResponseViewModel>(retrievedData.Select(category => new InvoiceReasonCategoryResponseViewModel(category, NavigationContext)).ToArray());
            }
            else
            {
                // An empty result is stored as null too, so bindings see no list rather than an
                // empty one.
                ReasonList = null;
            }
        }

        /// <summary>
        /// Runs after every successful save in the form; the reload comes first so the new or
        /// edited row is in the list.
        /// </summary>
        private async void OnSaveEditCategory(SelectionMessage<InvoiceReasonCategoryMainViewModel> selectedCategory)
        {
            await GetCategory();

            if (ReasonList != null && ReasonList.Any())
            {
                // Matches by ID when the saved item has one, else by name; e.g. a new category
                // saved without an ID is found by its name, and the first row wins if names
                // repeat. With no match, FirstOrDefault yields null, clearing the selection and
                // disabling Edit.
                SelectedItem = ReasonList.Where(x => 
                (!string.IsNullOrEmpty(selectedCategory.SelectedItem.ReasonCategoryId) ? x.ReasonCategoryId == selectedCategory.SelectedItem.ReasonCategoryId :
                 x.ReasonCategoryName == selectedCategory.SelectedItem.ReasonCategoryName)).FirstOrDefault();
            }
        }

        private void OnEditReason(InvoiceReasonCategoryResponseViewModel parameter)
        {
            // The form's Refresh branches on this exact title text, so both strings must stay the
            // same.
            VMService.ModuleNavigationService.AccountMaintenance.AddEditReversalReason(NavigationContext, "Edit Category", parameter);
        }

        private bool CanEditReason(InvoiceReasonCategoryResponseViewModel item)
        {
            // The argument is not used; enablement depends only on the current selection and the
            // permission.
            return SelectedItem != null && IsViewEditable;
        }

        private void OnAddReason()
        {
            VMService.ModuleNavigationService.AccountMaintenance.AddEditReversalReason(NavigationContext, "Add Category", null);
        }

        protected override async void Refresh(object parameter)
        {
            // Every refresh discards the current list and reloads it from the service.
            await GetCategory();
        }

        public override void RaiseCommandChanges()
        {
            if (_editReasonCommand != null)
            {
                // Uses the field so a command that no binding has created is not built just to be
                // notified.
                _editReasonCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (_selectedItem != null)
            {
                _selectedItem.Cleanup();
                _selectedItem = null;
            }

            if (_reasonList != null)
            {
                // Cleans up each wrapped row before clearing and dropping the list.
                _reasonList.ForEach(x => x.Cleanup());
                _reasonList.Clear();
                _reasonList = null;
            }

            // Removes the registration made in the constructor so the messenger stops calling
            // OnSaveEditCategory on this instance.
            Messenger.Default.Unregister<SelectionMessage<InvoiceReasonCategoryMainViewModel>>(this, OnSaveEditCategory);

            _editReasonCommand = null;
            _addCommand = null;

            base.Cleanup();
        }
    }
}
