/*
 * Builds entity objects for the ShipSure data layer: each class here binds one entity class to its
 * EntityType value and constructs that entity from a field set it is handed. The classes share no
 * state with each other. None declares a field of its own, so a factory is only the pairing fixed
 * in its parameterless constructor. Data flows one way: an IEntityFields2 comes in through Create,
 * is wrapped in a new instance of the matching entity class, and goes back out typed as IEntity2.
 * Code that holds only an EntityFactoryBase2 or IEntity2 reference can therefore produce entities
 * without naming their concrete type. The only call order is construction, which registers the
 * name and EntityType with the base class, followed by any number of Create calls.
 */
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CmpAttachedEntityFactory : EntityFactoryBase2<CmpAttachedEntity>
	{
		/// <summary>CTor</summary>
		public CmpAttachedEntityFactory() : 
				base(nameof(CmpAttachedEntity), EntityType.CmpAttachedEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Wraps the given fields in a new CmpAttachedEntity. This must stay the same type as
			// the generic argument and the EntityType.CmpAttachedEntity value given to the base
			// constructor. A mismatch would pair one entity type's metadata with another's object.
			IEntity2 toReturn = new EntityClasses.CmpAttachedEntity(fields);
			// Returned through the IEntity2 interface, so callers of the override need no
			// reference to CmpAttachedEntity; every call yields a fresh object.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CmpAuditLogEntityFactory : EntityFactoryBase2<CmpAuditLogEntity>
	{
		/// <summary>CTor</summary>
		public CmpAuditLogEntityFactory() : base(nameof(CmpAuditLogEntity), EntityType.CmpAuditLogEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// The fields argument is passed to the CmpAuditLogEntity constructor unchanged; this
			// method checks nothing itself, so a null or mismatched field set is not caught here.
			IEntity2 toReturn = new EntityClasses.CmpAuditLogEntity(fields);
			// A new CmpAuditLogEntity is built on every call; nothing is cached or reused between
			// calls.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CmpblockedEntityFactory : EntityFactoryBase2<CmpblockedEntity>
	{
		/// <summary>CTor</summary>
		public CmpblockedEntityFactory() : 
				base(nameof(CmpblockedEntity), EntityType.CmpblockedEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Builds a CmpblockedEntity from the supplied fields. If the entity class is renamed,
			// nameof in the constructor and this line must change together with the EntityType
			// member.
			IEntity2 toReturn = new EntityClasses.CmpblockedEntity(fields);
			// The concrete CmpblockedEntity is handed back only as IEntity2, the type the base
			// class declares for Create.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CmpcurrEntityFactory : EntityFactoryBase2<CmpcurrEntity>
	{
		/// <summary>CTor</summary>
		public CmpcurrEntityFactory() : 
				base(nameof(CmpcurrEntity), EntityType.CmpcurrEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Constructs CmpcurrEntity around the given field set, matching the generic argument
			// and the EntityType.CmpcurrEntity value registered in the constructor.
			IEntity2 toReturn = new EntityClasses.CmpcurrEntity(fields);
			// Each call returns a separate CmpcurrEntity object; two calls never hand out the same
			// instance.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CmpGroupAssociateEntityFactory : EntityFactoryBase2<CmpGroupAssociateEntity>
	{
		/// <summary>CTor</summary>
		public CmpGroupAssociateEntityFactory() : 
				base(nameof(CmpGroupAssociateEntity), EntityType.CmpGroupAssociateEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Creates a CmpGroupAssociateEntity from the fields without inspecting them; any
			// checks on the field set are left to the entity's own constructor.
			IEntity2 toReturn = new EntityClasses.CmpGroupAssociateEntity(fields);
			// Typed as IEntity2 so generic code can use the result without knowing it is a
			// CmpGroupAssociateEntity.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CompanyEntityFactory : EntityFactoryBase2<CompanyEntity>
	{
		/// <summary>CTor</summary>
		public CompanyEntityFactory() : base(nameof(CompanyEntity), EntityType.CompanyEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Wraps the fields in a CompanyEntity; the type here, the generic argument and
			// EntityType.CompanyEntity must all name the same entity.
			IEntity2 toReturn = new EntityClasses.CompanyEntity(fields);
			// Always a newly allocated CompanyEntity, returned through the interface the override
			// declares.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CompanyBankEntityFactory : EntityFactoryBase2<CompanyBankEntity>
	{
		/// <summary>CTor</summary>
		public CompanyBankEntityFactory() : base(nameof(CompanyBankEntity), EntityType.CompanyBankEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// The supplied fields become the field set of a new CompanyBankEntity; no defaults are
			// filled in by this factory.
			IEntity2 toReturn = new EntityClasses.CompanyBankEntity(fields);
			// The new CompanyBankEntity is returned as IEntity2, the return type fixed by the base
			// class signature.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CompanyCertificateEntityFactory : EntityFactoryBase2<CompanyCertificateEntity>
	{
		/// <summary>CTor</summary>
		public CompanyCertificateEntityFactory() : 
				base(nameof(CompanyCertificateEntity), EntityType.CompanyCertificateEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Builds a CompanyCertificateEntity. A null fields argument is not checked here and
			// reaches the entity constructor as is.
			IEntity2 toReturn = new EntityClasses.CompanyCertificateEntity(fields);
			// Every call returns a distinct CompanyCertificateEntity, so callers can change one
			// result without touching another object built by this factory.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CompanyContactEntityFactory : EntityFactoryBase2<CompanyContactEntity>
	{
		/// <summary>CTor</summary>
		public CompanyContactEntityFactory() : 
				base(nameof(CompanyContactEntity), EntityType.CompanyContactEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Constructs a CompanyContactEntity; it must stay consistent with the
			// EntityType.CompanyContactEntity value passed to the base constructor.
			IEntity2 toReturn = new EntityClasses.CompanyContactEntity(fields);
			// The CompanyContactEntity goes back as IEntity2; callers that need its typed members
			// must cast it.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CompanyPaymentEntityFactory : EntityFactoryBase2<CompanyPaymentEntity>
	{
		/// <summary>CTor</summary>
		public CompanyPaymentEntityFactory() : 
				base(nameof(CompanyPaymentEntity), EntityType.CompanyPaymentEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Wraps the given fields in a new CompanyPaymentEntity, passing them on without
			// validating or altering them.
			IEntity2 toReturn = new EntityClasses.CompanyPaymentEntity(fields);
			// Returned through IEntity2; the factory keeps no reference to the
			// CompanyPaymentEntity it created.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CompanyRelationEntityFactory : EntityFactoryBase2<CompanyRelationEntity>
	{
		/// <summary>CTor</summary>
		public CompanyRelationEntityFactory() : 
				base(nameof(CompanyRelationEntity), EntityType.CompanyRelationEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Creates a CompanyRelationEntity; the concrete type here and the generic argument of
			// the base class must name the same entity.
			IEntity2 toReturn = new EntityClasses.CompanyRelationEntity(fields);
			// Each CompanyRelationEntity returned is new; this factory holds no pool or cache of
			// instances.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CompanyVettingDetailEntityFactory : EntityFactoryBase2<CompanyVettingDetailEntity>
	{
		/// <summary>CTor</summary>
		public CompanyVettingDetailEntityFactory() : 
				base(nameof(CompanyVettingDetailEntity), EntityType.CompanyVettingDetailEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Builds a CompanyVettingDetailEntity from the given field set, matching the name and
			// EntityType registered in the constructor.
			IEntity2 toReturn = new EntityClasses.CompanyVettingDetailEntity(fields);
			// Handed back as IEntity2 so code working through the base class stays independent of
			// CompanyVettingDetailEntity.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CompanyVettingTitleAuditLogEntityFactory : EntityFactoryBase2<CompanyVettingTitleAuditLogEntity>
	{
		/// <summary>CTor</summary>
		public CompanyVettingTitleAuditLogEntityFactory() : 
				base(nameof(CompanyVettingTitleAuditLogEntity), EntityType.CompanyVettingTitleAuditLogEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Constructs a CompanyVettingTitleAuditLogEntity from the fields; the factory does no
			// checking of its own on them.
			IEntity2 toReturn = new EntityClasses.CompanyVettingTitleAuditLogEntity(fields);
			// A fresh CompanyVettingTitleAuditLogEntity is returned on each call, typed as the
			// interface.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CompservEntityFactory : EntityFactoryBase2<CompservEntity>
	{
		/// <summary>CTor</summary>
		public CompservEntityFactory() : base(nameof(CompservEntity), EntityType.CompservEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Wraps the fields in a CompservEntity; renaming this entity requires the same change
			// in the generic argument, nameof and the EntityType member.
			IEntity2 toReturn = new EntityClasses.CompservEntity(fields);
			// Returns the new CompservEntity as IEntity2, as the overridden signature requires.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CompServHistoryEntityFactory : EntityFactoryBase2<CompServHistoryEntity>
	{
		/// <summary>CTor</summary>
		public CompServHistoryEntityFactory() : 
				base(nameof(CompServHistoryEntity), EntityType.CompServHistoryEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Creates a CompServHistoryEntity; the type built here must match
			// EntityType.CompServHistoryEntity or the registered metadata would describe a
			// different entity.
			IEntity2 toReturn = new EntityClasses.CompServHistoryEntity(fields);
			// Each call hands out a separate CompServHistoryEntity object.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CompServStagingEntityFactory : EntityFactoryBase2<CompServStagingEntity>
	{
		/// <summary>CTor</summary>
		public CompServStagingEntityFactory() : 
				base(nameof(CompServStagingEntity), EntityType.CompServStagingEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Builds a CompServStagingEntity from the fields exactly as given; nothing is copied
			// or validated in this method.
			IEntity2 toReturn = new EntityClasses.CompServStagingEntity(fields);
			// The CompServStagingEntity leaves through IEntity2; callers needing its typed
			// properties must cast.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class ComptypeEntityFactory : EntityFactoryBase2<ComptypeEntity>
	{
		/// <summary>CTor</summary>
		public ComptypeEntityFactory() : base(nameof(ComptypeEntity), EntityType.ComptypeEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Constructs a ComptypeEntity that matches the generic argument and the
			// EntityType.ComptypeEntity value given to the base constructor.
			IEntity2 toReturn = new EntityClasses.ComptypeEntity(fields);
			// A newly created ComptypeEntity is returned on each call; no state carries over
			// between calls.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class IBANRequestsHistoryEntityFactory : EntityFactoryBase2<IBANRequestsHistoryEntity>
	{
		/// <summary>CTor</summary>
		public IBANRequestsHistoryEntityFactory() : 
				base(nameof(IBANRequestsHistoryEntity), EntityType.IBANRequestsHistoryEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Wraps the given fields in an IBANRequestsHistoryEntity; a null argument is passed
			// through unchecked.
			IEntity2 toReturn = new EntityClasses.IBANRequestsHistoryEntity(fields);
			// Returned as IEntity2 so generic code can handle it alongside the other entities
			// built in this file.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class UserVettingCategoryEntityFactory : EntityFactoryBase2<UserVettingCategoryEntity>
	{
		/// <summary>CTor</summary>
		public UserVettingCategoryEntityFactory() : 
				base(nameof(UserVettingCategoryEntity), EntityType.UserVettingCategoryEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Creates a UserVettingCategoryEntity; its type, the generic argument and
			// EntityType.UserVettingCategoryEntity must stay in step.
			IEntity2 toReturn = new EntityClasses.UserVettingCategoryEntity(fields);
			// Each UserVettingCategoryEntity returned is a new instance, not shared with earlier
			// callers.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class VettingAttributeLookupEntityFactory : EntityFactoryBase2<VettingAttributeLookupEntity>
	{
		/// <summary>CTor</summary>
		public VettingAttributeLookupEntityFactory() : 
				base(nameof(VettingAttributeLookupEntity), EntityType.VettingAttributeLookupEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Builds a VettingAttributeLookupEntity from the supplied fields, leaving any checks
			// to the entity's constructor.
			IEntity2 toReturn = new EntityClasses.VettingAttributeLookupEntity(fields);
			// Handed back through the IEntity2 interface declared by the base class.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class VettingCategoryEntityFactory : EntityFactoryBase2<VettingCategoryEntity>
	{
		/// <summary>CTor</summary>
		public VettingCategoryEntityFactory() : 
				base(nameof(VettingCategoryEntity), EntityType.VettingCategoryEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Constructs a VettingCategoryEntity around the given fields; the factory adds no
			// values of its own.
			IEntity2 toReturn = new EntityClasses.VettingCategoryEntity(fields);
			// A distinct VettingCategoryEntity comes back on every call.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class VettingCategoryServiceEntityFactory : EntityFactoryBase2<VettingCategoryServiceEntity>
	{
		/// <summary>CTor</summary>
		public VettingCategoryServiceEntityFactory() : 
				base(nameof(VettingCategoryServiceEntity), EntityType.VettingCategoryServiceEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Wraps the fields in a VettingCategoryServiceEntity that must match the
			// EntityType.VettingCategoryServiceEntity value registered in the constructor.
			IEntity2 toReturn = new EntityClasses.VettingCategoryServiceEntity(fields);
			// Returned as IEntity2; the factory keeps no reference to the object afterwards.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class VettingCategorySignOffRoleEntityFactory : EntityFactoryBase2<VettingCategorySignOffRoleEntity>
	{
		/// <summary>CTor</summary>
		public VettingCategorySignOffRoleEntityFactory() : 
				base(nameof(VettingCategorySignOffRoleEntity), EntityType.VettingCategorySignOffRoleEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Creates a VettingCategorySignOffRoleEntity; renaming it means updating this line
			// together with nameof and the EntityType member.
			IEntity2 toReturn = new EntityClasses.VettingCategorySignOffRoleEntity(fields);
			// Each call yields a new VettingCategorySignOffRoleEntity, typed as the interface.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class VettingRequestEntityFactory : EntityFactoryBase2<VettingRequestEntity>
	{
		/// <summary>CTor</summary>
		public VettingRequestEntityFactory() : 
				base(nameof(VettingRequestEntity), EntityType.VettingRequestEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Builds a VettingRequestEntity from the given fields without inspecting or changing
			// them.
			IEntity2 toReturn = new EntityClasses.VettingRequestEntity(fields);
			// The VettingRequestEntity is returned as IEntity2 so callers of the override stay
			// independent of its concrete type.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class VettingRequestCategoryEntityFactory : EntityFactoryBase2<VettingRequestCategoryEntity>
	{
		/// <summary>CTor</summary>
		public VettingRequestCategoryEntityFactory() : 
				base(nameof(VettingRequestCategoryEntity), EntityType.VettingRequestCategoryEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Constructs a VettingRequestCategoryEntity; its type must equal the generic argument
			// of the base class.
			IEntity2 toReturn = new EntityClasses.VettingRequestCategoryEntity(fields);
			// A fresh VettingRequestCategoryEntity is returned each time; nothing is cached.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class VettingTemplateEntityFactory : EntityFactoryBase2<VettingTemplateEntity>
	{
		/// <summary>CTor</summary>
		public VettingTemplateEntityFactory() : base(nameof(VettingTemplateEntity), EntityType.VettingTemplateEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Wraps the fields in a VettingTemplateEntity, matching the name and EntityType value
			// given to the base constructor.
			IEntity2 toReturn = new EntityClasses.VettingTemplateEntity(fields);
			// Returned as IEntity2; callers needing VettingTemplateEntity members must cast.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class ViXcompanyEntityFactory : EntityFactoryBase2<ViXcompanyEntity>
	{
		/// <summary>CTor</summary>
		public ViXcompanyEntityFactory() : base(nameof(ViXcompanyEntity), EntityType.ViXcompanyEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Creates a ViXcompanyEntity; a null fields argument is not caught here and reaches
			// its constructor unchanged.
			IEntity2 toReturn = new EntityClasses.ViXcompanyEntity(fields);
			// Each ViXcompanyEntity returned is a separate new object.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class ViXCompServEntityFactory : EntityFactoryBase2<ViXCompServEntity>
	{
		/// <summary>CTor</summary>
		public ViXCompServEntityFactory() : base(nameof(ViXCompServEntity), EntityType.ViXCompServEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Builds a ViXCompServEntity. Its type, the generic argument and
			// EntityType.ViXCompServEntity must name the same entity.
			IEntity2 toReturn = new EntityClasses.ViXCompServEntity(fields);
			// Handed back through IEntity2, the return type the overridden method declares.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class ViXrequestAuditEntityFactory : EntityFactoryBase2<ViXrequestAuditEntity>
	{
		/// <summary>CTor</summary>
		public ViXrequestAuditEntityFactory() : 
				base(nameof(ViXrequestAuditEntity), EntityType.ViXrequestAuditEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Constructs a ViXrequestAuditEntity from the supplied fields; the factory performs no
			// validation of its own.
			IEntity2 toReturn = new EntityClasses.ViXrequestAuditEntity(fields);
			// Every call returns a newly allocated ViXrequestAuditEntity.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CrewTrainingMatrixComplianceEntityFactory : EntityFactoryBase2<CrewTrainingMatrixComplianceEntity>
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixComplianceEntityFactory() : 
				base(nameof(CrewTrainingMatrixComplianceEntity), EntityType.CrewTrainingMatrixComplianceEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Wraps the fields in a CrewTrainingMatrixComplianceEntity that must stay consistent
			// with the EntityType value registered in the constructor.
			IEntity2 toReturn = new EntityClasses.CrewTrainingMatrixComplianceEntity(fields);
			// Returned as IEntity2 so generic code can treat it like any other entity from these
			// factories.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CrewTrainingMatrixDocumentEquivalentEntityFactory : EntityFactoryBase2<CrewTrainingMatrixDocumentEquivalentEntity>
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixDocumentEquivalentEntityFactory() : 
				base(nameof(CrewTrainingMatrixDocumentEquivalentEntity), EntityType.CrewTrainingMatrixDocumentEquivalentEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Creates a CrewTrainingMatrixDocumentEquivalentEntity from the fields as given,
			// adding and checking nothing.
			IEntity2 toReturn = new EntityClasses.CrewTrainingMatrixDocumentEquivalentEntity(fields);
			// A new CrewTrainingMatrixDocumentEquivalentEntity is returned on each call; no
			// instance is reused.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CrewTrainingMatrixDocumentNoteEntityFactory : EntityFactoryBase2<CrewTrainingMatrixDocumentNoteEntity>
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixDocumentNoteEntityFactory() : 
				base(nameof(CrewTrainingMatrixDocumentNoteEntity), EntityType.CrewTrainingMatrixDocumentNoteEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Builds a CrewTrainingMatrixDocumentNoteEntity; renaming the class means updating
			// this line, the generic argument, nameof and the EntityType member together.
			IEntity2 toReturn = new EntityClasses.CrewTrainingMatrixDocumentNoteEntity(fields);
			// Handed back as IEntity2; the factory holds no reference to it afterwards.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CrewTrainingMatrixFlagDocumentChildEntityFactory : EntityFactoryBase2<CrewTrainingMatrixFlagDocumentChildEntity>
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixFlagDocumentChildEntityFactory() : 
				base(nameof(CrewTrainingMatrixFlagDocumentChildEntity), EntityType.CrewTrainingMatrixFlagDocumentChildEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Constructs a CrewTrainingMatrixFlagDocumentChildEntity; its type must match the
			// generic argument of the base class.
			IEntity2 toReturn = new EntityClasses.CrewTrainingMatrixFlagDocumentChildEntity(fields);
			// Each call yields a separate CrewTrainingMatrixFlagDocumentChildEntity, typed as the
			// interface.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CrewTrainingMatrixFlagDocumentParentEntityFactory : EntityFactoryBase2<CrewTrainingMatrixFlagDocumentParentEntity>
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixFlagDocumentParentEntityFactory() : 
				base(nameof(CrewTrainingMatrixFlagDocumentParentEntity), EntityType.CrewTrainingMatrixFlagDocumentParentEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Wraps the fields in a CrewTrainingMatrixFlagDocumentParentEntity. This factory is
			// independent of the FlagDocumentChild factory above; neither refers to the other.
			IEntity2 toReturn = new EntityClasses.CrewTrainingMatrixFlagDocumentParentEntity(fields);
			// Returned as IEntity2; a new CrewTrainingMatrixFlagDocumentParentEntity comes back on
			// every call.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CrewTrainingMatrixHeaderEntityFactory : EntityFactoryBase2<CrewTrainingMatrixHeaderEntity>
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixHeaderEntityFactory() : 
				base(nameof(CrewTrainingMatrixHeaderEntity), EntityType.CrewTrainingMatrixHeaderEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Creates a CrewTrainingMatrixHeaderEntity; a null fields argument is passed on
			// without a check.
			IEntity2 toReturn = new EntityClasses.CrewTrainingMatrixHeaderEntity(fields);
			// The CrewTrainingMatrixHeaderEntity is returned through the interface, so callers
			// must cast to use its typed members.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CrewTrainingMatrixHeaderTemplateEntityFactory : EntityFactoryBase2<CrewTrainingMatrixHeaderTemplateEntity>
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixHeaderTemplateEntityFactory() : 
				base(nameof(CrewTrainingMatrixHeaderTemplateEntity), EntityType.CrewTrainingMatrixHeaderTemplateEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Builds a CrewTrainingMatrixHeaderTemplateEntity that matches
			// EntityType.CrewTrainingMatrixHeaderTemplateEntity as given to the base constructor.
			IEntity2 toReturn = new EntityClasses.CrewTrainingMatrixHeaderTemplateEntity(fields);
			// Each call returns a distinct CrewTrainingMatrixHeaderTemplateEntity.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CrewTrainingMatrixItemEntityFactory : EntityFactoryBase2<CrewTrainingMatrixItemEntity>
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixItemEntityFactory() : 
				base(nameof(CrewTrainingMatrixItemEntity), EntityType.CrewTrainingMatrixItemEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Constructs a CrewTrainingMatrixItemEntity from the given fields, passing them on
			// unchanged.
			IEntity2 toReturn = new EntityClasses.CrewTrainingMatrixItemEntity(fields);
			// Returned as IEntity2, the type the base class declares for Create.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CrewTrainingMatrixItemFlagEntityFactory : EntityFactoryBase2<CrewTrainingMatrixItemFlagEntity>
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixItemFlagEntityFactory() : 
				base(nameof(CrewTrainingMatrixItemFlagEntity), EntityType.CrewTrainingMatrixItemFlagEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Wraps the fields in a CrewTrainingMatrixItemFlagEntity; the factory does no
			// validation before construction.
			IEntity2 toReturn = new EntityClasses.CrewTrainingMatrixItemFlagEntity(fields);
			// A newly created CrewTrainingMatrixItemFlagEntity is returned each time; nothing is
			// cached.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CrewTrainingMatrixItemSubstitutionEntityFactory : EntityFactoryBase2<CrewTrainingMatrixItemSubstitutionEntity>
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixItemSubstitutionEntityFactory() : 
				base(nameof(CrewTrainingMatrixItemSubstitutionEntity), EntityType.CrewTrainingMatrixItemSubstitutionEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Creates a CrewTrainingMatrixItemSubstitutionEntity; its type, the generic argument
			// and the EntityType member must all agree.
			IEntity2 toReturn = new EntityClasses.CrewTrainingMatrixItemSubstitutionEntity(fields);
			// Handed back through IEntity2 so callers of the override need no reference to the
			// concrete class.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CrewTrainingMatrixTemplateEntityFactory : EntityFactoryBase2<CrewTrainingMatrixTemplateEntity>
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixTemplateEntityFactory() : 
				base(nameof(CrewTrainingMatrixTemplateEntity), EntityType.CrewTrainingMatrixTemplateEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Builds a CrewTrainingMatrixTemplateEntity from the supplied field set without adding
			// or checking values.
			IEntity2 toReturn = new EntityClasses.CrewTrainingMatrixTemplateEntity(fields);
			// Each call yields a separate CrewTrainingMatrixTemplateEntity object.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CrewTrainingMatrixTemplateTypeEntityFactory : EntityFactoryBase2<CrewTrainingMatrixTemplateTypeEntity>
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixTemplateTypeEntityFactory() : 
				base(nameof(CrewTrainingMatrixTemplateTypeEntity), EntityType.CrewTrainingMatrixTemplateTypeEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Constructs a CrewTrainingMatrixTemplateTypeEntity that must match the name and
			// EntityType value registered in the constructor.
			IEntity2 toReturn = new EntityClasses.CrewTrainingMatrixTemplateTypeEntity(fields);
			// Returned as IEntity2; callers needing its typed properties must cast.
			return toReturn;
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>EntityFactory to produce instances of typed objects.</summary>
	[System.Serializable]
	public class CrwtrainingMatrixTemplateDateEntityFactory : EntityFactoryBase2<CrwtrainingMatrixTemplateDateEntity>
	{
		/// <summary>CTor</summary>
		public CrwtrainingMatrixTemplateDateEntityFactory() : 
				base(nameof(CrwtrainingMatrixTemplateDateEntity), EntityType.CrwtrainingMatrixTemplateDateEntity, false)
		{
		}

		/// <summary>Creates a new, empty IEntity2 object</summary>
		public override IEntity2 Create(IEntityFields2 fields) {
			// Wraps the fields in a CrwtrainingMatrixTemplateDateEntity; the spelling here must
			// match the entity class and the EntityType member exactly, since nameof and the enum
			// value refer to the same name.
			IEntity2 toReturn = new EntityClasses.CrwtrainingMatrixTemplateDateEntity(fields);
			// A fresh CrwtrainingMatrixTemplateDateEntity is returned on every call, typed as the
			// interface.
			return toReturn;
		}
	}
}
