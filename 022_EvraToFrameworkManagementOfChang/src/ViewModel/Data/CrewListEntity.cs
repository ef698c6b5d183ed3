/*
 * Holds one crew member's row in a crew list as a bindable view model: department, rank, name,
 * notes and three yes/no acknowledgements, each raising change notification through the base Set
 * helper. Only the removal check has a side effect. When its value actually changes, it broadcasts
 * the new value on the default messenger under the "RemoveCrewSelection" token, so a listener can
 * react to row selection without holding references to the rows.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class CrewListEntity : BaseViewModel
    {
        /// <summary>
        /// Nullable, so the check box bound here can hold three states: checked, unchecked and
        /// undetermined (null).
        /// </summary>
        private bool? _isCrewRemoveCheck;
        public bool? IsCrewRemoveCheck
        {
            get { return _isCrewRemoveCheck; }
            set
            {
                // Set returns true only when the new value differs from the stored one, so
                // assigning the same value twice sends no message.
                if (Set(() => IsCrewRemoveCheck, ref _isCrewRemoveCheck, value))
                {
                    // The message carries only the new bool? value, not this row, and goes to
                    // every recipient registered for the "RemoveCrewSelection" token.
                    Messenger.Default.Send(IsCrewRemoveCheck, "RemoveCrewSelection");
                }
            }
        }

        private string _dept;
        public string Dept
        {
            get { return _dept; }
            set
            {
                Set(() => Dept, ref _dept, value);
            }
        }

        private string _rank;
        public string Rank
        {
            get { return _rank; }
            set
            {
                Set(() => Rank, ref _rank, value);
            }
        }

        private string _crewName;
        public string CrewName
        {
            get { return _crewName; }
            set
            {
                Set(() => CrewName, ref _crewName, value);
            }
        }
        
        private string _notes;
        public string Notes
        {
            get { return _notes; }
            set
            {
                Set(() => Notes, ref _notes, value);
            }
        }

        private bool _hasMeetingAttended;
        public bool HasMeetingAttended
        {
            get { return _hasMeetingAttended; }
            set
            {
                Set(() => HasMeetingAttended, ref _hasMeetingAttended, value);
            }
        }

        private bool _hasWorkInstructionUnderstood;
        public bool HasWorkInstructionUnderstood
        {
            get { return _hasWorkInstructionUnderstood; }
            set
            {
                Set(() => HasWorkInstructionUnderstood, ref _hasWorkInstructionUnderstood, value);
            }
        }

        
        private bool _hasSatisfiedWithPrecaution;
        public bool HasSatisfiedWithPrecaution
        {
            get { return _hasSatisfiedWithPrecaution; }
            set
            {
                Set(() => HasSatisfiedWithPrecaution, ref _hasSatisfiedWithPrecaution, value);
            }
        }

        public CrewListEntity(INavigationContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Builds a row without a navigation context; the base constructor is called without
        /// arguments.
        /// </summary>
        public CrewListEntity() { }

    }
}
