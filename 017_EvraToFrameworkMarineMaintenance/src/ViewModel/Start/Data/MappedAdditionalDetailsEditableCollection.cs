/*
 * Keeps the event-mapping rows for a selected event as editable view models. RefreshItems loads
 * them from the maintainer service using Request. More rows arrive through the add-dialog callback
 * or through messenger broadcasts under "MapAdditionalDetailsWithEventToken". Each added row gets
 * OnActiveChanged as its IsActiveChanged hook and OnItemPropertyChanged as its change handler, so
 * row edits reach the owner's RaiseExternalCommandChanges and the all-active flag is recomputed.
 * Setting IsAllActiveSelected writes the value down to every row. Cleanup releases the callback,
 * the request, the commands and the messenger registration.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MappedAdditionalDetailsEditableCollection : BaseEditableCollection<EnvironmentAdditionalDetailEventMappingResponseViewModel>
    {
        /// <summary>
        /// Callback from the owning view model, run on any row property change; Cleanup sets it to
        /// null, which is why callers check it first.
        /// </summary>
        public Action RaiseExternalCommandChanges;
        bool _isAllActiveSelected;
        public bool IsAllActiveSelected
        {
            get
            {
                return _isAllActiveSelected;
            }
            set
            {
                // Set returns true only when the value really changes, so rows are overwritten
                // only on an actual toggle rather than on every assignment.
                if (Set(() => IsAllActiveSelected, ref _isAllActiveSelected, value))
                {
                    if (this?.Any() == true)
                    {
                        this.ToList().ForEach(x => x.EamIsActive = value);
                    }
                }
            }
        }

        /// <summary>
        /// Search criteria for RefreshItems; while this is null the refresh fetches and adds
        /// nothing.
        /// </summary>
        EnvironmentAdditionalDetailEventMappingRequest _request;
        public EnvironmentAdditionalDetailEventMappingRequest Request
        {
            get
            {
                return _request;
            }
            set
            {
                Set(() => Request, ref _request, value);
            }
        }
        /// <summary>
        /// Gates the Add and Map commands: a null or whitespace id shows an alert instead of
        /// opening a dialog.
        /// </summary>
        string _eventId;
        public string EventId
        {
            get
            {
                return _eventId;
            }
            set
            {
                Set(() => EventId, ref _eventId, value);
            }
        }

        /// <summary>
        /// Commands are built lazily on first read; Cleanup nulls the fields, so a later read
        /// creates new instances.
        /// </summary>
        RelayCommand _addAdditionalDetailsCommand;
        public RelayCommand AddAdditionalDetailsCommand
        {
            get
            {
                return _addAdditionalDetailsCommand ?? (_addAdditionalDetailsCommand = new RelayCommand(AddAdditionalDetails));
            }
        }

        RelayCommand _mapCommand;
        public RelayCommand MapCommand
        {
            get
            {
                return _mapCommand ?? (_mapCommand = new RelayCommand(MapAdditionalDetails));
            }
        }
        RelayCommand _unMapCommand;
        public RelayCommand UnMapCommand
        {
            get
            {
                return _unMapCommand ?? (_unMapCommand = new RelayCommand(UnMapAdditionalDetails));
            }
        }

        public MappedAdditionalDetailsEditableCollection(INavigationContext context, Action raiseExternalCommandChange) : base(context)
        {
            RaiseExternalCommandChanges = raiseExternalCommandChange;
            // From here on, any list broadcast under this token is appended through AddItems until
            // Cleanup unregisters it.
            Messenger.Default.Register<List<EnvironmentAdditionalDetailEventMappingResponse>>(this, "MapAdditionalDetailsWithEventToken", AddItems);
        }

        public override async Task RefreshItems(CancellationToken token)
        {
            // Starts as an empty list so that a cancelled call leaves nothing to add.
            List<EnvironmentAdditionalDetailEventMappingResponse> result = new List<EnvironmentAdditionalDetailEventMappingResponse>();
            if (_request != null)
            {
                AddIsBusy();
                try
                {
                    // Cancellation is swallowed, but any other exception propagates, with the
                    // finally block still clearing the busy state.
                    result = await VMService.DataService.MaintainerService.GetEnvManAdditionalDetailsSearch(_request, token);
                }

                catch (OperationCanceledException)
                {
                    //cancel does nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (result != null)
                {
                    // Each loaded row gets OnActiveChanged as its hook so that later active-flag
                    // changes recompute the header flag.
                    AddRange(result.Select(x => new EnvironmentAdditionalDetailEventMappingResponseViewModel(x, NavigationContext, true,true)
                    {
                        IsActiveChanged = OnActiveChanged
                    }).ToList());
                }
                if (this?.Any() == true)
                {
                    this.ToList().ForEach(x => x.PropertyChanged += OnItemPropertyChanged);
                    // OnActiveChanged ignores its argument; the call just recomputes
                    // IsAllActiveSelected once after loading.
                    OnActiveChanged(this.FirstOrDefault());
                }
            }
        }

        /// <summary>
        /// The menu offers only Add and Map; the UnMap command is not placed here.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
            {
                new MenuItem{ Label = "Add", Command = AddAdditionalDetailsCommand, Icon = new Framework.Common.Model.Icons.ResourceIcon ("PlusGeometry") },
                 new MenuItem{ Label = "Map", Command = MapCommand, Icon = new Framework.Common.Model.Icons.ResourceIcon ("MapGeometry") }
            };
        }
        protected override void RaiseCommandChanges()
        {
            if (MapCommand != null)
            {
                MapCommand.RaiseCanExecuteChanged();
            }
            if (UnMapCommand != null)
            {
                UnMapCommand.RaiseCanExecuteChanged();
            }
            if (AddAdditionalDetailsCommand != null)
            {
                AddAdditionalDetailsCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Forwards every row property change, whichever property it is, so the owner can
        /// re-evaluate its own commands.
        /// </summary>
        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges();
            }
        }

        /// <summary>
        /// AddItem is handed to the dialog as its callback, so the row it returns becomes a new
        /// dirty entry here.
        /// </summary>
        void AddAdditionalDetails()
        {
            if(!string.IsNullOrWhiteSpace(EventId))
            {
                Action<EnvironmentAdditionalDetailEventMappingResponse> action = AddItem;
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddMappedAdditionalDetailsDialog(NavigationContext, action);
            }
            else
            {
                VMService.DialogService.Alert("Please select Event Name");
            }
            
        }

        void MapAdditionalDetails()
        {
            if (!string.IsNullOrWhiteSpace(EventId))
            {
                var list = this.ToList();
                // The dialog receives a snapshot copy of the current rows, not the live
                // collection.
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapAdditionalDetailsWithEventDialog(NavigationContext, list);
            }
            else
            {
                VMService.DialogService.Alert("Please select Event Name");
            }
        }

        void UnMapAdditionalDetails()
        {

        }
        /// <summary>
        /// Wraps one response, wires both handlers, sets EadIsActive, marks the row dirty, adds it
        /// and recomputes the header flag.
        /// </summary>
        private void AddItem(EnvironmentAdditionalDetailEventMappingResponse item)
        {
            var newItem = new EnvironmentAdditionalDetailEventMappingResponseViewModel(item, NavigationContext, true,true)
            {
                IsActiveChanged = OnActiveChanged
            };
            newItem.PropertyChanged += OnItemPropertyChanged;
            newItem.EadIsActive = true;
            // Marks the row dirty only if it is not already, so the added row counts as a pending
            // change.
            if (!newItem.IsDirty) { newItem.AddIsDirty(); }
            Add(newItem);
            OnActiveChanged(newItem);
        }
        private void AddItems(List<EnvironmentAdditionalDetailEventMappingResponse> mapItems)
        {
            // A null or empty broadcast is ignored.
            if (mapItems != null && mapItems.Any())
            {
                foreach (var item in mapItems)
                {
                    AddItem(item);
                }
            }
            
        }

        /// <summary>
        /// Writes the backing field directly instead of the setter, so recomputing does not push
        /// the value back onto every row. For example, rows with EamIsActive true, true and false
        /// give false. All returns true on an empty collection, so no rows means true.
        /// </summary>
        private void OnActiveChanged(EnvironmentAdditionalDetailEventMappingResponseViewModel obj)
        {
            if (this.All(x => x.EamIsActive))
            {
                _isAllActiveSelected = true;
            }
            else
            {
                _isAllActiveSelected = false;
            }
            // The field was set without notification, so the change is raised here for bindings.
            RaisePropertyChanged(() => IsAllActiveSelected);
        }

        public override void Cleanup()
        {
            RaiseExternalCommandChanges = null;
            Request = null;
            EventId = null;
            _mapCommand = null;
            _unMapCommand = null;
            _addAdditionalDetailsCommand = null;         
            // Must match the constructor's registration, or the messenger keeps delivering to this
            // disposed instance.
            Messenger.Default.Unregister<List<EnvironmentAdditionalDetailEventMappingResponse>>(this, "MapAdditionalDetailsWithEventToken", AddItems);
            base.Cleanup();
        }
    }
}
