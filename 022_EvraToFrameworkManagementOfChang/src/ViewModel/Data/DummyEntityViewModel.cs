/*
 * Wraps a DummyEntity row for a scrolling list and adds crew-selection state for the view. Two
 * kinds of properties sit side by side here. The counts, vessel, change and request fields read
 * and write the wrapped object through Entity. Rank, crew name, department, document, notes and
 * the selection flags live only in this view model's own fields. Changes to the two check flags
 * are also broadcast through the MVVM Light default messenger, so other view models can react
 * without holding a reference to this row.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class DummyEntityViewModel : BaseScrollItem<DummyEntity>
    {
        #region Public Properties
        public int OpenCount
        {
            // Reads and writes both go through Entity, and a set raises a change notice only when
            // the value differs. The same holds for the entity-backed properties below.
            get { return this.Entity.OpenCount; }
            set { if (this.Entity.OpenCount != value) { this.Entity.OpenCount = value; RaisePropertyChanged(() => OpenCount); } }
        }
        private int _openCount;
        public int ClosedCount
        {
            get { return this.Entity.ClosedCount; }
            set { if (this.Entity.ClosedCount != value) { this.Entity.ClosedCount = value; RaisePropertyChanged(() => ClosedCount); } }
        }
        private int _closedCount;
        public int RejectedCount
        {
            get { return this.Entity.RejectedCount; }
            set { if (this.Entity.RejectedCount != value) { this.Entity.RejectedCount = value; RaisePropertyChanged(() => RejectedCount); } }
        }
        private int _rejectedCount;
        public string VesId
        {
            get { return this.Entity.VesId; }
            set { if (this.Entity.VesId != value) { this.Entity.VesId = value; RaisePropertyChanged(() => VesId); } }
        }
        private string _vesId;

        public new string VesselName
        {
            get { return this.Entity.VesselName; }
            set { if (this.Entity.VesselName != value) { this.Entity.VesselName = value; RaisePropertyChanged(() => VesselName); } }
        }
        private string _vesselName;
        public string InitiatedBy
        {
            get { return this.Entity.InitiatedBy; }
            set { if (this.Entity.InitiatedBy != value) { this.Entity.InitiatedBy = value; RaisePropertyChanged(() => InitiatedBy); } }
        }
        private string _initiatedBy;
        public string ChangeNumber
        {
            get { return this.Entity.ChangeNumber; }
            set { if (this.Entity.ChangeNumber != value) { this.Entity.ChangeNumber = value; RaisePropertyChanged(() => ChangeNumber); } }
        }
        private string _changeNumber;
        public string ChangeDescription
        {
            get { return this.Entity.ChangeDescription; }
            set { if (this.Entity.ChangeDescription != value) { this.Entity.ChangeDescription = value; RaisePropertyChanged(() => ChangeDescription); } }
        }
        private string _changeDescription;
        /// <summary>
        /// Compared with != on the enum value, so assigning the current member again raises
        /// nothing.
        /// </summary>
        public Enumeration.ChangeStatusEnum ChangeStatus
        {
            get { return this.Entity.ChangeStatus; }
            set { if (this.Entity.ChangeStatus != value) { this.Entity.ChangeStatus = value; RaisePropertyChanged(() => ChangeStatus); } }
        }
        private Enumeration.ChangeStatusEnum _changeStatus;
        /// <summary>
        /// Unlike the close form, the date stays a DateTime here, so any formatting is left to the
        /// binding.
        /// </summary>
        public DateTime RequestDate
        {
            get { return this.Entity.RequestDate; }
            set { if (this.Entity.RequestDate != value) { this.Entity.RequestDate = value; RaisePropertyChanged(() => RequestDate); } }
        }
        private DateTime _requestDate;
        /// <summary>
        /// Starts true, so checking a row announces the selection until some caller turns selection
        /// off.
        /// </summary>
        private bool _isCrewSelectionEnable = true;
        public bool IsCrewSelectionEnable
        {
            get { return _isCrewSelectionEnable; }
            set { Set(() => IsCrewSelectionEnable, ref _isCrewSelectionEnable, value); }
        }

        public bool IsCrewMemberVisible
        {
            get { return _isCrewMemberVisible; }
            set { Set(() => IsCrewMemberVisible, ref _isCrewMemberVisible, value); }
        }
        private bool _isCrewMemberVisible;

        /// <summary>
        /// Broadcasts the new value as a bool message under the token RemoveCrewSelection; a
        /// recipient must register for bool with that same token to receive it.
        /// </summary>
        public bool IsCrewRemoveCheck
        {
            get { return _isCrewRemoveCheck; }
            set
            {
                // Sends only when Set reports a change, so assigning the same value twice in a row
                // sends one message.
                if (Set(() => IsCrewRemoveCheck, ref _isCrewRemoveCheck, value))
                {
                    Messenger.Default.Send(IsCrewRemoveCheck, "RemoveCrewSelection");
                }
            }
        }
        private bool _isCrewRemoveCheck;
        public string Rank
        {
            get { return _rank; }
            set { Set(() => Rank, ref _rank, value); }
        }
        private string _rank;

        public  string CrewName
        {
            get { return _crewName; }
            set { Set(() => CrewName, ref _crewName, value); }
        }
        private string _crewName;
        /// <summary>
        /// Gets or sets IsChecked
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // A new check state is stored and shown whatever IsCrewSelectionEnable is, but
                // listeners hear of it only while that flag is true. For example, with selection
                // disabled, ticking a row sets IsChecked to true and sends nothing.
                if (Set(() => IsChecked, ref _isChecked, value))
                {
                    if (IsCrewSelectionEnable)
                    {
                        // The message carries this row itself under the SelectionChanged token, so
                        // a receiver can read its CrewName, Rank and other fields directly.
                        Messenger.Default.Send(this, "SelectionChanged");
                    }
                }
            }
        }
        /// <summary>
        /// Backing field for <see cref="IsChecked"/>
        /// </summary>
        private bool _isChecked;
        /// <summary>
        /// Dept, Document and Notes, like Rank and CrewName, are kept in this view model only;
        /// their setters do not write to the entity.
        /// </summary>
        public string Dept
        {
            get { return _dept; }
            set { Set(() => Dept, ref _dept, value); }
        }
        private string _dept;
        public string Document
        {
            get { return _document; }
            set { Set(() => Document, ref _document, value); }
        }
        private string _document;
        public string Notes
        {
            get { return _notes; }
            set { Set(() => Notes, ref _notes, value); }
        }
        private string _notes;
        #endregion

        #region Constructor

        /// <summary>
        /// Leaves the base class to its own defaults; the entity-backed properties then depend on
        /// whatever Entity the base class provides.
        /// </summary>
        public DummyEntityViewModel()
        {
        }
        /// <summary>
        /// Hands the row to the base class. The entity-backed getters and setters above then read
        /// and write this object directly, so edits made through the view model change it in place.
        /// </summary>
        public DummyEntityViewModel(DummyEntity entity)
            : base(entity)
        {
        }
        #endregion
    }
}
