/*
 * Exposes the columns of ApsFailedBankTxEntity as static EntityField2 properties for use in
 * LLBLGen Pro queries. Each getter passes its own ApsFailedBankTxFieldIndex member to
 * EntityFieldFactory.Create and casts the result. Nothing is held between calls, so the properties
 * are independent and may be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsFailedBankTxEntity</summary>
	public class ApsFailedBankTxFields
	{
		/// <summary>Creates a new ApsFailedBankTxFields class</summary>
		public ApsFailedBankTxFields()
		{
		}

		/// <summary>Creates a new ApsFailedBankTxEntity.AadIdAdjustment field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AadIdAdjustment
		{
			// The enum type and the member together pick the column, so this getter must use
			// ApsFailedBankTxFieldIndex and not another entity's index enum, even where member
			// names look alike.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFailedBankTxFieldIndex.AadIdAdjustment);}
		}

		/// <summary>Creates a new ApsFailedBankTxEntity.AbfIdBankFile field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbfIdBankFile
		{
			// A filter such as ApsFailedBankTxFields.AbfIdBankFile == someId produces an LLBLGen
			// Pro predicate because EntityField2 overloads the comparison operators; the getter
			// itself only supplies the field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFailedBankTxFieldIndex.AbfIdBankFile);}
		}

		/// <summary>Creates a new ApsFailedBankTxEntity.AcaIdCrewAllotment field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaIdCrewAllotment
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFailedBankTxFieldIndex.AcaIdCrewAllotment);}
		}

		/// <summary>Creates a new ApsFailedBankTxEntity.AftAccountName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AftAccountName
		{
			// If the factory returned something other than an EntityField2 for AftAccountName, the
			// explicit cast would throw InvalidCastException on read rather than pass on null.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFailedBankTxFieldIndex.AftAccountName);}
		}

		/// <summary>Creates a new ApsFailedBankTxEntity.AftAccountNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AftAccountNo
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFailedBankTxFieldIndex.AftAccountNo);}
		}

		/// <summary>Creates a new ApsFailedBankTxEntity.AftBank field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AftBank
		{
			// Each read of AftBank goes back to the factory; nothing in this class stores the
			// returned field between calls.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFailedBankTxFieldIndex.AftBank);}
		}

		/// <summary>Creates a new ApsFailedBankTxEntity.AftBranch field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AftBranch
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFailedBankTxFieldIndex.AftBranch);}
		}

		/// <summary>Creates a new ApsFailedBankTxEntity.AftCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AftCancelled
		{
			// AftCancelled follows the same single-call pattern; any flag meaning of the column
			// lies outside this getter, which passes only the index to the factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFailedBankTxFieldIndex.AftCancelled);}
		}

		/// <summary>Creates a new ApsFailedBankTxEntity.AftCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AftCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFailedBankTxFieldIndex.AftCreatedBy);}
		}

		/// <summary>Creates a new ApsFailedBankTxEntity.AftCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AftCreatedOn
		{
			// Properties sit in alphabetical order, which is why AftCreatedOn follows
			// AftCreatedBy; the enum's numeric order may differ, and that value is what the
			// factory actually receives.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFailedBankTxFieldIndex.AftCreatedOn);}
		}

		/// <summary>Creates a new ApsFailedBankTxEntity.AftCurIdBeneficiary field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AftCurIdBeneficiary
		{
			// A wrong but valid enum member here, for example AftCreatedOn, would compile cleanly
			// and silently expose the wrong column, so the argument must match the property name
			// exactly.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFailedBankTxFieldIndex.AftCurIdBeneficiary);}
		}

		/// <summary>Creates a new ApsFailedBankTxEntity.AftId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AftId
		{
			// AftId is wired exactly like the data columns; nothing in the getter flags it as the
			// key, so key behaviour depends on the field the factory builds for this index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFailedBankTxFieldIndex.AftId);}
		}

		/// <summary>Creates a new ApsFailedBankTxEntity.AftReason field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AftReason
		{
			// Being static, AftReason can be named in a sort or filter without any
			// ApsFailedBankTxEntity instance existing.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFailedBankTxFieldIndex.AftReason);}
		}

		/// <summary>Creates a new ApsFailedBankTxEntity.AftUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AftUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFailedBankTxFieldIndex.AftUpdatedBy);}
		}

		/// <summary>Creates a new ApsFailedBankTxEntity.AftUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AftUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFailedBankTxFieldIndex.AftUpdatedOn);}
		}

		/// <summary>Creates a new ApsFailedBankTxEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here resolves through ApsFailedBankTxFieldIndex, so it is not
			// interchangeable with the Rowguid property of the other field classes even though the
			// names match.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFailedBankTxFieldIndex.Rowguid);}
		}
	}
}
