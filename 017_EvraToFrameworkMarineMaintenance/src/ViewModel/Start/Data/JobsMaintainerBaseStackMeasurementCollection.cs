/*
 * Holds copies of measurement stats for a stacked display, plus a separate legend collection with
 * one entry per distinct color. SetData appends a copy of each given stat, with two flags set by
 * where the item falls relative to the selected stat, then replaces Legends. Cleanup tears down
 * Legends before the base collection.
 */
using System.Collections.Generic;
using System.Linq;

using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class JobsMaintainerBaseStackMeasurementCollection : SpecialisedObservableCollection<JobsMaintainerMeasurementStats>
    {
        #region Properties
        private SpecialisedObservableCollection<JobsMaintainerMeasurementStats> _legends;
        public SpecialisedObservableCollection<JobsMaintainerMeasurementStats> Legends
        {
            get { return _legends; }
            set
            {
                Set(() => Legends, ref _legends, value);
            }
        }
        #endregion
        #region New
        public JobsMaintainerBaseStackMeasurementCollection(INavigationContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Existing entries are kept and new copies are appended. A null or empty list adds nothing
        /// and leaves Legends as it was.
        /// </summary>
        public void SetData(List<JobsMaintainerMeasurementStats> items, JobsMaintainerMeasurementStats selectedItem = null)
        {
            bool isAdded = false;
            if (items != null && items.Any())
            {
                foreach (JobsMaintainerMeasurementStats item in items)
                {
                    // Only the first name match gets true,true. Items before it get true,false and
                    // items after it get false,true. For A, B, C with B selected: A is true,false;
                    // B is true,true; C is false,true. With no selected item, every copy gets
                    // false,true.
                    if (selectedItem != null && !isAdded)
                    {
                        if (item.StatName == selectedItem.StatName)
                        {
                            Add(new JobsMaintainerMeasurementStats(item.StatName, item.Value, item.DisplayValueName, item.Color, true, true));
                            isAdded = true;
                        }
                        else
                        {
                            Add(new JobsMaintainerMeasurementStats(item.StatName, item.Value, item.DisplayValueName, item.Color, true, false));
                        }
                    }
                    else
                    {
                        Add(new JobsMaintainerMeasurementStats(item.StatName, item.Value, item.DisplayValueName, item.Color, false, true));
                    }
                }

                // Do the legend
                if (items.Select(x => x.Color).Distinct().Any())
                {
                    // GroupBy keeps first-appearance order, so items red, blue, red give a legend
                    // of the first red item and then the blue one.
                    SetLegend(items.GroupBy(x => x.Color).Select(y => y.First()).ToList());
                }
            }
        }

        private void SetLegend(List<JobsMaintainerMeasurementStats> items)
        {
            Legends = new SpecialisedObservableCollection<JobsMaintainerMeasurementStats>(NavigationContext, items);
        }

        /// <summary>
        /// Legends is set to null after its own cleanup, so a repeated Cleanup call skips it.
        /// </summary>
        public override void Cleanup()
        {
            if (Legends != null)
            {
                Legends.Cleanup();
                Legends = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
