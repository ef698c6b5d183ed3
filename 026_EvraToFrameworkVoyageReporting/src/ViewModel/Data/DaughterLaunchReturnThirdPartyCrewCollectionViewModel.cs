/*
 * Holds the third-party crew rows for a daughter launch return and keeps a count of those not
 * flagged as deleted. Stored rows are loaded through InitialiseData. New members arrive over the
 * Messenger as a list of search responses, on a token made from this collection's ID plus
 * "ThirdPartyMembers"; the add dialog opened by ExecuteAdd is given the same ID as ParentId.
 * Removing selected rows flags stored entries as deleted and drops unsaved ones. After adds,
 * deletes and range changes the crew is recounted and an owner-supplied callback is invoked;
 * Cleanup unregisters the handler and drops that callback.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Model.ThirdPartyCrew;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class DaughterLaunchReturnThirdPartyCrewCollectionViewModel : BaseEntityCollection<DaughterLaunchReturnCrewDetailsRequestViewModel>
    {
        /// <summary>
        /// Owner callback run after adds, deletes and range changes, and handed to each row as
        /// RaiseOnNotesChange; Cleanup sets it to null.
        /// </summary>
        private Action _raiseExternalCommandChanges;
        private string _vesselId;
        private bool _isInViewMode;

        /// <summary>
        /// Counts only rows whose IsDeleted is false, so rows flagged for deletion stay in Items
        /// but not in this number.
        /// </summary>
        private int _thirdPartyCrewCount;
        public int ThirdPartyCrewCount
        {
            get => _thirdPartyCrewCount;
            set { Set(() => ThirdPartyCrewCount, ref _thirdPartyCrewCount, value); }
        }

        public DaughterLaunchReturnThirdPartyCrewCollectionViewModel(INavigationContext navigationContext, string vesselId, Action raiseExternalChange, bool isInViewMode) : base(navigationContext)
        {
            // Putting ID in the token means this instance only receives crew sent for its own ID.
            Messenger.Default.Register<List<ThirdPartyCrewSearchResponse>>(this, ID + "ThirdPartyMembers", AddThirdPartyCrew);
            _vesselId = vesselId;
            _isInViewMode = isInViewMode;
            _raiseExternalCommandChanges = raiseExternalChange;
        }

        /// <summary>
        /// No message handler is registered here and all fields stay at their defaults, so no crew
        /// can arrive through the Messenger.
        /// </summary>
        public DaughterLaunchReturnThirdPartyCrewCollectionViewModel()
        {
        }

        protected override void ExecuteAdd()
        {
            // Passing this collection's ID as ParentId ties the dialog to the token registered in
            // the constructor.
            CommonViewNavigationParameter navigationParameter = new CommonViewNavigationParameter()
            {
                ParentId = ID
            };
            VMService.ModuleNavigationService.Common.NavigateCommonAddThirdPartyCrewDialog(NavigationContext, navigationParameter);
        }

        protected override bool CanDelete()
        {
            // True only when Items exists and at least one row is selected.
            return this.Items != null ? this.Items.Any(x => x.IsSelected) : false;
        }

        protected override async System.Threading.Tasks.Task ExecuteDelete(DaughterLaunchReturnCrewDetailsRequestViewModel SelectedItem)
        {
            // The removal runs inside the confirmation callback, and this method does not wait for
            // it; the returned task is already complete.
            VMService.DialogService.Confirm("Are you sure to remove the selected crew ?", obj =>
            {
                if (obj == true)
                {
                    if (this.Items != null && this.Items.Any(x => x.IsSelected))
                    {
                        List<DaughterLaunchReturnCrewDetailsRequestViewModel> deletedItems = new List<DaughterLaunchReturnCrewDetailsRequestViewModel>();
                        // The selection is copied first so that Remove can change the collection
                        // without breaking the enumeration.
                        deletedItems.AddRange(this.Items.Where(x => x.IsSelected).ToList());
                        if (deletedItems != null && deletedItems.Any())
                        {
                            foreach (var item in deletedItems)
                            {
                                // A row with a PdcId is kept and flagged IsDeleted; a row without
                                // one is removed outright. With three selected rows, two having a
                                // PdcId, two are flagged, one is removed, and the count drops by
                                // three.
                                if (!string.IsNullOrWhiteSpace(item.PdcId))
                                {
                                    item.IsDeleted = true;
                                }
                                else
                                {
                                    this.Remove(item);
                                }
                            }
                        }
                        AddIsDirty();
                    }

                    // These steps run after any confirmed removal, even if no row was still
                    // selected by then.
                    RaiseCommandChanges();
                    SetCrewCount();
                    if (_raiseExternalCommandChanges != null)
                    {
                        _raiseExternalCommandChanges();
                    }
                }
            });
            await System.Threading.Tasks.Task.FromResult<object>(null);
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>()
            {
                new MenuItem()
                {
                    Label = "Remove Third Party Crew",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("RemoveGeometry"),
                }
            };
        }

        /// <summary>
        /// Recounts and notifies the owner before the base handling runs.
        /// </summary>
        protected override void OnCollectionRangeChanged(System.Collections.Specialized.NotifyCollectionChangedAction action, List<DaughterLaunchReturnCrewDetailsRequestViewModel> items)
        {
            if (_raiseExternalCommandChanges != null)
            {
                _raiseExternalCommandChanges();
            }
            SetCrewCount();
            base.OnCollectionRangeChanged(action, items);
        }

        private void SetCrewCount()
        {
            // With five rows of which two are flagged IsDeleted, the count becomes three; a null
            // or empty Items gives zero.
            ThirdPartyCrewCount = this.Items != null && this.Items.Any() ? this.Items.Where(x => !x.IsDeleted).Count() : 0;

            // Raised explicitly so listeners are notified even when Set saw no change in value.
            RaisePropertyChanged(() => ThirdPartyCrewCount);
        }

        public void InitialiseData(List<DaughterLaunchReturnCrewDetailsRequest> crewList)
        {
            if (crewList != null && crewList.Any())
            {
                this.AddRange(crewList.Select(x => new DaughterLaunchReturnCrewDetailsRequestViewModel(x, NavigationContext)
                {
                    OnSelected = RaiseCommandChanges,
                    RaiseOnNotesChange = _raiseExternalCommandChanges,
                    IsInViewMode = _isInViewMode
                }));
            }
            // All returns true on an empty collection, so this test passes then, and ForEach has
            // no rows to clear. When every row has both a PdlId and a PdcId, loaded data is
            // treated as unchanged and the dirty flags are cleared.
            if (this.All(x => !string.IsNullOrWhiteSpace(x.PdlId) && !string.IsNullOrWhiteSpace(x.PdcId)))
            {
                this.ForEach(x => x.ClearIsDirty());
            }
        }

        private void AddThirdPartyCrew(List<ThirdPartyCrewSearchResponse> selectedCrew)
        {
            if (selectedCrew != null && selectedCrew.Any())
            {
                List<DaughterLaunchReturnCrewDetailsRequestViewModel> thirdPartyCrewMembers = new List<DaughterLaunchReturnCrewDetailsRequestViewModel>();
                selectedCrew.ForEach(c =>
                {
                    // New rows get no PdcId, so deleting one removes it rather than flagging it.
                    var item = new DaughterLaunchReturnCrewDetailsRequestViewModel(new DaughterLaunchReturnCrewDetailsRequest()
                    {
                        CrewTypeId = EnumsHelper.GetKeyValue(CrewType.ThirdPartyCrew),
                        MotherVesselId = _vesselId,
                        ThirdPartyIdentityNo = c.IdentityNumber,
                        ThirdPartyName = c.CrewName,
                        ThirdPartyPosition = c.Position,
                        ThirdPartyCompany = c.CompanyName,
                        Notes = c.Notes
                    }, NavigationContext, true)
                    {
                        OnSelected = RaiseCommandChanges,
                        RaiseOnNotesChange = _raiseExternalCommandChanges
                    };
                    // Each new row and then the whole collection are marked dirty so that the
                    // additions count as unsaved changes.
                    item.AddIsDirty();
                    thirdPartyCrewMembers.Add(item);
                });
                this.AddRange(thirdPartyCrewMembers);
                AddIsDirty();
                RaiseCommandChanges();
                SetCrewCount();
                _raiseExternalCommandChanges();
            }
        }

        public override void Cleanup()
        {
            // Uses the same token and handler as the registration so that exactly that
            // subscription is removed.
            Messenger.Default.Unregister<List<ThirdPartyCrewSearchResponse>>(this, ID + "ThirdPartyMembers", AddThirdPartyCrew);
            if (_raiseExternalCommandChanges != null)
            {
                _raiseExternalCommandChanges = null;
            }
            base.Cleanup();
        }
    }
}
