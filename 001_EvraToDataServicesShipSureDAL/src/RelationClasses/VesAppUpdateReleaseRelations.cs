using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;



using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesAppUpdateRelease. </summary>
	public class VesAppUpdateReleaseRelations
	{
		/// <summary>CTor</summary>
		public VesAppUpdateReleaseRelations()
		{
		}

		/// <summary>Gets all relations of the VesAppUpdateReleaseEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Mixes a one-to-many and a many-to-one, so this entity is the primary key side in one
			// and the foreign key side in the other.
			relations.Add(this.VesClientUpdateReleaseEntityUsingVaurId);
			relations.Add(this.ApplicationListEntityUsingAppId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between VesAppUpdateReleaseEntity and VesClientUpdateReleaseEntity over the 1:n relation they have, using the relation between the fields:
		/// VesAppUpdateRelease.VaurId - VesClientUpdateRelease.VaurId
		/// </summary>
		public virtual IEntityRelation VesClientUpdateReleaseEntityUsingVaurId
		{
			get
			{
				// One-to-many to client releases; true marks this entity as the primary key side,
				// and the plural name is the collection navigator.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesClientUpdateReleases", true);
				// VaurId of this entity is the key that VesClientUpdateRelease rows refer to.
				relation.AddEntityFieldPair(VesAppUpdateReleaseFields.VaurId, VesClientUpdateReleaseFields.VaurId);

				// True here because this entity owns the relation and holds the primary key in
				// this link.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesAppUpdateReleaseEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesClientUpdateReleaseEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesAppUpdateReleaseEntity and ApplicationListEntity over the m:1 relation they have, using the relation between the fields:
		/// VesAppUpdateRelease.AppId - ApplicationList.AppId
		/// </summary>
		public virtual IEntityRelation ApplicationListEntityUsingAppId
		{
			get
			{
				// Many-to-one to ApplicationList over AppId; this entity holds the foreign key,
				// hence false.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApplicationList", false);
				relation.AddEntityFieldPair(ApplicationListFields.AppId, VesAppUpdateReleaseFields.AppId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationListEntity", false);
				// True moves to the foreign key slot here, the opposite of the VaurId relation
				// above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesAppUpdateReleaseEntity", true);

				return relation;
			}
		}
		/// <summary>Gets the inheritance relation for this entity and specified entity name for the sub-type side, if available. Otherwise, it will return Nothing.</summary>
		/// <param name="subTypeEntityName">subtype entity name for which the inheritance relation is requested</param>
		/// <returns>IEntityRelation object if available, otherwise Nothing</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the inheritance relation for this entity to the supertype entity, if available. Otherwise, it will return Nothing.</summary>
		/// <returns>IEntityRelation object if available, otherwise Nothing</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesAppUpdateReleaseRelations
	{
		/// <summary>
		/// Cached so syncing reuses one instance rather than a new object from each getter read.
		/// </summary>
		internal static readonly IEntityRelation VesClientUpdateReleaseEntityUsingVaurIdStatic = new VesAppUpdateReleaseRelations().VesClientUpdateReleaseEntityUsingVaurId;
		internal static readonly IEntityRelation ApplicationListEntityUsingAppIdStatic = new VesAppUpdateReleaseRelations().ApplicationListEntityUsingAppId;

		/// <summary>CTor</summary>
		static StaticVesAppUpdateReleaseRelations()
		{
		}
	}
}
