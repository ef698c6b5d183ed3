/*
 * Backs a closure-checklist dialog. RefreshAsync reads a parent id and a list of checklist records
 * from a dictionary parameter, then fetches checklist attribute types from the office MOC service.
 * It creates the editable collection if there is none, wraps each record in a new checklist view
 * model with its type preselected, and adds it to the collection. Save is enabled once the
 * collection or one of its entries is dirty. It then sends the collection as a list through the
 * default messenger, with the parent id as token, and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC.Checklist
{
    /// <summary>
    /// OfficeMOCChecklistDialogViewModel
    /// </summary>
    public class OfficeMOCChecklistDialogViewModel : BaseNavigationViewModel
    {

        #region Private fields

        /// <summary>
        /// Token for the messenger send in Save; it is read from the ParentId key of the refresh
        /// parameter.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Source records passed in under the CheckList key; their field values are copied into new
        /// entities and the list itself is not sent back.
        /// </summary>
        private List<OfficeMocTaskDocumentChecklist> _items;
        private CommonOfficeMOCCheckListEditableCollection _checkList;



        /// <summary>
        /// Checklist attribute types, filtered to the OfficeMocChecklist code; each record's
        /// MoaIdChecklist is matched against their MoaId to preselect a type.
        /// </summary>
        private List<OfficeMOCAttributeLookup> _typeList;

        private RelayCommand _saveCommand;
        #endregion
        #region Public Properties

        /// <summary>
        /// Gets or sets the check list.
        /// </summary>
        /// <value>
        /// The check list.
        /// </value>
        public CommonOfficeMOCCheckListEditableCollection CheckList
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
        /// <value>
        /// The type list.
        /// </value>
        public List<OfficeMOCAttributeLookup> TypeList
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
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeMOCChecklistDialogViewModel"/> class.
        /// </summary>
        public OfficeMOCChecklistDialogViewModel() : base("Checklist for Closure", "Checklist for Closure")
        {
            if (IsInDesignMode)
            {
            }
        }


        #endregion

        #region Public Methods

        /// <summary>
        /// Refreshes the asynchronous.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async Task RefreshAsync(object parameter)
        {
            // Order matters: the types must be loaded before RefreshCheckList, which adds nothing
            // while TypeList is empty, and the collection must exist before items can be added to
            // it.
            ExtractParameters(parameter);
            await GetChecklistTypes();
            InitialiseCheckList();
            RefreshCheckList();
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The SaveCommand getter creates the command lazily, so this check always passes and
            // the call may be the one that instantiates the command.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Refreshs the check list.
        /// </summary>
        private void RefreshCheckList()
        {
            // Adds nothing if any input is null or empty; in particular, when the type lookup
            // failed or was cancelled, no records are shown even though _items holds them.
            if (_items != null && _items.Any() && _checkList != null && _typeList != null &&
                _typeList.Any())
            {
                foreach (var item in _items)
                {
                    // Each record's fields are copied into a new entity, so the view model is
                    // built over a copy rather than over the object held in _items.
                    OfficeMocTaskDocumentChecklistViewModel officeMocTaskDocumentChecklistViewModel =
                        new OfficeMocTaskDocumentChecklistViewModel(new OfficeMocTaskDocumentChecklist()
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

                    // FirstOrDefault passes null when no loaded type has a MoaId equal to the
                    // record's MoaIdChecklist.
                    officeMocTaskDocumentChecklistViewModel.SetSelectedType(_typeList.FirstOrDefault(type => item.MoaIdChecklist == type.MoaId));

                    // The collection is not cleared first, so each refresh appends to whatever it
                    // already holds.
                    _checkList.AddItem(officeMocTaskDocumentChecklistViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the checklist types.
        /// </summary>
        /// <returns>Task.</returns>
        private async Task GetChecklistTypes()
        {
            // The busy state raised here is lowered in the finally block, so it is cleared whether
            // the call succeeds, is cancelled or throws.
            AddIsBusy();

            // Any token from an earlier request is released before a new one is created for this
            // call.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<MOCAttributeLookupType> lookupCodes = new List<MOCAttributeLookupType>()
                { MOCAttributeLookupType.OfficeMocChecklist };

            List<OfficeMOCAttributeLookup> result = null;
            try
            {
                // A cancelled request leaves result null, which skips the TypeList assignment
                // below; any other exception leaves RefreshAsync after the finally block runs.
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCAttributeLookup(lookupCodes, token);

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
                // Only entries whose lookup code equals the checklist key are kept; if none match,
                // TypeList becomes an empty list and RefreshCheckList adds nothing.
                TypeList = result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.OfficeMocChecklist)).ToList();
            }
        }

        /// <summary>
        /// Initialises the check list.
        /// </summary>
        private void InitialiseCheckList()
        {
            // An existing collection is kept. A new collection gets ExternalChanges set to
            // RaiseCommandChanges, so changes it reports re-evaluate SaveCommand.
            if (_checkList == null)
            {
                CheckList = new CommonOfficeMOCCheckListEditableCollection(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }
        }



        #endregion

        #region Commands
        /// <summary>
        /// Determines whether this instance [can save].
        /// </summary>
        /// <returns><c>true</c> if this instance [can save]; otherwise, <c>false</c>.</returns>
        private bool CanSave()
        {
            // True when the collection itself or at least one entry reports IsDirty; false before
            // InitialiseCheckList has run.
            return _checkList != null && (_checkList.IsDirty || _checkList.Any(check => check.IsDirty));
        }
        /// <summary>
        /// Saves this instance.
        /// </summary>
        private void Save()
        {
            if (_checkList != null)
            {
                // Receivers registered for a List of entries with the same parent id token get a
                // snapshot list. When the collection is null nothing is sent, but the dialog still
                // closes.
                Messenger.Default.Send(_checkList.ToList(), _parentId);
            }
            CloseAfterSave();

        }

        #endregion

        #region Parameter Extraction

        /// <summary>
        /// Extract parameters from the parameters parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var parameters = (parameter as Dictionary<string, object>);

                if (parameters != null)
                {
                    // The ParentId key is read without a ContainsKey check; a null value becomes
                    // an empty string through Convert.ToString.
                    _parentId = Convert.ToString(parameters["ParentId"]);

                    if (parameters.ContainsKey("CheckList"))
                    {
                        // A value of any other type gives null, which makes RefreshCheckList add
                        // nothing.
                        _items = parameters["CheckList"] as List<OfficeMocTaskDocumentChecklist>;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The collection is cleaned up before it is dropped, and the source list is emptied.
            // The command is also dropped, so a later SaveCommand access builds a new one.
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
    }
}
