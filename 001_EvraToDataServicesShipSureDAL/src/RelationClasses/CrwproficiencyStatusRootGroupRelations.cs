///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.4
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwproficiencyStatusRootGroup. </summary>
	public class CrwproficiencyStatusRootGroupRelations
	{
		/// <summary>CTor</summary>
		public CrwproficiencyStatusRootGroupRelations()
		{
		}

		/// <summary>Gets all relations of the CrwproficiencyStatusRootGroupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity defines no relations, so the list is always empty, never null.
			var toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		#region Class Property Declarations

		#endregion
	
		#region Custom Relations
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion		

		/// <summary>Returns a new IEntityRelation object, based on the passed in sub type enum value.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to return the relation for.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined, so any name yields null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns a new IEntityRelation instance which represents the relation from a subtype to a supertype.</summary>
		/// <returns>IEntityRelation instance if subtype/supertype relations are defined for the entity, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype either, so this always returns null.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticCrwproficiencyStatusRootGroupRelations
	{

		/// <summary>CTor</summary>
		static StaticCrwproficiencyStatusRootGroupRelations()
		{
		}
	}
}
