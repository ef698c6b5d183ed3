/*
 * Gives each named action right a fixed GUID string, so callers refer to a right by name instead
 * of by literal text. The class holds only public constants and no state or logic. Because these
 * are const, their values are copied into every caller at compile time, so changing a value has no
 * effect on a caller until that caller is rebuilt. Values use uppercase hyphenated GUID text, and
 * an ordinal string comparison against GUID text in another case or format would not match.
 */
namespace EvraTo.Framework.DocumentManager.ViewModel
{
     public class RoleRightsBasedAction
    {
        /// <summary>
        /// Every value in this list is distinct except for the FileEdit and FileProperties pair.
        /// </summary>
        public const string VesselManagement = "5B240905-144C-4CCE-A07F-32D1EEFC6CC5";
        public const string FolderAdd = "DC38BDCB-9F5E-4EE4-9ABF-F3D96EC0DFA1";
        public const string FolderProperties = "6345D034-A6A5-418A-8E91-DB0529552475";
        public const string FolderFileDelete = "0A415C42-794D-453C-8BE5-0CABE576F549";
        public const string FolderBulkUpload = "37AC849A-FB57-4BAA-9646-366F4EE6B181";
        public const string FolderSubscribe = "181E5560-34ED-4C57-9F9F-1979CAD74B2C";
        public const string FileAdd = "6F7101E0-A5E9-49FB-93B7-6441ADB34A04";
        public const string FileEdit = "42D69FA1-4D83-472F-BFFD-5999DFE73F2E";
        public const string FileView = "DD1E5321-67B5-4EE4-9EC6-3DA7782B87ED";
        public const string FolderFileMove = "AD5F58B4-88A2-470A-ADD4-CE5A2DD54E89";
        /// <summary>
        /// This holds the same string as FileEdit, so a check for either constant matches the same
        /// right, and changing one value separates them.
        /// </summary>
        public const string FileProperties = "42D69FA1-4D83-472F-BFFD-5999DFE73F2E";
        public const string FileBroadcast = "964D4EE8-6F9C-4CF1-B8C4-3538E1958794";
        public const string FileRequest = "7F709129-5B17-4356-83A9-9127A1AC076B";
        public const string FileActioned = "2A707B11-D2C7-43D0-B5F1-A8051AB23EF6";
        public const string SubscribeVessels = "EA915DE4-E81E-4EF9-9A0D-76BD1B6FC176";
        public const string EditDocument = "60E6E9A2-F1E9-48DD-BB91-9A6AFCD83B2A";
        public const string FileDownload = "A95621F7-6815-44F4-843F-00A3C139262A";
        public const string UploadFileNewVersion = "82A61E07-A224-4B9B-B4C2-C0B8740E67D8";
        public const string DraftDetails = "CCF56E00-A4B7-4F19-B68D-0C4FAAA563A7";
        /// <summary>
        /// The value differs from PublishFile's, so the two constants identify different rights.
        /// </summary>
        public const string PublishDetailsDoNotUse = "FAFA4796-CD26-4D9F-8D03-E6C75569CB35";
        public const string PublishFile = "CA557E79-FCBE-4A70-A509-541863DF4325";
        public const string ViewRootFolder = "E2637212-CF4D-4A84-ACF5-C48BC754239E";
        public const string ViewMustReadFiles = "4F9B0F7D-B73F-4F80-89D8-1B918E12D2CC";
        public const string RetrieveFileFolder = "721EC3FE-39A1-4830-B376-2DC0886F40B5";
        public const string FolderSequence = "72855B61-14A8-43E9-8E68-7F6C9AD78773";
        public const string AddFolderCategory = "C538CA2F-F6DC-4B84-9318-031F408C8F6A";
        public const string CreateWordDocumentWithTemplate = "C741AF58-CCD5-4656-89FC-0AD94A313644";
        public const string DeleteFilesPermanently = "D36F0D8F-4EC9-4995-AD27-4F686422CA56";
    }
}
