/*
 * A bindable record of the fields shown when a change is closed: descriptive text values plus
 * yes/no answers. Each property stores into its own backing field through Set from the base view
 * model, so a view bound to any of them is notified when it is assigned. The dates are held as
 * strings, so nothing here parses or formats them, and whatever text is assigned is exactly what
 * the view shows.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class CloseMOCEntity : BaseViewModel
    {
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }
        private string _vesselName;
        public string InitiatedBy
        {
            get { return _initiatedBy; }
            set { Set(() => InitiatedBy, ref _initiatedBy, value); }
        }
        private string _initiatedBy;
        public string ChangeNumber
        {
            get { return _changeNumber; }
            set { Set(() => ChangeNumber, ref _changeNumber, value); }
        }
        private string _changeNumber;
        /// <summary>
        /// Kept as text rather than DateTime, so the format is chosen by whoever fills it in, and a
        /// null or empty string reaches the view unchanged.
        /// </summary>
        public string RequestDate
        {
            get { return _requestDate; }
            set { Set(() => RequestDate, ref _requestDate, value); }
        }
        private string _requestDate;
        public string ProposedTimelineDate
        {
            get { return _proposedTimelineDate; }
            set { Set(() => ProposedTimelineDate, ref _proposedTimelineDate, value); }
        }
        private string _proposedTimelineDate;
        public string ObjectOfChange
        {
            get { return _objectOfChange; }
            set { Set(() => ObjectOfChange, ref _objectOfChange, value); }
        }
        private string _objectOfChange;
        public string DetailsOfChange
        {
            get { return _detailsOfChange; }
            set { Set(() => DetailsOfChange, ref _detailsOfChange, value); }
        }
        private string _detailsOfChange;
        public string ReasonForChange
        {
            get { return _reasonForChange; }
            set { Set(() => ReasonForChange, ref _reasonForChange, value); }
        }
        private string _reasonForChange;
        /// <summary>
        /// A free string rather than a flag or an enum, so nothing here limits it to two values.
        /// </summary>
        public string TempPermanent
        {
            get { return _tempPermanent; }
            set { Set(() => TempPermanent, ref _tempPermanent, value); }
        }
        private string _tempPermanent;
        /// <summary>
        /// These boolean answers start as false until set, so an unanswered question reads the same
        /// as a no.
        /// </summary>
        public bool IsChangeProcessFollowed
        {
            get { return _isChangeProcessFollowed; }
            set { Set(() => IsChangeProcessFollowed, ref _isChangeProcessFollowed, value); }
        }
        private bool _isChangeProcessFollowed;
        public bool WasChangeEffective
        {
            get { return _wasChangeEffective; }
            set { Set(() => WasChangeEffective, ref _wasChangeEffective, value); }
        }
        private bool _wasChangeEffective;
        public bool IsActionsRequired
        {
            get { return _isActionsRequired; }
            set { Set(() => IsActionsRequired, ref _isActionsRequired, value); }
        }
        private bool _isActionsRequired;
        public bool WasManagementOfChangeEffective
        {
            get { return _wasManagementOfChangeEffective; }
            set { Set(() => WasManagementOfChangeEffective, ref _wasManagementOfChangeEffective, value); }
        }
        private bool _wasManagementOfChangeEffective;
        public bool IsAmendmentRequired
        {
            get { return _isAmendmentRequired; }
            set { Set(() => IsAmendmentRequired, ref _isAmendmentRequired, value); }
        }
        private bool _isAmendmentRequired;

    }
}
