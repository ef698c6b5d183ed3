/*
 * Keeps an ordered list of Stats stages for a progress tracker. SetData appends the stages and
 * gives them AlterationCount values that alternate 0, 1, 0, 1. It then marks each stage against
 * the current stage: stages before it become Complete, the current one becomes InProgress, and
 * stages after it become NotStarted.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class BaseTrackerCollection:SpecialisedObservableCollection<Stats>
    {
        public BaseTrackerCollection(INavigationContext context):base(context)
        {
        }

        public void SetData(List<Stats> statisticCollection, Stats currentStats)
        {
            // The flag flips after each Add, so four stages get AlterationCount 0, 1, 0, 1 in
            // insertion order.
            bool alterCount = false;
            foreach (var statistics in statisticCollection)
            {
                statistics.AlterationCount = alterCount ? 1 : 0;
                Add(statistics);
                alterCount = !alterCount;
            }

            // Status assignment runs after all stages are added, because it walks Items in order.
            SetCurrentStage(currentStats);
        }
      
        private void SetCurrentStage(Stats currentStats)
        {
            if (currentStats!= null)
            {
                if (Items != null && Items.Any())
                {
                    // This stays false until the current stage is met, which splits Items into
                    // "before" and "after" groups.
                    bool currentSideStarted = false;

                    foreach (Stats st in Items)
                    {
                        // If currentStats is not in Items, no item ever matches, so every stage
                        // ends up Complete.
                        if (st != currentStats)
                        {
                            if (currentSideStarted)
                                st.TrackerStatus = Enumeration.TrackerStatus.NotStarted;
                            else
                                st.TrackerStatus = Enumeration.TrackerStatus.Complete;
                        }
                        else
                        {
                            st.TrackerStatus = Enumeration.TrackerStatus.InProgress;
                            currentSideStarted = true;
                        }
                    }                   
                }                
            }
        }
    }
}
