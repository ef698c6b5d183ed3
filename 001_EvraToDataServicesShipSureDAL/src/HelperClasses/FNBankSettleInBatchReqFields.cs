/*
 * Gives query code a static getter for every field of the FNBankSettleInBatchReq entity. Each
 * getter forwards one FNBankSettleInBatchReqFieldIndex member to EntityFieldFactory.Create and
 * casts what comes back to EntityField2. Because nothing is stored in the class, all getters are
 * independent, the order in which they are read does not matter, and concurrent reads share no
 * state here. Adding a field to the entity means adding both an enum member and a matching getter,
 * because this class only ever reaches the factory through those enum values.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FNBankSettleInBatchReqEntity</summary>
	public class FNBankSettleInBatchReqFields
	{
		/// <summary>Creates a new FNBankSettleInBatchReqEntity.BsrCoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrCoyId
		{
			// An explicit reference cast like this one throws InvalidCastException at runtime when
			// the factory result has an incompatible type. A null result is returned as is.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSettleInBatchReqFieldIndex.BsrCoyId)));}
		}

		/// <summary>Creates a new FNBankSettleInBatchReqEntity.BsrCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrCreatedBy
		{
			// Each access makes a new factory call, so two reads of BsrCreatedBy in one expression
			// make two separate calls.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSettleInBatchReqFieldIndex.BsrCreatedBy)));}
		}

		/// <summary>Creates a new FNBankSettleInBatchReqEntity.BsrCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrCreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSettleInBatchReqFieldIndex.BsrCreatedOn)));}
		}

		/// <summary>Creates a new FNBankSettleInBatchReqEntity.BsrDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrDesc
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSettleInBatchReqFieldIndex.BsrDesc)));}
		}

		/// <summary>Creates a new FNBankSettleInBatchReqEntity.BsrFileFormat field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrFileFormat
		{
			// BsrFileFormat is distinct from FnbankPaymentTypeFields.BptFileFormat. The two are
			// built from different index enums and belong to different entities.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSettleInBatchReqFieldIndex.BsrFileFormat)));}
		}

		/// <summary>Creates a new FNBankSettleInBatchReqEntity.BsrFileType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrFileType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSettleInBatchReqFieldIndex.BsrFileType)));}
		}

		/// <summary>Creates a new FNBankSettleInBatchReqEntity.BsrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSettleInBatchReqFieldIndex.BsrId)));}
		}

		/// <summary>Creates a new FNBankSettleInBatchReqEntity.BsrIsAddedFromEmail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrIsAddedFromEmail
		{
			// BsrIsAddedFromEmail is resolved through the same factory path as every other member.
			// The getter itself applies no filtering or default.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSettleInBatchReqFieldIndex.BsrIsAddedFromEmail)));}
		}

		/// <summary>Creates a new FNBankSettleInBatchReqEntity.BsrProcessEnd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrProcessEnd
		{
			// BsrProcessEnd and BsrProcessStart are separate fields from separate enum members. A
			// condition on a processing interval has to use both getters.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSettleInBatchReqFieldIndex.BsrProcessEnd)));}
		}

		/// <summary>Creates a new FNBankSettleInBatchReqEntity.BsrProcessStart field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrProcessStart
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSettleInBatchReqFieldIndex.BsrProcessStart)));}
		}

		/// <summary>Creates a new FNBankSettleInBatchReqEntity.BsrReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrReason
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSettleInBatchReqFieldIndex.BsrReason)));}
		}

		/// <summary>Creates a new FNBankSettleInBatchReqEntity.BsrSenderBank field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrSenderBank
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSettleInBatchReqFieldIndex.BsrSenderBank)));}
		}

		/// <summary>Creates a new FNBankSettleInBatchReqEntity.BsrUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSettleInBatchReqFieldIndex.BsrUpdatedBy)));}
		}

		/// <summary>Creates a new FNBankSettleInBatchReqEntity.BsrUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSettleInBatchReqFieldIndex.BsrUpdatedOn)));}
		}

		/// <summary>Creates a new FNBankSettleInBatchReqEntity.FlnIdforStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FlnIdforStatus
		{
			// FlnIdforStatus, like Rowguid, lacks the Bsr prefix carried by the other members. It
			// is still looked up by its own FNBankSettleInBatchReqFieldIndex member, so it belongs
			// to this entity.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSettleInBatchReqFieldIndex.FlnIdforStatus)));}
		}

		/// <summary>Creates a new FNBankSettleInBatchReqEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid exists in several of these field classes. This one is bound to
			// FNBankSettleInBatchReq only through the enum member passed here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSettleInBatchReqFieldIndex.Rowguid)));}
		}

	}

}
