/*
 * Describes one folder with settable properties. These hold its identity and parent, a breadcrumb
 * string, access and download flags, vessel and site identifiers, inheritance flags, child folder
 * identifiers, mapped roles and a label type.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using System.Collections.Generic;

    public class DocumentManagerFolderDetailsResponse
    {
        public string FolderId { get; set; }
        public string FolderName { get; set; }
        public string ParentFolderId { get; set; }
        public string BreadCrumb { get; set; }
        public bool IsSeniorOfficersOnly { get; set; }
        public bool IsAutoSubscribe { get; set; }
        public bool IsAutoDownload { get; set; }
        public bool IsOfficeOnly { get; set; }
        public string VesselId { get; set; }
        public string DmSiteId { get; set; }
        public bool IsApplicableToAllVessels { get; set; }
        public bool InheritParentFolderSettings { get; set; }
        public bool InheritVesselMapping { get; set; }
        /// <summary>
        /// IsApplicableForAllOfficeUsers is the only nullable flag here; every other bool flag
        /// reads false when unset.
        /// </summary>
        public bool? IsApplicableForAllOfficeUsers { get; set; }
        public int MappedOfficeUsersCount { get; set; }
        public bool ChangesAffectInSubFolders { get; set; }

        /// <summary>
        /// ChildDmIds and AllChildFoldersID are two separate lists. Both of them, like
        /// MappedRoleList, stay null until set.
        /// </summary>
        public List<string> ChildDmIds { get; set; }
        public bool HasChildFolders { get; set; }
        public bool IsControlledFolder { get; set; }
        public List<DocumentManagerRoleMappingDetail> MappedRoleList { get; set; }
        public List<string> AllChildFoldersID { get; set; }
        /// <summary>
        /// DmLabelTypeId is int?, so null means no label type was supplied, as distinct from zero.
        /// </summary>
        public int? DmLabelTypeId { get; set; }
    }
}
