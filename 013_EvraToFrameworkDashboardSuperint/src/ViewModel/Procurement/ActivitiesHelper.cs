/*
 * Sets the IsSelected flag on each tab item in a list so that only the chosen items end up
 * selected. One overload takes a list of selections and the other takes a single item. Every item
 * in the collection is written, so no earlier selection survives a call.
 */
#region Using Directives

using System.Collections.Generic;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

#endregion Using Directives

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement
{
    internal class ActivitiesHelper
    {
        #region Public Methods and Operators

        public void UpdateCollectionSelectionStates<T>(IList<T> collection, IList<T> newSelections)
            where T : TabItemViewModel
        {
            foreach (var tabItem in collection)
            {
                // Membership is tested with the list's own Contains, so an empty newSelections
                // list clears every flag.
                if (newSelections.Contains(tabItem))
                {
                    tabItem.IsSelected = true;
                }
                else
                {
                    tabItem.IsSelected = false;
                }
            }
        }

        public void UpdateCollectionSelectionStates<T>(IList<T> collection, T newSelection) where T : TabItemViewModel
        {
            foreach (var tabItem in collection)
            {
                // If newSelection is null, no item matches and every tab ends up deselected.
                if (newSelection == tabItem)
                {
                    tabItem.IsSelected = true;
                }
                else
                {
                    tabItem.IsSelected = false;
                }
            }
        }

        #endregion Public Methods and Operators
    }
}
