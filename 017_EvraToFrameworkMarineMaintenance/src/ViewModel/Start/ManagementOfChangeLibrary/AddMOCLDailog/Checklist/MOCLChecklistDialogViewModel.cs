/*
 * Runs the "Checklist for Closure" dialog, which shows a checklist handed in by the caller, lets
 * the user edit it and sends it back through the MvvmLight messenger. RefreshAsync reads the
 * parameters, loads the closure checklist types, creates the editable collection and then fills
 * it. Each item is paired with its type by MoaId. The collection's change callback re-queries
 * SaveCommand. Save becomes available once the collection or any item is dirty, and it sends a
 * list of the items under the caller's ParentId token before closing.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.AddMOCLDailog.Checklist
{
    public class MOCLChecklistDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Messenger token read from the "ParentId" parameter; Save sends the edited checklist only
        /// to recipients registered under this token.
        /// </summary>
        private string _parentId;

        /// <summary>
        /// Checklist supplied under the "CheckList" key and used as the source for
        /// RefreshCheckList; stays null when the key is absent or holds another type.
        /// </summary>
        private List<MOCLibraryTaskDocumentChecklistResponse> _items;

        private MOCLCheckListEditableCollection _checkList;
        public MOCLCheckListEditableCollection CheckList
        {
            get { return _checkList; }
            set { Set(() => CheckList, ref _checkList, value); }
        }

        private List<MOCAttributeLookup> _typeList;
        public List<MOCAttributeLookup> TypeList
        {
            get { return _typeList; }
            set { Set(() => TypeList, ref _typeList, value); }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public MOCLChecklistDialogViewModel() : base("Checklist for Closure", "Checklist for Closure", null)
        {
            if (IsInDesignMode){ }
        }

        /// <summary>
        /// Order matters: the types must be loaded and the collection created before
        /// RefreshCheckList, because it needs both and adds nothing without them.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            await GetChecklistTypes();
            InitialiseCheckList();
            RefreshCheckList();
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null) SaveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private void RefreshCheckList()
        {
            // Nothing is added when there are no items, no collection, or no types, for example
            // when the lookup was cancelled and TypeList was never set.
            if (_items != null && _items.Any() && _checkList != null && _typeList != null && _typeList.Any())
            {
                foreach (var item in _items)
                {
                    // Each row wraps a new response object holding the listed fields, so the
                    // collection does not wrap the objects that were passed in.
                    var item2 = new MOCLibraryTaskDocumentChecklistResponseViewModel(new MOCLibraryTaskDocumentChecklistResponse {
                        ChecklistDescription = item.ChecklistDescription,
                        ChecklistStatusId = item.ChecklistStatusId,
                        Description = item.Description,
                        IsDeleted = item.IsDeleted,
                        IsRequired = item.IsRequired,
                        MoaIdChecklist = item.MoaIdChecklist,
                        MtcId = item.MtcId,
                        MtdId = item.MtdId
                    },
                    NavigationContext);
                    // Pairs the row with the type whose MoaId equals the item's MoaIdChecklist;
                    // when none matches, null is passed on.
                    item2.SetSelectedType(_typeList.FirstOrDefault(type => item.MoaIdChecklist == type.MoaId));
                    CheckList.AddItem(item2);
                }
            }
        }

        private async Task GetChecklistTypes()
        {
            AddIsBusy();

            // Releases any earlier token before creating a new one, so this request gets a fresh
            // token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<MOCAttributeLookupType> lookupCodes = new List<MOCAttributeLookupType>{ MOCAttributeLookupType.ClosureChecklist };

            List<MOCAttributeLookup> result = null;

            try
            {
                result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on success, cancellation or error, so each AddIsBusy is matched; exceptions
                // other than cancellation still reach the caller after this.
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Keeps only entries whose lookup code equals the ClosureChecklist key; an empty
                // or null result leaves TypeList unchanged.
                TypeList = result
                    .Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.ClosureChecklist))
                    .ToList();
            }
        }

        private void InitialiseCheckList()
        {
            if(_checkList == null)
            {
                // The callback re-evaluates CanSave whenever a checklist item is added or changed.
                CheckList = new MOCLCheckListEditableCollection(NavigationContext) { OnChecklistAddedOrChanged = RaiseCommandChanges };
            }
        }

        private bool CanSave()
        {
            // Enabled when the collection itself is dirty or when at least one item is dirty.
            return _checkList != null &&
                (_checkList.IsDirty || _checkList.Any(check => check.IsDirty));
        }

        private void Save()
        {
            if (_checkList != null)
            {
                Messenger.Default.Send(_checkList.ToList(), _parentId);
            }

            CloseAfterSave();
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var paramters = parameter as Dictionary<string, object>;

                if (paramters != null)
                {
                    // "ParentId" is required; the dictionary indexer throws KeyNotFoundException
                    // when it is missing.
                    _parentId = Convert.ToString(paramters["ParentId"]);

                    if (paramters.ContainsKey("CheckList"))
                    {
                        _items = paramters["CheckList"] as List<MOCLibraryTaskDocumentChecklistResponse>;
                    }
                }
            }
        }

        public override void Cleanup()
        {
            if(_checkList != null)
            {
                _checkList.Cleanup();
                _checkList = null;
            }

            if(_items != null)
            {
                _items.Clear();
                _items = null;
            }

            // Dropping the command means a later read of SaveCommand builds a new one.
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
