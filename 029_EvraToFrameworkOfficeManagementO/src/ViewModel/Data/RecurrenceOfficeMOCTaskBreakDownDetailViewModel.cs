/*
 * Wraps a task breakdown detail as a Gantt task that carries its own recurrence list. The
 * constructor passes the context, drill details, dates and title to the base, then fills
 * Recurrences with this instance, so the list is never empty after construction. A private helper
 * builds a separate detail view model from a new contract whose fields are copied one by one from
 * a given detail.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls.GanttView;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class RecurrenceOfficeMOCTaskBreakDownDetailViewModel : GanttTaskBreakdownViewModel
    {
        /// <summary>
        /// Assigned only during construction; because this instance is added to it, the class must
        /// itself be a GanttTask through its base.
        /// </summary>
        public IList<GanttTask> Recurrences { get; private set; }

        public RecurrenceOfficeMOCTaskBreakDownDetailViewModel(INavigationContext context, OfficeMOCTaskBreakDownDetailViewModel drillDetails, string title, DateTime? startDate, DateTime? endDate)
            : base(context, drillDetails, startDate, endDate, title)
        {
            InitRecurranceDetail(context, drillDetails);
        }

        private void InitRecurranceDetail(INavigationContext context, OfficeMOCTaskBreakDownDetailViewModel taskDetails)
        {
            // The collection is created with the navigation context, and its first and only entry
            // is the task itself.
            Recurrences = new SpecialisedObservableCollection<GanttTask>(context);
            Recurrences.Add(this);
        }

        /// <summary>
        /// Copies only the listed fields into a new contract, so any other property of the source
        /// is not carried into the copy; null is passed as the view model constructor's second
        /// argument.
        /// </summary>
        private OfficeMOCTaskBreakDownDetailViewModel GetClone(OfficeMOCTaskBreakDownDetailViewModel entityToMap)
        {
            return new OfficeMOCTaskBreakDownDetailViewModel(new Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail()
            {
                Comment = entityToMap.Comment,
                CrewForeName = entityToMap.CrewForeName,
                CrewId = entityToMap.CrewId,
                CommentDetail = entityToMap.CommentDetail,
                CompanyName = entityToMap.CompanyName,
                CrewLastName = entityToMap.CrewLastName,
                EstCompletionDateTime = entityToMap.EstCompletionDateTime,
                Forename = entityToMap.Forename,
                ModId = entityToMap.ModId,
                MtdId = entityToMap.MtdId,
                MtdIdParent = entityToMap.MtdIdParent,
                Rank = entityToMap.Rank,
                TaskDescription = entityToMap.TaskDescription,
                StartDateTime = entityToMap.StartDateTime,
            }, null);
        }
    }
}
