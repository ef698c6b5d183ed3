/*
 * Backs a dialog that adds, edits or only shows one crew service event, using a
 * CrewServiceEventDetailViewModel as the record being edited. One constructor starts a new event
 * for a crew id. Another builds the detail from EventDetail.Clone of an existing event. Both
 * subscribe to the detail's PropertyChanged so that Save's enabled state is checked again on each
 * change. Event types load asynchronously from the crewing data service. The on-board command
 * opens a service-record picker whose callback copies the chosen service's vessel, rank, owner and
 * dates into the event. Cancel and a successful save set IsExpanded to false, and Cleanup releases
 * the detail, the list and the commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class AddEditEventsDialogViewModel : BaseNavigationViewModel
    {
        #region Global Variables
        /// <summary>
        /// Crew id given to the constructor; it is written back to EventDetails.CrewId whenever the
        /// service fields are reset or filled from an on-board record.
        /// </summary>
        private string _crewId;
        #endregion Global Variables

        #region Properties

        #region IsExpanded

        /// <summary>
        /// Set to false by Cancel and by a save whose SaveExecuted reports success; nothing in this
        /// class sets it to true.
        /// </summary>
        private bool _isExpanded;

        /// <summary>
        /// Gets or sets the IsExpanded property.
        /// </summary>
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                Set(() => IsExpanded, ref _isExpanded, value);
            }
        }

        #endregion IsExpanded

        #region EventDetails
        private CrewServiceEventDetailViewModel _eventDetails;
        public CrewServiceEventDetailViewModel EventDetails
        {
            get
            {
                return _eventDetails;
            }
            set
            {
                Set(() => EventDetails, ref _eventDetails, value);
            }
        }

        #endregion EventDetails

        #region EventTypeList
        private List<CrewEventType> _eventTypeList;
        public List<CrewEventType> EventTypeList
        {
            get
            {
                return _eventTypeList;
            }
            set
            {
                Set(() => EventTypeList, ref _eventTypeList, value);
            }
        }

        #endregion EventTypeList

        #region SelectedEventType

        private CrewEventType _selectedEventType;

        /// <summary>
        /// Gets or sets the SelectedEventType property.
        /// </summary>
        public CrewEventType SelectedEventType
        {
            get
            {
                return _selectedEventType;
            }
            set
            {
                Set(() => SelectedEventType, ref _selectedEventType, value);
            }
        }

        #endregion SelectedEventType

        #region IsViewMode

        /// <summary>
        /// Set only from the isView argument of the edit constructor; this class does not read it.
        /// </summary>
        private bool _isViewMode;

        /// <summary>
        /// Gets or sets the IsViewMode property.
        /// </summary>
        public bool IsViewMode
        {
            get
            {
                return _isViewMode;
            }
            set
            {
                Set(() => IsViewMode, ref _isViewMode, value);
            }
        }

        #endregion IsViewMode

        #endregion Properties

        #region Commands

        #region CancelCommand

        private RelayCommand _cancelCommand;

        /// <summary>
        /// Gets the CancelCommand.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // Created on first read, so the field stays null until a binding asks for it.
                return _cancelCommand
                    ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        #endregion CancelCommand

        #region SaveCommand

        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion SaveCommand

        #region ShowOnBoardServiceCommand

        private RelayCommand _showOnBoardServiceCommand;

        /// <summary>
        /// Gets the ShowOnBoardServiceCommand.
        /// </summary>
        public RelayCommand ShowOnBoardServiceCommand
        {
            get
            {
                // No CanExecute predicate is given, so the command is always enabled.
                return _showOnBoardServiceCommand
                    ?? (_showOnBoardServiceCommand = new RelayCommand(ShowOnBoard));
            }
        }

        #endregion ShowOnBoardServiceCommand

        #endregion Commands
    

        #region Constructor

        #region AddEditEventsDialogViewModel

        /// <summary>
        /// Fills sample values only in design mode; at runtime EventDetails stays null here, so
        /// CanSave returns false.
        /// </summary>
        public AddEditEventsDialogViewModel() : base("Add Events", "Add Events")
        {
            if (IsInDesignMode)
            {
                EventDetails = new CrewServiceEventDetailViewModel(new CrewServiceEventDetail(), NavigationContext);

                EventDetails.EventDate = DateTime.Now.Date;
                EventDetails.Notes = "Test Notes";
                EventDetails.VesselName = "ALICE";
                EventDetails.TechnicalOffice = "MANI";
                EventDetails.RankDescription = "Master";
                EventDetails.Owner = "EXAMPLE SHIPPING LTD";
            }
        }

        #endregion AddEditEventsDialogViewModel

        #region AddEditEventsDialogViewModel
        public AddEditEventsDialogViewModel(INavigationContext context, String crewId) : base("Add Events", "Add Events", context, null)
        {
            EventDetails = new CrewServiceEventDetailViewModel(NavigationContext);
            EventDetails.PropertyChanged += EventDetails_PropertyChanged;
            _crewId = crewId;

            // The crew id and today's start date are set before ClearIsDirty, so these defaults do
            // not count as edits and Save stays disabled until the user changes something.
            EventDetails.CrewId = _crewId;
            EventDetails.EventStartDate = DateTime.Now.Date;
            EventDetails.ClearIsDirty();
            // FillEventTypeList is async void, so the constructor returns before EventTypeList is
            // filled.
            FillEventTypeList();
        }
        #endregion AddEditEventsDialogViewModel

        #region AddEditEventsDialogViewModel
        /// <summary>
        /// Edit or view path: the source view model's Clone of its Entity becomes the new
        /// EventDetails, and the source's EventDate is used as EventStartDate.
        /// </summary>
        public AddEditEventsDialogViewModel(INavigationContext context, CrewServiceEventDetailViewModel EventDetail,  String crewId, Boolean isView) : base("Edit Events", "Edit Events", context, null)
        {
            FillEventTypeList();
            EventDetails = new CrewServiceEventDetailViewModel(EventDetail.Clone(EventDetail.Entity), NavigationContext);
            EventDetails.PropertyChanged += EventDetails_PropertyChanged;
            EventDetails.EventStartDate = EventDetail.EventDate;
            // Clearing the dirty flag after the start date is assigned keeps Save disabled until a
            // real edit is made; CrewId is not written to EventDetails on this path.
            EventDetails.ClearIsDirty();
            _crewId = crewId;
            IsViewMode = isView;
        }


        #endregion AddEditEventsDialogViewModel

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Any property change on the detail refreshes the command states, which lets SaveCommand
        /// follow IsDirty.
        /// </summary>
        private void EventDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Blanks every service-linked field, restores CrewId, then clears the dirty flag so the
        /// reset itself does not enable Save.
        /// </summary>
        private void ResetServiceDetails()
        {
            EventDetails.ServiceId = null;
            EventDetails.VesselName = string.Empty;
            EventDetails.RankDescription = string.Empty;
            EventDetails.RankId = string.Empty;
            EventDetails.TechnicalOffice = string.Empty;
            EventDetails.StsId = null;
            EventDetails.ServiceStartDate = null;
            EventDetails.ServiceEndDate = null;
            EventDetails.Owner = string.Empty;
            EventDetails.CrewId = _crewId;
            this.EventDetails.ClearIsDirty();
        }

        /// <summary>
        /// AddIsBusy and RemoveIsBusy bracket the call; a cancelled request is swallowed so the
        /// busy marker is still removed.
        /// </summary>
        private async void FillEventTypeList()
        {
            AddIsBusy();
            try
            {
                EventTypeList = await VMService.DataService.CrewingDataserviceAPI.GetCrewEventTypes(CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();

            // If the load was cancelled, EventTypeList keeps its previous value, which is null on
            // the first load, and the filter is skipped; otherwise one event type id is removed
            // from the list.
            if (EventTypeList != null && EventTypeList.Any())
            {
                EventTypeList.RemoveAll(x=>x.EventTypeId== "EVTY00000020");
            }

        }

        private async void Save()
        {
            AddIsBusy();
            // A new handler is attached on each Save call; when e.Data is true, the dialog
            // collapses.
            EventDetails.SaveExecuted += (sender, e) =>
            {
                if (e.Data)
                {
                    IsExpanded = false;
                }
            };
            // Busy is removed only after the detail's own Save finishes.
            await EventDetails.Save();
            RemoveIsBusy();
        }

        /// <summary>
        /// False when there is no detail (after Cleanup or in the parameterless constructor at
        /// runtime) or when nothing changed since the last ClearIsDirty.
        /// </summary>
        private bool CanSave() => EventDetails != null && EventDetails.IsDirty;

        private void Cancel()
        {
            // Clears the dirty flag on the navigation context, not on EventDetails, and then
            // collapses the dialog.
            NavigationContext.ClearIsDirty();
            IsExpanded = false;
        }

        private bool CanCancel() => true;
        private void ShowOnBoard()
        {
            // SetOnBoardDetails is passed as the callback that receives the record the user picks.
            VMService.ModuleNavigationService.Crew.CrewingNavigateOverlapServiceRecord(NavigationContext, null, _crewId, false, SetOnBoardDetails);
        }

        private void SetOnBoardDetails(Object onBoardDetails)
        {
            // Anything that is not a CrewServiceHistory, including null, is ignored and leaves
            // EventDetails unchanged.
            CrewServiceHistory onBoard = onBoardDetails as CrewServiceHistory;
            if (onBoard != null)
            {
                EventDetails.ServiceStartDate = onBoard.ServiceStartDate;
                EventDetails.ServiceEndDate = onBoard.ServiceEndDate;
                EventDetails.VesselName = onBoard.VesselName;
                EventDetails.Owner = onBoard.CompanyName;
                EventDetails.TechnicalOffice = onBoard.TechnicalOfficeName;
                // The rank description shown is the record's short code, and the id is kept
                // separately in RankId.
                EventDetails.RankDescription = onBoard.RankShortCode;
                EventDetails.RankId = onBoard.RankId;
                EventDetails.StsId = onBoard.StsId;
                EventDetails.ServiceId = onBoard.CrewServiceId;
                EventDetails.CrewId = _crewId;
            }
        }
        #endregion Methods

        #region Override Methods

        public override void RaiseCommandChanges()
        {
            // Null check is needed because SaveCommand is created lazily; if it has not been read
            // yet, there is nothing to notify.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (_eventDetails != null)
            {
                // The detail is cleaned up before the field is nulled so that it can release its
                // own resources.
                _eventDetails.Cleanup();
                _eventDetails = null;
            }

            if (_eventTypeList != null)
            {
                _eventTypeList.Clear();
                _eventTypeList = null;
            }
            _selectedEventType = null;
            // Nulling the command fields means a later read of a command property creates a new
            // RelayCommand.
            _cancelCommand = null;
            _saveCommand = null;
            _showOnBoardServiceCommand = null;

            // Base cleanup runs last, after this class's own fields are released.
            base.Cleanup();
        }
        #endregion Override Methods
    }
}
