/*
 * Backs the closure checklist dialog for a MOC task template. RefreshAsync reads the parent id
 * from a parameter dictionary, loads approval group lookups into TypeList, then creates an empty
 * editable checklist if none exists. Save sends the checklist items as a list through the default
 * Messenger, using the parent id as token, and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MOCTaskTemplateMaintainer
{
    public class MOCTemplateTaskChecklistDialogViewModel : BaseNavigationViewModel
    {
        string _parentId;
        MOCTaskTemplateCheckListEditableCollection _checkList;
        public MOCTaskTemplateCheckListEditableCollection CheckList
        {
            get => _checkList;
            set => Set(() => CheckList, ref _checkList, value);
        }

        List<MOCAttributeLookup> _typeList;
        public List<MOCAttributeLookup> TypeList
        {
            get => _typeList;
            set => Set(() => TypeList, ref _typeList, value);
        }

        RelayCommand _saveCommand;
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        public MOCTemplateTaskChecklistDialogViewModel()
            : base("Checklist for Closure", "Checklist for Closure", null)
        {

        }

        #region Override VM Methods
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            await GetChecklistTypes();
            InitialiseCheckList();
        }

        public override void RaiseCommandChanges()
        {
            // Reading SaveCommand creates the command if it does not exist yet, so this null check
            // always passes.
            if (SaveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #endregion

        private async Task GetChecklistTypes()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var lookupCodes = new List<MOCAttributeLookupType> { MOCAttributeLookupType.ApprovalGroup };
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
                // Keeps only items whose lookup code equals the key value of ApprovalGroup. When
                // none match, TypeList becomes an empty list rather than null.
                TypeList = result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.ApprovalGroup)).ToList();
            }
        }

        private void InitialiseCheckList()
        {
            if (_checkList == null)
            {
                CheckList = new MOCTaskTemplateCheckListEditableCollection(NavigationContext);
            }
        }

        #region private methods
        private bool CanSave()
        {
            // Save is always enabled.
            return true;
        }

        private void Save()
        {
            if (_checkList != null)
            {
                // ToList builds a new list of the current items, so later adds or removals in the
                // collection do not change what receivers got. Recipients must be registered for
                // that list type with the same token.
                Messenger.Default.Send(_checkList.ToList(), _parentId);
            }
            // The dialog closes even when no checklist exists and nothing was sent.
            CloseAfterSave();
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> dict = parameter as Dictionary<string, object>;
                if (dict != null)
                {
                    // ParentId is read by indexer, so the key must be present. A null value
                    // becomes an empty token.
                    _parentId = Convert.ToString(dict["ParentId"]);
                }
            }
        }
        #endregion

        #region Overrides
        public override void Cleanup()
        {
            if (_checkList != null)
            {
                _checkList.Cleanup();
                _checkList = null;
            }

            // Dropping the field means a later access to SaveCommand would create a new command.
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
