/*
 * Backs the Associated Jobs section of a change summary. The constructor wraps the supplied job
 * list in an observable collection, decides from the change record's status whether the work-done
 * reporting view is shown, and then sets the section title from the job count. Cleanup releases
 * the collection before the base section is cleaned.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary
{
    internal class MOCSummaryAssociatedJobsSectionViewModel : MOCSummaryTabSectionViewModel
    {
        private SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> _associatedJobsToReschedule;
        public SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> AssociatedJobsToReschedule
        {
            get { return _associatedJobsToReschedule; }
            set { Set(() => AssociatedJobsToReschedule, ref _associatedJobsToReschedule, value); }
        }

        private bool _showWOReportWorkDoneView;
        public bool ShowWOReportWorkDoneView
        {
            get { return _showWOReportWorkDoneView; }
            set { Set(() => ShowWOReportWorkDoneView, ref _showWOReportWorkDoneView, value); }
        }

        /// <summary>
        /// The base receives "Associated Jobs (0)" as the starting title. That title stays when no
        /// jobs are supplied, because UpdateSectionTitle only overwrites it for a non-empty
        /// collection.
        /// </summary>
        public MOCSummaryAssociatedJobsSectionViewModel(INavigationContext navigationContext, ManagementOfChangeDetailViewModel managementOfChangeDetail, List<RescheduleViaMocAssociatedJobsResponseViewModel> associatedJobs) : base(navigationContext, managementOfChangeDetail, "Associated Jobs (0)", false)
        {
            AssociatedJobsToReschedule = new SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel>(NavigationContext, associatedJobs);
            if (managementOfChangeDetail != null)
            {
                // True for the Open, WIP, ReadyForClosure and ClosureRejected statuses. Any other
                // status, or a null detail, leaves it at its default of false.
                ShowWOReportWorkDoneView = managementOfChangeDetail.StatusId == EnumsHelper.GetKeyValue(MOCStatus.Open) ||
                    managementOfChangeDetail.StatusId == EnumsHelper.GetKeyValue(MOCStatus.WIP) ||
                    (managementOfChangeDetail.StatusId == EnumsHelper.GetKeyValue(MOCStatus.ReadyForClosure) ||
                    managementOfChangeDetail.StatusId == EnumsHelper.GetKeyValue(MOCStatus.ClosureRejected));
            }
            // Must run after the collection is assigned, since the title is read from it.
            UpdateSectionTitle();
        }

        private void UpdateSectionTitle()
        {
            // Example: three jobs give "Associated Jobs (3)", while an empty collection leaves the
            // title unchanged.
            if (AssociatedJobsToReschedule != null && AssociatedJobsToReschedule.Any())
            {
                SectionTitle = "Associated Jobs (" + AssociatedJobsToReschedule.ItemsCount + ")";
            }
        }

        public override void Cleanup()
        {
            // Clearing the collection through the property goes through Set, and the null check
            // lets a second Cleanup call skip this block.
            if (AssociatedJobsToReschedule != null)
            {
                AssociatedJobsToReschedule.Cleanup();
                AssociatedJobsToReschedule = null;
            }
            base.Cleanup();
        }
    }
}
