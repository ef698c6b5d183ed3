/*
 * Exposes the fields of the ApsCrewAllotment entity as static EntityField2 properties, for use in
 * LLBLGen adapter queries such as filters, sorts and field lists. Each getter passes the
 * ApsCrewAllotmentFieldIndex member of the same name to EntityFieldFactory.Create and casts the
 * result to EntityField2. The class declares no fields, so it stores nothing between calls, shares
 * no state between properties and needs no order of calls. The properties are listed
 * alphabetically, so a field's property and its enum member can be found under one name.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity ApsCrewAllotmentEntity</summary>
    public class ApsCrewAllotmentFields
    {
        /// <summary>
        /// The getter calls the factory again on every read, so reading AarIdRecoupCrewAr twice
        /// makes two Create calls. Whether both reads return the same object is decided inside
        /// EntityFieldFactory.Create, not here. A caller that changes a returned field, for example
        /// by giving it an alias, should therefore not rely on seeing that change through a later
        /// read of the property.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AarIdRecoupCrewAr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AarIdRecoupCrewAr); }}
        /// <summary>
        /// The explicit cast passes a null from the factory through as null. It throws
        /// InvalidCastException if the factory returns an object that is not an EntityField2. No
        /// check or fallback sits between the factory call and the cast.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbfIdBankFile { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AbfIdBankFile); }}
        /// <summary>
        /// Every property here has only a getter and no backing field, so callers cannot replace
        /// what AbtId returns; each read simply builds the result on demand.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AbtId); }}
        /// <summary>
        /// The four address-line properties pass four different enum members, AcaAddLine1 to
        /// AcaAddLine4. The compiler would accept two properties that pass the same index, so when
        /// editing, the digit must match on both sides of each line.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaAddLine1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaAddLine1); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaAddLine2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaAddLine2); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaAddLine3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaAddLine3); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaAddLine4 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaAddLine4); }}
        /// <summary>
        /// AcaAllotmentAmountInBenCur and the InWageCur property on the next line are independent
        /// field handles. This class holds no rule linking their values, so any conversion or
        /// comparison between them must be written into the query or code that uses both fields.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaAllotmentAmountInBenCur { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaAllotmentAmountInBenCur); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaAllotmentAmountInWageCur { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaAllotmentAmountInWageCur); }}
        /// <summary>
        /// EntityField2 overloads the comparison operators to build predicates. So
        /// ApsCrewAllotmentFields.AcaId == 5 yields a filter object for a query, not a bool, and
        /// the same holds for this and every other property in the list.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaAllotmentDeductionPriority { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaAllotmentDeductionPriority); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaBankFeeRefund { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaBankFeeRefund); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaBankPostCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaBankPostCode); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaBankTown { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaBankTown); }}
        /// <summary>
        /// AcaBankTxReference works like its neighbours: one enum member in and one field handle
        /// out, with no formatting, trimming or validation of values done by this class.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaBankTxReference { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaBankTxReference); }}
        /// <summary>
        /// AcaBasicWage returns only the field handle. Nothing in this class reads or computes wage
        /// values; any sum or aggregate over it is built by wrapping the returned field in an
        /// LLBLGen expression.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaBasicWage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaBasicWage); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaBeneficiaryAccountNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaBeneficiaryAccountNo); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaBeneficiaryBank { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaBeneficiaryBank); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaBeneficiaryBranch { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaBeneficiaryBranch); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaBeneficiaryFirstAndMiddleNames { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaBeneficiaryFirstAndMiddleNames); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaBeneficiaryLastnameAndExt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaBeneficiaryLastnameAndExt); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaBeneficiaryName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaBeneficiaryName); }}
        /// <summary>
        /// Filtering on AcaCancelled takes a predicate built from this field. This class applies no
        /// default filter, so queries that leave it out get cancelled and non-cancelled rows alike.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaCancelled); }}
        /// <summary>
        /// AcaContractEndDate comes before AcaContractStartDate only because of alphabetical order.
        /// Property order has no effect at run time, so a new field can be inserted in its sorted
        /// place without changing how existing callers behave.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaContractEndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaContractEndDate); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaContractStartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaContractStartDate); }}
        /// <summary>
        /// AcaCreatedBy and AcaCreatedOn, like AcaUpdatedBy and AcaUpdatedOn further down, are
        /// plain field handles; nothing in this class fills in their values when an entity is
        /// saved.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaCreatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaCreatedOn); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaCrewDob { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaCrewDob); }}
        /// <summary>
        /// The getters touch no shared state of their own, so they can be read from several threads
        /// at once. Any concurrency concern rests entirely with EntityFieldFactory.Create.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaCrewFirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaCrewFirstName); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaCrewHdmfNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaCrewHdmfNo); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaCrewLastName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaCrewLastName); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaCrewMcrNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaCrewMcrNo); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaCrewMiddleName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaCrewMiddleName); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaCrewSex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaCrewSex); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaCrewSsNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaCrewSsNo); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaCrewTinNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaCrewTinNo); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaForcedRegulatoryCrewConts { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaForcedRegulatoryCrewConts); }}
        /// <summary>
        /// AcaId sits mid-list because the list is sorted by name. Its position says nothing about
        /// whether it is a key, which this class neither records nor enforces.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaId); }}
        /// <summary>
        /// AcaNettAllotmentAmountInBenCur is its own field, separate from
        /// AcaAllotmentAmountInBenCur, AcaTotalAdjustmentsInBenCur and
        /// AcaTotalCrewContributionsInBenCur. Whatever arithmetic ties these values together lives
        /// outside this class, which only hands out the four handles.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaNettAllotmentAmountInBenCur { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaNettAllotmentAmountInBenCur); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaPayslipFilePath { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaPayslipFilePath); }}
        /// <summary>
        /// AcaPayslipGeneratedTimestamp and AcaPayslipFilePath above it are separate fields.
        /// Selecting one does not bring in the other unless both are added to the query's field
        /// list.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaPayslipGeneratedTimestamp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaPayslipGeneratedTimestamp); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaPensioner { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaPensioner); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaState { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaState); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaTotalAdjustmentsInBenCur { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaTotalAdjustmentsInBenCur); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaTotalCrewContributionsInBenCur { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaTotalCrewContributionsInBenCur); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaTransferredToCrwDocScanned { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaTransferredToCrwDocScanned); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaTravelToManilaDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaTravelToManilaDays); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaTravelToVesselDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaTravelToVesselDays); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaUpdatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AcaUpdatedOn); }}
        /// <summary>
        /// AfvIdFundRequestVessel, like the other properties with Id in their names, returns an
        /// ordinary field. A join to another entity is not expressed here; it needs a relation or
        /// predicate built from the returned object.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfvIdFundRequestVessel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AfvIdFundRequestVessel); }}
        /// <summary>
        /// The six AliId properties pass six different enum members. Renaming one means renaming
        /// the matching ApsCrewAllotmentFieldIndex member too, or this file stops compiling.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdAllotmentStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AliIdAllotmentStatus); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdAllotmentType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AliIdAllotmentType); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdBeneficiaryBank { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AliIdBeneficiaryBank); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdCrewPeriod { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AliIdCrewPeriod); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdReviewStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AliIdReviewStatus); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdUploadedToCloud { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AliIdUploadedToCloud); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvpIdVesselPeriod { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.AvpIdVesselPeriod); }}
        /// <summary>
        /// CalBankSortCode, CalIbancode and CalIdBeneficiary are returned as untyped EntityField2
        /// handles; any value type or length rule for them sits in the entity definition, not in
        /// this class.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalBankSortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.CalBankSortCode); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalIbancode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.CalIbancode); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalIdBeneficiary { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.CalIdBeneficiary); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaIdRankCategory { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.CcaIdRankCategory); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.CntId); }}
        /// <summary>
        /// CrwId and CntId above it follow the same pattern. Both property names and enum member
        /// names are exact matches, so a search for either name finds both sides of the mapping.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.CrwId); }}
        /// <summary>
        /// CurIdBankFeeRefund, CurIdBeneficiary and CurIdWage are three separate field handles. A
        /// query that needs to compare or join on them must reference each one explicitly.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIdBankFeeRefund { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.CurIdBankFeeRefund); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIdBeneficiary { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.CurIdBeneficiary); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIdWage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.CurIdWage); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatIdNationality { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.NatIdNationality); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkIdRankPosition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.RnkIdRankPosition); }}
        /// <summary>
        /// Rowguid is the last property. Adding a field to the entity means adding both an enum
        /// member and a matching property like this one, and nothing here generates or checks that
        /// pairing at run time.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsCrewAllotmentFieldIndex.Rowguid); }}
    }
}
