namespace EvraTo.Framework.AccountMaintenance.Model {
    /// <summary>
    /// Contains constant values used thought the application
    /// </summary>
    public static class ConstantValues
    {
        /// <summary>
        /// Constant String to hold constant value for Company Type.
        /// </summary>
        public const string CompanyType = "WARE";

        /// <summary>
        /// Constant String for Reverse and Create CreditNote Geometry
        /// </summary>
        public const string ReverseAndCreateCreditNoteGeometry = "ReverseAndCreateCreditNoteGeometry";

        /// <summary>
        /// The Request Line Messenger Token
        /// </summary>
        public const string RequestLineMessengerToken = "RequestLines";

        /// <summary>
        /// Refresh CHart messenger token for Posting
        /// </summary>
        public const string RefreshChartPosting = "RefreshChartPosting";

        /// <summary>
        /// Refresh chart messenger token for entity
        /// </summary>
        public const string RefreshEntityChartPosting = "RefreshEntityChartPosting";

        /// <summary>
        /// Credit Message Token
        /// </summary>
        public const string CreditMessageToken = "CREDIT";

        /// <summary>
        /// Debit Message Token
        /// </summary>
        public const string DebitMessageToken = "DEBIT";

        /// <summary>
        /// As At Posted Date Label
        /// </summary>
        public const string AsAtDatePostedLabel = "As At Posted Date";

        /// <summary>
        /// As At Date Label
        /// </summary>
        public const string AsAtDateLabel = "As At Date";

        /// <summary>
        /// Document upload file filter
        /// </summary>
        public const string CloudDocumentUploadFileFilter = "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png";

        /// <summary>
        /// A constant value to display the User prompt while dragging a file in the documents profile area.
        /// </summary>
        public const string DragFilesLabel = "Drag files here to add documents.";

        /// <summary>
        /// vat Messeger
        /// </summary>
        public const string VatMessageToken = "VAT Account Code";

        /// <summary>
        /// Chart Detail Messenger Token
        /// </summary>
        public const string ChartDetailMessengerToken = "LEDGER";

        /// <summary>
        /// Import
        /// </summary>
        public const string Import = "Import";

        /// <summary>
        /// Import Excel Geometry
        /// </summary>
        public const string ImportExcelGeometry = "ImportExcelGeometry";

        /// <summary>
        /// Import Reconcile Template Label
        /// </summary>
        public const string ImportReconcileTemplateLabel = "Import Reconcile Template";

        /// <summary>
        /// Export Reconcile Template Label
        /// </summary>
        public const string ExportReconcileTemplateLabel = "Export Reconcile Template";
    }
}
