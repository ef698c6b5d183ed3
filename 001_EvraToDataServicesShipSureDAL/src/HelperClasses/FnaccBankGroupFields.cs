/*
 * Provides static accessors for every column of the FnaccBankGroup entity. Each accessor produces
 * an EntityField2 by handing one FnaccBankGroupFieldIndex member to EntityFieldFactory.Create. All
 * nineteen getters have the same one-line body, so the class has no logic of its own beyond
 * choosing the index, keeps no state and imposes no call order. Callers combine the returned
 * fields into LLBLGen Pro adapter queries, for instance filtering on AbgActive or sorting by
 * AbgBankName.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnaccBankGroupEntity</summary>
	public class FnaccBankGroupFields
	{
		/// <summary>Creates a new FnaccBankGroupEntity.AbgActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgActive
		{
			// The global:: qualifier anchors SD.LLBLGen.Pro at the root namespace, so a namespace
			// called SD declared anywhere under EvraTo cannot take over the type lookup.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgActive);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgApplicableFor field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgApplicableFor
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgApplicableFor);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgBankName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgBankName
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgBankName);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgBankSwiftCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgBankSwiftCode
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgBankSwiftCode);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgBankWebSite field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgBankWebSite
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgBankWebSite);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgCreatedBy);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgCreatedOn);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgId
		{
			// AbgId is fetched exactly like the data columns. Nothing in this getter marks it as a
			// key or treats it differently from the rest.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgId);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgIsStatementUpload field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgIsStatementUpload
		{
			// AbgIsStatementUpload is returned as a plain field. Turning it into a condition, such
			// as keeping only rows where it is set, is the caller's job, done with a predicate
			// built on this field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgIsStatementUpload);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgPaymentDirectory field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgPaymentDirectory
		{
			// AbgPaymentDirectory and AbgPaymentDirectoryEntity are separate columns with separate
			// index members. The Entity suffix is part of the column name, not a link to a related
			// entity, since the getter returns a plain field like the rest.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgPaymentDirectory);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgPaymentDirectoryEntity field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgPaymentDirectoryEntity
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgPaymentDirectoryEntity);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgPaymentMethod field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgPaymentMethod
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgPaymentMethod);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgReceiptDirectory field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgReceiptDirectory
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgReceiptDirectory);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgReceiptDirectoryEntity field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgReceiptDirectoryEntity
		{
			// The receipt columns are paired the same way as the payment ones:
			// AbgReceiptDirectoryEntity gets its own index member, so both receipt columns can be
			// filtered or selected independently.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgReceiptDirectoryEntity);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgSwiftIdentifier5And6Char field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgSwiftIdentifier5And6Char
		{
			// The two SWIFT identifier parts are columns of their own, distinct from
			// AbgBankSwiftCode. These getters neither join nor split them, and no check that they
			// agree with the full code is made here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgSwiftIdentifier5And6Char);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgSwiftIdentifierFirst4Char field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgSwiftIdentifierFirst4Char
		{
			// In alphabetical order, First4Char comes after 5And6Char because digits sort before
			// letters. The order is cosmetic, since the index member alone decides which column is
			// returned.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgSwiftIdentifierFirst4Char);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgUpdatedBy);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.AbgUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbgUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.AbgUpdatedOn);}
		}
		/// <summary>Creates a new FnaccBankGroupEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This read, like every other, calls the factory rather than returning a stored
			// object, so the class needs no static initialisation and has no first-use ordering
			// concern.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnaccBankGroupFieldIndex.Rowguid);}
		}
	}
}
