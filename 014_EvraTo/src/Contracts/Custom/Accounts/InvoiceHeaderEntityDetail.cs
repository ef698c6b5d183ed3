/*
 * Holds one invoice header as a flat set of mostly nullable values, plus its detail lines,
 * extra-info rows and related company, department and currency objects. It can also clone its
 * scalar values into a fresh instance. All setup happens in the constructor, which marks the
 * object as new and gives each of the three lists an empty instance so callers can add to them at
 * once. CopyToNewEntity builds on that constructor, so every copy starts with IsNew true and empty
 * lists, then receives most header values from the source. Nothing here validates input: a
 * nullable type lets null stand for "not supplied" rather than zero or false.
 */
#nullable disable
namespace EvraTo.Contracts.Custom.Accounts
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Only the constructor and CopyToNewEntity hold logic; every other member is an auto-property
    /// that stores whatever the caller assigns.
    /// </summary>
    public class InvoiceHeaderEntityDetail
    {
        /// <summary>
        /// With nullable checks disabled, string properties such as this one start as null, and
        /// nothing in the class rejects null or empty values.
        /// </summary>
        public string AstId { get; set; }
        public int? Attribute { get; set; }
        public int? AuthLevel { get; set; }
        public string CebId { get; set; }
        public string CmpId { get; set; }
        public string CoyId { get; set; }
        public string CurId { get; set; }
        public string DepId { get; set; }
        public string InhAgentaccount { get; set; }
        public string InhApcoy { get; set; }
        public string InhAptype { get; set; }
        public string InhApvoucher { get; set; }
        public string InhAuxgen1 { get; set; }
        public string InhCostCenter { get; set; }
        public string InhCreatedBy { get; set; }
        /// <summary>
        /// Every date in this run is DateTime?, so an unset date reads as null rather than
        /// DateTime.MinValue, and CopyToNewEntity carries nulls over unchanged.
        /// </summary>
        public DateTime? InhCreatedOn { get; set; }
        public DateTime? InhDatePaid { get; set; }
        public DateTime? InhDatePaidAct { get; set; }
        public DateTime? InhDatePaymentSelected { get; set; }
        public DateTime? InhDatePost { get; set; }
        public DateTime? InhDatePostAct { get; set; }
        public DateTime? InhDateRec { get; set; }
        public DateTime? InhDateRecAct { get; set; }
        public DateTime? InhDateSettled { get; set; }
        public DateTime? InhDateSettledAct { get; set; }
        public DateTime? InhDateStatChg { get; set; }
        public DateTime? InhDateStatChgAct { get; set; }
        public DateTime? InhDateSupInv { get; set; }
        public DateTime? InhDateSupPay { get; set; }
        public string InhDebtorCode { get; set; }
        /// <summary>
        /// Amount properties are decimal?, which keeps "not supplied" (null) separate from a real
        /// zero amount.
        /// </summary>
        public decimal? InhDiscountAmount { get; set; }
        public string InhDloyVoucher { get; set; }
        public string InhDocCode { get; set; }
        public int? InhExported { get; set; }
        public string InhId { get; set; }
        public string InhIndid { get; set; }
        /// <summary>
        /// bool? gives three states; a reader treating null as false must do so explicitly.
        /// </summary>
        public bool? InhIsProformaInv { get; set; }
        public string InhJournalType { get; set; }
        public string InhKidnumber { get; set; }
        public decimal? InhOrdBal { get; set; }
        public string InhOrder { get; set; }
        public string InhOrderNo { get; set; }
        public string InhOrigin { get; set; }
        public decimal? InhOutstandingAmt { get; set; }
        public decimal? InhOutstandingBase { get; set; }
        public string InhPayAccnt { get; set; }
        public string InhPayMethod { get; set; }
        public string InhPayNoteNum { get; set; }
        public int? InhPayRun { get; set; }
        public string InhPayrunno { get; set; }
        public string InhPayType { get; set; }
        public decimal? InhPobalance { get; set; }
        public string InhProjectId { get; set; }
        public string InhRechargeClient { get; set; }
        public string InhRechargeCoy { get; set; }
        /// <summary>
        /// The only byte-typed property. As a nullable byte it holds null or a value from 0 to 255.
        /// </summary>
        public byte? InhRechargeRead { get; set; }
        public string InhRechargeType { get; set; }
        public string InhReference1 { get; set; }
        public string InhReference2 { get; set; }
        public string InhReference3 { get; set; }
        public string InhSalesOrderNo { get; set; }
        public string InhSourceType { get; set; }
        public bool? InhStartedAsCommitment { get; set; }
        /// <summary>
        /// InhStatus is a plain short, not nullable, so a header whose status was never set reads
        /// as 0 and copies as 0.
        /// </summary>
        public short InhStatus { get; set; }
        public string InhSubType { get; set; }
        public string InhSupInv { get; set; }
        public string InhText { get; set; }
        /// <summary>
        /// The six total properties are independent decimals; nothing in this class derives one
        /// from another or keeps them in step.
        /// </summary>
        public decimal? InhTotalBase { get; set; }
        public decimal? InhTotalCurr { get; set; }
        public decimal? InhTotalEuro { get; set; }
        public decimal? InhTotalGrpCurr { get; set; }
        public decimal? InhTotalLocal { get; set; }
        public decimal? InhTotalUsd { get; set; }
        public string InhTravelCode { get; set; }
        public DateTime? InhTravelDate { get; set; }
        public string InhTravelRef { get; set; }
        public string InhTravelVouch { get; set; }
        public string InhUpdatedBy { get; set; }
        /// <summary>
        /// InhUpdatedOn is a plain DateTime, so if it is never assigned it holds DateTime.MinValue.
        /// The copy keeps that same value.
        /// </summary>
        public DateTime InhUpdatedOn { get; set; }
        public string InhVessel { get; set; }
        public string InhVoucher { get; set; }
        public string InhVoycode { get; set; }
        public bool? IsPartPayment { get; set; }
        public string MorId { get; set; }
        public string PrtId { get; set; }
        public string PtaId { get; set; }
        public string VoyId { get; set; }
        /// <summary>
        /// VoyageNumber, PortName, CountryId and CloudInvDocId are not assigned by CopyToNewEntity,
        /// so on a copy they stay null.
        /// </summary>
        public string VoyageNumber { get; set; }
        public string PortName { get; set; }
        public string CountryId { get; set; }
        public string CloudInvDocId { get; set; }
        /// <summary>
        /// The four related objects (Acccompany, Company, Department, Cmpcurr) are neither created
        /// by the constructor nor copied, so each stays null until a caller sets it.
        /// </summary>
        public AccCompanyDetail Acccompany { get; set; }
        /// <summary>
        /// Detail lines share their element type with the tracker list below, so one line object
        /// can be moved from this list to the tracker without conversion.
        /// </summary>
        public List<InvoiceDetailEntityDetail> InvoiceDetails { get; set; }
        /// <summary>
        /// Starts as an empty list from the constructor and is never filled or copied by this
        /// class; whatever populates it lives elsewhere.
        /// </summary>
        public List<InvoiceDetailEntityDetail> InvoiceDetailsRemovedEntitiesTracker { get; set; }
        public List<InvoiceHDRExtraInfoEntityDetail> InvoiceHDRExtraInfos { get; set; }
        public AccountCompanyDetail Company { get; set; }
        public DepartmentEntityDetail Department { get; set; }
        public CmpCurrDetail Cmpcurr { get; set; }
        /// <summary>
        /// Set to true by the constructor. Nothing in this class ever sets it to false.
        /// </summary>
        public bool IsNew { get; set; }
        /// <summary>
        /// Any object initializer, including the one in CopyToNewEntity, runs after this body, so
        /// the defaults set here apply first.
        /// </summary>
        public InvoiceHeaderEntityDetail()
        {
            // New headers, and every copy made by CopyToNewEntity, start with this flag true.
            IsNew = true;
            // Creating the lists here means InvoiceDetails, InvoiceHDRExtraInfos and the tracker
            // are not null right after construction, so Add and Count work with no null check.
            InvoiceDetails = new();
            InvoiceHDRExtraInfos = new();
            InvoiceDetailsRemovedEntitiesTracker = new List<InvoiceDetailEntityDetail>();
        }
        /// <summary>
        /// Returns a new header holding the scalar values from AstId through VoyId, except InhId,
        /// which is not assigned. The collections, related objects and the later string properties
        /// are not carried over. Example: a source with InhId "A1", InhStatus 3 and two detail
        /// lines yields a copy with InhId null, InhStatus 3, an empty InvoiceDetails and IsNew
        /// true.
        /// </summary>
        public InvoiceHeaderEntityDetail CopyToNewEntity()
        {
            // This is only a second reference to the current instance, not a clone, so every value
            // below is read from the object the method was called on.
            var invoiceHeaderEntityDetail = this;

            // Because the constructor runs first, the new object's lists are fresh and empty and
            // share nothing with the source. Strings and value types are then assigned one by one.
            var newInvoiceHeaderEntity = new InvoiceHeaderEntityDetail()
            {
                AstId = invoiceHeaderEntityDetail.AstId,
                Attribute = invoiceHeaderEntityDetail.Attribute,
                AuthLevel = invoiceHeaderEntityDetail.AuthLevel,
                CebId = invoiceHeaderEntityDetail.CebId,
                CmpId = invoiceHeaderEntityDetail.CmpId,
                CoyId = invoiceHeaderEntityDetail.CoyId,
                CurId = invoiceHeaderEntityDetail.CurId,
                DepId = invoiceHeaderEntityDetail.DepId,
                InhAgentaccount = invoiceHeaderEntityDetail.InhAgentaccount,
                InhApcoy = invoiceHeaderEntityDetail.InhApcoy,
                InhAptype = invoiceHeaderEntityDetail.InhAptype,
                InhApvoucher = invoiceHeaderEntityDetail.InhApvoucher,
                InhAuxgen1 = invoiceHeaderEntityDetail.InhAuxgen1,
                InhCostCenter = invoiceHeaderEntityDetail.InhCostCenter,
                InhCreatedBy = invoiceHeaderEntityDetail.InhCreatedBy,
                InhCreatedOn = invoiceHeaderEntityDetail.InhCreatedOn,
                InhDatePaid = invoiceHeaderEntityDetail.InhDatePaid,
                InhDatePaidAct = invoiceHeaderEntityDetail.InhDatePaidAct,
                InhDatePaymentSelected = invoiceHeaderEntityDetail.InhDatePaymentSelected,
                InhDatePost = invoiceHeaderEntityDetail.InhDatePost,
                InhDatePostAct = invoiceHeaderEntityDetail.InhDatePostAct,
                InhDateRec = invoiceHeaderEntityDetail.InhDateRec,
                InhDateRecAct = invoiceHeaderEntityDetail.InhDateRecAct,
                InhDateSettled = invoiceHeaderEntityDetail.InhDateSettled,
                InhDateSettledAct = invoiceHeaderEntityDetail.InhDateSettledAct,
                InhDateStatChg = invoiceHeaderEntityDetail.InhDateStatChg,
                InhDateStatChgAct = invoiceHeaderEntityDetail.InhDateStatChgAct,
                InhDateSupInv = invoiceHeaderEntityDetail.InhDateSupInv,
                InhDateSupPay = invoiceHeaderEntityDetail.InhDateSupPay,
                InhDebtorCode = invoiceHeaderEntityDetail.InhDebtorCode,
                InhDiscountAmount = invoiceHeaderEntityDetail.InhDiscountAmount,
                InhDloyVoucher = invoiceHeaderEntityDetail.InhDloyVoucher,
                InhDocCode = invoiceHeaderEntityDetail.InhDocCode,
                InhExported = invoiceHeaderEntityDetail.InhExported,
                InhIndid = invoiceHeaderEntityDetail.InhIndid,
                InhIsProformaInv = invoiceHeaderEntityDetail.InhIsProformaInv,
                InhJournalType = invoiceHeaderEntityDetail.InhJournalType,
                InhKidnumber = invoiceHeaderEntityDetail.InhKidnumber,
                InhOrdBal = invoiceHeaderEntityDetail.InhOrdBal,
                InhOrder = invoiceHeaderEntityDetail.InhOrder,
                InhOrderNo = invoiceHeaderEntityDetail.InhOrderNo,
                InhOrigin = invoiceHeaderEntityDetail.InhOrigin,
                InhOutstandingAmt = invoiceHeaderEntityDetail.InhOutstandingAmt,
                InhOutstandingBase = invoiceHeaderEntityDetail.InhOutstandingBase,
                InhPayAccnt = invoiceHeaderEntityDetail.InhPayAccnt,
                InhPayMethod = invoiceHeaderEntityDetail.InhPayMethod,
                InhPayNoteNum = invoiceHeaderEntityDetail.InhPayNoteNum,
                InhPayRun = invoiceHeaderEntityDetail.InhPayRun,
                InhPayrunno = invoiceHeaderEntityDetail.InhPayrunno,
                InhPayType = invoiceHeaderEntityDetail.InhPayType,
                InhPobalance = invoiceHeaderEntityDetail.InhPobalance,
                InhProjectId = invoiceHeaderEntityDetail.InhProjectId,
                InhRechargeClient = invoiceHeaderEntityDetail.InhRechargeClient,
                InhRechargeCoy = invoiceHeaderEntityDetail.InhRechargeCoy,
                InhRechargeRead = invoiceHeaderEntityDetail.InhRechargeRead,
                InhRechargeType = invoiceHeaderEntityDetail.InhRechargeType,
                InhReference1 = invoiceHeaderEntityDetail.InhReference1,
                InhReference2 = invoiceHeaderEntityDetail.InhReference2,
                InhReference3 = invoiceHeaderEntityDetail.InhReference3,
                InhSalesOrderNo = invoiceHeaderEntityDetail.InhSalesOrderNo,
                InhSourceType = invoiceHeaderEntityDetail.InhSourceType,
                InhStartedAsCommitment = invoiceHeaderEntityDetail.InhStartedAsCommitment,
                InhStatus = invoiceHeaderEntityDetail.InhStatus,
                InhSubType = invoiceHeaderEntityDetail.InhSubType,
                InhSupInv = invoiceHeaderEntityDetail.InhSupInv,
                InhText = invoiceHeaderEntityDetail.InhText,
                InhTotalBase = invoiceHeaderEntityDetail.InhTotalBase,
                InhTotalCurr = invoiceHeaderEntityDetail.InhTotalCurr,
                InhTotalEuro = invoiceHeaderEntityDetail.InhTotalEuro,
                InhTotalGrpCurr = invoiceHeaderEntityDetail.InhTotalGrpCurr,
                InhTotalLocal = invoiceHeaderEntityDetail.InhTotalLocal,
                InhTotalUsd = invoiceHeaderEntityDetail.InhTotalUsd,
                InhTravelCode = invoiceHeaderEntityDetail.InhTravelCode,
                InhTravelDate = invoiceHeaderEntityDetail.InhTravelDate,
                InhTravelRef = invoiceHeaderEntityDetail.InhTravelRef,
                InhTravelVouch = invoiceHeaderEntityDetail.InhTravelVouch,
                InhUpdatedBy = invoiceHeaderEntityDetail.InhUpdatedBy,
                InhUpdatedOn = invoiceHeaderEntityDetail.InhUpdatedOn,
                InhVessel = invoiceHeaderEntityDetail.InhVessel,
                InhVoucher = invoiceHeaderEntityDetail.InhVoucher,
                InhVoycode = invoiceHeaderEntityDetail.InhVoycode,
                IsPartPayment = invoiceHeaderEntityDetail.IsPartPayment,
                MorId = invoiceHeaderEntityDetail.MorId,
                PrtId = invoiceHeaderEntityDetail.PrtId,
                PtaId = invoiceHeaderEntityDetail.PtaId,
                VoyId = invoiceHeaderEntityDetail.VoyId
            };
            // The source is never modified, so changes made to the returned object do not show up
            // on the original.
            return newInvoiceHeaderEntity;
        }
    }
}
