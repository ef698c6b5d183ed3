/*
 * Carries the values handed along with an attachment action in onboard crewing: crew and
 * foreign-key ids, document category and scanned-group filters, a default file name, permission
 * and origin flags, and lineup detail. Each property from ForeignKeyMatchedId through
 * FilterDocumentCategory has its own private backing field and writes through the inherited Set
 * helper. The auto-properties at the end skip Set, so assigning them goes through no base-class
 * hook. The type holds no methods or logic linking its members; callers fill it and read it.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing
{
    public class AttachmentParameter : BaseViewModel
    {
        private string _foreignKeyMatchedId;
        /// <summary>
        /// Maps a string key to display text; stays null until a caller assigns a dictionary, so
        /// readers must check it before indexing.
        /// </summary>
        private Dictionary<string, DisplayTextViewModel> _fKMatchedIds;
        private string _crewId;
        /// <summary>
        /// Nullable so that "no category chosen" can be told apart from every real DocumentCategory
        /// value; it starts as null.
        /// </summary>
        private DocumentCategory? _documentCategoryType;
        private string _defaultFileName;
        private bool _isAttachmentAllowed;
        /// <summary>
        /// Nullable for the same reason as the category type; null until set.
        /// </summary>
        private CrewDocumentScannedGroup? _documentScannedGroup;
        private string _documentCategoryId;
        private string _entityReference2;
        private bool _isAttachmentFromAdditionalSection;
        private string _linkedDescription;
        private CrewCloudDocumentForLineupDetail _crewLineupDetail;
        private bool _isContractExtensionAuthorization;
        /// <summary>
        /// Starts null; adding to or removing from the list after assignment never reaches the
        /// setter, so only replacing the whole list goes through Set.
        /// </summary>
        private List<CrewScannedGroup> _filterDocumentCategory ;

        public string ForeignKeyMatchedId
        {
            get
            {
                return _foreignKeyMatchedId;
            }
            set
            {
                // The lambda names the property for the base class and the ref lets Set write the
                // backing field itself; this setter never assigns the field directly.
                Set(() => ForeignKeyMatchedId, ref _foreignKeyMatchedId, value);
            }
        }

        /// <summary>
        /// Changing entries of the dictionary in place bypasses this setter; only assigning a new
        /// dictionary calls Set.
        /// </summary>
        public Dictionary<string,DisplayTextViewModel> FKMatchedIds
        {
            get
            {
                return _fKMatchedIds;
            }
            set
            {
                Set(() => FKMatchedIds, ref _fKMatchedIds, value);
            }
        }

        public string CrewId
        {
            get
            {
                return _crewId;
            }
            set
            {
                Set(() => CrewId, ref _crewId, value);
            }
        }

        public DocumentCategory? DocumentCategoryType
        {
            get
            {
                return _documentCategoryType;
            }
            set
            {
                Set(() => DocumentCategoryType, ref _documentCategoryType, value);
            }
        }

        public string DefaultFileName
        {
            get
            {
                return _defaultFileName;
            }
            set
            {
                Set(() => DefaultFileName, ref _defaultFileName, value);
            }
        }

        /// <summary>
        /// Defaults to false until a caller sets it.
        /// </summary>
        public bool IsAttachmentAllowed
        {
            get
            {
                return _isAttachmentAllowed;
            }
            set
            {
                Set(() => IsAttachmentAllowed, ref _isAttachmentAllowed, value);
            }
        }

        public CrewDocumentScannedGroup? DocumentScannedGroup
        {
            get
            {
                return _documentScannedGroup;
            }
            set
            {
                Set(() => DocumentScannedGroup, ref _documentScannedGroup, value);
            }
        }

        public string DocumentCategoryId
        {
            get
            {
                return _documentCategoryId;
            }
            set
            {
                Set(() => DocumentCategoryId, ref _documentCategoryId, value);
            }
        }

        public string EntityReference2
        {
            get
            {
                return _entityReference2;
            }
            set
            {
                Set(() => EntityReference2, ref _entityReference2, value);
            }
        }

        public bool IsAttachmentFromAdditionalSection
        {
            get
            {
                return _isAttachmentFromAdditionalSection;
            }
            set
            {
                Set(() => IsAttachmentFromAdditionalSection, ref _isAttachmentFromAdditionalSection, value);
            }
        }

        public string LinkedDescription
        {
            get
            {
                return _linkedDescription;
            }
            set
            {
                Set(() => LinkedDescription, ref _linkedDescription, value);
            }
        }

        /// <summary>
        /// Null until a lineup detail object is assigned.
        /// </summary>
        public CrewCloudDocumentForLineupDetail CrewLineupDetail
        {
            get
            {
                return _crewLineupDetail;
            }
            set
            {
                Set(() => CrewLineupDetail, ref _crewLineupDetail, value);
            }
        }

        public bool IsContractExtensionAuthorization
        {
            get
            {
                return _isContractExtensionAuthorization;
            }
            set
            {
                Set(() => IsContractExtensionAuthorization, ref _isContractExtensionAuthorization, value);
            }
        }

        public List<CrewScannedGroup> FilterDocumentCategory
        {
            get
            {
                return _filterDocumentCategory;
            }
            set
            {
                Set(() => FilterDocumentCategory, ref _filterDocumentCategory, value);
            }
        }

        /// <summary>
        /// These auto-properties keep their values directly and never call Set; the list and string
        /// ones start null until assigned.
        /// </summary>
        public List<Lookup> CurrencyList { get; set; }
        public AttachmentParameters AttachmentParam { get; set; }
        public List<string> Files {  get; set; }
        public List<string> EtxIds { get; set; }
        public string OphId { get; set; }
        public string OahId { get; set; }
        public OBAccountType AccountType { get; set; }
    }
}
