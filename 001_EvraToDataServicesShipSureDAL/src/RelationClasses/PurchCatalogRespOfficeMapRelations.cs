using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PurchCatalogRespOfficeMap. </summary>
	public class PurchCatalogRespOfficeMapRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="PurchCatalogRespOfficeMapRelations"/> class.</summary>
		public PurchCatalogRespOfficeMapRelations()
		{
		}

		#endregion

		/// <summary>Returns all IEntityRelation objects, which represent a 1:n or 1:1 relation between the entity this factory is for and any related entity</summary>
		/// <returns>List with all relations the entity this factory is for has.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is empty because this entity has no relations. Callers receive an empty
			// list, not null.
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { };
		}

		/// <summary>Stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}

	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPurchCatalogRespOfficeMapRelations
	{

		/// <summary>CTor</summary>
		static StaticPurchCatalogRespOfficeMapRelations()
		{
		}
	}
}
