/*
 * Holds the identifiers of accounts receivable actions as GUID-format string constants, one per
 * action named. Being internal, they can be referenced only inside this assembly.
 */
namespace EvraTo.Framework.AccountsReceivable
{
   internal class RoleRightsBasedAction
    {
        /// <summary>
        /// Const strings are copied into each caller at compile time, so changing a value means
        /// rebuilding every caller.
        /// </summary>
        public const string EditVesselAccountsReceivable = "4B2BFEA8-2EBA-4715-88DB-709401309549";
        public const string EditEntityAccountsReceivable = "CA8CB4F7-9410-4D69-8357-C15D2AF0E8D1";
        public const string MatchEntityARPayments = "FC7D957D-BE27-49FA-BCAC-55E10B9A031D";
        public const string UnmatchEntityARPayments  = "F706112C-4E94-4E6E-9B2B-B0CF8F443D03"; 
        public const string EntityUnallocatedCash  = "7A01A701-66B8-4333-94C1-C60A0D05F3DE";
        public const string CreateEntitySalesInvoice  = "56522CA1-05D4-420A-9D45-6DBADA5C90CF";
        public const string CreateEntitySalesCreditNote  = "327FFDDF-781A-426F-B5EB-5B95E1B7130D";
        public const string EntityARImportInvoices = "7EFAFC51-E697-447D-A4A5-DECD63FD7D79";
      
        public const string EditVesselAccountsReceivableConsolidated = "CA6A45C9-B5D0-4FB9-93B1-C69B81A2F940";
        public const string EntityPaymentsReceiptsRollbackPayrun = "38910561-8152-4CFC-A727-B466C698057C";
        public const string MatchARPaymentsConsolidated = "056FA066-7C30-41C3-BBD8-32390BD71364";
        public const string UnmatchARPaymentsConsolidated = "82DA4A3F-53ED-4FD2-B61E-4B75FD05DDAA";
    }
}
