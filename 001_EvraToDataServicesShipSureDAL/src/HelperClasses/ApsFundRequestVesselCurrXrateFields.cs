/*
 * Exposes the columns of ApsFundRequestVesselCurrXrateEntity, including ExchangeRate, FromCurId
 * and ToCurId, as static EntityField2 properties. Each getter passes one
 * ApsFundRequestVesselCurrXrateFieldIndex member to EntityFieldFactory.Create and casts the
 * result. No state is kept, so the properties may be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsFundRequestVesselCurrXrateEntity</summary>
	public class ApsFundRequestVesselCurrXrateFields
	{
		/// <summary>Creates a new ApsFundRequestVesselCurrXrateFields class</summary>
		public ApsFundRequestVesselCurrXrateFields()
		{
		}

		/// <summary>Creates a new ApsFundRequestVesselCurrXrateEntity.AfvIdFundRequestVessel field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfvIdFundRequestVessel
		{
			// AfvIdFundRequestVessel goes through this entity's own index enum; the similarly
			// prefixed Afv members of ApsFundRequestVesselFields belong to a different enum and a
			// different entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselCurrXrateFieldIndex.AfvIdFundRequestVessel);}
		}

		/// <summary>Creates a new ApsFundRequestVesselCurrXrateEntity.AvxCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvxCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselCurrXrateFieldIndex.AvxCreatedBy);}
		}

		/// <summary>Creates a new ApsFundRequestVesselCurrXrateEntity.AvxCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvxCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselCurrXrateFieldIndex.AvxCreatedOn);}
		}

		/// <summary>Creates a new ApsFundRequestVesselCurrXrateEntity.AvxId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvxId
		{
			// AvxId is built exactly like the other columns; nothing here marks it as a key, so
			// key handling depends on what the factory creates for this index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselCurrXrateFieldIndex.AvxId);}
		}

		/// <summary>Creates a new ApsFundRequestVesselCurrXrateEntity.AvxIsDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvxIsDeleted
		{
			// The explicit cast throws InvalidCastException if the factory returns anything but an
			// EntityField2, so a type mismatch for AvxIsDeleted shows up on the first read rather
			// than later.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselCurrXrateFieldIndex.AvxIsDeleted);}
		}

		/// <summary>Creates a new ApsFundRequestVesselCurrXrateEntity.AvxUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvxUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselCurrXrateFieldIndex.AvxUpdatedBy);}
		}

		/// <summary>Creates a new ApsFundRequestVesselCurrXrateEntity.AvxUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvxUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselCurrXrateFieldIndex.AvxUpdatedOn);}
		}

		/// <summary>Creates a new ApsFundRequestVesselCurrXrateEntity.ExchangeRate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExchangeRate
		{
			// The getter does no rate arithmetic; it only maps the ExchangeRate enum member to a
			// field through the factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselCurrXrateFieldIndex.ExchangeRate);}
		}

		/// <summary>Creates a new ApsFundRequestVesselCurrXrateEntity.FromCurId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromCurId
		{
			// FromCurId and ToCurId are separate enum members; swapping the two arguments would
			// compile and silently reverse which column each property names.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselCurrXrateFieldIndex.FromCurId);}
		}

		/// <summary>Creates a new ApsFundRequestVesselCurrXrateEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid sits between FromCurId and ToCurId because properties are ordered
			// alphabetically; the enum value passed is unaffected by that position.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselCurrXrateFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new ApsFundRequestVesselCurrXrateEntity.ToCurId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToCurId
		{
			// Every read of ToCurId calls the factory again, as all getters in this class do; no
			// field object is cached.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselCurrXrateFieldIndex.ToCurId);}
		}
	}
}
