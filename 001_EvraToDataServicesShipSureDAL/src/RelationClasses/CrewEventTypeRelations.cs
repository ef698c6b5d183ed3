using System.Collections.Generic;




using System.Data.Common;



using SD.LLBLGen.Pro.ORMSupportClasses;






using System.Linq.Expressions;


using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;



namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses

{
	/// <summary>Implements the relations factory for the entity: CrewEventType. </summary>

	public class CrewEventTypeRelations
	{

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="CrewEventTypeRelations"/> class.</summary>
		public CrewEventTypeRelations()
		{
		}
		#endregion

		#region Public Methods
		/// <summary>Returns all IEntityRelation objects, which relationships are defined in this factory, for all relations to other entities, ready to be used. </summary>
		/// <remarks>Be aware that depending on how many relations the entity this factory makes relations for has, calling this method can be expensive.</remarks>
		/// <returns>A list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may add to or remove from it without
			// touching the factory.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// This is the only relation this entity defines. If a relation is added to the class,
			// it must also be added here, or callers of this method will not see it.
			relations.Add(this.CrewServiceEventEntityUsingEtyId);
			return relations;
		}

		
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between <see cref="CrewEventTypeEntity"/> and <see cref="CrewServiceEventEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// CrewEventType.EtyId - CrewServiceEvent.EtyId</summary>
		public virtual IEntityRelation CrewServiceEventEntityUsingEtyId
		{
			get
			{
				// OneToMany, with the primary key on the event type side. The "CrewServiceEvents"
				// name has to match the collection property on the entity. The third argument is
				// true, which marks the start side as the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceEvents", true);
				// The primary key field comes first and the foreign key field second. Swapping
				// them would reverse the direction of the join.
				relation.AddEntityFieldPair(CrewEventTypeFields.EtyId, CrewServiceEventFields.EtyId);
				// The boolean flags mirror which side is the primary key. Each flag must agree
				// with the primary key side given to the EntityRelation above.
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceEventEntity", false);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the inheritance relation object for a subtype in a type hierarchy structure for the subTypeEntityName passed in.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation instance if subTypeEntityName has a relation with its super type, for the currently used inheritance hierarchy, otherwise null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists, so callers must handle a null result for any name
			// passed in.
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
