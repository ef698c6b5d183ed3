/*
 * View model for a "CHANGE DETAILS" tab that shows one management-of-change record, built from the
 * detail object and optional vessel, component and work-order ids given to the constructor.
 * Refresh takes one of two paths. When IsPostponeWorkOrderViaMoc and ShowRescheduleDetails are
 * both true, it loads the component header and hierarchy together and then loads the work orders
 * tied to the record. Otherwise it sets up the attachments list. Both paths then rebuild the
 * numbered task breakdown from tasks not marked deleted and set the temporary/permanent label. The
 * two flags are read only when Refresh starts, so they must be set before it is called. Cleanup
 * clears each loaded collection and child view model before running the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using VModelsPMS = EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.ManagementOfChange;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    /// <summary>
    /// Tab view model whose data is loaded by Refresh from the ids captured at construction and
    /// from MocDetail.
    /// </summary>
    public class ChangeDetailsTabViewModel : TabItemViewModel<ManagementOfChangeParameter>
    {
        #region Private Data

        public Action ExternalChanges;
        /// <summary>
        /// Starts as true and stays true until a caller sets it.
        /// </summary>
        private bool _isInViewMode = true;
        /// <summary>
        /// Used by both component lookups; when blank, neither lookup calls the service.
        /// </summary>
        private string _componentId;
        /// <summary>
        /// Needed, together with the component id, for the hierarchy lookup, and copied onto each
        /// associated job row.
        /// </summary>
        private string _vesId;
        /// <summary>
        /// Selects which associated job's requested due date becomes NextDueDate.
        /// </summary>
        private string _workOrderId;
        private DocumentDetailCollectionViewModel _attachments;
        private ManagementOfChangeDetailViewModel _mocDetail;
        /// <summary>
        /// Rebuilt from MocDetail.TaskBreakdownList on each refresh that finds tasks, with
        /// SequenceNo renumbered from 1.
        /// </summary>
        private SpecialisedObservableCollection<VModelsPMS.MOCTaskBreakDownDetailViewModel> _taskBreakdownList;
        private string _temporaryPermanent;
        private string _vesselCurrency;
        private bool _isPostponeWorkOrderViaMoc;
        private bool _showRescheduleDetails;
        private SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> _associatedJobsToReschedule;
        /// <summary>
        /// Requested due date of the associated job whose WorkOrderId matches the constructor's
        /// work order id, or null when no job matches.
        /// </summary>
        private DateTime? _nextDueDate;
        private ComponentSearchResponseViewModel _componentDetails;
        private List<ComponentHierarchyResponseViewModel> _componentHierarchy;
        #endregion

        #region Public Properties

        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }
            set
            {
                base.Set(() => this.IsInViewMode, ref _isInViewMode, value);
            }
        }

        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { base.Set(() => Attachments, ref _attachments, value); }
        }

        public ManagementOfChangeDetailViewModel MocDetail
        {
            get
            {
                return _mocDetail;
            }
            set
            {
                base.Set(() => MocDetail, ref _mocDetail, value);
            }
        }

        public SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> TaskBreakdownList
        {
            get { return _taskBreakdownList; }
            set
            {
                base.Set(() => TaskBreakdownList, ref _taskBreakdownList, value);
            }
        }
        public string TemporaryPermanent
        {
            get { return _temporaryPermanent; }
            set { base.Set(() => TemporaryPermanent, ref _temporaryPermanent, value); }
        }      
       
        public string VesselCurrency
        {
            get { return _vesselCurrency; }
            set { base.Set(() => VesselCurrency, ref _vesselCurrency, value); }
        }

        public bool IsPostponeWorkOrderViaMoc
        {
            get
            {
                return _isPostponeWorkOrderViaMoc;
            }
            set
            {
                base.Set(() => IsPostponeWorkOrderViaMoc, ref _isPostponeWorkOrderViaMoc, value);
            }
        }

        public bool ShowRescheduleDetails
        {
            get
            {
                return _showRescheduleDetails;
            }
            set
            {
                base.Set(() => ShowRescheduleDetails, ref _showRescheduleDetails, value);
            }
        }

        public SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> AssociatedJobsToReschedule
        {
            get
            {
                return _associatedJobsToReschedule;
            }
            set
            {
                base.Set(() => AssociatedJobsToReschedule, ref _associatedJobsToReschedule, value);
            }
        }

        public DateTime? NextDueDate
        {
            get
            {
                return _nextDueDate;
            }
            set
            {
                base.Set(() => NextDueDate, ref _nextDueDate, value);
            }
        }

        public ComponentSearchResponseViewModel ComponentDetails
        {
            get { return _componentDetails; }
            set { base.Set(() => ComponentDetails, ref _componentDetails, value); }
        }

        public List<ComponentHierarchyResponseViewModel> ComponentHierarchy
        {
            get { return _componentHierarchy; }
            set { base.Set(() => ComponentHierarchy, ref _componentHierarchy, value); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The optional ids default to null, and each lookup skips the service when its ids are
        /// blank: with only vesId given, neither the component header nor the hierarchy is
        /// requested.
        /// </summary>
        public ChangeDetailsTabViewModel(INavigationContext context, ManagementOfChangeDetailViewModel managementOfChangeDetail, string vesId = null, string componentId = null, string workOrderId = null)
            : base(context, "CHANGE DETAILS")
        {
            _vesId = vesId;
            _componentId = componentId;
            MocDetail = managementOfChangeDetail;
            _workOrderId = workOrderId;
        }

        /// <summary>
        /// Parameterless constructor for designers; sample data is filled in only when
        /// IsInDesignMode is true, otherwise MocDetail stays null.
        /// </summary>
        public ChangeDetailsTabViewModel() : base(NavigationContext.DesignContext(), "CHANGE DETAILS")
        {
            if (IsInDesignMode)
            {
                MocDetail = new ManagementOfChangeDetailViewModel(new ManagementOfChangeDetail()
                {
                    VesselName = "ARIADNE",
                    InitiatedBy = "Vessel",
                    RequestDate = new DateTime(2017, 01, 17),
                    ProposedStartDate = new DateTime(2017, 01, 29),
                    EstimatedEndDate = new DateTime(2017, 02, 05),
                    IsTemporary = true,
                    ObjectOfChange = "To fix a Pipe with a valve on the gas oil return pipe from AEs to gas oil service tank.",
                    DetailsOfChange = @"Plug on the gas oil return pipe to gas oil service tank from AE removed and fitted with a pipe and a valve.",
                    ReasonForChange = @"Pipe and valve fitted to facilitate drawing the sample of gas oil return from AEs to check the condition of oil in order to find the HSFO ingress to gas oil in case 3 way valves on the AE fuel oil system leaks."
                }, NavigationContext.DesignContext());

                // Both the contract-level list on MocDetail and the view-model list below are
                // filled, so bindings to either show a row without Refresh having run.
                MocDetail.TaskBreakdownList = new List<EvraTo.Contracts.Custom.ManagementOfChange.MOCTaskBreakDownDetail>();
                MocDetail.TaskBreakdownList.Add(new EvraTo.Contracts.Custom.ManagementOfChange.MOCTaskBreakDownDetail()
                {
                    StepDescription = "Secure lifeboat with pendants",
                    TaskDescription = "Go up scaffolding secure lifeboat with safety pendants",
                    EstCompletionDateTime = DateTime.Now.AddDays(1).AddHours(10),
                    Rank = "Vessel Master",
                    CrewLastName = "Doe",
                    CrewForeName = "Jane"
                });

                TaskBreakdownList = new SpecialisedObservableCollection<VModelsPMS.MOCTaskBreakDownDetailViewModel>();
                TaskBreakdownList.Add(new VModelsPMS.MOCTaskBreakDownDetailViewModel()
                {
                    StepDescription = "Secure lifeboat with pendants",
                    TaskDescription = "Go up scaffolding secure lifeboat with safety pendants",
                    EstCompletionDateTime = DateTime.Now.AddDays(1).AddHours(10),
                    Rank = "Vessel Master",
                    CrewLastName = "Doe",
                    CrewForeName = "Jane"
                });

                // The label is set here because, outside this constructor, only Refresh sets it.
                TemporaryPermanent = MocDetail.IsTemporary ? "Temporary" : "Permanent";
            }
        }
        #endregion

        /// <summary>
        /// Starts RefreshAsync without awaiting it, so this returns before any service call
        /// completes and the properties fill in later.
        /// </summary>
        public override void Refresh(ManagementOfChangeParameter parameter)
        {
            RefreshAsync(parameter);
        }

        private async Task RefreshAsync(ManagementOfChangeParameter parameter)
        {
            // The same token goes to every loader; each one catches OperationCanceledException
            // itself, so a cancellation ends its load quietly instead of failing the refresh.
            var token = base.GetCurrentCancellationToken();
            if (IsPostponeWorkOrderViaMoc && ShowRescheduleDetails)
            {
                // Header and hierarchy do not depend on each other, so they run concurrently; the
                // work-order lookup starts only after both have finished.
                await Task.WhenAll(new[] { GetComponentDetails(token), GetComponentHierarchy(token) });
                await GetRescheduleViaMocWorkOrders(token);
            }
            else
            {
                // Attachments are set up only on this path; the reschedule path leaves them as
                // they were.
                InitialiseAttachments();
            }

            // If there are no tasks, TaskBreakdownList keeps whatever value it had before.
            if (MocDetail != null && MocDetail.TaskBreakdownList != null && MocDetail.TaskBreakdownList.Any())
            {
                var taskDetails = new SpecialisedObservableCollection<EvraTo.Contracts.Custom.ManagementOfChange.MOCTaskBreakDownDetail>(this.NavigationContext, MocDetail.TaskBreakdownList.Where(x => !x.IsDeleted));
                TaskBreakdownList = new SpecialisedObservableCollection<VModelsPMS.MOCTaskBreakDownDetailViewModel>(this.NavigationContext, taskDetails.Where(x => !x.IsDeleted).Select(x => new VModelsPMS.MOCTaskBreakDownDetailViewModel(x, this.NavigationContext)));

                // Numbers follow list order after deleted tasks are removed; with tasks A, B
                // (deleted) and C, A gets 1 and C gets 2.
                int sequenceNo = 0;
                foreach (VModelsPMS.MOCTaskBreakDownDetailViewModel taskItem in this.TaskBreakdownList)
                {
                    sequenceNo = sequenceNo + 1;
                    taskItem.SequenceNo = sequenceNo;
                }
            }

            TemporaryPermanent = MocDetail.IsTemporary ? "Temporary" : "Permanent";
        }

        /// <summary>
        /// Get Component details
        /// </summary>
        private async Task GetComponentDetails(CancellationToken cancelToken)
        {
            // Stays null when the component id is blank or the call is cancelled, and then
            // ComponentDetails keeps its previous value.
            ComponentSearchResponse componentDetail = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_componentId))
                {
                    componentDetail = await base.VMService.DataService.VesselServiceCoreAPI.GetComponentHeaderDetails(_componentId, cancelToken);
                }
            }
            catch (OperationCanceledException) { }

            if (componentDetail != null)
            {
                this.ComponentDetails = new ComponentSearchResponseViewModel(componentDetail, this.NavigationContext);
            }
        }

        /// <summary>
        /// Get Component hierarchy
        /// </summary>
        private async Task GetComponentHierarchy(CancellationToken cancelToken)
        {
            // Starts empty, so a blank id or a cancelled call falls through to the else branch and
            // sets ComponentHierarchy to null.
            List<ComponentHierarchyResponse> componentHierarchy = new List<ComponentHierarchyResponse>();
            try
            {
                // Both ids are required; the request leaves SystemAreaId null.
                if (!string.IsNullOrWhiteSpace(_vesId) && !string.IsNullOrWhiteSpace(_componentId))
                {
                    componentHierarchy = await base.VMService.DataService.VesselServiceCoreAPI.GetComponentHierarchy(
                        new GetComponentHierarchyRequest()
                        {
                            VesselId = this._vesId,
                            ComponentId = this._componentId,
                            SystemAreaId = null
                        }, cancelToken);
                }
            }
            catch (OperationCanceledException) { }

            if (componentHierarchy != null && componentHierarchy.Any())
            {
                this.ComponentHierarchy = new List<ComponentHierarchyResponseViewModel>(componentHierarchy.Select(x => new ComponentHierarchyResponseViewModel(x, this.NavigationContext)));
                // Reorders by Index from high to low, so entries with Index 0, 1 and 2 end up as
                // 2, 1, 0.
                this.ComponentHierarchy = this.ComponentHierarchy.OrderByDescending(x => x.Index).ToList();
            }
            else
            {
                // An empty result is stored as null rather than as an empty list.
                this.ComponentHierarchy = null;
            }
        }


        /// <summary>
        /// Get work orders associated with MOC moc id which need to be rescheduled
        /// </summary>
        private async Task GetRescheduleViaMocWorkOrders(CancellationToken token)
        {
            // Paired with RemoveIsBusy in the finally block, so the busy state is released on
            // success, on cancellation and when the call throws.
            base.AddIsBusy();
            List<Common.Model.Marine.PMSWorkBasket.RescheduleViaMocAssociatedJobsResponse> associatedJobs = new List<Common.Model.Marine.PMSWorkBasket.RescheduleViaMocAssociatedJobsResponse>();
            try
            {
                // Without a detail record or a non-blank ModId, no call is made and the list stays
                // empty.
                if (MocDetail != null && !string.IsNullOrWhiteSpace(MocDetail.ModId))
                {
                    associatedJobs = await base.VMService.DataService.VesselPMSService.GetRescheduleViaMocWorkOrdersByModId(MocDetail.ModId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { base.RemoveIsBusy(); }

            // When no jobs come back, AssociatedJobsToReschedule and NextDueDate keep their
            // previous values.
            if (associatedJobs != null && associatedJobs.Any())
            {
                NextDueDate = associatedJobs.FirstOrDefault(x => x.WorkOrderId == _workOrderId)?.RequestedDueDate;
                // Each row is stamped with this tab's vessel id and created with selection
                // disabled.
                this.AssociatedJobsToReschedule = new SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel>(base.NavigationContext, associatedJobs.Select(x => new RescheduleViaMocAssociatedJobsResponseViewModel(x, base.NavigationContext) { VesselId = _vesId, IsEnabledForSelection = false }));
            }
        }

        /// <summary>
        /// Creates the attachments view model once; later calls reuse it and only refresh its
        /// source and vessel ids.
        /// </summary>
        private void InitialiseAttachments()
        {
            if (Attachments == null)
            {
                // Fixed parameters: the MOC sub-module, the additional-details category, document
                // type Others, IsFinalSave false and the given EtxId.
                Attachments = new DocumentDetailCollectionViewModel(this.NavigationContext, new AttachmentParameters()
                {
                    DocumentSubModule = SubModule.ManagementOfChange,
                    Category = DocumentCategory.AdditionalDetailsandDocuments,
                    IsFinalSave = false,
                    DctId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DocumentCategoryType.Others),
                    EtxId = "GLAS00000090",
                });
            }

            // SourceId ties the attachments to this record's ModId; when MocDetail is null the
            // previous ids stay in place.
            if (_mocDetail != null && Attachments.Parameters != null)
            {
                Attachments.Parameters.SourceId = _mocDetail.ModId;

                Attachments.Parameters.VesselId = _mocDetail.VesselId;
            }

            // Runs after the ids are set, so the load uses the current record.
            Attachments.Refresh();
        }

        /// <summary>
        /// Collections and child view models that have a Cleanup method are cleaned before being
        /// nulled; MocDetail and ComponentHierarchy are only nulled. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (MocDetail != null)
            {
                MocDetail = null;
            }

            if (TaskBreakdownList != null)
            {
                TaskBreakdownList.Cleanup();
                TaskBreakdownList = null;
            }

            if (AssociatedJobsToReschedule != null)
            {
                AssociatedJobsToReschedule.Cleanup();
                AssociatedJobsToReschedule = null;
            }

            if (ComponentHierarchy != null)
            {
                ComponentHierarchy = null;
            }

            if (ComponentDetails != null)
            {
                ComponentDetails.Cleanup();
                ComponentDetails = null;
            }

            if (Attachments != null)
            {
                this.Attachments.Cleanup();
                Attachments = null;
            }


            base.Cleanup();
        }
    }
}
