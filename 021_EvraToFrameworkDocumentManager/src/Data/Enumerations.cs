/*
 * Declares the enumerations that document manager data uses for file read status, vessel mapping,
 * the tab a change affects and how folder changes spread to subfolders. Each member of the nested
 * enums carries an EnumValueData attribute pairing a display Name with a KeyValue string.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.DocumentManager.Data
{
    public static  class Enumerations
    {
        /// <summary>
        /// Values run from 0 to 3 with no gaps; each KeyValue repeats its member name.
        /// </summary>
        public enum FileReadStatus
        {
            [EnumValueData(Name = "File Viewed", KeyValue = "FileViewed")]
            FileViewed = 0,

            [EnumValueData(Name = "File Not Viewed", KeyValue = "FileNotViewed")]
            FileNotViewed = 1,

            [EnumValueData(Name = "File Not Available To View", KeyValue = "FileNotAvailableToView")]
            FileNotAvailableToView = 2,

            [EnumValueData(Name = "File Pending Transfer", KeyValue = "FilePendingTransfer")]
            FilePendingTransfer = 3,
        }

        /// <summary>
        /// Unlike the other enums in this file, the KeyValue strings here are codes rather than
        /// copies of the member names, so text matched against KeyValue must use these codes.
        /// </summary>
        public enum FileVesselMapping
        {
            [EnumValueData(Name = "Inherit Folder Mapping", KeyValue = "GLAS00000590")]
            InheritFolderMapping = 0,

            [EnumValueData(Name = "Map Specific Vessels", KeyValue = "GLAS00000591")]
            MapSpecificVessels = 1,

            [EnumValueData(Name = "Not Applicable For Any Vessels", KeyValue = "GLAS00000592")]
            NotApplicableForAnyVessels = 2
        }

        public enum ChangesWillAffectIn
        {
            [EnumValueData(Name = "Vessel Mapping", KeyValue = "VesselMappingTab")]
            VesselMappingTab = 0,

            [EnumValueData(Name = "Map User", KeyValue = "MapUserTab")]
            MapUserTab = 1,

            [EnumValueData(Name = "Map Office", KeyValue = "MapOfficeTab")]
            MapOfficeTab = 2,

            [EnumValueData(Name = "Folder Details", KeyValue = "FolderDetailsTab")]
            FolderDetailsTab = 3,

            [EnumValueData(Name = "Folder Sequence", KeyValue = "FolderSequenceDetailsTab")]
            FolderSequenceDetailsTab = 4,
        }

        /// <summary>
        /// The two subfolder options differ as their Name text says: ThisFolderAndSubfolders keeps
        /// a subfolder's own setting when it is set not to inherit, while
        /// ThisFolderAndAllSubFolders overwrites every subfolder.
        /// </summary>
        public enum FolderChangesAppliedTo
        {
            [EnumValueData(Name = "This folder only", KeyValue = "ThisFolderOnly")]
            ThisFolderOnly = 0,

            [EnumValueData(Name = "This folder and subfolders (retain current subfolders setting if set to not inherit)", KeyValue = "ThisFolderAndSubfolders")]
            ThisFolderAndSubfolders = 1,

            [EnumValueData(Name = "This folder and all subfolders (overwrite all current settings)", KeyValue = "ThisFolderAndAllSubFolders")]
            ThisFolderAndAllSubFolders = 2,
        }
    }

    /// <summary>
    /// Sits outside Enumerations and has no attributes; only 1 and 3 are named, so casting an
    /// unlisted integer such as 2 gives an unnamed value.
    /// </summary>
    public enum FileProperties
    {
        SystemFile = 1,
        ByteStringAvailable = 3
    }
}
