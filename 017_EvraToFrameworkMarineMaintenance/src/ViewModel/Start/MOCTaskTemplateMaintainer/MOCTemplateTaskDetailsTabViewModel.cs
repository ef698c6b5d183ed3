/*
 * Backs the Task Details tab of a MOC template. The constructor creates the task collection and
 * fills it with a fixed two-level tree of breakdown rows. Changes reported by the collection are
 * forwarded to whatever callback the owner assigns to ExternalChanges. Cleanup cleans the
 * collection and drops that callback.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MOCTaskTemplateMaintainer
{
    public class MOCTemplateTaskDetailsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// The owner assigns this after construction. The collection reaches it through
        /// RaiseExternalChanges, which tolerates it being null.
        /// </summary>
        public Action ExternalChanges;

        MOCTaskTemplateTaskCollection _taskDetailsList;
        public MOCTaskTemplateTaskCollection TaskDetailsList
        {
            get => _taskDetailsList;
            set => Set(() => TaskDetailsList, ref _taskDetailsList, value);
        }

        public MOCTemplateTaskDetailsTabViewModel(INavigationContext context, MOCTemplateDummyEntity templateDetails)
            : base(context, "Task Details", true, false)
        {
            // The collection must exist before the rows are built, because AddDummyData adds to it
            // only when the field is non-null.
            InitialiseTaskDetailsList();
            AddDummyData();
        }
        #region Private Methods

        void RaiseExternalChanges()
        {
            // The null check matters because the collection exists from the constructor on, before
            // any owner can assign ExternalChanges.
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        void InitialiseTaskDetailsList()
        {
            if (_taskDetailsList == null)
            {
                // The collection is given RaiseExternalChanges rather than the ExternalChanges
                // delegate. The field is read at call time, so a callback the owner assigns later
                // is still reached.
                TaskDetailsList = new MOCTaskTemplateTaskCollection(NavigationContext) { ExternalChanges = RaiseExternalChanges };
            }
        }
        void AddDummyData()
        {
            // These are four leaf rows under sequence 1.2, with start dates 12, 11, 10 and 9 days
            // before now. Only 1.2.2 has an estimated completion, 7 days before now.
            List<MOCTaskBreakDownDetail> childs = new List<MOCTaskBreakDownDetail>();
            childs.Add(new MOCTaskBreakDownDetail
            {
                TaskSequenceNumber = "1.2.1",
                TaskDescription = "Personality/ attitude/ courtesy - Sociability",
                StartDateTime = DateTime.Now.AddDays(-12),
                CrewForeName = "MARLOWE",
                StaffType = "Third Party",
                Rank = "A/B"
            });
            childs.Add(new MOCTaskBreakDownDetail
            {
                TaskSequenceNumber = "1.2.2",
                TaskDescription = "Communication skills",
                StartDateTime = DateTime.Now.AddDays(-11),
                EstCompletionDateTime = DateTime.Now.AddDays(-7),
                CrewForeName = "ASHTON",
                StaffType = "Ship Staff",
                Rank = "A/B"
            });
            childs.Add(new MOCTaskBreakDownDetail
            {
                TaskSequenceNumber = "1.2.3",
                TaskDescription = "Safety awareness and commitment to implement",
                StartDateTime = DateTime.Now.AddDays(-10),
                CrewForeName = "PELLING",
                StaffType = "Ship Staff",
                Rank = "A/B"
            });
            childs.Add(new MOCTaskBreakDownDetail
            {
                TaskSequenceNumber = "1.2.4",
                TaskDescription = "Training requirements",
                StartDateTime = DateTime.Now.AddDays(-9),
                CrewForeName = "CORBETT",
                StaffType = "Ship Staff",
                Rank = "O/S"
            });

            // Sequence numbers mirror the tree built below. Row 1.2 holds the four leaves, row 1
            // holds 1.1 and 1.2, and row 2 holds 2.1. Rows 1.2, 1, 2 and 2.1 carry no start date,
            // crew or rank.
            MOCTaskBreakDownDetailViewModel newOBj = new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail
            {
                TaskSequenceNumber = "1.2",
                TaskDescription = "The Keypoint needs to be checked",
            }, NavigationContext);
            // AddChildren takes the raw entities, whereas the other rows are wrapped in view
            // models first and attached one at a time with AddChild.
            newOBj.AddChildren(childs);

            MOCTaskBreakDownDetailViewModel newOBj1 = new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail
            {
                TaskSequenceNumber = "1.1",
                TaskDescription = "Review of Candidates Experience in the field",
                StartDateTime = DateTime.Now.AddDays(-13),
                CrewForeName = "HOLLIS",
                StaffType = "Ship Staff",
                Rank = "2nd Officer"
            }, NavigationContext);

            MOCTaskBreakDownDetailViewModel newOBj0 = new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail
            {
                TaskSequenceNumber = "1",
                TaskDescription = "Review of Candidates Experience"
            }, NavigationContext);

            MOCTaskBreakDownDetailViewModel newOBj2 = new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail
            {
                TaskSequenceNumber = "2",
                TaskDescription = "Review of Officer Experience"
            }, NavigationContext);

            MOCTaskBreakDownDetailViewModel newOBj3 = new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail
            {
                TaskSequenceNumber = "2.1",
                TaskDescription = "The Keypoint needs to be checked"
            }, NavigationContext);

            newOBj2.AddChild(newOBj3);
            newOBj0.AddChild(newOBj1);
            newOBj0.AddChild(newOBj);

            if (_taskDetailsList != null)
            {
                // Only the two top-level rows, 1 and 2, go into the collection. The deeper rows
                // reach it through their parents.
                TaskDetailsList.Add(newOBj0);
                TaskDetailsList.Add(newOBj2);
            }
        }
        #endregion
        #region Cleanup
        public override void Cleanup()
        {
            if (_taskDetailsList != null)
            {
                // The collection is cleaned first, then the callback is dropped so the tab no
                // longer calls into its owner, and the base cleanup runs last.
                _taskDetailsList.Cleanup();
                _taskDetailsList = null;
            }
            ExternalChanges = null;
            base.Cleanup();
        }
        #endregion
    }
}
