/*
 * Backs a dialog for adding nationalities or vessel types to the budget module's master mapping
 * table. RefreshAsync takes the table kind as its parameter. It loads the full lookup list into
 * DataList and the rows already mapped into a separate list, marks matching entries as existing
 * and pre-selects them in SelectedList, then stores the kind in ActionType. Later changes to
 * SelectedList mark the view dirty, which enables SaveCommand. ExecuteSave sends only entries not
 * flagged IsExisting, reports the outcome, broadcasts an EntityChangedMessage keyed by the parent
 * context and closes, so RefreshAsync must run before any save.
 */
#region Import Namespaces
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
#endregion Import Namespaces

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.FixedInvoices
{
    /// <summary>
    /// View model for add Nationality or Vessel Type details
    /// </summary>
    public class AddNationalityOrVesselTypeViewModel : BaseNavigationViewModel
    {
        #region Private Properties
        /// <summary>
        /// Which master table this dialog edits; null until RefreshAsync recognises its parameter,
        /// and reset to null by Cleanup. While it is null, ExecuteSave does not stamp any entity
        /// with a table or module and shows no success alert.
        /// </summary>
        private MasterMappingTablesEnum? _actionType;
        /// <summary>
        /// All lookup entries for the chosen kind, built from the nationality or vessel-type
        /// service; replaced only when that service returns at least one entry.
        /// </summary>
        private SpecialisedObservableCollection<MasterTableMappingResponseViewModel> _dataList;
        /// <summary>
        /// Entries the user has picked. RefreshAsync seeds it with entries already mapped, flagged
        /// IsExisting, before subscribing to its CollectionChanged event.
        /// </summary>
        private SpecialisedObservableCollection<MasterTableMappingResponseViewModel> _selectedList;
        private RelayCommand _saveCommand;
        #endregion Private Properties

        #region public properties 

        public MasterMappingTablesEnum? ActionType
        {
            get
            {
                return _actionType;
            }
            set
            {
                Set(() => ActionType, ref _actionType, value);
            }
        }

        public SpecialisedObservableCollection<MasterTableMappingResponseViewModel> DataList
        {
            get
            {
                return _dataList;
            }
            set
            {
                Set(() => DataList, ref _dataList, value);
            }
        }

        public SpecialisedObservableCollection<MasterTableMappingResponseViewModel> SelectedList
        {
            get
            {
                return _selectedList;
            }
            set
            {
                Set(() => SelectedList, ref _selectedList, value);
            }
        }
        #endregion Public Properties

        /// <summary>
        /// The base title starts as the nationality text; RefreshAsync overwrites Title when the
        /// parameter selects vessel types.
        /// </summary>
        public AddNationalityOrVesselTypeViewModel()
            : base("Add Nationality", "Add Nationality", null)
        {
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access; Cleanup nulls the field, so a later access would
                // build a fresh command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Enabled only when a navigation context exists and reports unsaved changes;
        /// SelectedList_CollectionChanged raises the re-query after marking dirty.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// RelayCommand takes a synchronous action, so this async void wrapper awaits ExecuteSave;
        /// only cancellation is caught inside the save call.
        /// </summary>
        private async void Save()
        {
            await ExecuteSave();
        }

        private async Task ExecuteSave()
        {
            BudgetResultSetDescription? result = null;

            // Only entries not flagged IsExisting are sent, so rows already in the mapping table
            // are not saved again. Example: three pre-selected existing rows plus two new picks
            // yield a list of two entities.
            List<MasterTableMappingResponse> entityListForSave = SelectedList.Where(x => x.IsExisting == false).Select(x => x.Entity).ToList();
            
            // Each new entity is stamped with the table named by ActionType and the budget module
            // before sending; the two blocks are exclusive because ActionType holds one value.
            if (ActionType.HasValue && ActionType.Equals(MasterMappingTablesEnum.Nationality))
            {
                foreach (var item in entityListForSave)
                {
                    item.TableName = MasterMappingTablesEnum.Nationality;
                    item.ModuleName = MasterTableMappingModule.BudgetModule;
                }
            }
            if (ActionType.HasValue && ActionType.Equals(MasterMappingTablesEnum.VesselType))
            {
                foreach (var item in entityListForSave)
                {
                    item.TableName = MasterMappingTablesEnum.VesselType;
                    item.ModuleName = MasterTableMappingModule.BudgetModule;
                }
            }
            // ToList never returns null, so this branch turns on whether anything new was picked.
            // With nothing new, the service is skipped and the else branch below still reports
            // success and closes.
            if (entityListForSave != null && entityListForSave.Any())
            {
                // The busy state is bracketed by try/finally, so it is released on success,
                // cancellation or any other exception.
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveBudgetMasterDetails(entityListForSave, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // ignore -- view probably closed
                }
                finally
                {
                    RemoveIsBusy();
                }
                // result stays null when the call was cancelled, which leads to the generic error
                // alert rather than a service-provided description.
                if (result.HasValue)
                {
                    // Any value other than BudgetSaveSucceeded is shown as an error using that
                    // enum value's description text.
                    if (result == BudgetResultSetDescription.BudgetSaveSucceeded)
                    {
                        if (ActionType.HasValue && ActionType.Equals(MasterMappingTablesEnum.Nationality))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Nationality(ies) added successfully.");
                        }
                        else if (ActionType.HasValue && ActionType.Equals(MasterMappingTablesEnum.VesselType))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Vessel Type(s) added successfully.");
                        }

                        // Dirty state is cleared before the change message goes out and the view
                        // closes; the message carries the parent navigation context's ID.
                        ClearIsDirty();
                        Messenger.Default.Send(new EntityChangedMessage<AddNationalityOrVesselTypeViewModel>(this, ChangeTypes.Add, NavigationContext.ParentNavigationContext.ID));

                        CloseAfterSave();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, ((BudgetResultSetDescription)result).GetDescription());
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Details saved failed.");
                }
            }
            else
            {
                if (ActionType.HasValue && ActionType.Equals(MasterMappingTablesEnum.Nationality))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Nationality(ies) added successfully.");
                }
                else if (ActionType.HasValue && ActionType.Equals(MasterMappingTablesEnum.VesselType))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Vessel Type(s) added successfully.");
                }

                ClearIsDirty();
                // This branch passes a new, unrefreshed instance as the message sender instead of
                // this one; the change type and parent ID match the branch above.
                Messenger.Default.Send(new EntityChangedMessage<AddNationalityOrVesselTypeViewModel>(new AddNationalityOrVesselTypeViewModel(), ChangeTypes.Add, NavigationContext.ParentNavigationContext.ID));

                CloseAfterSave();
            }
        }

        /// <summary>
        /// Fetches the vessel-type rows already mapped for the budget module. Each row is wrapped
        /// in a view model bound to this navigation context, the list is sorted by Description, and
        /// every entry is flagged IsExisting. Cancellation or a null reply returns an empty list.
        /// </summary>
        private async Task<List<MasterTableMappingResponseViewModel>> GetVesselTypeList()
        {
            List<MasterTableMappingResponse> data = new List<MasterTableMappingResponse>();
            List<MasterTableMappingResponseViewModel> items = new List<MasterTableMappingResponseViewModel>();
            AddIsBusy();
            try
            {
                MasterTableMappingRequest masterTableMappingRequest = new MasterTableMappingRequest();
                masterTableMappingRequest.TableName = MasterMappingTablesEnum.VesselType;
                masterTableMappingRequest.ModuleName = MasterTableMappingModule.BudgetModule;
                data = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(masterTableMappingRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (data != null)
            {
                items = data.Select(x => new MasterTableMappingResponseViewModel(x, this.NavigationContext)).OrderBy(X => X.Description).ToList();
                foreach (MasterTableMappingResponseViewModel item in items)
                {
                    item.IsExisting = true;
                }
            }
            return items;
        }
        /// <summary>
        /// Same steps as GetVesselTypeList, but for the Nationality table.
        /// </summary>
        private async Task<List<MasterTableMappingResponseViewModel>> GetNationalityList()
        {
            List<MasterTableMappingResponse> data = new List<MasterTableMappingResponse>();
            List<MasterTableMappingResponseViewModel> items = new List<MasterTableMappingResponseViewModel>();
            AddIsBusy();
            try
            {
                MasterTableMappingRequest masterTableMappingRequest = new MasterTableMappingRequest();
                masterTableMappingRequest.TableName = MasterMappingTablesEnum.Nationality;
                masterTableMappingRequest.ModuleName = MasterTableMappingModule.BudgetModule;
                data = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(masterTableMappingRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (data != null)
            {
                items = data.Select(x => new MasterTableMappingResponseViewModel(x, this.NavigationContext)).OrderBy(X => X.Description).ToList();
                foreach (MasterTableMappingResponseViewModel item in items)
                {
                    item.IsExisting = true;
                }
            }
            return items;
        }

        /// <summary>
        /// Full nationality lookup from the crewing service; the initial empty list is returned if
        /// the call is cancelled.
        /// </summary>
        private async Task<List<Lookup>> GetNationality()
        {
            List<Lookup> nationalityList = new List<Lookup>();
            AddIsBusy();
            try
            {
                nationalityList = await VMService.DataService.CrewingDataserviceAPI.GetNationality(GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return nationalityList;
        }
        /// <summary>
        /// Full vessel-type lookup from the vessel service, called with null for the group-id
        /// argument; the initial empty list is returned on cancellation.
        /// </summary>
        private async Task<List<Lookup>> GetVesselType()
        {
            List<Lookup> vesselTypeList = new List<Lookup>();
            AddIsBusy();
            try
            {
                vesselTypeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypesByGroupIds(null, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return vesselTypeList;
        }
        /// <summary>
        /// On refresh, reloads all data
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {
            // A fresh SelectedList is created on each refresh, before any entries are added or the
            // handler is attached.
            SelectedList = new SpecialisedObservableCollection<MasterTableMappingResponseViewModel>();
            MasterMappingTablesEnum? typeParameter = null;
            if (parameter != null)
            {
                // The as cast yields null for any parameter that is not a boxed
                // MasterMappingTablesEnum. In that case neither branch runs, and only SelectedList
                // has changed.
                typeParameter = parameter as MasterMappingTablesEnum?;
            }
            SpecialisedObservableCollection<MasterTableMappingResponseViewModel> temporayList;
            if (typeParameter.HasValue && typeParameter.Equals(MasterMappingTablesEnum.Nationality))
            {
                Title = "Add Nationality";
                List<Lookup> data = await GetNationality();
                if (data != null && data.Any())
                {
                    // Lookup entries become new, non-existing view models carrying only Identifier
                    // and Description; if the lookup is empty, DataList keeps its prior value.
                    DataList = new SpecialisedObservableCollection<MasterTableMappingResponseViewModel>(data.Select(x => new MasterTableMappingResponseViewModel(NavigationContext, false)
                    {
                        Identifier = x.Identifier,
                        Description = x.Description
                    }).ToList());
                }
                temporayList = new SpecialisedObservableCollection<MasterTableMappingResponseViewModel>(await GetNationalityList());
                if (DataList != null)
                {
                    // A nested scan marks each DataList entry whose Identifier appears among the
                    // saved rows as existing and pre-selects it; an entry matching several saved
                    // rows is added once per match. Example: lookup ids 1, 2, 3 with saved ids 2,
                    // 3 leave 2 and 3 selected and existing, and 1 unselected.
                    foreach (var item in DataList)
                    {
                        foreach (var subitem in temporayList)
                        {
                            if (item.Identifier == subitem.Identifier)
                            {
                                item.IsExisting = true;
                                SelectedList.Add(item);
                            }
                        }
                    }
                }
                // Subscribing after seeding means the pre-selected existing entries do not mark
                // the view dirty; only later changes to the list do.
                SelectedList.CollectionChanged += SelectedList_CollectionChanged;
                // ActionType is set last, after both loads have completed.
                ActionType = MasterMappingTablesEnum.Nationality;

            }
            else if (typeParameter.HasValue && typeParameter.Equals(MasterMappingTablesEnum.VesselType))
            {
                Title = "Add Vessel Type";

                List<Lookup> data = await GetVesselType();
                if (data != null && data.Any())
                {
                    DataList = new SpecialisedObservableCollection<MasterTableMappingResponseViewModel>(data.Select(x => new MasterTableMappingResponseViewModel(NavigationContext, false)
                    {
                        Identifier = x.Identifier,
                        Description = x.Description
                    }).ToList());
                }
                // Same matching as the nationality branch, this time against the saved vessel-type
                // rows.
                temporayList = new SpecialisedObservableCollection<MasterTableMappingResponseViewModel>(await GetVesselTypeList());
                if (DataList != null)
                {
                    foreach (var item in DataList)
                    {
                        foreach (var subitem in temporayList)
                        {
                            if (item.Identifier == subitem.Identifier)
                            {
                                item.IsExisting = true;
                                SelectedList.Add(item);
                            }
                        }
                    }
                }
                SelectedList.CollectionChanged += SelectedList_CollectionChanged;
                ActionType = MasterMappingTablesEnum.VesselType;

            }
        }

        /// <summary>
        /// Marks the view dirty and refreshes command state only while SelectedList has entries.
        /// Removing the last entry leaves the earlier dirty state as it was.
        /// </summary>
        private void SelectedList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (SelectedList != null && SelectedList.Any())
            {
                AddIsDirty();
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Can this view close, determined by the NavigationContext
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            // Closing is blocked while either this view model or its navigation context is busy,
            // and whenever there is no navigation context.
            return NavigationContext != null && !NavigationContext.IsBusy && !IsBusy;
        }
        public override void RaiseCommandChanges()
        {
            // The check is needed because the command is created only on first SaveCommand access.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Cleanup actions, make sure to also call the base as it performs
        /// basic cleanup as well
        /// </summary>
        public override void Cleanup()
        {
            if (DataList != null)
            {
                DataList.Cleanup();
                DataList = null;
            }
            if (SelectedList != null)
            {
                // The handler is detached before cleanup and nulling, so the collection's event no
                // longer references this view model.
                SelectedList.CollectionChanged -= SelectedList_CollectionChanged;
                SelectedList.Cleanup();
                SelectedList = null;
            }
            if (ActionType != null)
            {
                ActionType = null;
            }
            _saveCommand = null;

            base.Cleanup();
        }
    }
}
