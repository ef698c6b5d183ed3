/*
 * Exposes each field of the FnbankPaymentType entity as a static getter. Each getter turns one
 * FnbankPaymentTypeFieldIndex member into an EntityField2 by calling EntityFieldFactory.Create and
 * casting the result. The class has no fields of its own, so there is no shared state and no call
 * order to follow. Repeated reads mean repeated factory calls, so code that reuses a field should
 * hold the returned object.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnbankPaymentTypeEntity</summary>
	public class FnbankPaymentTypeFields
	{
		/// <summary>Creates a new FnbankPaymentTypeEntity.AbgId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgId
		{
			// AbgId is the one member besides Rowguid without the Bpt prefix, yet it is resolved
			// through a FnbankPaymentTypeFieldIndex member like the rest.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankPaymentTypeFieldIndex.AbgId)));}
		}

		/// <summary>Creates a new FnbankPaymentTypeEntity.BptAcceptedCharacterSet field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BptAcceptedCharacterSet
		{
			// The explicit cast throws InvalidCastException when the factory yields a different
			// type, and passes a null result through to the caller.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankPaymentTypeFieldIndex.BptAcceptedCharacterSet)));}
		}

		/// <summary>Creates a new FnbankPaymentTypeEntity.BptActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BptActive
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankPaymentTypeFieldIndex.BptActive)));}
		}

		/// <summary>Creates a new FnbankPaymentTypeEntity.BptCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BptCreatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankPaymentTypeFieldIndex.BptCreatedBy)));}
		}

		/// <summary>Creates a new FnbankPaymentTypeEntity.BptCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BptCreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankPaymentTypeFieldIndex.BptCreatedOn)));}
		}

		/// <summary>Creates a new FnbankPaymentTypeEntity.BptDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BptDescription
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankPaymentTypeFieldIndex.BptDescription)));}
		}

		/// <summary>Creates a new FnbankPaymentTypeEntity.BptFileFormat field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BptFileFormat
		{
			// BptFileFormat is a field of this entity only.
			// FNBankSettleInBatchReqFields.BsrFileFormat is built from another enum and cannot
			// stand in for it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankPaymentTypeFieldIndex.BptFileFormat)));}
		}

		/// <summary>Creates a new FnbankPaymentTypeEntity.BptId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BptId
		{
			// FnbankChrgesPayableFields has a getter with the same name, BptId. Each one is tied
			// to its own entity by the index enum it passes.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankPaymentTypeFieldIndex.BptId)));}
		}

		/// <summary>Creates a new FnbankPaymentTypeEntity.BptIsBatchProcess field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BptIsBatchProcess
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankPaymentTypeFieldIndex.BptIsBatchProcess)));}
		}

		/// <summary>Creates a new FnbankPaymentTypeEntity.BptShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BptShortCode
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankPaymentTypeFieldIndex.BptShortCode)));}
		}

		/// <summary>Creates a new FnbankPaymentTypeEntity.BptUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BptUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankPaymentTypeFieldIndex.BptUpdatedBy)));}
		}

		/// <summary>Creates a new FnbankPaymentTypeEntity.BptUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BptUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankPaymentTypeFieldIndex.BptUpdatedOn)));}
		}

		/// <summary>Creates a new FnbankPaymentTypeEntity.BptXmlDocument field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BptXmlDocument
		{
			// BptXmlDocument, BptXmlType and BptXmlVersion are three independent getters. A query
			// that needs all three must read each one, since none of them returns the others.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankPaymentTypeFieldIndex.BptXmlDocument)));}
		}

		/// <summary>Creates a new FnbankPaymentTypeEntity.BptXmlType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BptXmlType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankPaymentTypeFieldIndex.BptXmlType)));}
		}

		/// <summary>Creates a new FnbankPaymentTypeEntity.BptXmlVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BptXmlVersion
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankPaymentTypeFieldIndex.BptXmlVersion)));}
		}

		/// <summary>Creates a new FnbankPaymentTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears in several field classes. Only the FnbankPaymentTypeFieldIndex
			// member used here ties this one to FnbankPaymentType.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankPaymentTypeFieldIndex.Rowguid)));}
		}

	}

}
