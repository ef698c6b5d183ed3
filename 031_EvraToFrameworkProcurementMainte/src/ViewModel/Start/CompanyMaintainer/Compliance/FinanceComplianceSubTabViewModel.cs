/*
 * Shows and edits a company's finance compliance answers on a tab whose parameter is the company
 * id. Refresh stores the id, unhooks and empties the current rows, then starts
 * GetComplianceDetails, which fetches finance-type compliance details and wraps each one in a row
 * view model whose PropertyChanged is hooked. Any row change re-queries SaveCommand, which is
 * enabled only while some row is dirty. Save sends just the dirty entities, then clears dirty
 * state and broadcasts a "RefreshCompanyMaintainer" message. Cancel reloads from the service, and
 * Cleanup unhooks the rows and drops the collection and commands.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data;
using EvraTo.Framework.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Compliance
{
    public class FinanceComplianceSubTabViewModel : TabItemViewModel<string>
    {
        #region Private Fields
        /// <summary>
        /// Company being shown, set by Refresh from the tab parameter; it is both the query key and
        /// the value written into saved entities that have no CmpId.
        /// </summary>
        private string _companyId;
        /// <summary>
        /// Rows bound to the view. A new collection is created only when this is null; otherwise
        /// the same instance is cleared and refilled, so bindings keep one collection across
        /// refreshes.
        /// </summary>
        private SpecialisedObservableCollection<FinanceCompanyComplianceDetailViewModel> _financeQuestionCollection;
        /// <summary>
        /// Read once in the constructor and never re-read, since the property has no setter.
        /// </summary>
        private bool _hasRights;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the FinanceQuestion collection
        /// </summary>
        public SpecialisedObservableCollection<FinanceCompanyComplianceDetailViewModel> FinanceQuestionCollection
        {
            get { return _financeQuestionCollection; }
            set 
            {
                // Set raises PropertyChanged only when a different collection instance is
                // assigned.
                Set(() => FinanceQuestionCollection, ref _financeQuestionCollection, value);
            }
        }

        /// <summary>
        /// Gets the flag if user has permission to view or edit
        /// </summary>
        public bool HasRights
        {
            get { return _hasRights; }
        }

        #endregion

        #region Command Properties

        #region Save Command

        RelayCommand _saveCommand;

        /// <summary>
        /// Gets the SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created once and cached. CanSave is re-evaluated only when RaiseCommandChanges
                // calls RaiseCanExecuteChanged.
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(
                                          async () => await Save(),
                                          CanSave));
            }
        }

        #endregion

        #region Cancel Command

        RelayCommand _cancelCommand;

        /// <summary>
        /// Gets the CancelCommand.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // No can-execute predicate is given, so Cancel is always enabled.
                return _cancelCommand
                    ?? (_cancelCommand = new RelayCommand(
                                          () => Cancel()));
            }
        }

        #endregion

        #endregion

        #region Private Methods

        /// <summary>
        /// Method to raise command cahnge events
        /// </summary>
        private void RaiseCommandChanges()
        {
            // The backing field is tested instead of the property because the getter would build
            // the command just to notify it.
            if (_saveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Handles the property change event for each item in the list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void FinanceCompliace_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            // Every property change on any row re-queries CanSave, not only changes to IsDirty.
            RaiseCommandChanges();
        }

        private async Task GetComplianceDetails()
        {
            // With a null or blank company id no request is made, and only the command state is
            // refreshed at the end.
            if (!string.IsNullOrWhiteSpace(_companyId))
            {
                // Each load gets a new cancellation token, created after the current one is
                // released.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                List<CompanyComplianceDetail> result = null;

                AddIsBusy();
                try
                {
                    GetCompanyComplianceListRequest request = new GetCompanyComplianceListRequest()
                    {
                        CompanyId = _companyId,
                        ComplianceType = EnumsHelper.GetKeyValue(CompanyComplianceType.Finance)
                    };

                    // If the request is cancelled, result stays null and no rows are added.
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetCompanyComplianceList(request, token);
                }
                catch (OperationCanceledException)
                {
                    // no problem
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Cleanup sets the field to null, so if Cleanup ran during the await, an empty
                // collection is created here.
                if (_financeQuestionCollection == null)
                {
                    FinanceQuestionCollection = new SpecialisedObservableCollection<FinanceCompanyComplianceDetailViewModel>(NavigationContext);
                }

                if (result != null && result.Any() && _financeQuestionCollection != null)
                {
                    // Rows are appended, not replaced; Refresh clears the collection before this
                    // load starts.
                    FinanceQuestionCollection.AddRange(result.Select(x => new FinanceCompanyComplianceDetailViewModel(x, NavigationContext, true)));
                    // Hooks each row so that edits update SaveCommand; Refresh and Cleanup remove
                    // these handlers again.
                    FinanceQuestionCollection.ToList().ForEach(x => x.PropertyChanged += this.FinanceCompliace_PropertyChanged);
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Mehtod to determine if save is allowed
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // For example, three rows with one dirty give true; a null or empty collection gives
            // false.
            return FinanceQuestionCollection != null && FinanceQuestionCollection.Any(x => x.IsDirty);
        }

        /// <summary>
        /// Method to save Finance details
        /// </summary>
        /// <returns></returns>
        private async Task Save()
        {
            List<CompanyComplianceDetail> questionsToSave = new List<CompanyComplianceDetail>();
            if (FinanceQuestionCollection != null && FinanceQuestionCollection.Any() && questionsToSave != null)
            {
                // Only the entities of dirty rows are collected, so unchanged answers are never
                // sent.
                questionsToSave.AddRange(FinanceQuestionCollection.Where(y => y.IsDirty).Select(x => x.Entity).ToList());
            }

            // When no row is dirty, nothing is sent and no message is shown.
            if (questionsToSave != null && questionsToSave.Any())
            {
                // Entities with a null or whitespace CmpId get the current company id; existing
                // ids are left unchanged.
                questionsToSave.Where(x => string.IsNullOrWhiteSpace(x.CmpId)).ToList().ForEach(y => y.CmpId = _companyId);

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                UpdateResponse<List<CompanyComplianceDetail>> result = null;

                AddIsBusy();
                try
                {
                    // With RefetchAfterSave false the response is not used to reload rows, so the
                    // rows keep their edited values.
                    SaveCompanyComplianceRequest request = new SaveCompanyComplianceRequest()
                    {
                        Items = questionsToSave,
                        RefetchAfterSave = false
                    };
                    result = await VMService.DataService.PurchasingDataserviceAPI.SaveCompanyCompliance(request, token);
                }
                catch (OperationCanceledException)
                {
                    // no problem
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null result, whether from cancellation or from the service, is reported as
                // failure; any non-null response counts as success without its contents being
                // inspected.
                if (result != null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, String.Format("{0} compliance details saved successfully.", "Finance"));
                    if (NavigationContext != null)
                    {
                        // Both the navigation context's dirty state and this view model's dirty
                        // state are cleared after a successful save.
                        NavigationContext.ClearIsDirty();
                    }
                    ClearIsDirty();

                    // Sent under the "RefreshCompanyMaintainer" token to any recipient registered
                    // for it. The message carries the company id, Updated, and the context id, or
                    // an empty string when there is no context.
                    Messenger.Default.Send(new EntityChangedMessage<string>(_companyId, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, String.Format("{0} compliance details save failed.", "Finance"));
                }
            }
        }

        /// <summary>
        /// Method to cancel any changes
        /// </summary>
        /// <returns></returns>
        private void Cancel()
        {
            // Reloads the rows from the service with the current tab parameter, which discards any
            // unsaved row edits.
            Refresh(Parameter);
        }
        #endregion
        
        #region Public Methods

        /// <summary>
        /// Method to get the Refresh/Re-Fetch of the model
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(string parameter)
        {           
            // The parameter is the company id used by GetComplianceDetails and Save.
            _companyId = parameter;  
            
            if (_financeQuestionCollection == null)
            {
                FinanceQuestionCollection = new SpecialisedObservableCollection<FinanceCompanyComplianceDetailViewModel>(NavigationContext);
            }
            if (_financeQuestionCollection != null && _financeQuestionCollection.Any())
            {
                // Handlers are removed before the rows are cleaned up and cleared, so the
                // discarded rows no longer reach RaiseCommandChanges.
                _financeQuestionCollection.ToList().ForEach(x => x.PropertyChanged -= this.FinanceCompliace_PropertyChanged);
                _financeQuestionCollection.CleanupItems();
                _financeQuestionCollection.Clear();
            }

            // The load is not awaited, so Refresh returns before the rows arrive and they appear
            // when the request completes.
            var task = GetComplianceDetails();            
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (_financeQuestionCollection != null)
            {
                if (_financeQuestionCollection.Any())
                {
                    // Unhooks the rows before the collection is cleaned up and dropped.
                    _financeQuestionCollection.ToList().ForEach(x => x.PropertyChanged -= this.FinanceCompliace_PropertyChanged);
                }

                _financeQuestionCollection.Cleanup();
                _financeQuestionCollection = null;
            }                               

            // Resetting the fields means the getters would build fresh commands if they were read
            // again.
            _saveCommand = null;
            _cancelCommand = null;

            base.Cleanup();
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        public FinanceComplianceSubTabViewModel(INavigationContext context) : base(context, "FINANCE", false)
        {                       
            // The permission comes from a module security key. RaisePropertyChanged lets bindings
            // read the new value.
            _hasRights = VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "7D98F35C-7917-4156-ADB3-14CF2CA05DF6").Permission;
            RaisePropertyChanged(() => this.HasRights);
        }

        /// <summary>
        /// Design-time constructor. Sample rows are added only when IsInDesignMode is true.
        /// </summary>
        public FinanceComplianceSubTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "FINANCE", false)
        {
           if (IsInDesignMode)
            {
                FinanceQuestionCollection = new SpecialisedObservableCollection<FinanceCompanyComplianceDetailViewModel>(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                FinanceQuestionCollection.Add(new FinanceCompanyComplianceDetailViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false) { QuestionDescription = "What is your company registration number?", IsFreeText = true, Comment = "REF-45781" });
                FinanceQuestionCollection.Add(new FinanceCompanyComplianceDetailViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false) { QuestionDescription = "What is your company Tax Id number (for e.g. VAT, GST…)?", IsFreeText = true });
                FinanceQuestionCollection.Add(new FinanceCompanyComplianceDetailViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false) { QuestionDescription = "What is your company annual turnover (in your default currency) this year?", IsFreeText = true, Comment = "Rs. 68,78,15,12,452" });
                FinanceQuestionCollection.Add(new FinanceCompanyComplianceDetailViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false) { QuestionDescription = "What is your company annual turnover (in your default currency) last year?", IsFreeText = true, Comment = "Rs. 67,78,45,12,452" });
            }
        }
        #endregion
    }
}
