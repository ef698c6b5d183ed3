/*
 * Shows the detail of one reported drill or campaign history entry. This covers its header data,
 * its attached documents, and its participants split into three lists by participant type. Refresh
 * first awaits the detail, then sets up and refreshes the attachment collection, then loads
 * participants and sorts them through a callback. Finally it expands both the detail and
 * participants sections. Reset disposes the detail and attachments and cleans the three attendee
 * collections while keeping them. Cleanup disposes and nulls everything. Busy indicators are
 * raised with AddIsBusy and lowered with RemoveIsBusy around each server call.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer.VesselTracker
{
    public class DrillReportedHistoryDetailsViewModel : Common.Module.ViewModel.BaseDetailsViewModel<DrillCampaignVesselTrackerHistoryResponseViewModel>
    {

        #region members

        /// <summary>
        /// Rebuilt from the server detail on each refresh that returns data.
        /// </summary>
        private DrillCampaignHistoryDetailViewModel _selectedDrill;
        /// <summary>
        /// Created once by InitialiseItems and reused; later refreshes only call its Refresh.
        /// </summary>
        private DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// Receives participants whose type key matches ParticipantType.Other.
        /// </summary>
        private SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel> _otherAttendees;
        /// <summary>
        /// Receives participants whose type key matches ParticipantType.Client.
        /// </summary>
        private SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel> _nonAttendees;
        /// <summary>
        /// Receives participants whose type key matches ParticipantType.Crew.
        /// </summary>
        private SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel> _crewAttendees;
        private bool _isParticipantsExpanded;
        private bool _isDetailExpanded;
        /// <summary>
        /// True when the loaded detail's GroupId equals the key of DrillCampaignCategory.Test.
        /// </summary>
        private bool _isTestCategory;
        #endregion

        #region public properties

        public DrillCampaignHistoryDetailViewModel SelectedDrill
        {
            get { return _selectedDrill; }
            set { Set(() => SelectedDrill, ref _selectedDrill, value); }
        }

        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel> OtherAttendees
        {
            get { return _otherAttendees; }
            set { Set(() => OtherAttendees, ref _otherAttendees, value); }
        }
        public SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel> NonAttendees
        {
            get { return _nonAttendees; }
            set { Set(() => NonAttendees, ref _nonAttendees, value); }
        }
        public SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel> CrewAttendees
        {
            get { return _crewAttendees; }
            set { Set(() => CrewAttendees, ref _crewAttendees, value); }
        }

        public bool IsParticipantsExpanded
        {
            get { return _isParticipantsExpanded; }
            set { Set(() => IsParticipantsExpanded, ref _isParticipantsExpanded, value); }
        }

        public bool IsDetailExpanded
        {
            get { return _isDetailExpanded; }
            set { Set(() => IsDetailExpanded, ref _isDetailExpanded, value); }
        }

        public bool IsTestCategory
        {
            get { return _isTestCategory; }
            set { Set(() => IsTestCategory, ref _isTestCategory, value); }  
        }
        #endregion

        #region ctor
        public DrillReportedHistoryDetailsViewModel(INavigationContext context) : base(context)
        {
            IsVisible = true;
            // The three collections are created here because Refresh only adds to them, and Reset
            // keeps these instances rather than replacing them.
            CrewAttendees = new SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel>(NavigationContext);
            OtherAttendees = new SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel>(NavigationContext);
            NonAttendees = new SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel>(NavigationContext);
        }
        #endregion

        #region design-ctor
        /// <summary>
        /// Design-time constructor using the design navigation context; it sets no sample data.
        /// </summary>
        public DrillReportedHistoryDetailsViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        { 
            if (IsInDesignMode)
            { 
            
            }
        }
        #endregion

        #region overrides
        /// <summary>
        /// Nulls SelectedDrill and Items so the next refresh rebuilds them. The attendee
        /// collections are cleaned but not set to null, because Refresh adds into them without
        /// creating them.
        /// </summary>
        protected override void Reset()
        {
            if (SelectedDrill != null)
            {
                SelectedDrill.Cleanup();
                SelectedDrill = null;
            }
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            if (CrewAttendees != null)
            {
                CrewAttendees.Cleanup();
            }
            if (NonAttendees != null)
            {
                NonAttendees.Cleanup();
            }
            if (OtherAttendees != null)
            {
                OtherAttendees.Cleanup();
            }
        }

        protected override async Task Refresh(DrillCampaignVesselTrackerHistoryResponseViewModel entity, CancellationToken token)
        {
            // With a null entity or a blank VdhId nothing is loaded and the current state stays as
            // it is.
            if (entity != null && !string.IsNullOrWhiteSpace(entity.VdhId))
            {
                // Awaited first so SelectedDrill and IsTestCategory are set before attachments and
                // participants load.
                await SetDrillDetails(entity.VdhId, token);
                InitialiseItems(entity.VdhId, entity.VesselId);
                // This busy count is lowered inside the callback. The callback also runs on
                // cancellation with a null response, so the count is lowered in that case too.
                AddIsBusy();
                await SetDrillCampaignParticipentsAsync(entity.VdhId, token, response =>
                {
                    // Each type is filtered separately from the same response. For example, types
                    // Crew, Client, Other, Crew give two crew rows, one client row and one other
                    // row. Entries of any other type are not shown.
                    if(response != null && response.Any(x => x.DclIdParticipantType == EnumsHelper.GetKeyValue<ParticipantType>(ParticipantType.Crew)))
                    {
                        CrewAttendees.AddRange(response.Where(x => x.DclIdParticipantType == EnumsHelper.GetKeyValue<ParticipantType>(ParticipantType.Crew))
                                  .Select(y => new DrillCampaignCrewDetailViewModel(y, NavigationContext)));
                    }

                    if (response != null && response.Any(x => x.DclIdParticipantType == EnumsHelper.GetKeyValue<ParticipantType>(ParticipantType.Client)))
                    {
                        NonAttendees.AddRange(response.Where(x => x.DclIdParticipantType == EnumsHelper.GetKeyValue<ParticipantType>(ParticipantType.Client))
                                  .Select(y => new DrillCampaignCrewDetailViewModel(y, NavigationContext)));
                    }

                    if (response != null && response.Any(x => x.DclIdParticipantType == EnumsHelper.GetKeyValue<ParticipantType>(ParticipantType.Other)))
                    {
                        OtherAttendees.AddRange(response.Where(x => x.DclIdParticipantType == EnumsHelper.GetKeyValue(ParticipantType.Other))
                                   .Select(y => new DrillCampaignCrewDetailViewModel(y, NavigationContext)));
                    }
                    RemoveIsBusy();
                });
                // Both sections are opened after each load; the checks only skip the setter when a
                // section is already open.
                if (!IsDetailExpanded)
                {
                    IsDetailExpanded = true;
                }
                if (!IsParticipantsExpanded)
                {
                    IsParticipantsExpanded = true;
                }
            };
        }
        /// <summary>
        /// Passes the participant list to onCompleted, or null if the call was cancelled. Any other
        /// exception leaves this method before the callback is invoked.
        /// </summary>
        private async Task SetDrillCampaignParticipentsAsync(string vdhId, CancellationToken token, System.Action<List<DrillCampaignCrewDetail>> onCompleted)
        {
            List<DrillCampaignCrewDetail> response = null;
            try
            {
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignParticipents(vdhId, token);
            }
            catch (OperationCanceledException) { }
            if (onCompleted != null)
            {
                onCompleted(response);
            }
        }

        /// <summary>
        /// The busy count is always lowered in finally. On cancellation response is null, so
        /// SelectedDrill and IsTestCategory keep their previous values.
        /// </summary>
        private async Task SetDrillDetails(string vdhId, CancellationToken token)
        {
            DrillCampaignHistoryDetail response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDCVesselReportedHistoryDetail(vdhId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                SelectedDrill = new DrillCampaignHistoryDetailViewModel(response, NavigationContext);
                this.IsTestCategory = response.GroupId == EnumsHelper.GetKeyValue(DrillCampaignCategory.Test);
            }
        }

        /// <summary>
        /// Items is built only when null, so its SourceId and VesselId come from the call that
        /// created it. Reset and Cleanup set it to null so that the next call builds a new one.
        /// </summary>
        private void InitialiseItems(string vdhId, string vesselId)
        {
            if (Items == null)
            {
                // Attachments are scoped to this history entry and vessel, to the drill and
                // campaign sub-module, and to the joint-ops attendance category. IsFinalSave is
                // false.
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    SourceId = vdhId,
                    IsFinalSave = false,
                    VesselId = vesselId,
                    DocumentSubModule = SubModule.DrillCampaign,
                    Category = DocumentCategory.JointOpsAttendence,
                    EtxId = "GLAS00000109"
                });
            }
            // Runs on every call, whether Items was just created or reused.
            Items.Refresh();
        }

        /// <summary>
        /// Unlike Reset, also nulls the three attendee collections before handing over to the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (SelectedDrill != null)
            {
                SelectedDrill.Cleanup();
                SelectedDrill = null;
            }
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            if (CrewAttendees != null)
            {
                CrewAttendees.Cleanup();
                CrewAttendees = null;
            }
            if (NonAttendees != null)
            {
                NonAttendees.Cleanup();
                NonAttendees = null;
            }
            if (OtherAttendees != null)
            {
                OtherAttendees.Cleanup();
                OtherAttendees = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
