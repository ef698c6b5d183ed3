/*
 * Backs the change details tab of an office management-of-change record. Each refresh fetches the
 * record detail by the parameter's record id and wraps it in a detail view model. It builds a
 * numbered list of the non-deleted task breakdown items, derives the temporary or permanent label
 * and points the attachments collection at the record and its vessel. Refresh does not await the
 * fetch, and a cancelled or empty result leaves the data already shown in place. The parameterless
 * constructor only loads sample data for the designer, and Cleanup releases the task list and
 * attachments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class OfficeChangeDetailsTabViewModel : TabItemViewModel<OfficeManagementOfChangeParameter>
    {
        public Action ExternalChanges;

        private bool _isInViewMode = true;
        /// <summary>
        /// Starts as true, and nothing in this class changes it.
        /// </summary>
        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }
            set
            {
                Set(() => IsInViewMode, ref _isInViewMode, value);
            }
        }

        private DocumentDetailCollectionViewModel _attachments;
        /// <summary>
        /// Created once by InitialiseAttachments, then pointed at the current record on each
        /// successful load.
        /// </summary>
        public DocumentDetailCollectionViewModel Attachments
        {
            get
            {
                return _attachments;
            }
            set
            {
                Set(() => Attachments, ref _attachments, value);
            }
        }

        private OfficeManagementOfChangeDetailViewModel _mocDetail;
        /// <summary>
        /// Replaced with a new view model on each successful load rather than updated in place.
        /// </summary>
        public OfficeManagementOfChangeDetailViewModel MocDetail
        {
            get
            {
                return _mocDetail;
            }
            set
            {
                Set(() => MocDetail, ref _mocDetail, value);
            }
        }

        private SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel> _taskBreakdownList;
        /// <summary>
        /// Holds view models for the detail's tasks, kept apart from the raw contract items in
        /// MocDetail.TaskBreakdownList.
        /// </summary>
        public SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel> TaskBreakdownList
        {
            get
            {
                return _taskBreakdownList;
            }
            set
            {
                Set(() => TaskBreakdownList, ref _taskBreakdownList, value);
            }
        }

        /// <summary>
        /// 'VM binding' string
        /// </summary>
        private string _temporaryPermanent;
        /// <summary>
        /// Derived from MocDetail.IsTemporary: true gives Temporary and false gives Permanent.
        /// </summary>
        public string TemporaryPermanent
        {
            get
            {
                return _temporaryPermanent;
            }
            set
            {
                Set(() => TemporaryPermanent, ref _temporaryPermanent, value);
            }
        }

        #region Construction 
        public OfficeChangeDetailsTabViewModel(INavigationContext context)
            : base(context, "CHANGE DETAILS", true, true)
        {
         
        }
        public OfficeChangeDetailsTabViewModel()
            : base(NavigationContext.DesignContext(), "CHANGE DETAILS", true, true)
        {
            // Sample record and task data appear only in the designer. At run time this
            // constructor leaves all properties unset.
            if (IsInDesignMode)
            {
                MocDetail = new OfficeManagementOfChangeDetailViewModel(new OfficeManagementOfChangeDetail
                {
                    VesselName = "ARIADNE",
                    InitiatedBy = "Vessel",
                    RequestDate = new DateTime(2017, 01, 17),
                    ProposedStartDate = new DateTime(2017, 01, 29),
                    EstimatedEndDate = new DateTime(2017, 02, 05),
                    IsTemporary = true,
                    ObjectOfChange = "To fix a Pipe with a valve on the gas oil return pipe from AEs to gas oil service tank.",
                    DetailsOfChange = "Plug on the gas oil return pipe to gas oil service tank from AE removed and fitted with a pipe and a valve.",
                    ReasonForChange = "Pipe and valve fitted to facilitate drawing the sample of gas oil return from AEs to check the condition of oil in order to find the HSFO ingress to gas oil in case 3 way valves on the AE fuel oil system leaks."
                }, NavigationContext.DesignContext());

                // The detail's raw task list and the tab's view model list are both filled with
                // the same sample task.
                MocDetail.TaskBreakdownList = new List<OfficeMOCTaskBreakDownDetail>();
                MocDetail.TaskBreakdownList.Add(new OfficeMOCTaskBreakDownDetail
                {
                    StepDescription = "Secure lifeboat with pendants",
                    TaskDescription = "Go up scaffolding secure lifeboat with safety pendants",
                    EstCompletionDateTime = DateTime.Now.AddDays(1).AddHours(10),
                    Rank = "Vessel Master",
                    CrewLastName = "Doe",
                    CrewForeName = "John"
                });

                TaskBreakdownList = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>();
                TaskBreakdownList.Add(new OfficeMOCTaskBreakDownDetailViewModel
                {
                    StepDescription = "Secure lifeboat with pendants",
                    TaskDescription = "Go up scaffolding secure lifeboat with safety pendants",
                    EstCompletionDateTime = DateTime.Now.AddDays(1).AddHours(10),
                    Rank = "Vessel Master",
                    CrewLastName = "Doe",
                    CrewForeName = "John"
                });

                this.TemporaryPermanent = MocDetail.IsTemporary ? "Temporary" : "Permanent";
            }
        }
        #endregion Construction

        #region Refresh
        public override void Refresh(OfficeManagementOfChangeParameter parameter)
        {
            // The parameter argument is not read, because GetMocDetailAsync uses the Parameter
            // property. The task is not awaited, so Refresh returns before the data arrives.
            var getGranularDetailsTask = GetMocDetailAsync();
        }

        private async Task GetMocDetailAsync()
        {
            OfficeManagementOfChangeDetail mocDetails = null;

            // AddIsBusy is balanced by RemoveIsBusy in the finally block. The previous
            // cancellation token is replaced by a new one that is passed to the service.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            
            try
            {
                mocDetails = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocDetail(Parameter.ModId, token);

            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A cancelled fetch or a null result skips every update below, so the tab keeps
            // whatever an earlier load set.
            if (mocDetails != null)
            {
                if (Parameter != null && Parameter.SelectedVessel != null)
                {
                    // The selected vessel's display text replaces the vessel name returned by the
                    // service.
                    mocDetails.VesselName = Parameter.SelectedVessel.DisplayText;
                }

                MocDetail = new OfficeManagementOfChangeDetailViewModel(mocDetails, NavigationContext,false);

                // When the task list is null or empty, TaskBreakdownList is replaced with an empty
                // list.
                if (MocDetail != null && MocDetail.TaskBreakdownList != null && MocDetail.TaskBreakdownList.Any())
                {
                    // Deleted tasks are dropped before the view models are built. The second
                    // IsDeleted filter only sees items the first one kept.
                    SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetail> taskDetails = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetail>(NavigationContext, MocDetail.TaskBreakdownList.Where(x => !x.IsDeleted));

                    TaskBreakdownList = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(NavigationContext, taskDetails.Where(x => !x.IsDeleted).Select(x => new OfficeMOCTaskBreakDownDetailViewModel(x, NavigationContext)));
                    // Sequence numbers restart at 1 in list order after deleted tasks are removed.
                    // For example, tasks A, deleted B and C end up as A = 1 and C = 2.
                    int i = 0;
                    foreach (var item in TaskBreakdownList)
                    {
                        i++;
                        item.SequenceNo = i;
                    }
                }
                else
                {
                    TaskBreakdownList = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(NavigationContext, Enumerable.Empty<OfficeMOCTaskBreakDownDetailViewModel>());
                }

                // MocDetail cannot be null here because it was assigned just above.
                this.TemporaryPermanent = MocDetail.IsTemporary ? "Temporary" : "Permanent";

                // Attachments are set up only after a detail loads, since their source and vessel
                // ids come from it.
                InitialiseAttachments();
            }
        }

        private void InitialiseAttachments()
        {
            // The sub-module, category, final-save flag and type ids are fixed when the collection
            // is created. Only the source and vessel ids below change between loads.
            if (Attachments == null)
            {
                Attachments = new DocumentDetailCollectionViewModel(NavigationContext, new EvraTo.Framework.Common.ModuleNavigation.Common.AttachmentParameters
                {
                    DocumentSubModule = SubModule.OfficeManagementOfChangeMOC,
                    Category = DocumentCategory.Mandatory,
                    IsFinalSave = false,
                    DctId = DocumentCategoryType.CertificateCertificate.GetKeyValue(),
                    EtxId = "GLAS00000208"
                });
            }

            // Reads the field, which holds the detail just assigned through MocDetail.
            if (_mocDetail != null && Attachments.Parameters != null)
            {
                Attachments.Parameters.SourceId = _mocDetail.ModId;
                Attachments.Parameters.VesselId = _mocDetail.VesselId;
            }

            // The attachment refresh runs even when the ids above were not set.
            Attachments.Refresh();
        }
        #endregion Refresh

        #region Cleanup
        public override void Cleanup()
        {
          
            // No Cleanup call is made on the detail here; the reference is simply dropped.
            if (MocDetail != null)
            { 
                MocDetail = null;
            }

            // The task list and attachments are cleaned up before being nulled. Because
            // Attachments is then null, the next load creates a new attachments collection.
            if (TaskBreakdownList != null )
            {
                TaskBreakdownList.Cleanup();
                TaskBreakdownList = null;
            }

            if (Attachments != null)
            {
                Attachments.Cleanup();
                Attachments = null;
            }

            base.Cleanup();
        }
        #endregion Cleanup
    }

}
