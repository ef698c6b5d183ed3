using System.Collections.Generic;




using System.Data.Common;



using SD.LLBLGen.Pro.ORMSupportClasses;






using System.Linq.Expressions;


using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;



namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses

{
	/// <summary>Implements the relations factory for the entity: CrewFormField. </summary>

	public class CrewFormFieldRelations
	{

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="CrewFormFieldRelations"/> class.</summary>
		public CrewFormFieldRelations()
		{
		}
		#endregion

		#region Public Methods
		/// <summary>Returns all IEntityRelation objects, which relationships are defined in this factory, for all relations to other entities, ready to be used. </summary>
		/// <remarks>Be aware that depending on how many relations the entity this factory makes relations for has, calling this method can be expensive.</remarks>
		/// <returns>A list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity defines no relations, so the list is always empty. Callers must handle a
			// result with zero items.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			return relations;
		}


		/// <summary>Gets the inheritance relation object for a subtype in a type hierarchy structure for the subTypeEntityName passed in.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation instance if subTypeEntityName has a relation with its super type, for the currently used inheritance hierarchy, otherwise null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because form field has no inheritance hierarchy.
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
