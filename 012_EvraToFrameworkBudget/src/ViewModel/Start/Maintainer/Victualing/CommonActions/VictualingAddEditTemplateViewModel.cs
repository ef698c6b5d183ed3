/*
 * Adds or edits a victualing template header and saves it through the accounts service.
 * RefreshAsync reads Action and TemplateId from a dictionary. It loads the header for that
 * template id, or starts from an empty one, and subscribes to the header's PropertyChanged so
 * SaveCommand re-evaluates. Save validates the header, then checks uniqueness through
 * GetHeaderDetails (by template id for Edit, by name for Add) before calling ExecuteSave.
 * ExecuteSave reports the result and, on success, clears dirty flags, sends an
 * EntityChangedMessage carrying the parent navigation context's ID, and closes. Actions is the
 * shared state that picks the title, the uniqueness check and whether any service call happens.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.ComponentModel;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Victualing.CommonActions
{
    public class VictualingAddEditTemplateViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only from the "TemplateId" parameter; it decides whether RefreshAsync loads an
        /// existing header and is the key of the Edit uniqueness query.
        /// </summary>
        private string _templateId;
        private BudgetMaintainerHeaderViewModel _headerDetail;
        private MaintainerHeaderActions? _actions;
        private RelayCommand _saveCommand;
        public BudgetMaintainerHeaderViewModel HeaderDetail
        {
            get { return _headerDetail; }
            set
            {
                Set(() => HeaderDetail, ref _headerDetail, value);
            }
        }
        public MaintainerHeaderActions? Actions
        {
            get { return _actions; }
            set
            {
                Set(() => Actions, ref _actions, value);
            }
        }
        public VictualingAddEditTemplateViewModel() : base("Add", "Add")
        {
        }


        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Save is enabled only for an existing, dirty header; RaiseCommandChanges re-evaluates
        /// this on header property changes and on this view model's IsDirty changes.
        /// </summary>
        private bool CanSave()
        {
            return HeaderDetail != null && HeaderDetail.IsDirty;
        }

        /// <summary>
        /// If Validate fails nothing happens. Actions other than Add or Edit, such as Clone or
        /// null, match no case, so nothing is saved.
        /// </summary>
        private async void Save()
        {
            if (HeaderDetail != null && HeaderDetail.Validate())
            {
                List<BudgetMaintainerHeader> existingDetail = null;
                switch (Actions)
                {
                    case MaintainerHeaderActions.Edit:
                        existingDetail = await GetHeaderDetails(new BudgetVictualingTemplateHeader
                        {
                            TemplateID = _templateId
                        }, Actions);
                        // Edit saves only when the query returns exactly one header and its
                        // HeaderId equals the edited header's; zero results, several results or a
                        // different id show the warning.
                        if (existingDetail != null && existingDetail.Count == 1 && existingDetail.FirstOrDefault().HeaderId == HeaderDetail.HeaderId)
                        {
                            await ExecuteSave();
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "A template with same name exists.");
                        }
                        break;
                    case MaintainerHeaderActions.Add:
                        // Add queries by Name, then clears HeaderId. It saves only when the result
                        // is non-null and empty, so any existing match blocks the save.
                        existingDetail = await GetHeaderDetails(new BudgetVictualingTemplateHeader
                        {
                            Name = HeaderDetail.Name
                        }, Actions);
                        HeaderDetail.HeaderId = null;
                        if (existingDetail != null && !(existingDetail.Any()))
                        {
                            await ExecuteSave();
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "A template with same name exists.");
                        }
                        break;

                }
            }
        }
        private async Task ExecuteSave()
        {
            // result starts null and stays null when Entity is null, the action is neither Add nor
            // Edit, or the call is cancelled; any of these ends in the generic error branch.
            BudgetResultSetDescription? result = default(BudgetResultSetDescription);
            AddIsBusy();
            try
            {
                if (HeaderDetail.Entity != null && (Actions == MaintainerHeaderActions.Add || Actions == MaintainerHeaderActions.Edit))
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveVictualingTemplateHeader(HeaderDetail.Entity, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (result == BudgetResultSetDescription.Success)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Changes saved successfully.");
                // Dirty flags are cleared on both this view model and the header, which turns
                // CanSave false before the view closes.
                ClearIsDirty();
                HeaderDetail?.ClearIsDirty();
                // Reads NavigationContext.ParentNavigationContext.ID, so a parent context must
                // exist when a save succeeds.
                Messenger.Default.Send(new EntityChangedMessage<VictualingAddEditTemplateViewModel>(this, ChangeTypes.EntityDataChanged, NavigationContext.ParentNavigationContext.ID));
                CloseAfterSave();
            }
            else if (result == BudgetResultSetDescription.DuplicateRecord)
            {
                // The duplicate case shows the enum's own description text.
                VMService.DialogService.AlertOnUI(MessageType.Error, EnumsHelper.GetDescription(BudgetResultSetDescription.DuplicateRecord));
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
            }
        }
        /// <summary>
        /// Returns an empty list, never null, when the action is not Add, Clone or Edit or the call
        /// is cancelled; other exceptions propagate after the busy count is decremented in finally.
        /// </summary>
        private async Task<List<BudgetMaintainerHeader>> GetHeaderDetails(BudgetVictualingTemplateHeader budgetVictualingTemplateHeader, MaintainerHeaderActions? action)
        {
            List<BudgetMaintainerHeader> data = new List<BudgetMaintainerHeader>();

            AddIsBusy();
            try
            {
                if (new List<MaintainerHeaderActions?> { MaintainerHeaderActions.Add, MaintainerHeaderActions.Clone, MaintainerHeaderActions.Edit }.Contains(action))
                {
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetVictualingTemplateList(budgetVictualingTemplateHeader, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            return data;
        }
        private void HeaderDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        public override async Task RefreshAsync(object parameter)
        {
            var inputParameters = parameter as Dictionary<string, object>;
            if (inputParameters != null)
            {
                if (inputParameters.ContainsKey("Action"))
                {
                    // An "Action" value that is not a MaintainerHeaderActions makes Actions null.
                    // Title changes only for Add or Edit, and a missing key defaults Actions to
                    // Add.
                    Actions = inputParameters["Action"] as MaintainerHeaderActions?;
                    if (Actions != null && Actions.Equals((MaintainerHeaderActions.Add)))
                    {
                        Title = EnumsHelper.GetKeyValue(MaintainerHeaderActions.Add);
                    }
                    else if (Actions != null && Actions.Equals((MaintainerHeaderActions.Edit)))
                    {
                        Title = EnumsHelper.GetKeyValue(MaintainerHeaderActions.Edit);
                    }
                }
                else
                {
                    Actions = MaintainerHeaderActions.Add;
                }
                if (inputParameters.ContainsKey("TemplateId"))
                {
                    _templateId = Convert.ToString(inputParameters["TemplateId"]);
                }
            }
            // Uses the first header returned for the template id, or an empty header when none
            // comes back or no id was given, so HeaderDetail is non-null past this block.
            if (!string.IsNullOrWhiteSpace(_templateId))
            {
                var budgetMaintainerHeaderEntity = (await this.GetHeaderDetails(new BudgetVictualingTemplateHeader { TemplateID = _templateId }, Actions)).FirstOrDefault();
                if (budgetMaintainerHeaderEntity != null)
                {
                    HeaderDetail = new BudgetMaintainerHeaderViewModel(budgetMaintainerHeaderEntity, NavigationContext);
                }
                else
                {
                    HeaderDetail = new BudgetMaintainerHeaderViewModel(new BudgetMaintainerHeader(), NavigationContext);
                }
            }
            else
            {
                HeaderDetail = new BudgetMaintainerHeaderViewModel(new BudgetMaintainerHeader(), NavigationContext);
            }
            // The handler is attached to each new HeaderDetail instance; Cleanup detaches it.
            HeaderDetail.PropertyChanged += HeaderDetail_PropertyChanged;
            // The Add default IsActive is set before SetStartMarkDirty is called.
            if (Actions == MaintainerHeaderActions.Add)
            {
                HeaderDetail.IsActive = true;
            }
            HeaderDetail.SetStartMarkDirty();
        }
        /// <summary>
        /// Closing is refused while the view model or its navigation context is busy, or when there
        /// is no navigation context.
        /// </summary>
        public override bool CanClose()
        {
            return NavigationContext != null && !NavigationContext.IsBusy && !IsBusy;
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        protected override void OnIsDirtyChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// The PropertyChanged handler is detached before the header's own Cleanup, so the header's
        /// changes stop reaching this view model.
        /// </summary>
        public override void Cleanup()
        {
            if (HeaderDetail != null)
            {
                HeaderDetail.PropertyChanged -= HeaderDetail_PropertyChanged;
                HeaderDetail.Cleanup();
                HeaderDetail = null;
            }
            if (Actions != null)
            {
                Actions = default(MaintainerHeaderActions?);
            }
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
