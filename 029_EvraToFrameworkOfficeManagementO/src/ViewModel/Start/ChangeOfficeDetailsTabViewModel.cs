/*
 * Shows the details of one office management-of-change record in a tab titled "CHANGE DETAILS".
 * Refresh starts GetMocDetailAsync without awaiting it, so the tab fills in whenever the service
 * call returns. The loaded contract is wrapped in a detail view model, and its non-deleted task
 * steps are copied into a separate, numbered list of step view models. The temporary/permanent
 * flag is turned into display text. The parameterless constructor fills the same properties with
 * fixed sample data, but only in design mode.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class ChangeOfficeDetailsTabViewModel : TabItemViewModel<OfficeManagementOfChangeParameter>
    {
        /// <summary>
        /// Replaced as a whole on each successful load, never edited in place.
        /// </summary>
        private OfficeManagementOfChangeDetailViewModel _mocDetail;
        /// <summary>
        /// Built apart from MocDetail.TaskBreakdownList, holding only the non-deleted steps, each
        /// wrapped as a view model with its own sequence number.
        /// </summary>
        private SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel> _taskBreakdownList;
        /// <summary>
        /// Display text "Temporary" or "Permanent", taken from MocDetail.IsTemporary after each
        /// load.
        /// </summary>
        private string _temporaryPermanent;

        /// <summary>
        /// Gets or sets the moc detail.
        /// </summary>
        public OfficeManagementOfChangeDetailViewModel MocDetail
        {
            get => _mocDetail;
            set => Set(() => MocDetail, ref _mocDetail, value);
        }

        public SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel> TaskBreakdownList
        {
            get { return _taskBreakdownList; }
            set { Set(() => TaskBreakdownList, ref _taskBreakdownList, value); }
        }

        public string TemporaryPermanent
        {
            get { return _temporaryPermanent; }
            set { Set(() => TemporaryPermanent, ref _temporaryPermanent, value);}
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeOfficeDetailsTabViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public ChangeOfficeDetailsTabViewModel(INavigationContext context) :
            base(context, "CHANGE DETAILS", true, true)
        { }

        /// <summary>
        /// For the designer
        /// </summary>
        public ChangeOfficeDetailsTabViewModel() :
            base(NavigationContext.DesignContext(), "CHANGE DETAILS", true, true)
        {

            // Outside the designer this constructor leaves every property null.
            if (IsInDesignMode)
            {
                MocDetail = new OfficeManagementOfChangeDetailViewModel(
                    new OfficeManagementOfChangeDetail()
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
                // FOR DESIGN MODE ONLY
                MocDetail.TaskBreakdownList = new System.Collections.Generic.List<OfficeMOCTaskBreakDownDetail>();
                // The contract-level list on MocDetail and the view-model list below are both
                // filled, because the view binds to each of them separately.
                MocDetail.TaskBreakdownList.Add(new OfficeMOCTaskBreakDownDetail()
                {
                    StepDescription = "Secure lifeboat with pendants",
                    TaskDescription = "Go up scaffolding secure lifeboat with safety pendants",
                    EstCompletionDateTime = DateTime.Now.AddDays(1).AddHours(10),
                    Rank = "Vessel Master",
                    CrewLastName = "Sample",
                    CrewForeName = "Alex"
                });

                TaskBreakdownList = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>();
                TaskBreakdownList.Add(new OfficeMOCTaskBreakDownDetailViewModel()
                {
                    StepDescription = "Secure lifeboat with pendants",
                    TaskDescription = "Go up scaffolding secure lifeboat with safety pendants",
                    EstCompletionDateTime = DateTime.Now.AddDays(1).AddHours(10),
                    Rank = "Vessel Master",
                    CrewLastName = "Sample",
                    CrewForeName = "Alex"
                });

                TemporaryPermanent = MocDetail.IsTemporary ? "Temporary" : "Permanent";
            }

        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(OfficeManagementOfChangeParameter parameter)
        {
            // The task is held in a local and not awaited, so Refresh returns at once. The load
            // reads the Parameter property, not the argument.
            var x = GetMocDetailAsync();
        }

        /// <summary>
        /// Gets the moc detail asynchronously.
        /// </summary>
        /// <returns></returns>
        private async Task GetMocDetailAsync()
        {
            Contracts.Custom.OfficeManagementOfChange.OfficeManagementOfChangeDetail mocDetails = null;
            // The busy marker is added first, so the view shows busy while the previous token is
            // released and the request is running.
            base.AddIsBusy();
            base.ReleaseCurrentCancelationToken();
            var token = base.CreateCurrentCancelationToken();

            try
            {
                mocDetails = await base.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocDetail(Parameter.ModId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Runs on success, on cancellation and on any other exception, so the busy count
                // stays balanced.
                base.RemoveIsBusy();
            }

            // A cancelled call leaves mocDetails null. The previously shown detail, list and text
            // then stay unchanged.
            if (mocDetails != null)
            {
                if (Parameter != null && Parameter.SelectedVessel != null)
                {
                    // The name from the service is overwritten with the selected vessel's display
                    // text whenever a vessel is selected.
                    mocDetails.VesselName = Parameter.SelectedVessel.DisplayText;
                }

                MocDetail = new OfficeManagementOfChangeDetailViewModel(mocDetails, base.NavigationContext, false);

                // When the detail has no task steps, TaskBreakdownList is replaced with an empty list.
                if (MocDetail != null && MocDetail.TaskBreakdownList != null && MocDetail.TaskBreakdownList.Any())
                {
                    // Steps flagged IsDeleted are dropped before they are wrapped.
                    SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetail> taskDetails = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetail>(base.NavigationContext, MocDetail.TaskBreakdownList.Where(x => !x.IsDeleted));
                    TaskBreakdownList = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(base.NavigationContext, taskDetails.Where(x => !x.IsDeleted)
                                                                                              .Select(x => new OfficeMOCTaskBreakDownDetailViewModel(x, base.NavigationContext)));

                    // Numbers are 1-based and follow list order after filtering. For example,
                    // steps A, B (deleted) and C give A = 1 and C = 2.
                    int i = 0;

                    foreach (var item in TaskBreakdownList)
                    {
                        i = i + 1;
                        item.SequenceNo = i;
                    }
                }
                else
                {
                    // An empty collection rather than null, so bindings and Cleanup always have an
                    // object to work on.
                    TaskBreakdownList = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(base.NavigationContext, Enumerable.Empty<OfficeMOCTaskBreakDownDetailViewModel>());
                }
                TemporaryPermanent = MocDetail.IsTemporary ? "Temporary" : "Permanent";
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // MocDetail is only dropped and not cleaned up, while the task list gets Cleanup
            // before it is released.
            if (MocDetail != null)
            {
                MocDetail = null;
            }


            if (TaskBreakdownList != null)
            {
                TaskBreakdownList.Cleanup();
                TaskBreakdownList = null;
            }
            // The base cleanup runs last, after this class has released its own collections.
            base.Cleanup();
        }
    }
}
