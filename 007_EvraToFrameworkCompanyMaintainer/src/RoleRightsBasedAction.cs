/*
 * Holds string identifiers for guarded user actions, grouped by region according to the screen
 * whose action each names. Every value is a GUID-formatted string, and each one in the class is
 * distinct.
 */
namespace EvraTo.Framework.CompanyMaintainer
{
    /// <summary>
    /// The class contains only public const fields. C# copies const values into each compiled
    /// caller, so changing a value means rebuilding every assembly that references it.
    /// </summary>
    public class RoleRightsBasedAction
    {
        #region Start Screen

        /// <summary>
        /// These are the start screen's actions. The values are opaque identifiers and carry no
        /// meaning in their text.
        /// </summary>
        public const string EditCompanyDetails = "7C891ABA-8E0C-4888-B02A-E25DF5F1BE95";
        public const string SubmitForVetting = "10536FD9-9E74-4D7B-855A-EC53BA68B5F2";
        public const string RejectMDMRequest = "1798186B-3CE4-45A4-BEAF-1985B25E82C0";
        public const string ReturnToVIX = "C4874BAE-1CC4-48DC-8C42-5AABC1E1BA09";
        public const string AddNewServices = "6EEC102E-B795-494A-AABE-3F7A5D5BF1DF";
        public const string AcceptVetting = "E68A49C9-2B5F-4CF6-986B-DBC25DF2AAFB";
        public const string SignOffRequest = "7EDE1555-CC1F-4776-959A-7B40027F32D0";
        public const string ExportVettingList = "F3DFC420-8B62-4036-94A6-54548E25E2E5";

        #endregion Start Screen
        #region ValidationTemplateListStartView
        /// <summary>
        /// These are the actions of the validation template list: add, submit, view, edit, copy,
        /// activate and deactivate, plus navigation to categories and to the question library.
        /// </summary>
        public const string AddTemplate = "1990D01E-B0EA-45DC-8588-B6ABA2896095";
        public const string SubmitTemplate = "18268E30-39E9-40E2-92FD-89906035A80F";
        public const string NavigateCategory = "C093B0D1-1E5F-4CD9-A9A2-B9CB088A53C3";
        public const string NavigateQuestionLibrary = "EB54CB07-1EDF-485C-8434-AE6D81B06DA6";
        public const string ViewTemplate = "8F07B45D-53B6-476A-BF80-2F89D9317385";
        public const string EditTemplate = "051DCF0E-3C31-4EB7-B79E-7A697B4A8A7E"; 
        public const string CopyTemplate = "E7F15DA0-BA67-4A3D-A08C-C124CFF5607E";
        public const string ActivateTemplate = "0D799531-93D9-453B-8417-AACD53454838";
        public const string DeactivateTemplate = "A8C46DA1-5341-4BFE-A6EE-A4ABC9278D03";
        #endregion ValidationTemplateListStartView
        #region CategoriesListStartView
        /// <summary>
        /// These are the add, edit, activate and deactivate actions on the category list.
        /// </summary>
        public const string AddCategory = "52659FC0-C265-4AA8-B1AA-5329EA80059C"; 
        public const string EditCategory = "FAADFD01-72EA-49AA-9FE9-00A0A43F8C01";
        public const string ActivateCategory = "FB3956E4-6A31-4DC9-8735-F45C4592E680";
        public const string DeactivateCategory = "00C8CED3-6A4F-41A9-AFAC-E5E4E37768B5";
        #endregion CategoriesListStartView
        #region CategoriesAddEditView&AddEditOutstandingRequestDialogView
        /// <summary>
        /// The region's opening label names two views and its closing label names one. Both are
        /// labels only and do not affect the constants.
        /// </summary>
        public const string AddQuestion = "FAF77F90-09A5-4BDC-A489-78A6C67B787C";
        public const string EditQuestion = "CA49C60F-DEB2-4155-B1D4-0A4A578C95E9";
        public const string ActivateQuestion = "C5D4C069-C72B-42FB-9D97-D3AD2739D456";
        public const string DeactivateQuestion = "1AB7B6E4-9072-4D44-9332-6AC0770562CF";
        public const string CopyQuestion = "138C197D-959D-4198-ADE3-FBEA7962B7A4";
        #endregion CategoriesAddEditView
        /// <summary>
        /// These five constants sit outside any region.
        /// </summary>
        public const string ViewRequest = "13A201B2-7F06-414A-AE9C-CD276C5FA3A6";
        public const string CloseService = "5C9C6606-D0BB-4578-9B26-62B2C194733A";
        public const string CancelService = "DA2B718D-EBE6-4EB9-9B39-B3630BCA573B";
        public const string CreditControl = "CF17EAEF-02F9-4B6D-BCFD-512D07703919";
        public const string ChangeCategory = "D816C498-8BE4-480A-BFA4-F1041189AFC9";

    }
}
