using System;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLPortageTemplate. </summary>
	public class PRLPortageTemplateRelations
	{
		/// <summary>CTor</summary>
		public PRLPortageTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the PRLPortageTemplateEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Returns an empty list because no relations are defined for PRLPortageTemplate, even
			// though a template item entity exists alongside it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}




		/// <summary>Retrieves the related entity of type 'SubtypeEntity' which represents a subtype of 'PRLPortageTemplate'. The subtypes are all entities in the inheritance hierarchy Entity.PRLPortageTemplate. Will return an initialized IEntityRelation object</summary>
		/// <returns>An initialized IEntityRelation object.<br/><br/>Note: the object is defined as the type Object or null if not defined.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Only the default branch exists, so any name, including null, gives null because no
			// subtype is declared.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Retrieves the related entity of type 'SuperTypeEntity' which represents the super type of 'PRLPortageTemplate'. The supertype is the entity in the inheritance hierarchy Entity.PRLPortageTemplate. Will return an initialized IEntityRelation object</summary>
		/// <returns>An initialized IEntityRelation object.<br/><br/>Note: the object is defined as the type Object or null if not defined.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so callers must handle a null result here.
			return null;
		}

	}
}
