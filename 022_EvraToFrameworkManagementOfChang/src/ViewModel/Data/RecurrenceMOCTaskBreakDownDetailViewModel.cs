/*
 * Presents a MOCTaskBreakDownDetailViewModel as a Gantt task with a title and a start and end date
 * passed to the base class. It exposes a Recurrences list that begins with this task as its only
 * entry.
 */
using Telerik.Windows.Controls.GanttView;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.ManagementOfChange;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class RecurrenceMOCTaskBreakDownDetailViewModel : GanttTaskBreakdownViewModel
    {
        /// <summary>
        /// Set once in the constructor; the setter is private, so callers can only change the
        /// list's contents.
        /// </summary>
        public IList<GanttTask> Recurrences { get; private set; }

        public RecurrenceMOCTaskBreakDownDetailViewModel(INavigationContext context, MOCTaskBreakDownDetailViewModel drillDetails, string title, DateTime? startDate, DateTime? endDate)
          : base(context, drillDetails, startDate, endDate, title)
        {
            InitRecurranceDetail(context, drillDetails);
        }

        private void InitRecurranceDetail(INavigationContext context, MOCTaskBreakDownDetailViewModel taskDetails)
        {
            // The collection is built with the navigation context, and this task is added as its
            // first entry.
            Recurrences = new SpecialisedObservableCollection<GanttTask>(context);
            Recurrences.Add(this);
        }

        /// <summary>
        /// Copies the listed fields into a new MOCTaskBreakDownDetail and wraps it in a new view
        /// model with null as the second argument; fields not listed are left at their defaults.
        /// </summary>
        private MOCTaskBreakDownDetailViewModel GetClone(MOCTaskBreakDownDetailViewModel entityToMap)
        {
            return new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail()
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
                StartDateTime = entityToMap.StartDateTime
            }, null);
        }
    }
}
