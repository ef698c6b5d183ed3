/*
 * This dialog shows the components mapped to one vessel request and, when opened with
 * IsUnmapDialog set, lets the user remove some of them. Refresh reads a dictionary parameter into
 * a new local collection of those same component objects, retitles the dialog, and starts loading
 * the vessel's header detail without waiting for it. Unmapping asks for confirmation, removes the
 * selected items from the local collection and marks the dialog dirty. Save then empties the
 * vessel's mapping and maps back what remains. Each component's SelectionChanged feeds
 * RaiseCommandChanges, so the Unmap and Save commands stay in step with the selection and the
 * dirty state.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Jobs
{
    public class ViewUnmapComponetsDialogViewModel : BaseNavigationViewModel
    {

        #region Variable

        private string _vesselId;
        /// <summary>
        /// While this stays false, the constructor's "View Mapped Components" title is kept.
        /// </summary>
        private bool _isUnmapDialog = false;

        /// <summary>
        /// This is a new collection but holds the same component objects as the vessel's
        /// MappedComponents. Removals stay local until Save, while IsSelected changes act on the
        /// shared objects at once.
        /// </summary>
        private SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel> _mappedComponents;
        private CopyToVesselRequestViewModel _selectedVessel;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private RelayCommand _unmapComponentsCommand;
        private RelayCommand _saveCommand;

        #endregion

        #region Public Property

        public bool IsUnmapDialog
        {
            get { return _isUnmapDialog; }
            set { Set(() => IsUnmapDialog, ref _isUnmapDialog, value); }
        }

        public SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel> MappedComponents
        {
            get { return _mappedComponents; }
            set { Set(() => MappedComponents, ref _mappedComponents, value); }
        }

        public CopyToVesselRequestViewModel SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public RelayCommand UnmapComponentsCommand
        {
            // Each command is created on first access and reuses the same instance afterwards.
            get { return _unmapComponentsCommand ?? (_unmapComponentsCommand = new RelayCommand(UnmapComponents, CanUnmapComponents)); }
        }

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Constructor

        public ViewUnmapComponetsDialogViewModel() : base("View Mapped Components", "Dialog to view mapped components", null)
        {
            if (IsInDesignMode)
            {

            }
        }

        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);

            SetDialogTitle();

            // The header load is discarded rather than awaited, so Refresh returns before the
            // detail arrives. AddIsBusy and RemoveIsBusy bracket the load instead.
            _ = GetVesselHeaderDetail();
        }

        public override void RaiseCommandChanges()
        {
            // A command that has not been created yet has no bound control to notify, so only
            // existing commands are raised.
            if (_unmapComponentsCommand != null)
            {
                UnmapComponentsCommand.RaiseCanExecuteChanged();
            }
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                if (parameter is Dictionary<string, object> parameters)
                {
                    // Both keys must be present, or the dictionary indexer throws
                    // KeyNotFoundException. A null value for IsUnmapDialog converts to false.
                    IsUnmapDialog = Convert.ToBoolean(parameters["IsUnmapDialog"]);
                    // A value of any other type becomes null through the as cast, which leaves
                    // _vesselId null too.
                    SelectedVessel = parameters["SelectedVessel"] as CopyToVesselRequestViewModel;
                    _vesselId = _selectedVessel?.VesselId;

                    // With no mapped components, MappedComponents keeps its previous value (null
                    // on first use), so CanUnmapComponents stays false.
                    if(_selectedVessel != null && _selectedVessel.MappedComponents != null && _selectedVessel.MappedComponents.Any())
                    {
                        MappedComponents = new SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel>(NavigationContext, _selectedVessel.MappedComponents.Select(c => c).ToList());
                        MappedComponents.ToList().ForEach(c =>
                        {
                            // Selection is cleared on the shared objects so a stale tick does not
                            // enable Unmap. Subscribing lets each tick re-evaluate both commands.
                            c.IsSelected = false;
                            c.SelectionChanged += OnSelectedComponentChanged;
                        });
                    }
                }
            }
        }

        private void SetDialogTitle()
        {
            if (IsUnmapDialog)
            {
                Description = Title = "Unmap Components";
            }
        }

        public void OnSelectedComponentChanged()
        {
            RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Only a confirmed unmap calls AddIsDirty in this class, so Save is enabled only after
            // at least one removal.
            return IsDirty;
        }

        private void Save()
        {
            // Save replaces the vessel's mapping with the remaining list. A vessel mapped to A, B
            // and C, with B unmapped, is emptied and then mapped to A and C. The dialog closes
            // only when the vessel and its MappedComponents are non-null.
            if (_selectedVessel != null && _selectedVessel.MappedComponents != null)
            {
                _selectedVessel.RemoveAllMappedComponents();
                if(_mappedComponents != null)
                {
                    _selectedVessel.MapComponents(_mappedComponents.ToList());
                }                
                CloseAfterSave();
            }
        }

        private bool CanUnmapComponents()
        {
            return _mappedComponents != null && _mappedComponents.Any(c => c.IsSelected == true);
        }

        private void UnmapComponents()
        {
            if(CanUnmapComponents())
            {
                var confirmParams = new DialogParameters()
                {
                    Closed = OnUnmapComponentsConfirmed,
                    Content = "Are you sure you want to unmap selected components?"
                };
                // Nothing is removed here; removal waits for the Closed callback with the user's
                // answer.
                VMService.DialogService.Confirm(confirmParams);
            }
        }

        private void OnUnmapComponentsConfirmed(bool? shouldUnmap)
        {
            // A null answer, such as a dismissed dialog, counts as a refusal. The selection is
            // checked again when the answer arrives.
            if(shouldUnmap == true && CanUnmapComponents() == true)
            {
                // Taking a list first lets the loop remove items from MappedComponents without
                // changing a collection that is still being enumerated.
                List<SearchJobMapComponentResponseViewModel> items = _mappedComponents.Where(c => c.IsSelected == true).ToList();

                foreach(var item in items)
                {
                    // Removed items are unsubscribed so their later selection changes no longer
                    // re-evaluate this dialog's commands.
                    item.SelectionChanged -= OnSelectedComponentChanged;                    
                    MappedComponents.Remove(item);
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        #endregion

        #region Methods

        private async Task GetVesselHeaderDetail()
        {
            // A later Refresh reuses the existing header view model and only points it at the new
            // vessel id before reloading.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = _vesselId;

            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// The header detail and the local component collection are cleaned up, and the fields are
        /// set to null before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if(_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if(_mappedComponents != null)
            {
                _mappedComponents.Cleanup();
                _mappedComponents = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
