using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses;

/// <summary>Entity class which represents the entity 'EnvmanRectype'. Contains the relation and prefetch path accessors.</summary>
public partial class EnvmanRectypeEntity
{
	/// <summary>Gets a new instance of the relations factory for this entity.</summary>
	public static EnvmanRectypeRelations Relations
	{
		// A new relations object is built on every read; callers should keep it if they use it
		// often.
		get { return new EnvmanRectypeRelations(); }
	}

	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EnvmanOilheader' for this entity.</summary>
	/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathEnvmanOilheaders
	{
		get
		{
			// 992 is this entity's type value, matching LLBLGenProEntityTypeValue, and 988 is the
			// oil header's; both must match the factory type values.
			return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilheaderEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOilheaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanRectypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, 0, null, null, null, null, "EnvmanOilheaders", RelationType.OneToMany);
		}
	}

	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'EnvmanAttributeLookup' for this entity.</summary>
	/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
	{
		get
		{
			// Fetches into a non-generic collection; the second type value is shared with the
			// annexure path because both fetch the same lookup type.
			return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanRectypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", RelationType.OneToOne);
		}
	}

	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'EnvmanAttributeLookup' over the annexure relation for this entity.</summary>
	/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookupAnnexure
	{
		get
		{
			return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookupAnnexure")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanRectypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookupAnnexure", RelationType.OneToOne);
		}
	}

	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'WorkflowAttributeLookup' for this entity.</summary>
	/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathWorkflowAttributeLookup
	{
		get
		{
			// GetRelationsForField must return exactly one relation for this name, or the [0]
			// index fails.
			return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkflowAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("WorkflowAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanRectypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkflowAttributeLookupEntity, 0, null, null, null, null, "WorkflowAttributeLookup", RelationType.OneToOne);
		}
	}
}
