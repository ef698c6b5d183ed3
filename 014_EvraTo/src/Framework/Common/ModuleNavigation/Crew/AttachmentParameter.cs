namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    /// <summary>
    /// Navigation parameter for the crew module's attachment screens: the onboard crewing
    /// attachment parameter, plus the scanned document group, the vessel and whether the waiver
    /// type is statutory, which the crew screens also pass.
    /// </summary>
    public class AttachmentParameter : OnboardCrewing.AttachmentParameter
    {
        private string _dsgId;
        private string _vesselId;
        private bool _isWaiverTypeStautory;

        /// <summary>
        /// The scanned document group the attachments belong to.
        /// </summary>
        public string DsgId
        {
            get
            {
                return _dsgId;
            }
            set
            {
                Set(() => DsgId, ref _dsgId, value);
            }
        }

        public string VesselId
        {
            get
            {
                return _vesselId;
            }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }

        /// <summary>
        /// True when the waiver type is statutory; with a DsgId the attachment list then counts
        /// only the attachments of that group.
        /// </summary>
        public bool IsWaiverTypeStautory
        {
            get
            {
                return _isWaiverTypeStautory;
            }
            set
            {
                Set(() => IsWaiverTypeStautory, ref _isWaiverTypeStautory, value);
            }
        }

        private int? _mandatoryWaiverAttachmentTypeCountInDB;
        private bool _isAttachmentDeleteAllowed;

        /// <summary>
        /// The count of mandatory waiver attachment types already saved, taken before the add
        /// dialog opens.
        /// </summary>
        public int? MandatoryWaiverAttachmentTypeCountInDB
        {
            get
            {
                return _mandatoryWaiverAttachmentTypeCountInDB;
            }
            set
            {
                Set(() => MandatoryWaiverAttachmentTypeCountInDB, ref _mandatoryWaiverAttachmentTypeCountInDB, value);
            }
        }

        /// <summary>
        /// True when waiver attachments may be deleted.
        /// </summary>
        public bool IsAttachmentDeleteAllowed
        {
            get
            {
                return _isAttachmentDeleteAllowed;
            }
            set
            {
                Set(() => IsAttachmentDeleteAllowed, ref _isAttachmentDeleteAllowed, value);
            }
        }

        /// <summary>
        /// The pay slip email to send with the attachment, when it is a pay slip.
        /// </summary>
        public EvraTo.Contracts.Custom.Crew.PayslipEmailNotification PayslipEmailNotification { get; set; }
    }
}
