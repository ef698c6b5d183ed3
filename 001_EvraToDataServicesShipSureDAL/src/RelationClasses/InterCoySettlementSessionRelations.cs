///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InterCoySettlementSession. </summary>
	public partial class InterCoySettlementSessionRelations
	{
		/// <summary>CTor</summary>
		public InterCoySettlementSessionRelations()
		{
		}

		/// <summary>Gets all relations of the InterCoySettlementSessionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations() {
			// This entity has no relations, so the list is always empty but never null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object required for the specified subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>IEntityRelation object</returns>
		/// <exception cref="ArgumentOutOfRangeException">If the name of the subtype is unknown in the context of this RelationsFactory.</exception>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no hierarchy, so this always returns null.
			return null;
		}
		/// <summary>Returns the relation object for the super type in the entity hierarchy. Only available in TargetPerEntity inheritance hierarchies</summary>
		/// <returns>IEntityRelation object</returns>
		/// <exception cref="InvalidOperationException">If this relations object does not represent a type in a TargetPerEntity inheritance structure</exception>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null and throws nothing.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInterCoySettlementSessionRelations
	{
	}
}
