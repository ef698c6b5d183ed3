///////////////////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates Vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RenteviaRegionCoordinate. </summary>
	public class RenteviaRegionCoordinateRelations
	{
		/// <summary>CTor</summary>
		public RenteviaRegionCoordinateRelations()
		{
		}



		/// <summary>Returns all relations of RenteviaRegionCoordinateEntity</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}
		
		/// <summary>Returns the subtype relation for the entity with the name specified. Will return null if not found</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}


		/// <summary>Gets the inheritance relation for this entity. Is always empty, except for entities which have a super type relation</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#region Included code



		#endregion







	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRenteviaRegionCoordinateRelations
	{


		/// <summary>CTor</summary>
		static StaticRenteviaRegionCoordinateRelations()
		{
		}
	}
}
