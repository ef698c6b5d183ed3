/*
 * Maps each activity category to the model class that represents it and sets the selection state
 * of tab items. The type map is built once in the constructor and is only read afterwards, by
 * GetActivityTypeByType doing a reverse lookup from a class back to its category. The two
 * UpdateCollectionSelectionStates overloads walk a whole collection so that every item's
 * IsSelected ends up matching the new selection.
 */
using EvraTo.Contracts.Enums.Activities;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Enumerations;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Model;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities
{
    internal class ActivitiesHelper
    {
        #region Private Members
        /// <summary>
        /// Category to model class; several keys can share one class, so lookups by class are not
        /// one-to-one.
        /// </summary>
        private readonly Dictionary<ActivityType, System.Type> _activityTypeMap;
        #endregion

        #region Constructors
        public ActivitiesHelper()
        {
            this._activityTypeMap = CreateActivityTypeMap();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Items of collection found in newSelections (by Contains) become selected and all others
        /// are cleared; entries of newSelections that are not in collection are ignored, and an
        /// empty newSelections deselects everything.
        /// </summary>
        public void UpdateCollectionSelectionStates<T>(IList<T> collection, IList<T> newSelections) where T : TabItemViewModel
        {
            foreach(T item in collection)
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
        /// Single-selection form: only the item equal to newSelection under == is selected, so
        /// passing null or an item outside the collection leaves nothing selected.
        /// </summary>
        public void UpdateCollectionSelectionStates<T>(IList<T> collection, T newSelection) where T : TabItemViewModel
        {
            foreach (T item in collection)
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

        /// <summary>
        /// Reverse lookup by scanning the map's values; a type that is not mapped, or null, yields
        /// default(ActivityType), the enum's zero value.
        /// </summary>
        public ActivityType GetActivityTypeByType(System.Type type)
        {
            ActivityType result = default(ActivityType);
            // With no match FirstOrDefault returns a default pair whose Value is null, which the
            // check below screens out.
            KeyValuePair<ActivityType, System.Type> typePair = this._activityTypeMap.FirstOrDefault(pair => pair.Value == type);
            if(typePair.Value != default(System.Type))
            {
                result = typePair.Key;
            }

            return result;
        }

        private Dictionary<ActivityType, System.Type> CreateActivityTypeMap()
        {
            Dictionary<ActivityType, System.Type> newMap = new Dictionary<ActivityType, System.Type>();
            // Dictionary.Add throws if a key appears twice, so each category may be listed only
            // once here.
            newMap.Add(ActivityType.MaintenanceActivity, typeof(MaintenanceActivity));
            newMap.Add(ActivityType.CriticalMaintenanceActivity, typeof(CriticalMaintenanceActivity));
            newMap.Add(ActivityType.Certification, typeof(CertificationActivity));
            newMap.Add(ActivityType.Defect, typeof(DefectActivity));
            newMap.Add(ActivityType.Inspection, typeof(InspectionActivity));
            newMap.Add(ActivityType.InspectionFinding, typeof(InspectionFindingActivity));
            newMap.Add(ActivityType.JobSafety, typeof(JobSafetyActivity));
            newMap.Add(ActivityType.TORVALIXRiskAssessment, typeof(TORVALIXPendingForApprovalResponseDetails));
            newMap.Add(ActivityType.PerformanceReport, typeof(PerformanceReportActivity));
            newMap.Add(ActivityType.RiskAssessment, typeof(RiskAssessmentActivity));
            // InspectionActivity is now the value for two keys, so a reverse lookup of it returns
            // whichever of the two the dictionary enumerates first.
            newMap.Add(ActivityType.VesselAccident, typeof(InspectionActivity));

            return newMap;
        }
        #endregion
    }
}
