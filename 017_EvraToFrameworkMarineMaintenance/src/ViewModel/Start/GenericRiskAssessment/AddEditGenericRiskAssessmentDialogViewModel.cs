/*
 * Runs the dialog that adds or edits one generic risk assessment. RefreshAsync picks the mode from
 * its parameter: a blank or non-string parameter builds a new detail object with defaults, while a
 * string is used as the record id to fetch the record and a read-only flag at the same time. Once
 * a detail object exists, the dialog subscribes to its save and property-change events and builds
 * the tabs, all of which share that same object. The Save command is enabled while the object or
 * any hazard is dirty. Saving validates, requires at least one hazard and delegates to the
 * object's Save; its SaveExecuted event then alerts, broadcasts and closes the dialog.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GenericRiskAssessment
{
    public class AddEditGenericRiskAssessmentDialogViewModel : BaseNavigationViewModel
    {
        #region Constructor

        /// <summary>
        /// Title and description are left empty here because RefreshAsync sets them once it knows
        /// whether this is an add or an edit.
        /// </summary>
        public AddEditGenericRiskAssessmentDialogViewModel()
            : base("", "", null)
        {

        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Get and set applicable for read only flag
        /// </summary>
        public bool ApplicableForReadOnly
        {
            get { return _applicableForReadOnly; }
            // The value is passed by value into GeneralTabViewModel when the tabs are built, so
            // changing it after InitialiseItems does not reach an existing general tab.
            set { Set(() => ApplicableForReadOnly, ref _applicableForReadOnly, value); }
        }

        /// <summary>
        /// Property to hold TabCollectionViewModel
        /// </summary>
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Property to hold GenericActivityDetailViewModel 
        /// </summary>
        public GenericActivityDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        /// <summary>
        /// Save command
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                {
                    // Created once on first access. RelayCommand asks CanSaveObject again each
                    // time RaiseCommandChanges calls RaiseCanExecuteChanged.
                    _saveCommand = new RelayCommand(SaveObject, CanSaveObject);
                }
                return _saveCommand;
            }
        }
        #endregion

        /// <summary>
        /// Holds the string parameter of the last refresh, or null. The edit-mode fetch calls use
        /// it as the record id, and InitialiseItems uses it to choose the tab set.
        /// </summary>
        private string _refreshParameter = null;

        #region Override methods

        /// <summary>
        /// Method to refresh
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            // Cancel any executing task
            ReleaseCurrentCancelationToken();

            // In edit mode both concurrent fetches share this single token, so a later refresh
            // cancels both of them.
            var token = CreateCurrentCancelationToken();

            // The static hazard lookups are loaded on every refresh, before either branch runs.
            // Cleanup releases them with CleanupStaticData.
            await GenericHazardsDetailViewModel.FetchStaticLookupAsync(VMService, token);

            _refreshParameter = parameter as string;
            if (string.IsNullOrWhiteSpace(_refreshParameter))
            {
                Title = "Add Generic Risk Assessment";
                Description = "Add Generic Risk Assessment";
                // With the defaults set below, a new record starts with an interval of 12 and
                // applies to all vessels.
                SharedObject = new GenericActivityDetailViewModel(NavigationContext);
                // Need to set the interval and the allVessel flag default values
                if (SharedObject != null && SharedObject.Entity != null)
                {
                    SharedObject.Entity.RagInterval = 12;
                    SharedObject.Entity.RagIsAllVessel = true;
                }

                ApplicableForReadOnly = false;
            }
            else
            {
                Title = "Edit Generic Risk Assessment";
                Description = "Edit Generic Risk Assessment";

                // Each task catches its own cancellation. If the fetch is cancelled or returns
                // null, SharedObject keeps its previous value, which is null on a first refresh.
                await Task.WhenAll(SetGenericRiskAssessmentDetailsAsync(token), GetApplicableForReadOnlyFlag(token));
            }

            // With no detail object there is nothing to subscribe to, so no tabs are built.
            if (SharedObject == null)
                return;
            SharedObject.SaveExecuted += OnSharedObjectSaveExecuted;
            SharedObject.PropertyChanged += OnSharedObjectPropertyChanged;
            // Runs after the subscriptions so that the tabs receive the current SharedObject and
            // the ApplicableForReadOnly value just fetched.
            InitialiseItems();
        }

        /// <summary>
        /// The success alert and broadcast happen only when the event carries true. The dialog
        /// closes for either result, and also when the event arguments are null.
        /// </summary>
        private void OnSharedObjectSaveExecuted(object sender, EventArgs<bool> eventArg)
        {
            if (eventArg != null && eventArg.Data)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Generic risk assessment saved successfully.");
                // Listeners registered for the "SaveGenericRiskAssessment" token receive true.
                Messenger.Default.Send(true, "SaveGenericRiskAssessment");
            }
            CloseAfterSave();
        }

        /// <summary>
        /// Reached from every shared-object property change and from the tabs through the
        /// RaiseCommandChanged callback. It re-evaluates CanSaveObject before the base class runs
        /// its own updates.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void OnSharedObjectPropertyChanged(object sender, PropertyChangedEventArgs eventArg)
        {
            RaiseCommandChanges();

            // This means the CanSave on general tab might have changed, if its an edit, set it valid        
            if (Items != null && Items.OfType<GeneralTabViewModel>().Any())
            {
                // Example: before the first save attempt IsValidated is false, so the general tab
                // is marked valid even with empty fields. After a failed Validate it follows
                // IsValid.
                Items.OfType<GeneralTabViewModel>().First().IsTabValid = !SharedObject.IsValidated || SharedObject.IsValid;
            }
        }
        #endregion

        #region private Methods(s)
        /// <summary>
        /// Method to get the details of generic risk assessment
        /// </summary>
        private async Task SetGenericRiskAssessmentDetailsAsync(System.Threading.CancellationToken token)
        {
            // Stays null when the call is cancelled, which leaves SharedObject unchanged.
            EvraTo.Contracts.Custom.Risk_Assessment.GenericActivityDetail _genericRADetails = null;
            AddIsBusy();
            try
            {
                _genericRADetails = await VMService.DataService.VesselServiceCoreAPI.GetGenericActivity(_refreshParameter, token);

            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (_genericRADetails != null)
            {
                SharedObject = new GenericActivityDetailViewModel(_genericRADetails, NavigationContext);
            }
        }

        private async Task GetApplicableForReadOnlyFlag(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The fetched result reaches the general tab only through InitialiseItems.
                ApplicableForReadOnly = await VMService.DataService.SSMarineAPI.CheckForGenericRALinkedOnVessel(_refreshParameter, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Validate the child entities too
        /// </summary>
        private bool CanSaveObject()
        {

            // True when any tab whose exact type is HazardsTabViewModel has a dirty hazard, or
            // when the shared object itself is dirty. Example: a freshly opened edit with no
            // changes gives false, so Save is disabled.
            bool returnResult =
                (Items != null && Items.Any(x => x != null &&
                   (x.GetType() == typeof(HazardsTabViewModel)) &&
                   (((HazardsTabViewModel)x).HazardList != null) &&
                   ((HazardsTabViewModel)x).HazardList.Any(model => model.IsDirty))) ||
                  (SharedObject != null && SharedObject.IsDirty);
            return returnResult;
        }

        /// <summary>
        /// Save object 
        /// </summary>
        private async void SaveObject()
        {
            // If Validate fails, nothing else runs: no alert is shown here and Save is not called.
            if (SharedObject != null && SharedObject.Validate())
            {
                var canSave = true;
                // Validate tabs
                if (Items != null && Items.OfType<HazardsTabViewModel>().Any())
                {
                    var tab = Items.OfType<HazardsTabViewModel>().First();
                    if (tab != null)
                    {
                        // The hazard list is checked only after SetSaveData, so the check sees
                        // whatever that call leaves in HazardList.
                        tab.SetSaveData();

                        // Both a null list and an empty list block the save with a warning.
                        if (tab.HazardList == null || (tab.HazardList != null && !tab.HazardList.Any()))
                        {
                            VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning,
                                    "Generic risk assessment cannot be created without adding at least one hazard.");
                            canSave = false;
                        }
                    }
                }

                if (canSave)
                {
                    // Every save through this command marks the assessment active.
                    SharedObject.RagActive = true;
                    AddIsBusy();
                    // The outcome is reported through the SaveExecuted handler, not through this
                    // method.
                    await SharedObject.Save();
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Initialse Tab items
        /// </summary>
        private void InitialiseItems()
        {
            // A non-null refresh parameter means edit mode, which adds the logs tab as a third
            // tab. Add mode shows only the general and hazards tabs.
            var editMode = true;
            if (_refreshParameter != null)
                Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            { new GeneralTabViewModel(NavigationContext, SharedObject,RaiseCommandChanged, editMode, ApplicableForReadOnly),
                   new HazardsTabViewModel(NavigationContext, SharedObject,RaiseCommandChanged),
                   new AuditLogsTabViewModel(NavigationContext,SharedObject)});
            else
            {
                editMode = false;
                Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            { new GeneralTabViewModel(NavigationContext, SharedObject,RaiseCommandChanged, editMode,ApplicableForReadOnly),
                   new HazardsTabViewModel(NavigationContext, SharedObject,RaiseCommandChanged)});
            }
        }
        /// <summary>
        /// Raise command change
        /// </summary>
        public void RaiseCommandChanged()
        {
            // Matches the parameterless Action signature the tabs expect, so they can trigger a
            // save-button update.
            RaiseCommandChanges();
        }

        /// <summary>
        /// The tab items are cleaned first, then removed, then the collection itself is cleaned.
        /// After that the static hazard lookups are released before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (Items != null)
            {
                Items.CleanupItems();
                Items.Clear();
                Items.Cleanup();
                Items = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            GenericHazardsDetailViewModel.CleanupStaticData();
            base.Cleanup();
        }
        #endregion

        #region Private Members
        private bool _applicableForReadOnly;
        private TabCollectionViewModel _items;
        private GenericActivityDetailViewModel _sharedObject;
        private RelayCommand _saveCommand;
        #endregion

    }
}
