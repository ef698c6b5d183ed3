using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC.Checklist
{
    /// <summary>
    /// View Model for MOC Checklist Dialog
    /// </summary>
    public class MOCChecklistDialogViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        /// <summary>
        /// Holds the parent id
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Holds the checklist items
        /// </summary>
        private List<MocTaskDocumentChecklist> _items;
        /// <summary>
        /// Holds the check list
        /// </summary>
        private CommonMOCCheckListEditableCollection _checkList;
        /// <summary>
        /// Holds the list of lookup types in the checklist
        /// </summary>
        private List<MOCAttributeLookup> _typeList;
        /// <summary>
        /// Holds the save command
        /// </summary>
        private RelayCommand _saveCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the check list.
        /// </summary>
        /// <value>The check list.</value>
        public CommonMOCCheckListEditableCollection CheckList
        {
            get
            {
                return _checkList;
            }
            set
            {
                Set(() => CheckList, ref _checkList, value);
            }
        }

        /// <summary>
        /// Gets or sets the type list.
        /// </summary>
        /// <value>The type list.</value>
        public List<MOCAttributeLookup> TypeList
        {
            get
            {
                return _typeList;
            }
            set
            {
                Set(() => TypeList, ref _typeList, value);
            }
        }

        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>The save command.</value>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MOCChecklistDialogViewModel"/> class.
        /// </summary>
        public MOCChecklistDialogViewModel()
            : base("Checklist for Closure", "Checklist for Closure")
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Asynchronouly refresh all the required items
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>Task.</returns>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            // Types have to be loaded before RefreshCheckList, because each row looks up its
            // selected type in TypeList.
            await GetChecklistTypes();
            InitialiseCheckList();
            RefreshCheckList();
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Reading SaveCommand creates the command if needed, so this null check always passes.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Refreshes the check list.
        /// </summary>
        private void RefreshCheckList()
        {
            // When no document types come back, no rows are built, even if the caller passed
            // existing checklist items.
            if (_items != null && _items.Any() && _checkList != null && _typeList != null && _typeList.Any())
            {
                foreach (var item in _items)
                {
                    // Each row gets a copy of the passed item, so edits are not written into the
                    // caller's list until Save sends them.
                    var checklist = new MocTaskDocumentChecklistViewModel(new MocTaskDocumentChecklist
                    {
                        ChecklistDescription = item.ChecklistDescription,
                        ChecklistStatusId = item.ChecklistStatusId,
                        Description = item.Description,
                        IsDeleted = item.IsDeleted,
                        IsRequired = item.IsRequired,
                        MoaIdChecklist = item.MoaIdChecklist,
                        MtcId = item.MtcId,
                        MtdId = item.MtdId,
                        VesId = item.VesId
                    }, NavigationContext);
                    // If no type matches the row's MoaIdChecklist, the row is given a null type.
                    checklist.SetSelectedType(_typeList.FirstOrDefault(type => item.MoaIdChecklist == type.MoaId));
                    CheckList.AddItem(checklist);
                }
            }
        }

        /// <summary>
        /// Gets the checklist types.
        /// </summary>
        /// <returns>Task.</returns>
        private async Task GetChecklistTypes()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // Cancels any lookup still running from an earlier refresh.
            var token = CreateCurrentCancelationToken();
            var lookupCodes = new List<MOCAttributeLookupType>()
            {
                MOCAttributeLookupType.DocumentType
            };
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
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                // The result is narrowed to entries whose lookup code equals the DocumentType key,
                // even though only that type was requested.
                TypeList = result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.DocumentType)).ToList();
            }
        }

        /// <summary>
        /// Initialises the check list.
        /// </summary>
        private void InitialiseCheckList()
        {
            if (_checkList == null)
            {
                CheckList = new CommonMOCCheckListEditableCollection(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }
        }

        /// <summary>
        /// Determines whether this instance [can save].
        /// </summary>
        /// <returns><c>true</c> if this instance [can save]; otherwise, <c>false</c>.</returns>
        private bool CanSave()
        {
            // Save becomes enabled when the collection itself changed, such as rows added or
            // removed, or when any single row was edited.
            return _checkList != null && (_checkList.IsDirty || _checkList.Any(check => check.IsDirty));
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private void Save()
        {
            if (_checkList != null)
            {
                // The whole list is sent on the ParentId token, including rows flagged as deleted
                // that are still in the collection. The receiver replaces its checklist with it.
                Messenger.Default.Send(_checkList.ToList(), _parentId);
            }
            CloseAfterSave();
        }

        /// <summary>
        /// Extracts the parameters.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var input = parameter as Dictionary<string, object>;
                if (input != null)
                {
                    // ParentId must be present, or the indexer throws. Without "CheckList", _items
                    // stays null and the list opens empty.
                    _parentId = Convert.ToString(input["ParentId"]);
                    if (input.ContainsKey("CheckList"))
                    {
                        // A value that is not a List of MocTaskDocumentChecklist becomes null
                        // here.
                        _items = input["CheckList"] as List<MocTaskDocumentChecklist>;
                    }
                }
            }
        }

        #endregion

        #region Clean Up

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (_checkList != null)
            {
                _checkList.Cleanup();
                _checkList = null;
            }
            if (_items != null)
            {
                _items.Clear();
                _items = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
