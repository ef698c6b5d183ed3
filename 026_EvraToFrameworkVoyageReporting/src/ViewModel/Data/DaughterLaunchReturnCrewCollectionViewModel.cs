/*
 * Holds the onboard crew rows of a daughter launch return and keeps OnboardCrewCount equal to the
 * number of rows not flagged deleted. Adding crew opens the common add-crew dialog with the
 * vessel, this collection's ID and the crew already listed. The chosen crew come back through a
 * messenger registration keyed on ID plus "SelectedCrewMembers", which AddCrew handles. Deleting
 * goes through a Yes/No confirmation; rows with a PdcId are flagged deleted, and any other row is
 * removed outright. The callback given to the constructor runs on range changes and deletes, and
 * Cleanup unregisters the message and drops that callback.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// Daughter launch ,return and crew view model
    /// </summary>
    public class DaughterLaunchReturnCrewCollectionViewModel : BaseEntityCollection<DaughterLaunchReturnCrewDetailsRequestViewModel>
    {
        /// <summary>
        /// RaiseExternalCommandChanges
        /// </summary>
        private Action _raiseExternalCommandChanges;
        /// <summary>
        /// VesselId
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// IsInViewMode
        /// </summary>
        private bool _isInViewMode;
        /// <summary>
        /// no.of crew could be added
        /// </summary>
        private int _onboardCrewCount;
        #region [On boarded Crews Properties]
        /// <summary> 
        /// On boarded Crew  Count
        /// </summary>
        public int OnboardCrewCount
        {
            get { return _onboardCrewCount; }
            set
            {
                // MvvmLight's Set raises PropertyChanged only when the value actually differs;
                // SetCrewCount raises it again explicitly anyway.
                Set(() => OnboardCrewCount, ref _onboardCrewCount, value);
            }
        }
        #endregion

        #region [On boarded  Crew IRelayCommands]
        /// <summary>
        ///Delete Crew RelayCommand
        /// </summary>
        private RelayCommand _deleteCrewCommand;
        public RelayCommand DeleteCrewCommand
        {
            get
            {
                // Created lazily on first read, with CanDeleteCrew as its guard; until then
                // RaiseCommandChanges has nothing to refresh, hence its null check.
                return _deleteCrewCommand ?? (_deleteCrewCommand = new RelayCommand(ConfirmDeleteCrew, CanDeleteCrew));
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the DaughterLaunchReturnCrewCollectionViewModel class.
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="vesselId"></param>
        /// <param name="raiseExternalChange"></param>
        /// <param name="isInViewMode"></param>
        public DaughterLaunchReturnCrewCollectionViewModel(INavigationContext navigationContext, string vesselId, Action raiseExternalChange, bool isInViewMode)
            : base(navigationContext)
        {
            // The token joins this instance's ID with a fixed suffix, the same ID sent as ParentId
            // in ExecuteAdd, so only messages sent under this token reach AddCrew.
            Messenger.Default.Register<List<OnboardCrewSearchResponse>>(this, this.ID + "SelectedCrewMembers", AddCrew);
            _vesselId = vesselId;
            _isInViewMode = isInViewMode;
            _raiseExternalCommandChanges = raiseExternalChange;
        }

        /// <summary>
        /// Initializes a new instance of the DaughterLaunchReturnCrewCollectionViewModel class.
        /// </summary>
        public DaughterLaunchReturnCrewCollectionViewModel()
        {
        }

        /// <summary>
        /// Execute Add
        /// </summary>
        protected override void ExecuteAdd()
        {
            // SelectedCrewList is null when there are no rows; otherwise it carries only
            // non-deleted rows, e.g. three rows with one flagged deleted send two
            // CrewId/CrewTempId pairs.
            CommonViewNavigationParameter parameters = new CommonViewNavigationParameter
            {
                VesselId = _vesselId,
                ParentId = this.ID,
                IsAlreadyAddedCrewList = false,
                SelectedCrewList = (Items == null || !Items.Any()) ? null : Items.Where(x => !x.IsDeleted).Select(x => new OnboardCrewSearchResponse() { CrewId = x.CrewId, CrewTempId = x.CrewIdTp }).ToList(),
            };
            VMService.ModuleNavigationService.Common.NavigateCommonAddCrewDialog(NavigationContext, parameters);
        }

        /// <summary>
        /// InitialiseContextMenu
        /// </summary>
        /// <returns></returns>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
            {
                // Delete
                new MenuItem
                {
                    Label = "Remove Onboard Crew",
                    Command = this.DeleteCommand,
                    Icon = new ResourceIcon("RemoveGeometry")
                }
            };
        }

        /// <summary>
        /// OnCollectionRangeChanged
        /// </summary>
        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<DaughterLaunchReturnCrewDetailsRequestViewModel> items)
        {
            // The external callback runs before the count is recalculated and before the base
            // handling.
            if (_raiseExternalCommandChanges != null)
                _raiseExternalCommandChanges();
            SetCrewCount();
            base.OnCollectionRangeChanged(action, items);
        }

        /// <summary>
        /// OnSelectedItemsChanged
        /// </summary>
        /// <param name="items"></param>
        protected override void OnSelectedItemsChanged(IEnumerable items)
        {
            // Selection changes re-evaluate DeleteCrewCommand, whose guard depends on
            // SelectedItems.
            RaiseCommandChanges();
            base.OnSelectedItemsChanged(items);
        }

        /// <summary>
        /// Raise Command Changes
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_deleteCrewCommand != null)
                _deleteCrewCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// set onboard Crew Count
        /// </summary>
        private void SetCrewCount()
        {
            // Deleted rows stay in Items but are not counted: no rows gives 0, four rows with one
            // IsDeleted gives 3.
            OnboardCrewCount = (Items == null || !Items.Any()) ? 0 : Items.Where(x => !x.IsDeleted).Count();
            // Raised explicitly so bindings refresh even when Set saw an unchanged value.
            RaisePropertyChanged(() => OnboardCrewCount);
        }

        /// <summary>
        /// Initialise Data for adding Daughter Launch return Crew Details
        /// </summary>
        public void InitialiseData(List<DaughterLaunchReturnCrewDetailsRequest> crewList)
        {
            if (crewList != null && crewList.Any())
            {
                // Each row gets OnSelected wired to RaiseCommandChanges, the external callback for
                // note edits, and the collection's view-mode flag.
                this.AddRange(crewList.Select(x => new DaughterLaunchReturnCrewDetailsRequestViewModel(x, this.NavigationContext)
                {
                    OnSelected = this.RaiseCommandChanges,
                    RaiseOnNotesChange = _raiseExternalCommandChanges,
                    IsInViewMode = _isInViewMode
                }));
            }          
           
            // Only when every row has both a PdlId and a PdcId are dirty flags cleared; a single
            // row missing either keeps all flags. With no rows, All is true and ForEach has
            // nothing to clear.
            if (this.All(x => !string.IsNullOrWhiteSpace(x.PdlId) && !string.IsNullOrWhiteSpace(x.PdcId)))
                this.ForEach(x => x.ClearIsDirty());
        }


        /// <summary>
        /// Add Selected Crew
        /// </summary>
        /// <param name="selectedCrew"></param>
        private void AddCrew(List<OnboardCrewSearchResponse> selectedCrew)
        {
            // A null or empty selection from the dialog changes nothing.
            if (selectedCrew != null && selectedCrew.Any())
            {
                var crewMembers = new List<DaughterLaunchReturnCrewDetailsRequestViewModel>();
                selectedCrew.ForEach(c =>
                {
                    // New rows are typed as OnBoard crew and tied to this vessel as mother vessel;
                    // they carry no PdcId, so a later delete removes them instead of flagging
                    // them.
                    DaughterLaunchReturnCrewDetailsRequestViewModel crewMember = new DaughterLaunchReturnCrewDetailsRequestViewModel
                    (
                        new DaughterLaunchReturnCrewDetailsRequest
                        {
                            CrewTypeId = EnumsHelper.GetKeyValue(CrewType.OnBoard),
                            CrewId = c.CrewId,
                            RankId = c.RankId,
                            CrewIdTp = c.CrewTempId,
                            MotherVesselId = _vesselId,
                            DepartmentId = c.DepId,
                            SetId = c.SetId,
                            CrewForeName = c.FirstName,
                            CrewSurName = c.LastName,
                            CrewMiddleName = c.MiddleName,
                            RankDescription = c.RankShortCode,
                            DepartmentName = c.DepartmentDescription
                        },
                        this.NavigationContext)
                    {
                        OnSelected = this.RaiseCommandChanges,
                        RaiseOnNotesChange = _raiseExternalCommandChanges,
                    };
                    crewMembers.Add(crewMember);
                });
                // Added as one range; the collection is then marked dirty, the count updated and
                // the delete command re-evaluated.
                this.AddRange(crewMembers);
                this.AddIsDirty();
                SetCrewCount();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// ConfirmDelete Crew
        /// </summary>
        private void ConfirmDeleteCrew()
        {
            // The dialog's result arrives in OnConfirmDeleteClosed through Closed.
            DialogParameters parameters = new DialogParameters
            {
                Content = "Are you sure to remove the selected crew ?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = OnConfirmDeleteClosed,
            };
            VMService.DialogService.Confirm(parameters);
        }

        /// <summary>
        /// OnConfirmDeleteClosed
        /// </summary>
        /// <param name="shouldDelete"></param>
        private void OnConfirmDeleteClosed(bool? shouldDelete)
        {
            // Equals with true treats both "No" (false) and a dismissed dialog (null) as cancel.
            if (Equals(shouldDelete, true))
            {
                DeleteCrew();
            }
        }

        /// <summary>
        /// Can Delete Crew
        /// </summary>
        /// <returns></returns>
        private bool CanDeleteCrew()
        {
            // Enabled only while at least one row is selected.
            return Items != null && SelectedItems != null && SelectedItems.Any();
        }

        /// <summary>
        /// Delete Selected Crew
        /// </summary>
        private void DeleteCrew()
        {
            if (Items == null || SelectedItems == null) return;
            // Copied first, because removing rows inside the loop changes the selection being
            // iterated.
            var crewMembers = SelectedItems.ToList();
            if (crewMembers != null && crewMembers.Any())
            {
                foreach (var crew in crewMembers)
                {
                    // Rows with a PdcId stay in the collection flagged IsDeleted; rows without one
                    // have their dirty flag cleared and are removed.
                    if (!string.IsNullOrWhiteSpace(crew.PdcId))
                    {
                        crew.IsDeleted = true;
                    }
                    else
                    {
                        crew.ClearIsDirty();
                        this.Remove(crew);
                    }
                }
                // After all rows are processed, the command state, count, dirty flag and external
                // callback are refreshed once.
                RaiseCommandChanges();
                SetCrewCount();
                this.AddIsDirty();
                if (_raiseExternalCommandChanges != null)
                    _raiseExternalCommandChanges();
            }
        }

        /// <summary>
        /// Clean up
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters with the same token and handler used at registration; otherwise the
            // messenger would still deliver crew selections to this cleaned-up instance.
            Messenger.Default.Unregister<List<OnboardCrewSearchResponse>>(this, this.ID + "SelectedCrewMembers", AddCrew);
            if (_raiseExternalCommandChanges != null)
                _raiseExternalCommandChanges = null;
            // Dropping the command means a later read of DeleteCrewCommand creates a new one.
            _deleteCrewCommand = null;
            base.Cleanup();
        }
    }
}
