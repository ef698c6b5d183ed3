/*
 * Pairs a task priority identifier and description with a KPI colour for display. Assigning
 * PriorityIdentifier recomputes the colour by comparing the identifier with the keys that
 * EnumsHelper.GetKeyValue returns for UserTaskPriority P1, P2 and P3.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewTaskPriorityViewModel: BaseViewModel
    {
        private string _priorityIdentifier;
        public string PriorityIdentifier
        {
            get { return _priorityIdentifier; }
            set 
            { 
                Set(() => PriorityIdentifier, ref _priorityIdentifier, value);
                // The colour is recomputed on every assignment, even when Set found the value
                // unchanged and raised nothing.
                SetTaskPriorityColor();
            }
        }

        private string _priorityDescription;
        public string PriorityDescription
        {
            get { return _priorityDescription; }
            set
            {
                Set(() => PriorityDescription, ref _priorityDescription, value);
            }
        }

        private KPI _priorityStatusColor;
        /// <summary>
        /// Can be set directly, but the next PriorityIdentifier assignment overwrites it.
        /// </summary>
        public KPI PriorityStatusColor
        {
            get { return _priorityStatusColor; }
            set { Set(() => PriorityStatusColor, ref _priorityStatusColor, value); }
        }

        public CrewTaskPriorityViewModel()
        {

        }

        /// <summary>
        /// Uses an ordinal, case-sensitive comparison. A null identifier, or any value matching
        /// none of the three keys, yields KPI.none. The method is public, so callers can run it
        /// again on demand.
        /// </summary>
        public void SetTaskPriorityColor()
        {
            if (string.Equals(PriorityIdentifier, EnumsHelper.GetKeyValue(UserTaskPriority.P1)))
            {
                PriorityStatusColor = KPI.red;
            }
            else if (string.Equals(PriorityIdentifier, EnumsHelper.GetKeyValue(UserTaskPriority.P2)))
            {
                PriorityStatusColor = KPI.orange;
            }
            else if (string.Equals(PriorityIdentifier, EnumsHelper.GetKeyValue(UserTaskPriority.P3)))
            {
                PriorityStatusColor = KPI.gray;
            }
            else
            {
                PriorityStatusColor = KPI.none;
            }

        }

    }
}
