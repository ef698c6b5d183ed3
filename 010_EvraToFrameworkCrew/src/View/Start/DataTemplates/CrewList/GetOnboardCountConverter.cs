/*
 * Counts onboard crew for a Telerik grid group header. Convert copies the group's items into a
 * read-only list and hands it to GetCrewListDetailsList, which flattens nested subgroups into one
 * list of CrewListDetailViewModel rows. Convert then counts the rows with a non-blank
 * OnboardCrewPCN and returns 0 for anything that is not a usable group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.View.Start.DataTemplates.CrewList
{
    public class GetOnboardCountConverter : IValueConverter
    {
        /// <summary>
        /// Recursive: outputList is shared across calls, so every level appends to the same list.
        /// The first element alone decides whether a level holds detail rows or subgroups, and null
        /// or empty input adds nothing.
        /// </summary>
        private List<CrewListDetailViewModel> GetCrewListDetailsList(IReadOnlyCollection<object> inputList, List<CrewListDetailViewModel> outputList = null)
        {
            if (outputList == null)
            {
                outputList = new List<CrewListDetailViewModel>();
            }

            if (inputList != null && inputList.Any() && inputList.First() is CrewListDetailViewModel)
            {
                outputList.AddRange(inputList.Select(i => i as CrewListDetailViewModel).ToList());
            }
            else if (inputList != null && inputList.Any() && !(inputList.First() is CrewListDetailViewModel))
            {
                foreach (var item in inputList)
                {
                    // Each subgroup's children are read through its Items property by name and
                    // flattened into the same list.
                    this.GetCrewListDetailsList(item.GetPropValue<IReadOnlyCollection<object>>("Items"), outputList);
                }
            }

            return outputList;
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            List<CrewListDetailViewModel> result = null;
            int resultCount = 0;
            GroupViewModel groupViewModel = null;
            if (value != null && (groupViewModel = value as GroupViewModel) != null && groupViewModel.Group != null && groupViewModel.Group.Items != null && groupViewModel.Group.Key != null)
            {
                // Wraps the items as a read-only collection because the helper takes
                // IReadOnlyCollection<object>.
                result = this.GetCrewListDetailsList(new System.Collections.ObjectModel.ReadOnlyCollection<object>(groupViewModel.Group.Items.Cast<object>().ToList()));
            }

            if (result != null && result.Any())
            {
                resultCount = result.Count(x => !string.IsNullOrWhiteSpace(x.OnboardCrewPCN));
            }

            return resultCount;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
