/*
 * Fills an editable grid with a fixed, hard-coded list of prototype review objectives. The
 * constructor picks one of two sets from the isActive flag: six open objectives, or three
 * completed ones that carry review dates. The chosen set is added once, during construction.
 * Refreshing returns a completed task without reloading, so the items come only from that first
 * load.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class ReviewObjectivesCollectionViewModel : BaseEditableCollection<DummyEntityForPrototype>
    {
        /// <summary>
        /// Kept after construction but read only by the constructor, to choose which set to load.
        /// </summary>
        private bool _isActive;

        public ReviewObjectivesCollectionViewModel(INavigationContext navigationContext, bool isActive)
            : base(navigationContext)
        {
            _isActive = isActive;
            if (_isActive)
                GetDummyDataForActive();
            else
                GetDummyDataForComplete();
        }
        /// <summary>
        /// Returns a task that is already complete and leaves the items untouched, so a refresh
        /// keeps the data the constructor loaded instead of reloading or clearing it.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult(0);
        }

        private void GetDummyDataForActive()
        {
            // Open objectives have no ReviewDate, and the first two also have no Remark.
            List<DummyEntityForPrototype> TrainingList = new List<DummyEntityForPrototype>
            {
                new DummyEntityForPrototype{ObjectiveName = "Complete STCW training", Agreed = "Yes", Status = "Open", ReviewedBy = "Master" },
                new DummyEntityForPrototype{ObjectiveName = "Implementing and maintaining the ship", Agreed = "Yes", Status = "Open", ReviewedBy = "Seafarer" },
                new DummyEntityForPrototype{ObjectiveName = "Implementing and maintaining the ship", Agreed = "Yes", Status = "Open", ReviewedBy = "Master", Remark = "Course completed properly"},
                new DummyEntityForPrototype{ObjectiveName = "Completing Elementary First Aid (EFA)", Agreed = "No", Status = "Open", ReviewedBy = "Master", Remark = "Course completed properly"},
                new DummyEntityForPrototype{ObjectiveName = "Complete Radar Observer Course", Agreed = "Yes", Status = "Open", ReviewedBy = "Master", Remark = "Course completed properly"},
                new DummyEntityForPrototype{ObjectiveName = "GMDSS course", Agreed = "Yes", Status = "Open", ReviewedBy = "Master", Remark = "Course completed properly"}
            };
            this.AddRange(TrainingList);
        }

        private void GetDummyDataForComplete()
        {
            // Every completed objective carries a ReviewDate, a Remark and the Completed status.
            List<DummyEntityForPrototype> TrainingList = new List<DummyEntityForPrototype>
            {
                new DummyEntityForPrototype{ObjectiveName = "Complete STCW training", Agreed = "Yes", Status = "Completed", ReviewDate = new DateTime(2019, 1, 1), ReviewedBy = "Master", Remark = "Course Completed Properly" },
                new DummyEntityForPrototype{ObjectiveName = "Complete Rapid English speaking course", Agreed = "Yes", Status = "Completed", ReviewDate = new DateTime(2018, 12, 8), ReviewedBy = "Superintendent", Remark = "Course Completed Properly" },
                new DummyEntityForPrototype{ObjectiveName = "Implementing and maintaining the ship", Agreed = "Yes", Status = "Completed", ReviewedBy = "Superintendent", ReviewDate = new DateTime(2018, 12, 12), Remark = "Course Completed Properly"}
            };
            this.AddRange(TrainingList);
        }
    }
}
