/*
 * Backs the add/edit form dialog. RefreshAsync reads FormId, TemplateId and ParentId from the
 * navigation dictionary and loads the unassigned templates. It then loads the form for editing, or
 * starts a blank FormDetailViewModel, and builds an available and a mapped vessel list for the
 * same form id. Each list's TransferItemsAction feeds the other list's UnMapselectedItems, while
 * selection and busy changes flow into RaiseCommandChanges to re-query Add, Remove and Save.
 * Saving copies the mapped vessels into the form entity and calls FormDetails.Save, whose
 * SaveExecuted event notifies the parent and closes the dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselPMS;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.EntityDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer
{
    /// <summary>
    /// Add / Edit Form Navigation View Model
    /// </summary>
    public class AddEditFormNavigationViewModel : BaseNavigationViewModel
    {
        #region --Members--

        /// <summary>
        /// ParentId from the navigation data, used as the messenger token when a save reports
        /// success.
        /// </summary>
        private string _parentId;

        /// <summary>
        /// Set only by RefreshAsync when a non-blank FormId arrives; IsEditMode has no setter, so
        /// RefreshAsync raises its change notification by hand.
        /// </summary>
        private bool _isEditMode;

        /// <summary>
        /// Filled by GetTemplates; cleared and dropped in Cleanup.
        /// </summary>
        private List<Lookup> _templates;

        private Lookup _selectedTemplate;

        /// <summary>
        /// User Interface Details
        /// </summary>
        private FormDetailViewModel _formDetails;

        /// <summary>
        /// Available Vessel List
        /// </summary>
        private FormVesselAllocationDetailCollectionViewModel _availableVesselList;

        /// <summary>
        /// Mapped Vessel List
        /// </summary>
        private FormVesselAllocationDetailCollectionViewModel _mappedVesselList;

        /// <summary>
        /// Add Mapping Vessel
        /// </summary>
        private RelayCommand<IEnumerable> _addMappingVesselCommand;

        /// <summary>
        /// Remove Mapping Vessel
        /// </summary>
        private RelayCommand<IEnumerable> _removeMappingVesselCommand;

        /// <summary>
        /// Save
        /// </summary>
        private RelayCommand _saveCommand;

        #endregion

        #region --Public Properties--

        public bool IsEditMode
        {
            get { return _isEditMode; }
        }

        public List<Lookup> Templates
        {
            get { return _templates; }
            set { Set(() => Templates, ref _templates, value); }
        }

        /// <summary>
        /// A changed, non-null selection copies its Description into FormDetails.FormName when a
        /// form is loaded; clearing the selection, or re-selecting the same template (Set returns
        /// false), leaves the name untouched.
        /// </summary>
        public Lookup SelectemTemplate
        {
            get { return _selectedTemplate; }
            set
            {
                if (Set(() => SelectemTemplate, ref _selectedTemplate, value))
                {
                    if (SelectemTemplate != null && FormDetails != null)
                    {
                        FormDetails.FormName = SelectemTemplate.Description;
                    }
                }
            }
        }

        /// <summary>
        /// User Interface Details
        /// </summary>
        public FormDetailViewModel FormDetails
        {
            get { return _formDetails; }
            set { Set(() => FormDetails, ref _formDetails, value); }
        }

        /// <summary>
        /// Available Vessel List
        /// </summary>
        public FormVesselAllocationDetailCollectionViewModel AvailableVesselList
        {
            get { return _availableVesselList; }
            set { Set(() => AvailableVesselList, ref _availableVesselList, value); }
        }

        /// <summary>
        /// Mapped Vessel List
        /// </summary>
        public FormVesselAllocationDetailCollectionViewModel MappedVesselList
        {
            get { return _mappedVesselList; }
            set { Set(() => MappedVesselList, ref _mappedVesselList, value); }
        }

        /// <summary>
        /// Add Mapping Vessel
        /// </summary>
        public RelayCommand<IEnumerable> AddMappingVesselCommand
        {
            get
            {
                // Built on first read; RaiseCommandChanges checks the backing field, so refreshing
                // commands never builds one.
                return _addMappingVesselCommand
                       ?? (_addMappingVesselCommand = new RelayCommand<IEnumerable>(AddMappingVessel, CanAddMappingVessel));
            }
        }

        /// <summary>
        /// Remove Mapping Vessel
        /// </summary>
        public RelayCommand<IEnumerable> RemoveMappingVesselCommand
        {
            get
            {
                return _removeMappingVesselCommand
                       ?? (_removeMappingVesselCommand = new RelayCommand<IEnumerable>(RemoveMappingVessel, CanRemoveMappingVessel));
            }
        }

        /// <summary>
        /// Save
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion

        #region --Constructor, Destructor--

        public AddEditFormNavigationViewModel()
        {
        }

        #endregion

        #region --Public Override Events--

        public override async Task RefreshAsync(object parameter)
        {

            // The parameter must be a Dictionary<string, object> with all three keys; any other
            // type leaves navigationData null so the indexer throws, and a missing key throws
            // KeyNotFoundException.
            var navigationData = parameter as Dictionary<string, object>;

            // Convert.ToString turns a null value into an empty string, so a null FormId takes the
            // add branch below.
            var formId = Convert.ToString(navigationData["FormId"]);

            var templateId = Convert.ToString(navigationData["TemplateId"]);

            _parentId = Convert.ToString(navigationData["ParentId"]);

            // Awaited before the form load because each load releases the current cancellation
            // token before creating its own.
            await GetTemplates(templateId);

            // A blank or whitespace FormId means add; a value such as "42" enters edit mode.
            if (!string.IsNullOrWhiteSpace(formId))
            {
                _isEditMode = true;

                RaisePropertyChanged(() => IsEditMode);

                Title = "Edit Form";

                // If the fetch is cancelled or returns null, GetFormDetails still assigns a blank
                // FormDetailViewModel, so FormDetails is set on both branches.
                await GetFormDetails(formId);
            }
            else
            {
                Title = "Add Form";

                FormDetails = new FormDetailViewModel(NavigationContext);
            }

            // Handlers are attached only once FormDetails holds its final instance: property
            // changes re-query the commands, and SaveExecuted finishes the save flow.
            if (FormDetails != null)
            {
                FormDetails.PropertyChanged += FormDetails_PropertyChanged;
                FormDetails.SaveExecuted += FormDetails_SaveExecuted;
            }

            // The last constructor argument, false here and true for the mapped list, is the only
            // difference between the two lists.
            AvailableVesselList = new FormVesselAllocationDetailCollectionViewModel(NavigationContext, formId, false);
            MappedVesselList = new FormVesselAllocationDetailCollectionViewModel(NavigationContext, formId, true);

            AvailableVesselList.Refresh();
            MappedVesselList.Refresh();

            // A transfer raised by one list is passed to the other list's UnMapselectedItems, and
            // both lists push selection and busy changes back into this view model's command
            // refresh.
            if (AvailableVesselList != null && MappedVesselList != null)
            {
                AvailableVesselList.TransferItemsAction += MappedVesselList.UnMapselectedItems;
                MappedVesselList.TransferItemsAction += AvailableVesselList.UnMapselectedItems;

                AvailableVesselList.OnSelectedItemsChanged += RaiseCommandChanges;
                MappedVesselList.OnSelectedItemsChanged += RaiseCommandChanges;

                AvailableVesselList.RaiseParentCommandChanges += RaiseCommandChanges;
                MappedVesselList.RaiseParentCommandChanges += RaiseCommandChanges;
            }
        }

        /// <summary>
        /// Re-queries CanExecute only for commands already created, then runs the base refresh.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (_addMappingVesselCommand != null)
            {
                _addMappingVesselCommand.RaiseCanExecuteChanged();
            }

            if (_removeMappingVesselCommand != null)
            {
                _removeMappingVesselCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion

        #region --Private Events--

        /// <summary>
        /// When Data is true, a null string is sent on the ParentId token so the listener
        /// registered for it can react, and the dialog closes. Busy is cleared on both outcomes.
        /// </summary>
        private void FormDetails_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            if (eventArgs != null && eventArgs.Data)
            {
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>(null, _parentId);

                CloseAfterSave();
            }

            RemoveIsBusy();
        }
        private void FormDetails_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }
        #endregion

        #region --Command Functions--

        /// <summary>
        /// The selectedItems argument is not consulted: enablement needs the available list to
        /// exist, not be busy, and hold at least one FormVesselAllocationDetailViewModel in its own
        /// SelectedItems.
        /// </summary>
        private bool CanAddMappingVessel(IEnumerable selectedItems)
        {
            return (AvailableVesselList != null
                    && !AvailableVesselList.IsBusy
                    && AvailableVesselList.SelectedItems != null
                    && AvailableVesselList.SelectedItems.OfType<FormVesselAllocationDetailViewModel>().Any());
        }

        /// <summary>
        /// Maps the passed items into the mapped list and marks this view model dirty, so CanSave
        /// is true even when neither list reports itself dirty.
        /// </summary>
        private void AddMappingVessel(IEnumerable selectedItems)
        {
            if (MappedVesselList != null)
            {
                MappedVesselList.MapItems(selectedItems);
            
                AddIsDirty();
            }
        }

        /// <summary>
        /// Mirror of CanAddMappingVessel, checked against the mapped list.
        /// </summary>
        private bool CanRemoveMappingVessel(IEnumerable selectedItems)
        {
            return (MappedVesselList != null
                    && !MappedVesselList.IsBusy
                    && MappedVesselList.SelectedItems != null
                    && MappedVesselList.SelectedItems.OfType<FormVesselAllocationDetailViewModel>().Any());
        }

        /// <summary>
        /// Moves items back to the available list and marks this view model dirty in the same way.
        /// </summary>
        private void RemoveMappingVessel(IEnumerable selectedItems)
        {
            if (AvailableVesselList != null)
            {
                AvailableVesselList.MapItems(selectedItems);
            
                AddIsDirty();
            }
        }

        /// <summary>
        /// Save is enabled when any one of four dirty flags is set: the form's, this view model's,
        /// or either vessel list's.
        /// </summary>
        private bool CanSave()
        {
            return (FormDetails != null && FormDetails.IsDirty)
                   || IsDirty
                   || (AvailableVesselList != null && AvailableVesselList.IsDirty)
                   || (MappedVesselList != null && MappedVesselList.IsDirty);
        }

        /// <summary>
        /// Starts the async save without awaiting it; the command returns at once, and the result
        /// arrives through FormDetails.SaveExecuted.
        /// </summary>
        private void Save()
        {
            var action = SaveFormDetails();
        }
        #endregion

        #region --Private Functions--

        private async Task SaveFormDetails()
        {
            // A missing form or failed validation ends the save here without a message.
            if (FormDetails != null && FormDetails.Validate())
            {
                // An empty mapped list shows an alert and returns before anything is written to
                // the entity.
                if (MappedVesselList == null || !MappedVesselList.Any())
                {
                    VMService.DialogService.Alert("select atleast one vessel.");

                    return;
                }

                // Replaces the entity's vessel list with the entities of every row now in the
                // mapped list; for example, three mapped rows give a three-item list.
                FormDetails.Entity.MappedVessels = MappedVesselList.Select(x => x.Entity).ToList();

                await FormDetails.Save();
            }
        }

        private async Task GetFormDetails(string formId)
        {
            // Releases any earlier token before creating the one for this request.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            Contracts.Custom.Common.FormDetail result = null;

            AddIsBusy();

            try
            {
                // A cancellation is swallowed and leaves result null; other exceptions propagate
                // after the finally block clears busy.
                result = await VMService.DataService.VesselPMSService.GetFormDetailsForEdit(new GetFormDetailsForEditRequest() { FormId = formId }, token);
            }
            catch (OperationCanceledException)
            {
                //Ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                FormDetails = new FormDetailViewModel(result, NavigationContext);
            }
            else
            {
                FormDetails = new FormDetailViewModel(NavigationContext);
            }
        }
        
        /// <summary>
        /// TemplateId is passed as the request filter; if the request is cancelled, Templates keeps
        /// its earlier value.
        /// </summary>
        public async Task GetTemplates(string templateId)
        {
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {
                Templates = await VMService.DataService.VesselPMSService.GetUnassignedTemplates(new GetUnassignedTemplatesRequest() { TemplateId = templateId }, token);
            }
            catch (OperationCanceledException)
            {
                //Ignore
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region --Cleanup--

        /// <summary>
        /// Clears templates and the selection, then the form after detaching its two handlers. Each
        /// vessel list follows after its command-refresh handlers are detached, then the cached
        /// commands so they are rebuilt on next access, and finally the base.
        /// </summary>
        public override void Cleanup()
        {
            if (_templates != null)
            {
                _templates.Clear();

                _templates = null;
            }

            if (_selectedTemplate != null)
            {
                _selectedTemplate = null;
            }

            if (_formDetails != null)
            {
                FormDetails.PropertyChanged -= FormDetails_PropertyChanged;
                FormDetails.SaveExecuted -= FormDetails_SaveExecuted;

                _formDetails.Cleanup();

                _formDetails = null;
            }

            if (AvailableVesselList != null)
            {
                AvailableVesselList.RaiseParentCommandChanges -= RaiseCommandChanges;
                AvailableVesselList.OnSelectedItemsChanged -= RaiseCommandChanges;

                AvailableVesselList.Cleanup();

                AvailableVesselList = null;
            }

            if (MappedVesselList != null)
            {
                MappedVesselList.RaiseParentCommandChanges -= RaiseCommandChanges;
                MappedVesselList.OnSelectedItemsChanged -= RaiseCommandChanges;

                MappedVesselList.Cleanup();

                MappedVesselList = null;
            }

            _addMappingVesselCommand = null;

            _removeMappingVesselCommand = null;

            _saveCommand = null;

            base.Cleanup();
        }

        #endregion

    }
}
