using System.Collections.Generic;




using System.Data.Common;



using SD.LLBLGen.Pro.ORMSupportClasses;






using System.Linq.Expressions;


using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;



namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses

{
	/// <summary>Implements the relations factory for the entity: CrewExpectedWage. </summary>

	public class CrewExpectedWageRelations
	{

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="CrewExpectedWageRelations"/> class.</summary>
		public CrewExpectedWageRelations()
		{
		}
		#endregion

		#region Public Methods
		/// <summary>Returns all IEntityRelation objects, which relationships are defined in this factory, for all relations to other entities, ready to be used. </summary>
		/// <remarks>Be aware that depending on how many relations the entity this factory makes relations for has, calling this method can be expensive.</remarks>
		/// <returns>A list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The order of adds is the order callers receive the relations in. The rank relation
			// comes first and the nationality relation second.
			relations.Add(this.CrewRankEntityUsingRnkId);
			relations.Add(this.NationalityEntityUsingNatId);
			return relations;
		}

		
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between <see cref="CrewExpectedWageEntity"/> and <see cref="CrewRankEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// CrewExpectedWage.RnkId - CrewRank.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// ManyToOne, and the third argument is false, because this wage entity holds the
				// foreign key. "CrewRank" must match the single-entity property name on the wage
				// entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// The primary key side is always listed first, even here, where the relation
				// starts from the foreign key entity. For example, the join is CrewRank.RnkId =
				// CrewExpectedWage.RnkId.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrewExpectedWageFields.RnkId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				// The true flag marks the wage entity as the side that starts this relation. It
				// follows the same pattern as the nationality relation below.
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewExpectedWageEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between <see cref="CrewExpectedWageEntity"/> and <see cref="NationalityEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// CrewExpectedWage.NatId - Nationality.NatId</summary>
		public virtual IEntityRelation NationalityEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Nationality", false);
				// This pair joins Nationality.NatId to CrewExpectedWage.NatId, with the
				// nationality key written first as the primary key side.
				relation.AddEntityFieldPair(NationalityFields.NatId, CrewExpectedWageFields.NatId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewExpectedWageEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the inheritance relation object for a subtype in a type hierarchy structure for the subTypeEntityName passed in.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation instance if subTypeEntityName has a relation with its super type, for the currently used inheritance hierarchy, otherwise null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for every argument, because this entity is not part of an inheritance
			// hierarchy.
			return null; // No hierarchy
		}

		/// <summary>Gets a relation for this entity to its super type, if this entity is in a type hierarchy and this
		/// subtype has a super type related to it. Otherwise null is returned</summary>
		/// <returns>super type IEntityRelation or null if there isn't a supertype for the entity the factory is for</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null; // No hierarchy
		}
		#endregion
	}
}
