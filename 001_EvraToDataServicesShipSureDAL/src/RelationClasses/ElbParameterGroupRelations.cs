using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ElbParameterGroup. </summary>
	public class ElbParameterGroupRelations
	{
		/// <summary>CTor</summary>
		public ElbParameterGroupRelations()
		{
		}

		/// <summary>Gets all relations of the ElbParameterGroupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds fresh relation objects through the getters below, so callers may
			// alter the returned list or its relations without touching the shared static
			// instances.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ElbParameterEntityUsingElgId);
			toReturn.Add(this.ElbParameterGroupEntityUsingPelgId);
			// Both self relations pair ElgId with PelgId; this one is the n:1 side, reaching a
			// group's parent, while the relation above reaches its children.
			toReturn.Add(this.ElbParameterGroupEntityUsingElgIdPelgId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ElbParameterGroupEntity and ElbParameterEntity over the 1:n relation they have, using the relation between the fields: ElbParameterGroup.ElgId - ElbParameter.ElgId</summary>
		public virtual IEntityRelation ElbParameterEntityUsingElgId
		{
			get
			{
				// The string names the collection field on the group entity that this relation
				// fills; renaming that field without changing this string breaks the link.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbParameters", true);
				relation.AddEntityFieldPair(ElbParameterGroupFields.ElgId, ElbParameterFields.ElgId);
				// The true flag here marks the group as the primary key side of this 1:n link; the
				// parameter side takes false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ElbParameterGroupEntity and ElbParameterGroupEntity over the 1:n self recursive relation they have, using the relation between the fields: ElbParameterGroup.ElgId - ElbParameterGroup.PelgId</summary>
		public virtual IEntityRelation ElbParameterGroupEntityUsingPelgId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbParameterGroups", true);
				// Both fields sit on the same entity: a group's PelgId holds the ElgId of its
				// parent group. Example: a group with ElgId 7 lists every group whose PelgId is 7.
				relation.AddEntityFieldPair(ElbParameterGroupFields.ElgId, ElbParameterGroupFields.PelgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterGroupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ElbParameterGroupEntity and ElbParameterGroupEntity over the m:1 self recursive relation they have, using the relation between the fields: ElbParameterGroup.ElgId - ElbParameterGroup.PelgId</summary>
		public virtual IEntityRelation ElbParameterGroupEntityUsingElgIdPelgId
		{
			get
			{
				// The false flag and the singular name mark the foreign key side, so this relation
				// starts from a child group and resolves the one parent whose ElgId equals the
				// child's PelgId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ElbParameterGroup", false);
				relation.AddEntityFieldPair(ElbParameterGroupFields.ElgId, ElbParameterGroupFields.PelgId);
				// The flags are the reverse of the 1:n self relation above, because here the
				// entity being navigated from holds the foreign key.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterGroupEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object for a related subtype, if available.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name, for which the relation has to be returned.</param>
		/// <returns>IEntityRelation for a particular subtype, null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so no name yields a relation and null comes back for
			// any input, including null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the relation with the supertype. If this entity doesn't have a supertype it will return null.</summary>
		/// <returns>supertype IEntityRelation object or null if this entity has no supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticElbParameterGroupRelations
	{
		/// <summary>
		/// Each field holds a single instance, built once when the class is first used and shared
		/// by all syncing code; it must not be changed through these references.
		/// </summary>
		internal static readonly IEntityRelation ElbParameterEntityUsingElgIdStatic = new ElbParameterGroupRelations().ElbParameterEntityUsingElgId;
		internal static readonly IEntityRelation ElbParameterGroupEntityUsingPelgIdStatic = new ElbParameterGroupRelations().ElbParameterGroupEntityUsingPelgId;
		internal static readonly IEntityRelation ElbParameterGroupEntityUsingElgIdPelgIdStatic = new ElbParameterGroupRelations().ElbParameterGroupEntityUsingElgIdPelgId;

		/// <summary>CTor</summary>
		static StaticElbParameterGroupRelations()
		{
		}
	}
}
