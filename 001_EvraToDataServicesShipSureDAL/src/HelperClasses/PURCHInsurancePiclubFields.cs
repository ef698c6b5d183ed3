/*
 * Gives query code named, static access to the fields of PURCHInsurancePiclubEntity as LLBLGen Pro
 * EntityField2 objects. Each property getter passes one member of PURCHInsurancePiclubFieldIndex
 * to EntityFieldFactory.Create and casts the result to EntityField2, so the enum member alone
 * decides which field comes back. The class has no fields of its own. Nothing is cached between
 * calls, no call order is needed, and every read goes back through the factory. Adding a field
 * here means adding an enum member and a matching getter built the same way.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PURCHInsurancePiclubEntity</summary>
	public class PURCHInsurancePiclubFields
	{
		/// <summary>Creates a new PURCHInsurancePiclubEntity.CmpIdFdclub field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpIdFdclub
		{
			// The explicit cast fails with InvalidCastException if the factory hands back an
			// object that is not an EntityField2, so a change in what Create returns shows up at
			// this cast.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.CmpIdFdclub))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.CmpIdPilead field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpIdPilead
		{
			// The global:: prefix starts every type lookup at the root namespace, so a nested
			// namespace or type named SD, EvraTo or DAL cannot redirect these names.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.CmpIdPilead))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.CurId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// This property and its neighbours all return the same EntityField2 type, so passing
			// CurId where another field was meant still compiles. Only the enum member chosen
			// inside the getter tells them apart.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.CurId))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiAllOthers field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiAllOthers
		{
			// Nothing in this class stores the returned object, so two reads of PaiAllOthers call
			// the factory twice. Whether both results are the same object depends on
			// EntityFieldFactory.Create alone.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiAllOthers))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiCargo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiCargo
		{
			// Renaming or removing the PaiCargo enum member stops this line from compiling, which
			// keeps the properties and the enum in step.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiCargo))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiCreatedBy
		{
			// Because the getter is static, it needs no entity instance. Callers can name
			// PaiCreatedBy in a filter or sort before any PURCHInsurancePiclubEntity exists.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiCreatedBy))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiCreatedOn
		{
			// Only the index value reaches the factory, so the column name, type and nullability
			// behind PaiCreatedOn are whatever the factory ties to that index, not anything set in
			// this class.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiCreatedOn))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiCrew field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiCrew
		{
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiCrew))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiEndDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiEndDate
		{
			// Exceptions thrown by EntityFieldFactory.Create are not caught here, so they reach
			// whoever read PaiEndDate.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiEndDate))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiFdd field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiFdd
		{
			// PaiFdd and PaiFddpremium are separate enum members and separate fields despite the
			// shared prefix, and selecting one never brings in the other.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiFdd))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiFddpremium field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiFddpremium
		{
			// C# identifiers are case-sensitive, so the lower-case "premium" must match the enum
			// member exactly; PaiFddPremium would not compile.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiFddpremium))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiFfo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiFfo
		{
			// No argument checking is needed, because the index is a compile-time enum constant
			// and not caller input.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiFfo))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiGa field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiGa
		{
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiGa))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiId
		{
			// Nothing in this class marks PaiId as a key. Any key status comes only from how the
			// factory or the entity describes this index.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiId))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiIsDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiIsDeleted
		{
			// Reading this property only returns a field object and adds no condition to any
			// query. Any filtering on PaiIsDeleted has to be written by the caller.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiIsDeleted))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiPassengers field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiPassengers
		{
			// Each getter is one call and one cast, with no branches and no caller state read, so
			// any variation in the result comes from the factory.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiPassengers))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiPipremium field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiPipremium
		{
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiPipremium))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiPiriskNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiPiriskNo
		{
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiPiriskNo))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiPollution field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiPollution
		{
			// All properties are get-only, so callers cannot replace what PaiPollution returns
			// through this class; only the factory's mapping for the index decides it.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiPollution))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiPrimaryContact field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiPrimaryContact
		{
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiPrimaryContact))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiProperty field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiProperty
		{
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiProperty))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiRdc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiRdc
		{
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiRdc))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiStartDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiStartDate
		{
			// PaiStartDate and PaiEndDate are independent getters. Nothing here relates their
			// values or checks their order.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiStartDate))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiStowawaysDiversion field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiStowawaysDiversion
		{
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiStowawaysDiversion))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiStsoperations field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiStsoperations
		{
			// Here too the lower-case "operations" in PaiStsoperations must match the enum member
			// character for character.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiStsoperations))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiUpdatedBy
		{
			// PaiUpdatedBy and PaiUpdatedOn are only described here, and this class sets no values
			// for them.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiUpdatedBy))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiUpdatedOn
		{
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiUpdatedOn))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PaiUslj field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaiUslj
		{
			// The enum is qualified by its full namespace, EvraTo.DataServices.ShipSure.DAL, one
			// level above this HelperClasses namespace, so it resolves without any using
			// directive.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PaiUslj))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.PviId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PviId
		{
			// PviId lacks the Pai prefix but is built the same way, since no getter treats a field
			// differently by its name.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.PviId))); }
		}

		/// <summary>Creates a new PURCHInsurancePiclubEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is the last property here. A field added to the enum has no property until a
			// getter like this one is written, though EntityFieldFactory.Create can still be
			// called with its index directly.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHInsurancePiclubFieldIndex.Rowguid))); }
		}

	}
}
