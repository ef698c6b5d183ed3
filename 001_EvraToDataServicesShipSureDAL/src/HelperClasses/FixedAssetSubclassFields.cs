/*
 * Produces LLBLGen EntityField2 objects for FixedAssetSubclassEntity through nineteen static
 * getters, one per listed column. Every getter sends its FixedAssetSubclassFieldIndex member to
 * EntityFieldFactory.Create and casts the returned object to EntityField2. Nothing is stored
 * between calls and no getter calls another, so they can be read in any order. Most columns carry
 * the Fas prefix. FacId, IsForVessel and Rowguid do not, but they still map by identical name to
 * members of the same index enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FixedAssetSubclassEntity</summary>
	public class FixedAssetSubclassFields
	{
		/// <summary>Creates a new FixedAssetSubclassEntity.FacId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FacId
		{
			// FacId is the only Fac-prefixed column here and is a different index member from
			// FasId. The two names differ by one letter, so a slip selects another column.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FacId); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.FasAccumulatedImpairmentAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FasAccumulatedImpairmentAccount
		{
			// FasAccumulatedImpairmentAccount and FasImpairmentAccount are separate index members,
			// and each getter yields the field for its own column only.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FasAccumulatedImpairmentAccount); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.FasAdditionsAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FasAdditionsAccount
		{
			// The explicit cast throws InvalidCastException when the factory yields an object that
			// is not an EntityField2, and a null result is passed back as null.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FasAdditionsAccount); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.FasCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FasCreatedBy
		{
			// FasCreatedBy, FasCreatedOn, FasUpdatedBy and FasUpdatedOn follow the created/updated
			// column pattern seen in the other field classes here. Each comes from this entity's
			// own enum.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FasCreatedBy); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.FasCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FasCreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FasCreatedOn); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.FasDepnIntercoTransAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FasDepnIntercoTransAccount
		{
			// FasDepnIntercoTransAccount and FasIntercoTransAccount are two distinct columns. Only
			// the Depn part of the name separates their index members.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FasDepnIntercoTransAccount); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.FasDisposalsAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FasDisposalsAccount
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FasDisposalsAccount); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.FasIclossOrProfitAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FasIclossOrProfitAccount
		{
			// The enum member is referenced by name at compile time. Renaming
			// FasIclossOrProfitAccount in FixedAssetSubclassFieldIndex without changing this
			// getter stops the build.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FasIclossOrProfitAccount); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.FasId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FasId
		{
			// Each read of FasId goes through EntityFieldFactory.Create again, because this class
			// caches nothing.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FasId); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.FasImpairmentAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FasImpairmentAccount
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FasImpairmentAccount); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.FasIntercoTransAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FasIntercoTransAccount
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FasIntercoTransAccount); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.FasIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FasIsActive
		{
			// FasIsActive resolves through the enum exactly as the account columns do. Nothing in
			// this getter treats it differently.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FasIsActive); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.FasLossOrProfitAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FasLossOrProfitAccount
		{
			// FasLossOrProfitAccount is distinct from FasIclossOrProfitAccount. The names share
			// most letters but point at different index members.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FasLossOrProfitAccount); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.FasName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FasName
		{
			// FasName is looked up through the index member of identical name, like every other
			// getter in the class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FasName); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.FasReleaseOnDispAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FasReleaseOnDispAccount
		{
			// FasReleaseOnDispAccount has its own index member, separate from FasDisposalsAccount,
			// so neither getter stands in for the other.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FasReleaseOnDispAccount); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.FasUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FasUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FasUpdatedBy); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.FasUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FasUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.FasUpdatedOn); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.IsForVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsForVessel
		{
			// IsForVessel has no Fas prefix, yet it is still taken from
			// FixedAssetSubclassFieldIndex like every other getter in the class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.IsForVessel); }
		}

		/// <summary>Creates a new FixedAssetSubclassEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid belongs to this entity's enum. The same-named getters in the other
			// classes resolve through other enums.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FixedAssetSubclassFieldIndex.Rowguid); }
		}
	}
}
