///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.7
// Code is generated on: 13 May 2024 9:48:16
// Code is generated using templates: Adapter - SD.TemplateBindings
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
// Any changes made to this file will be lost when the code is regenerated.
//////////////////////////////////////////////////////////////



using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PosCargoType. </summary>
	public class PosCargoTypeRelations
	{
		/// <summary>CTor</summary>
		public PosCargoTypeRelations()
		{
		}

		/// <summary>Gets all relations of the PosCargoTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// No relations are defined for PosCargoType, so the list is always empty. Callers get
			// an empty list, not null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// With nothing to join, fetching related records for a cargo type returns no relations
			// at all.
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPosCargoTypeRelations
	{

		/// <summary>CTor</summary>
		static StaticPosCargoTypeRelations()
		{
		}
	}
}
