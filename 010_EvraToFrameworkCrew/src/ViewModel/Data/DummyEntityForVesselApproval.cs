/*
 * Holds the approval settings for one rank: five boolean flags, plus string values for management
 * type, two office and person pairs, a superintendent and third-party crew. Every property stores
 * into its own private field through the base class's Set helper, with the property passed by
 * lambda and the field by reference. The class keeps no rule between the values: setting a flag
 * neither clears nor requires the matching name, so any consistency is left to the code that fills
 * it.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// summary for VesselApproval entity
    /// </summary>
    public class DummyEntityForVesselApproval : BaseViewModel
    {
        /// <summary>
        /// Strings start null and flags start false, so a new instance has every flag off and every
        /// name unset.
        /// </summary>
        private string _rank;
        private bool _isApproval;
        private bool _isSuperintendent;
        private bool _isClient;
        private string _managementType;
        private string _fcmOffice;
        private string _fcm;
        private string _csmOffice;
        private string _csm;
        private string _superintendent;
        private bool _isClientEvidence;
        private bool _isSkipFCM;
        private string _thirdPartyCrew;

        public string Rank
        {
            get
            {
                return _rank;
            }

            set
            {
                Set(() => Rank, ref _rank, value);
            }
        }

        public bool IsApproval
        {
            get
            {
                return _isApproval;
            }

            set
            {
                Set(() => IsApproval, ref _isApproval, value);
            }
        }

        public bool IsSuperintendent
        {
            get
            {
                return _isSuperintendent;
            }

            set
            {
                Set(() => IsSuperintendent, ref _isSuperintendent, value);
            }
        }

        public bool IsClient
        {
            get
            {
                return _isClient;
            }

            set
            {
                Set(() => IsClient, ref _isClient, value);
            }
        }

        public string ManagementType
        {
            get
            {
                return _managementType;
            }

            set
            {
                Set(() => ManagementType, ref _managementType, value);
            }
        }

        /// <summary>
        /// Office and person are held apart here, as are CSMOffice and CSM, and the class never
        /// checks that a person belongs to the office.
        /// </summary>
        public string FCMOffice
        {
            get
            {
                return _fcmOffice;
            }

            set
            {
                Set(() => FCMOffice, ref _fcmOffice, value);
            }
        }

        public string FCM
        {
            get
            {
                return _fcm;
            }

            set
            {
                Set(() => FCM, ref _fcm, value);
            }
        }

        public string CSMOffice
        {
            get
            {
                return _csmOffice;
            }

            set
            {
                Set(() => CSMOffice, ref _csmOffice, value);
            }
        }

        public string CSM
        {
            get
            {
                return _csm;
            }

            set
            {
                Set(() => CSM, ref _csm, value);
            }
        }

        public string Superintendent
        {
            get
            {
                return _superintendent;
            }

            set
            {
                Set(() => Superintendent, ref _superintendent, value);
            }
        }

        /// <summary>
        /// Separate from IsClient, so either can be true without the other.
        /// </summary>
        public bool IsClientEvidence
        {
            get
            {
                return _isClientEvidence;
            }

            set
            {
                Set(() => IsClientEvidence, ref _isClientEvidence, value);
            }
        }

        /// <summary>
        /// Independent of FCM and FCMOffice: setting this to true leaves those values as they are.
        /// </summary>
        public bool IsSkipFCM
        {
            get
            {
                return _isSkipFCM;
            }

            set
            {
                Set(() => IsSkipFCM, ref _isSkipFCM, value);
            }
        }

        /// <summary>
        /// Kept as a single string, not a flag, unlike the Is-prefixed settings.
        /// </summary>
        public string ThirdPartyCrew
        {
            get
            {
                return _thirdPartyCrew;
            }

            set
            {
                Set(() => ThirdPartyCrew, ref _thirdPartyCrew, value);
            }
        }
    }
}
