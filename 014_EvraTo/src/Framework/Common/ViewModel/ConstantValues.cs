/*
 * Holds shared constants for the view-model layer: upload size units, file dialog filter strings,
 * key strings, a number format, export header templates and compass letters.
 */
namespace EvraTo.Framework.Common.ViewModel
{
    public static class ConstantValues
    {
        /// <summary>
        /// 1048576 bytes is 1024 × 1024; typed as double so dividing a byte count by it keeps the
        /// fraction, e.g. 1572864 / 1048576 = 1.5.
        /// </summary>
        public const double UploadSizeOneMb = 1048576;
        public const int UploadSizeMb = 1024;
        /// <summary>
        /// Dialog filters alternate description and pattern separated by "|", so the pieces must
        /// stay in pairs; the final "All Files" pair joins many extensions with ";" into one
        /// pattern.
        /// </summary>
        public const string AllFilesFilter = "Text Files (.txt)|*.txt" +
                                             "|Pdf Files (*.pdf)|*.pdf" +
                                             "|bmp files (.bmp)|*.bmp" +
                                             "|png files (.png)|*.png" +
                                             "|CSV Files (.csv)|*.csv" +
                                             "|GIF Files (.gif)|*.gif" +
                                             "|JPEG Files (.jpeg)|*.jpeg" +
                                             "|JPG Files (.jpg)|*.jpg" +
                                             "|Excel Files (.xlsx)|*.xlsx" +
                                             "|Word Document Files (.docx)|*.docx" +
                                             "|Word Document Files (.doc)|*.doc" +
                                             "|Excel Files (.xls)|*.xls " +
                                             "|All Files" +
                                             "|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png;*.ppt;*.pptx";

        /// <summary>
        /// Here each pair ends with "|" inside the literal instead of starting with one, and the
        /// last piece has no trailing "|", so the joined string still forms clean
        /// description|pattern pairs.
        /// </summary>
        public const string ImageFilesFilter = "All supported graphics|*.jpg;*.jpeg;*.png;*.gif|" +
                                               "JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|" +
                                               "Portable Network Graphic (*.png)|*.png";
        public const string OpenDialogTitle = "Open";
        public const string RefreshPayrollCrewListToken  = "RefreshPayrollCrewListToken";
        public const string ResetPayPeriodToken = "ResetPayPeriodToken";
        /// <summary>
        /// Shows at most one decimal place and drops it when zero: 2.46 becomes "2.5" and 3.0
        /// becomes "3".
        /// </summary>
        public const string SafeWorkingLoadStringFormat = "{0:0.#}";
        /// <summary>
        /// {0} is filled in by string.Format, e.g. "A" gives "Sales Ledger (A) Invoice".
        /// </summary>
        public const string SalesInvoiceExportHeader = "Sales Ledger ({0}) Invoice";
        public const string SalesLedgerInvoiceHeader = "Sales Ledger Invoice";
        public const string MainGeneratorMonthlyPerformanceOverHulDetailToken = "MainGeneratorMonthlyPerformanceOverHulDetailToken";
        public const string MeasuringPeriod = "MeasuringPeriod";
        public const string RefreshMeasuringPeriod = "RefreshMeasuringPeriod";
        public const string PropellerPitch = "PropellerPitch";
        public const string CalculateEngineDistance = "CalculateEngineDistance";
        public const string CalculateSlip = "CalculateSlip";
        public const int NegativeConstant = -1;
        public const string North = "N";
        public const string South = "S";
        public const string East = "E";
        public const string West = "W";

        public const string Import = "Import";
        public const string ImportExcelGeometry = "ImportExcelGeometry";
    }
}
