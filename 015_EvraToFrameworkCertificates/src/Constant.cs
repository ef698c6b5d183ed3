namespace EvraTo.Framework.Certificates
{
    using System;

    /// <summary>
    /// Certificates Constant
    /// </summary>
    public class Constant
    {
        /// <summary>
        /// The min date value
        /// </summary>
        public static DateTime MinDateValue = Convert.ToDateTime("01-01-1753");

        /// <summary>
        /// The max date value
        /// </summary>
        public static DateTime MaxDateValue = Convert.ToDateTime("12-12-9999");

        /// <summary>
        /// The Certificate restore save button text
        /// </summary>
        public const string RestoreCertificateSaveButtonText = "Restore";

        /// <summary>
        /// The actiavte certificate save button text
        /// </summary>
        public const string ActivateCertificateSaveButtonText = "Activate";

        /// <summary>
        /// The deactivate certificate save button text
        /// </summary>
        public const string DeactivateCertificateSaveButtonText = "Deactivate";

        /// <summary>
        /// The Certificate delete save button text
        /// </summary>
        public const string DeleteCertificateSaveButtonText = "Delete";

        /// <summary>
        /// The restore certificate label
        /// </summary>
        public const string RestoreCertificateLabel = "Restore Certificate";

        /// <summary>
        /// The undo journal entry geometry
        /// </summary>
        public const string UndoJournalEntryGeometry = "UndoJournalEntryGeometry";

        /// <summary>
        /// The perpetual certificate type
        /// </summary>
        public const string PerpetualCertificateType = "Perpetual";

        /// <summary>
        /// The Certificate restore title
        /// </summary>
        public const string RestoreCertificateTitle = "Restore Certificate";

        /// <summary>
        /// The deactivate certificate title
        /// </summary>
        public const string DeactivateCertificateTitle = "Deactivate Certificate";

        /// <summary>
        /// The activate certificate title
        /// </summary>
        public const string ActivateCertificateTitle = "Activate Certificate";

        /// <summary>
        /// The timeline port days previous
        /// </summary>
        public const int TimelinePortDaysPrevious = -31;

        /// <summary>
        /// The timeline port days next
        /// </summary>
        public const int TimelinePortDaysNext = 90;

        /// <summary>
        /// The show all port title
        /// </summary>
        public const string ShowAllPortTitle = "Show All Port Names";

        /// <summary>
        /// The show current port title
        /// </summary>
        public const string ShowCurrentPortTitle = "Show Current Port Name";

        /// <summary>
        /// The next button label
        /// </summary>
        public const string NextButtonLabel = "Next";

        /// <summary>
        /// The cancel button label
        /// </summary>
        public const string CancelButtonLabel = "Cancel";

        /// <summary>
        /// The back button label
        /// </summary>
        public const string BackButtonLabel = "Back";

        /// <summary>
        /// The finish button label
        /// </summary>
        public const string FinishButtonLabel = "Finish";

        /// <summary>
        /// The certificate refresh token
        /// </summary>
        public const string CertificateRefreshToken = "CertificateRefreshToken";

        /// <summary>
        /// The certificate refresh list token
        /// </summary>
        public const string CertificateRefreshListToken = "CertificateRefreshListToken";

        /// <summary>
        /// The load visible range
        /// </summary>
        public const string LoadVisibleRange = "LoadVisibleRange";

        /// <summary>
        /// The renew certificate title
        /// </summary>
        public const string RenewCertificateTitle = "Renew Certificate";

        /// <summary>
        /// The renewal type
        /// </summary>
        public const string RenewalType = "Renewal";

        /// <summary>
        /// The vessel certificate audit logs report
        /// </summary>
        public const string VesselCertificateAuditLogsReport = "GLAS00047356";

        /// <summary>
        /// The sire certificate report
        /// </summary>
        public const string SIRECertificateReport = "GLAS00047357";

        /// <summary>
        /// The pixel length
        /// </summary>
        public const long PixelLength = 67500000000;

        /// <summary>
        /// The add document
        /// </summary>
        public const string AddDocument = "AddDocument";

        /// <summary>
        /// The delete document
        /// </summary>
        public const string DeleteDocument = "DeleteDocument";

        /// <summary>
        /// The certificate file name
        /// </summary>
        public const string CertificateFileName = "VesselCertificate_{0} {1}-{2}-{3}";

        /// <summary>
        /// The marine certificate report
        /// </summary>
        public const string MarineCertificateReport = "Marine {0} Certificate Report";

        /// <summary>
        /// The refresh certificate counts
        /// </summary>
        public const string RefreshCertificateCounts = "RefreshCertificateCounts";

        /// <summary>
        /// The certificate name label
        /// </summary>
        public const string CertificateNameLabel = "Certificate Name";

        /// <summary>
        /// The certificate type change
        /// </summary>
        public const string CertificateTypeChange = "Certificate Type";

        /// <summary>
        /// The certificate code label
        /// </summary>
        public const string CertificateCodeLabel = "Certificate Code";

        /// <summary>
        /// The validity label
        /// </summary>
        public const string ValidityLabel = "Validity";

        /// <summary>
        /// The window label
        /// </summary>
        public const string WindowLabel = "Window";

        /// <summary>
        /// The comma separator
        /// </summary>
        public const string CommaSeparator = ", ";

        /// <summary>
        /// The modify certificate message
        /// </summary>
        public const string ModifyCertificateMessage = " has been updated for this certificate.";

        /// <summary>
        /// The edit expired message
        /// </summary>
        public const string EditExpiredMessage = " Only attachments can be modified after {0} days, you cannot change the certificate details.";
        
        /// <summary>
        /// The refresh certificate header token
        /// </summary>
        public const string RefreshCertificateHeaderToken = "RefreshCertificateHeaderToken";

        /// <summary>
        /// Responsibilities Menu Item
        /// </summary>
        public static string ResponsibilitiesMenuItem = "Responsibilities";

        /// <summary>
        /// Individual  Certificate Export
        /// </summary>
        public static string IndividualCertificateExport = "Individual Certificate Export";

        /// <summary>
        /// Vessel Certificate Export as Merge
        /// </summary>
        public static string VesselCertificate = "Merge Certificate Export";

        /// <summary>
        /// The Confirm Cancel Text
        /// </summary>
        public const string ConfirmCancelText = "No";

        /// <summary>
        /// The Confirm Ok Text
        /// </summary>
        public const string ConfirmOkText = "Yes";

        /// <summary>
        /// The Certificate Tree View Header Name
        /// </summary>
        public const string CertificatesLabel = "Certificates";

        /// <summary>
        /// The print geometry
        /// </summary>
        public const string PrintGeometry = "PrintGeometry";

        /// <summary>
        /// Linked Requisition
        /// </summary>
        public const string LinkedRequisition = "LinkedRequisition";

        /// <summary>
        /// CertificateLinkedRequisition
        /// </summary>
        public const string CertificateLinkedRequisition = "CertificateLinkedRequisition";

        /// <summary>
        /// The Certificate export token
        /// </summary>
        public const string CertificateExportToken = "CertificateExportToken";
        /// <summary>
        /// This and the constants below are compile-time const, so their values are copied into any
        /// calling assembly when it is built. Changing one means rebuilding those callers as well,
        /// or they keep showing the old text.
        /// </summary>
        public const string PrintCertificatesTitle = "Print Certificates";

        /// <summary>
        /// The export to excel title
        /// </summary>
        public const string ExportToExcelTitle = "Export To Excel";

        /// <summary>
        /// The print label
        /// </summary>
        public const string PrintLabel = "Print";

        /// <summary>
        /// The export label
        /// </summary>
        public const string ExportLabel = "Export";
        /// <summary>
        /// Plain string value. Where it is compared against other strings, the match is exact and
        /// case-sensitive, so a changed spelling or casing stops it matching.
        /// </summary>
        public const string ClassSurvey = "Class Survey";

        /// <summary>
        /// Title text for requisition screens. It is a const, so every caller is rebuilt with the
        /// new value only when recompiled.
        /// </summary>
        public const string RequisitionTitle = "Requisition";

        /// <summary>
        /// Title text for unlinking a requisition. It is kept apart from RequisitionTitle so the
        /// two captions can change independently.
        /// </summary>
        public const string UnlinkRequisitionTitle = "Unlink Requisition";

        /// <summary>
        /// Key string that matches a member name letter for letter. Renaming that member without
        /// changing this value, or the other way round, breaks any lookup done by this name.
        /// </summary>
        public const string VesselCertificateId = "VesselCertificateId";

        /// <summary>
        /// Value "All". Where it is compared with user selections or filter text, the match is
        /// exact, so it has to stay in step with the value shown in those lists.
        /// </summary>
        public const string All = "All";

        /// <summary>
        /// Key string that matches a member name exactly. Changing either side alone breaks lookups
        /// done by this name.
        /// </summary>
        public const string VesselId = "VesselId";

        /// <summary>
        /// Key string that matches a member name exactly. As with VesselId, both sides must be
        /// renamed together.
        /// </summary>
        public const string VesselName = "VesselName";

        /// <summary>
        /// Key string for overdue certificates. The comparison is exact and case-sensitive, so the
        /// sender and the receiver of this value must use the same text.
        /// </summary>
        public const string OverdueCertificate = "OverdueCertificate";

    }

    /// <summary>
    /// Certificate Role Rights Action
    /// </summary>
    public class RoleRightsBasedAction
    {
        /// <summary>
        /// The add Certificate
        /// </summary>
        public const string AddCertificate = "C2CDDAE4-03BB-4ABD-9F6E-7F77A15FA442";
        /// <summary>
        /// The edit certificate
        /// </summary>
        public const string EditCertificate = "7F312334-02EE-467B-8D78-FC2BF19AE2C0";
        /// <summary>
        /// The delete certificate
        /// </summary>
        public const string DeleteCertificate = "35EB8018-0B32-4298-A222-D136E0D63F24";
        /// <summary>
        /// The renew certificate
        /// </summary>
        public const string RenewCertificate = "CBF41F1A-9CB8-4913-8DAD-DEF5D196F209";
        /// <summary>
        /// The restore
        /// </summary>
        public const string Restore = "7B1D9A7B-2CEA-4644-A645-01328AEB38CB";
        /// <summary>
        /// The import default Certificate
        /// </summary>
        public const string ImportDefaultCertificate = "4EFF8F69-6134-4000-B6C7-60921DF3C5B7";
        /// <summary>
        /// The actiavte certificate
        /// </summary>
        public const string ActivateCertificate = "4EC600F8-F864-46C8-803E-FCE922A88CBA";
        /// <summary>
        /// The deactivate certificate
        /// </summary>
        public const string DeactivateCertificate = "4DF58816-9478-408E-B993-0D0AD43F14A6";
        /// <summary>
        /// The export certificate
        /// </summary>
        public const string ExportCertificate = "0D173F89-03A5-4B22-80C9-188065BA1B7C";
    }
}
