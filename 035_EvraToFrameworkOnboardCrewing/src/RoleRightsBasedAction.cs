/*
 * Holds one named string constant for each permission-controlled action in onboard crewing. The
 * actions cover crew management, onboard accounts, allotments, earnings and deductions,
 * certificates, banking, training needs, appraisals, payroll, team structure, attachments, logs,
 * period closing and crew management tabs. Each value is a GUID written in upper-case hexadecimal
 * with hyphens, so the class only maps names to identifiers and has no behavior, state or call
 * order. Because the members are const, their values are copied into any referencing assembly when
 * that assembly is compiled, so a changed identifier reaches it only after it is rebuilt.
 */
namespace EvraTo.Framework.OnboardCrewing
{
    /// <summary>
    /// Only public const fields are declared, so the values are read as RoleRightsBasedAction.Name
    /// without creating an instance.
    /// </summary>
    public class RoleRightsBasedAction
    {
        /// <summary>
        /// Crew management actions: adding, signing off, editing, combining, activating and
        /// deactivating crew, resetting a PIN, and showing crew office details. The identifiers are
        /// strings, not Guid values, so plain string equality will not match the same GUID written
        /// in lower case or with braces.
        /// </summary>
        public const string CrewManagementAddCrew = "13541C55-5239-47F3-B4CD-D4AD1E798468";
        public const string CrewManagementSignOff = "CAE437B0-D381-4DD4-ADA4-ED722351D0B3";
        public const string ShowCrewOfficeDetails = "ED2A34EC-4298-415C-9259-716ECAE562C3";
        public const string CrewManagementEditCrew = "4E4586D1-D6D6-414A-9E50-B3BD5D1FE713";
        public const string CrewManagementCombineCrew = "5D3CD24E-5300-4F4D-87CA-CAC3B0EAFCE2";
        public const string CrewManagementActivateCrew = "FF850778-1D35-44E4-B93D-04D09BB8FE2F";
        public const string CrewManagementDeActivateCrew = "1AE833B6-5259-4C20-B14B-FE378D2B43D9";
        public const string CrewManagementResetPin = "D41AEC8E-7AC2-4999-B462-DF7B421F800B";

        /// <summary>
        /// Onboard accounts actions for receipts, payments, submission, cash advance requests and
        /// editing transactions.
        /// </summary>
        public const string OnboardAccountsAddReceipt = "4B2F58CC-68BB-42D2-9EB3-0DD061ED6BB3";
        public const string OnboardAccountsAddPayments = "9EBBA22A-957B-4E20-9BE9-6F26BF8C62A2";
        public const string OnboardAccountsSubmit = "D84328CE-6AD8-434D-BB8F-CDB1C2899659";
        public const string OnboardAccountsCashAdvanceRequests = "E2FE457E-28B0-4072-BC90-6C4D2586F361";
        public const string OnboardAccountsEditTransactions = "461B347E-8235-434A-B545-067E57E59578";

        /// <summary>
        /// Further onboard accounts actions: deleting transactions, exporting to Excel, and
        /// purchases and sales.
        /// </summary>
        public const string OnboardAccountsDeleteTransactions = "9383FFAB-E95E-4BF9-B369-AF1228313D9A";
        public const string OnboardAccountsExportToExcel = "E5C4A132-5C43-4823-BA21-D8A4648EEEAE";
        public const string OnboardAccountsPurchases = "BC066F4B-3ED0-4996-AF48-EF02964DA7D6";
        public const string OnboardAccountsSales = "2C675EF0-2BF1-45A1-BF95-34D4A6A625CC";

        /// <summary>
        /// Adding a transfer to the galley has its own identifier.
        /// </summary>
        public const string AddTransferToGalley = "8F048CFB-8040-43C2-9E1F-8BE75B428EB9";

        /// <summary>
        /// Identifiers for onboard crew change and for OnboardNANAwaitingResponse.
        /// </summary>
        public const string OnboardCrewChange = "A4DEDBFD-1653-443C-AB13-2B214D4DBB20";
        public const string OnboardNANAwaitingResponse = "CD584B77-DE24-429D-839C-A5BC7D9D5EE3";

        /// <summary>
        /// Allotment actions: adding an extra allotment, copying, submitting and closing
        /// allotments.
        /// </summary>
        public const string OnboardAddExtraAllotment = "E6053457-A40D-45F2-AC4A-1260845536E6";
        public const string OnboardCopyAllotments = "EA16CAF7-DA66-4883-9879-90779D2CB223";
        public const string OnboardSubmitAllotment = "B6DB0CAA-BE7E-4211-9F1E-6C091F33E589";
        public const string OnboardCloseAllotment = "F8BD88F5-AADF-4471-907B-8F81A7EBC300";

        /// <summary>
        /// Earnings and deductions actions, with the crew expenses tab placed among them;
        /// submitting earnings and submitting deductions have separate identifiers.
        /// </summary>
        public const string OnboardAddEarnings = "0E1C69A5-7E6A-43CF-AB2D-05945B0BDC92";
        public const string CrewExpensesTab = "FFF9EDC6-F550-47A9-B308-F5AE6C041434";
        public const string OnboardAddDeductions = "0773F13C-3705-488A-B3C2-8E6C391584A2";
        public const string OnboardSubmitEarnings = "D51850B0-6FD0-4C1F-B760-1B48705D225B";
        public const string OnboardSubmitDeductions = "1FEF217C-2E15-4120-A7A5-9924B69428B2";

        /// <summary>
        /// Viewing and editing an earnings and deductions transaction, editing crew inputs, and
        /// pending availability requests.
        /// </summary>
        public const string ViewEarningsAndDeductionsTransaction = "CF56F938-0F66-4972-B827-0A63E15D62E7";
        public const string CrewEditInputs = "DDC573D3-F5FF-4EE7-BAEA-1B1095B611CC";
        public const string EditEarningsAndDeductionsTransaction = "F82A6526-758E-4580-AF77-434B6A18F374";
        public const string OnboardPendingAvailabilityRequest = "98CF0C03-BB8D-461F-99DB-3B529AAA006A";

        /// <summary>
        /// Adding a certificate and editing physical details; editing a certificate follows as a
        /// separate constant.
        /// </summary>
        public const string OnboardCrewAddCertificate = "2E0C70E3-E201-4C62-9920-F9FD2240BE01";
        public const string OnboardCrewEditPhysicalDetails = "8F6D06D3-781E-4DC6-8B9A-2865C58BB60E";

        public const string OnboardCrewEditCertificate = "4C81F5CB-3808-4C60-A20F-4965B4900C68";

        /// <summary>
        /// Banking record edit and delete each have their own identifier.
        /// </summary>
        public const string OnboardCrewEditBankingRecord = "2CD04D40-E5CF-4E3E-B517-3B825AC61980";
        public const string OnboardCrewDeleteBankingRecord = "E5ACCD17-1160-46EA-A5D6-6FA2542624F5";

        /// <summary>
        /// Training need add, edit and delete identifiers.
        /// </summary>
        public const string OnboardCrewAddTraningNeed = "7A55C465-511F-4809-B053-E4E93BC8E740";
        public const string OnboardCrewEditTrainingNeed = "2403983D-450E-4C97-BB71-4DE21809CDD5";
        public const string OnboardCrewDeleteTrainingNeed = "C8E56EBE-AA61-46C4-AB10-C1C09C65307D";

        /// <summary>
        /// Joining briefing identifier.
        /// </summary>
        public const string OnboardCrewJoiningBriefing = "EDC71B57-2017-44C8-958C-A46FCB093039";

        /// <summary>
        /// Appraisal actions: reviewing objectives, mid-term review, adding, editing, viewing and
        /// submitting an appraisal, the next due date, and deleting an objective.
        /// </summary>
        public const string OnboardCrewReviewObjective = "6A5A02AC-99F8-4063-B59C-7DE68041A332";
        public const string OnboardCrewMidTermReview = "20321723-0F3E-49EF-BB4E-95DDBBEE5791";
        public const string OnboardCrewAddAppraisal = "BE82ED94-F185-4A26-AF54-54D3FB3F771B";
        public const string OnboardCrewEditAppraisal = "060D0527-CD78-431D-9CCB-515722F77E9D";
        public const string OnboardCrewViewAppraisal = "C2EB8E9F-9514-4D40-B362-7B4F0401ED38";
        public const string OnboardCrewSubmitAppraisal = "2550D1F6-7773-4194-A990-D0161888347F";
        public const string OnboardCrewAppraisalNextDueDate = "BAC74A48-3F23-498E-9616-AAB2E1AE7563";
        public const string AppraisalDeleteOobjective = "53927E67-C6E1-4C7A-82AB-7DAEA0278091";

        /// <summary>
        /// Submitting for the off-signer and submitting to payroll.
        /// </summary>
        public const string SubmitForOffsigner = "67F158FB-E903-487F-85C4-A5A339F7B96E";
        public const string SubmitToPayroll = "D0414767-F6A2-47FB-B97D-79E579DA9560";

        /// <summary>
        /// Payroll views for the portage bill, the payslip and a crew payslip, plus account
        /// history.
        /// </summary>
        public const string PayrollViewPortageBill = "B4CFD942-1B28-4378-9DF8-30DB91650E40";
        public const string PayrollViewPaySlip = "695BB5D9-646A-4748-81BD-90ACC1531BBD";
        public const string PayrollViewCrewPayslip = "6CE8C296-DFAE-4747-A475-6BB7EC13C3DF";
        public const string AccountHistory = "7CC18F9A-B05D-4F61-AFB7-C2C829CF1BFD";

        /// <summary>
        /// Approving as master and managing the crew team structure; adding and editing share one
        /// identifier while deleting has its own.
        /// </summary>
        public const string ApproveAsMasterKey = "035FF9FD-8FD7-4FD1-8204-0699AF4E3033";
        public const string AddEditCrewTeamStructure = "76668D06-3138-4C61-A423-7E904BFABB14";
        public const string DeleteCrewTeamStructure = "70D99520-1D11-45F9-9D7A-6666D8921666";

        /// <summary>
        /// Primary contact details, the cash advance summary, and adding, viewing and deleting
        /// attachments.
        /// </summary>
        public const string CrewOnboardPrimaryContactDetails = "BD91C6DC-96A5-4B58-9250-D630878A1403";
        public const string CashAdvanceSummary = "69E945FB-36E5-4910-AE6E-08BF214BEA13";
        public const string OnboardCrewAddAttchment = "D1ABD612-A806-4683-BBFB-15E860A5CB58";
        public const string OnboardCrewViewAttchment = "C182538F-D261-4151-903A-2CE4863BBBEB";
        public const string OnboardCrewDeleteAttchment = "67557072-C509-471E-B5D0-648A4018A43F";

        /// <summary>
        /// Viewing logs.
        /// </summary>
        public const string ViewLogs = "C57A6FA2-0CAA-43EE-AC9E-CD2003423A25";

        /// <summary>
        /// Reopening an OBCA period, and approving and closing a MER period.
        /// </summary>
        public const string ReOpenOBCAPeriod = "D622AF09-369D-4053-9711-549D53BAD423";
        public const string ApproveAndCloseMERPeriod = "2E5E57BF-E246-41DB-99A4-952113F81C30";

        /// <summary>
        /// Crew management tabs, one identifier per tab: personal, availability, documents,
        /// banking, training needs, appraisal and next of kin.
        /// </summary>
        public const string CrewManagementPersonalTab = "8F3D2FB1-7ADC-4732-B0CF-325253DE2DC3";
        public const string CrewManagementAvailabilityTab = "55C805AD-AB31-40E2-842A-CD39813A7B4D";
        public const string CrewManagementDocumentsTab = "39E89D4A-0DFF-4866-884D-EE0865062C70";
        public const string CrewManagementBankingTab = "484B8250-8419-4EBC-8F66-108396048FF1";
        public const string CrewManagementTrainingNeedsTab = "F41D2160-ACE0-420B-B376-4D1453E687D5";
        public const string CrewManagementAppraisalTab = "C41674CD-9254-4BFB-AAB8-8D8EEAD41F39";
        public const string CrewManagementNextOfKinTab = "03BB22AE-0A2F-4443-BB64-374F02C304AA";
    }
}
