namespace EvraTo.Framework.DocumentManager
{
    /// <summary>
    /// Represents Constant class
    /// </summary>
    public class Constant
    {
        #region Fields

        /// <summary>
        /// The document manager refresh token
        /// </summary>
        public const string DocumentManagerRefreshToken = "DocumentManagerRefreshToken";

        /// <summary>
        /// The file property
        /// </summary>
        public const string FileProperty = "Edit Properties";

        /// <summary>
        /// The file version
        /// </summary>
        public const string UploadFileVersion = "Upload File Version";

        /// <summary>
        /// The refresh page
        /// </summary>
        public const string RefreshPage = "RefreshPage";

        /// <summary>
        /// The refresh draft details
        /// </summary>
        public const string RefreshDraftDetails = "RefreshDraftDetails";

        /// <summary>
        /// The refresh page and select draft
        /// </summary>
        public const string RefreshPageAndSelectDraft = "RefreshPageAndSelectDraft";

        /// <summary>
        /// The refresh page and select publish
        /// </summary>
        public const string RefreshPageAndSelectPublish = "RefreshPageAndSelectPublish";

        /// <summary>
        /// The document types
        /// </summary>
        public const string Types = "Types";

        /// <summary>
        /// The refresh vessel document list
        /// </summary>
        public const string RefreshVesselDocumentList = "RefreshVesselDocumentList";

        /// <summary>
        /// The refresh file count
        /// </summary>
        public const string RefreshFileCount = "RefreshUnreadFileCount";

        /// <summary>
        /// The publish docx document
        /// </summary>
        public const string PublishDocxDocument = "PublishDocxDocument";

        /// <summary>
        /// The name of the module
        /// </summary>
        public const string DocumentManagerModuleName = "DocumentManager";

        /// <summary>
        ///The  same filename exists messages
        /// </summary>
        public const string SameFileNameExistsMsg = "File with same name exists in folder : {0}";

        /// <summary>
        ///The   search listing refresh command   
        /// </summary>
        public const string RefreshSearchListing = "RefreshSearchListing";

        /// <summary>
        /// The 'Sub Category Header Style'
        /// </summary>
        public const string SubCategoryHeaderStyle = "SubCategoryHeaderStyle";

        /// <summary>
        /// The label 'Additional Column Cell Value Template'
        /// </summary>
        public const string LabelAdditionalColumnCellValueTemplate = "LabelAdditionalColumnCellValueTemplate";

        /// <summary>
        /// The 'Background Color'
        /// </summary>
        public const string BGCOLOR = "BGCOLOR";

        /// <summary>
        /// The 'Font Color'
        /// </summary>
        public const string FGCOLOR = "FGCOLOR";

        /// <summary>
        /// The 'Outline Color'
        /// </summary>
        public const string OUTLINECOLOR = "OUTLINECOLOR";

        /// <summary>
        ///The DocMan Delete Folder Role Mapping Alert Message
        /// </summary>
        public const string DocManDeleteFolderRoleMappingAlertMsg = "Unmapped roles will also get removed from all sub folders.";

        #endregion
    }
}
