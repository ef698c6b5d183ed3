using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwrecruitmentTag. </summary>
	public class CrwrecruitmentTagRelations
	{
		/// <summary>CTor</summary>
		public CrwrecruitmentTagRelations()
		{
		}

		/// <summary>Gets all relations of the CrwrecruitmentTagEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so the result is always a new empty list.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}



		#region Class Property Declarations


		#endregion

		#region Custom LLBLGen Pro Relation Code
		
		/// <summary>Gets the SubType relation for the specified subTypeEntityName, running over this entity (so this entity is the supertype)</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>Found SubType relation or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so every name gives null.
			return null;
		}


		/// <summary>Gets the SuperType relation running from this entity to its supertype, if there is a supertype relation. If not, it will return null.</summary>
		/// <returns>Found SuperType relation or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is always null.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwrecruitmentTagRelations
	{
		/// <summary>CTor</summary>
		static StaticCrwrecruitmentTagRelations()
		{
		}
	}
}
