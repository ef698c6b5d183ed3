/*
 * Holds a fixed catalogue of action identifiers, each a public string constant whose value is GUID
 * text in upper-case hyphenated form. The constants fall into families by prefix (Vessel, Entity,
 * Crew, NSAP) plus a few unprefixed ones. Most families repeat the same accounts-payable steps,
 * such as posting, selecting for payment, confirming, finalising and rolling back. No state or
 * behaviour lives here: callers read the values by name, so both the names and the value text must
 * stay stable.
 */
namespace EvraTo.Framework.AccountsPayable
{
    /// <summary>
    /// Only const members are declared, so an instance carries nothing; members are reached through
    /// the type name, as in RoleRightsBasedAction.CrewPostInvoice.
    /// </summary>
    public class RoleRightsBasedAction
    {
        /// <summary>
        /// Because these are const, the compiler copies each value into every assembly that
        /// references it. Changing a value here therefore does not reach callers that are already
        /// built until they are recompiled. Each value is 36 characters: 32 upper-case hex digits
        /// in 8-4-4-4-12 groups joined by hyphens.
        /// </summary>
        public const string VesselAccountPayableAvailableForPostingProcessing = "FB2A25F9-2012-4FA1-A187-7A52DF594F2F";
        public const string VesselAccountPayableInvoiceAvailableForPostingRollback = "1D5C54E5-39DE-4DE6-8F2B-B60FE08B0261";
        public const string VesselAccountPayableSelectForPayment = "6D72BD42-853E-4CFB-BFF3-14C625CA10F2";
        public const string VesselAccountPayableReleasePaymentsOnHold = "C37592B9-E334-4777-87DE-2875864832DC";
        public const string VesselAccountPayableConfirmPaymentManual = "6A9E3B09-EBA3-432D-B12F-9B650862E140";
        /// <summary>
        /// Electronic and Manual variants of the same step are separate values, so code that
        /// compares against one will not match the other.
        /// </summary>
        public const string VesselAccountPayableConfirmPaymentElectronic = "35C51800-B86D-4FA7-B2C9-AA032E0DF1A4";
        public const string VesselAccountPayableConfirmPaymentRollbackElectronic = "9C4B8455-8B8C-4E1D-A295-89E2C75BB89A";
        public const string VesselAccountsPayableElectronicTransferFiles = "9907D5A7-5E2A-44C6-9BC5-7ED602403361";
        public const string VesselAccountPayableFinalisePaymentRollbackElectronic = "72B7D696-08C5-428A-A10D-3FD641171560";
        public const string VesselAccountPayableFinalisePaymentElectronic = "7F7A9366-C25D-49B5-9FC2-94E5D19D95FE";
        public const string VesselFinalisePaymentImportElectronic = "35ED07D6-89A3-4643-B8D1-39E58BA115DF";
        /// <summary>
        /// Entity constants mirror the Vessel ones above with their own values. A comparison
        /// written against a Vessel constant never matches its Entity counterpart, because the
        /// strings differ.
        /// </summary>
        public const string EntityAccountPayableConfirmPaymentElectronic = "D3308A48-1206-4C06-A840-A8CECB62F03E";
        public const string EntityAccountPayableConfirmPaymentRollbackElectronic = "FDA69C9E-495A-4414-B0FC-801EE56FE491";
        public const string EntityAccountsPayableElectronicTransferFiles = "4017639A-1C33-43A8-ACD8-4AA761515FF2";
        public const string EntityAccountPayableFinalisePaymentRollbackElectronic = "27ADB5A2-7DE3-440A-B6EC-CA1B4C771C88";
        public const string EntityAccountPayableFinalisePaymentElectronic = "79C67F71-D7DF-4344-9D86-1989A877591B";
        public const string EntityFinalisePaymentImportElectronic = "FDA4F4D4-7CCD-41EE-B952-72F15AF1C03D";
        /// <summary>
        /// The FileUpload entries for Entity and Vessel are separate from the plain
        /// FinalisePaymentImportElectronic entries and hold different values.
        /// </summary>
        public const string EntityFinalisePaymentImportFileUploadElectronic = "1EB712F6-0BAA-4370-A54C-3CB29576D578";
        public const string VesselFinalisePaymentImportFileUploadElectronic = "E940F589-01F6-4ACE-A651-EE42D64E3782";
        /// <summary>
        /// The manual rollback and finalise steps for Vessel are declared here, apart from their
        /// electronic counterparts higher up; grouping in the source carries no meaning for the
        /// values.
        /// </summary>
        public const string VesselAccountPayableConfirmPaymentRollbackManual = "6F63134C-0D4D-4BDF-B5EF-C3B248B18F9C";
        public const string VesselAccountPayableFinalisePaymentRollbackManual = "2E789804-6D4D-49DA-A657-49665E97B580";
        public const string VesselAccountPayableFinalisePaymentManual = "C47A8E24-4F7C-4CF0-8E8D-E69841555705";
        /// <summary>
        /// The name is kept as declared, with a lower-case "processing". References must use this
        /// exact spelling, unlike the Vessel counterpart, which ends in
        /// AvailableForPostingProcessing.
        /// </summary>
        public const string EntityAccountPayableAvailableForPostingprocessing = "59DB129D-A521-427D-A491-78655E9663CD";
        public const string EntityAccountPayableInvoiceAvailableForPostingRollback = "597059BE-32CF-4AA0-821A-DC16BF6FC99E";
        public const string EntityAccountPayableSelectForPayment = "CFD3E129-0E5F-4DA1-A7B6-CC7C61A225E8";
        public const string EntityAccountPayableReleasePaymentsOnHold = "D9AED627-EB76-454C-90EB-3B823F963338";
        public const string EntityAccountPayableConfirmPaymentManual = "54CA0A8C-ACFF-4AED-9999-DCF322E97159";
        public const string EntityAccountPayableFinalisePaymentManual = "12AE86E0-4A9E-48BE-8247-78B7B5298B06";
        public const string EntityAccountPayableFinalisePaymentRollbackManual = "478A444B-FE62-4FB2-B4C1-61097E97F675";
        public const string EntityAccountPayableConfirmPaymentRollbackManual = "8D4D6A7D-032F-4C59-9918-04E11514B8A0";
        /// <summary>
        /// Memo and SelectForPaymentOnHold constants come in Vessel/Entity pairs.
        /// SelectForPaymentOnHold is a different value from ReleasePaymentsOnHold, so each step is
        /// matched on its own.
        /// </summary>
        public const string VesselAccountPayableCreateMemo = "30359BA7-EB99-49E3-B0CD-8578BF955B13";
        public const string EntityAccountPayableCreateMemo = "2B44DB08-629F-4126-BB8D-93FBF482497A";
        public const string VesselAccountPayableSelectForPaymentOnHold = "6643C9C6-1AF4-46F4-9D90-ED899F49D8C5";
        public const string EntityAccountPayableSelectForPaymentOnHold = "D2404DC0-2B57-4EA5-93FB-6CAD407DE154";
        public const string EntityBSPPayment = "1E47680C-B19A-428D-98A2-F59DEE3AC45F";
        public const string EntityImportPaymentSelection = "07FBFA69-ED97-47A3-A555-1386CD4308F2";
        public const string VesselAccountPayableSchedulePaymentDate = "FB12ACBA-BA7F-4C6B-9A7B-1BC8F7488ECB";
        /// <summary>
        /// ElectronicPaymentsBatchProcessing and MergeXML carry no family prefix.
        /// CrewElectronicPaymentBatchProcessing further down is a separate value, not an alias.
        /// </summary>
        public const string ElectronicPaymentsBatchProcessing = "00D321C8-78C2-47E5-AA79-2373B02363BA";
        public const string MergeXML = "596D1973-0898-4403-B620-11D5A112155D";
        /// <summary>
        /// Crew names use their own order (Crew, then Manual or Electronic, then the step) rather
        /// than the AccountPayable pattern. Swapping the prefix on a Vessel name therefore does not
        /// yield the matching Crew constant.
        /// </summary>
        public const string CrewSelectForPayment = "18FBF7D0-784A-456D-BD8D-C38A0D8668B3";
        public const string CrewSetPaymentOnHold = "3DD63B5D-ECB3-49C9-B19B-23DAF7AE61DD";
        public const string CrewCreateInvoiceMemo = "FBB6CD97-BFFC-43C0-96A2-D4B659D42EAF";
        public const string CrewRollbackInvoice = "705BB437-5917-4CCC-A838-224B9261ED9B";
        /// <summary>
        /// Crew rollbacks are split into Group and Payment levels for both Manual and Electronic,
        /// giving four values. CrewRollbackInvoice is a fifth, separate value.
        /// </summary>
        public const string CrewManualConfirmPayment = "41038B49-09E9-4D12-9164-1424D3291EBF";
        public const string CrewManualRollbackGroup = "8C141312-5523-403B-971C-45691CE0B836";
        public const string CrewManualFinalisePayment = "3026246F-4CBC-41FB-B3B0-1AE94C25F837";
        public const string CrewViewCrewLedger = "8492653E-1E24-4309-BAC5-7CB13EFF2158";
        public const string CrewPaymentOnHold = "6A842617-3DA6-4CA0-AD53-8C2108733CBB";
        public const string CrewBankLinks = "7078F2A4-2E96-4EAD-A431-33DBC0948A85";
        public const string CrewTransferFiles = "DEEC3292-34A9-4D6A-B9DF-05C72A2AA20D";
        public const string CrewInvoiceSearch = "43CBE116-0EF9-4360-9576-8000CD1C42F5";
        public const string CrewElectronicPaymentBatchProcessing = "9E514A56-B29F-4363-8D09-B7AFCF4FB57C";
        public const string CrewManualRollbackPayment = "5E7938EB-A12E-4EEA-8755-D1FF66C2894C";
        public const string CrewElectronicRollbackPayment = "16AE2601-B465-4687-981B-2C4AE3256FBE";
        public const string CrewElectronicConfirmPayment = "323EE342-BCCB-4302-B5BA-8F3AF7721306";
        public const string CrewElectronicRollbackGroup = "BC770249-C92A-4BBD-B2BB-FDBD6485C9F0";
        public const string CrewElectronicFinalisePayment = "0D52CC1D-2A7B-47D5-8313-58FFB15803A9";
        public const string CrewPostInvoice = "EDD71A14-FC26-43FE-AFCF-C66C36B1CF8E";
        public const string CrewReleasePayment = "10722307-D156-4AB2-AF87-EFBA2ACD3A9F";
        public const string CrewImportPayment = "EE0D2D98-7CAA-4B5C-A434-6E6906F4059C";
        public const string CrewAPImportFileUpload = "3703DC58-FEDD-4994-A809-28073C2BBBE5";
        /// <summary>
        /// NSAP entries repeat the manual Vessel/Entity steps with their own values. This family
        /// declares no Electronic confirm or finalise entries.
        /// </summary>
        public const string NSAPAvailableForPostingProcessing = "8FE3BEB4-4A6E-43FF-9CB0-338AB22B8328";
        public const string NSAPAvailableForPostingRollback = "FB074D62-089B-43B8-8FC9-28AC2D79F600";
        public const string NSAPSelectForPayment = "77C57855-527E-4866-9979-94181C94E762";
        public const string NSAPReleasePaymentsOnHold = "827E71B1-D5D9-4E4B-B959-1643B90CF037";
        public const string NSAPConfirmPaymentManual = "F4FD72F9-91DA-4C98-A9A9-864124DBD9D2";
        public const string NSAPConfirmPaymentRollbackManual = "CCCD47CA-877B-4EAA-904F-58C6EB082DBB";
        public const string NSAPFinalisePaymentRollbackManual = "B917C6CD-E359-45E6-BCB9-83F50076F539";
        public const string NSAPFinalisePaymentManual = "20C53CF3-CCBD-442C-8A8D-0582BC589036";
        public const string NSAPCreateMemo = "8E5BC692-BADB-4A14-B0CA-E5D502F0280F";
        public const string NSAPSelectForPaymentOnHold = "A7783023-0443-42F7-9827-705346009A00";       
        /// <summary>
        /// There is one DownloadBankXML value per family, four distinct strings in all; the one
        /// that matches the family being handled must be chosen.
        /// </summary>
        public const string VesselDownloadBankXML = "68315C1C-EA74-4026-8A4F-52B543A8E089";
        public const string EntityDownloadBankXML = "9649F065-0A05-4AD7-B4E4-519A3D3DE39A";
        public const string CrewDownloadBankXML = "8F0CF6A8-E5BA-4F78-9FE4-CEFB22E9C5C6"; 
        public const string NSAPDownloadBankXML = "8FC731CD-627A-460E-ACE6-B1E354D1D7D4";
        /// <summary>
        /// The remaining identifiers stand alone, with no counterpart in another family in this
        /// class.
        /// </summary>
        public const string MatchUnmatchEntityAPPayments = "4CF155CB-33FD-40B8-986E-6BDFFD025944";
        public const string VesselAPDeleteOBCAInvoice = "7BBE745A-B4BA-4445-94E7-3640F45A5771";
        public const string VesselAPDeletePayrollInvoices = "60EC431F-2237-4170-8A25-BE0DADF6B3B9";
        /// <summary>
        /// Dispute and resolve are distinct values, so a check on one does not cover the other.
        /// </summary>
        public const string DisputeApInvoice = "C73C5393-D330-470A-AE95-57BC13934953";
        public const string ResolveDisputeApInvoice = "5EC2343B-D4E5-4736-A19C-C7077E01ED67";
    }
}
