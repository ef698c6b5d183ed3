/*
 * Keeps the IsSelected flags of tab view models in step with one chosen item or a set of chosen
 * items. It also finds the activity type registered for a runtime type, using a map built once in
 * the constructor. A type with no map entry comes back as ActivityType.Unknown.
 */
using EvraTo.Contracts.Enums.Activities;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{
    internal class ActivitiesHelper
    {
        #region Private Members

        private readonly Dictionary<ActivityType, Type> _activityTypeMap;

        #endregion

        #region Constructor
        public ActivitiesHelper()
        {
            _activityTypeMap = CreateActivityTypeMap();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets IsSelected true on each item that newSelections contains and false on all others,
        /// so an empty newSelections clears the whole collection.
        /// </summary>
        public void UpdateCollectionSelectionStates<T>(IList<T> collection, IList<T> newSelections) where T : TabItemViewModel
        {
            foreach (var item in collection)
            {
                if (newSelections.Contains(item))
                {
                    item.IsSelected = true;
                }
                else
                {
                    item.IsSelected = false;
                }
            }
        }

        /// <summary>
        /// Single-item form: only the item that compares equal to newSelection is selected, and a
        /// null newSelection deselects every item.
        /// </summary>
        public void UpdateCollectionSelectionStates<T>(IList<T> collection, T newSelection) where T : TabItemViewModel
        {
            foreach (var item in collection)
            {
                if (newSelection == item)
                {
                    item.IsSelected = true;
                }
                else
                {
                    item.IsSelected = false;
                }
            }
        }

        public ActivityType GetActivityTypeByType(System.Type type)
        {
            var result = ActivityType.Unknown;
            // FirstOrDefault on a dictionary yields a default KeyValuePair with a null Value when
            // nothing matches, and the null check below uses that to tell a miss from a hit. If
            // two keys map to the same type, the first one enumerated wins.
            var match = _activityTypeMap.FirstOrDefault(typePair => typePair.Value == type);
            if (match.Value != null)
            {
                result = match.Key;
            }
            return result;
        }
        #endregion

        #region Private Methods

        private Dictionary<ActivityType, Type> CreateActivityTypeMap()
        {
            return new Dictionary<ActivityType, Type>();
        }
        #endregion
    }
}
