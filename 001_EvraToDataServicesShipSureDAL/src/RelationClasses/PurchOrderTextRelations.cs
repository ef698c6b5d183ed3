using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PurchOrderText. </summary>
	public class PurchOrderTextRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="PurchOrderTextRelations"/> class.</summary>
		public PurchOrderTextRelations()
		{
		}
		#endregion

		/// <summary>Returns all relations of this type, breaking them up into a list.</summary>
		/// <returns>List of all relations of this type.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// No relations are defined for this entity, so callers always get a new empty list,
			// never null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			// A new list is returned on every call, so a caller that adds to it does not affect
			// later calls.
			return toReturn;
		}
		/// <summary>Gets the type of the related entity to a subtype, for TargetPerEntity entity inheritance</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>The related entity type, or null if subTypeEntityName is not a known sub type enity.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Gets the related entity relation for the super type in the inheritance structure.</summary>
		/// <returns>relation to the super type of this type, or null if there is no super type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPurchOrderTextRelations
	{
		/// <summary>
		/// The class has no fields, so there is nothing for this static constructor to initialise.
		/// </summary>
		static StaticPurchOrderTextRelations() {}
	}
}
