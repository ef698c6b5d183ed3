using System.Collections.Generic;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwseagullCategory. </summary>
	public class CrwseagullCategoryRelations
	{
		/// <summary>CTor</summary>
		public CrwseagullCategoryRelations()
		{
		}
		
		/// <summary>Gets all relations of the CrwseagullCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A category has only the 1:n link to its tests.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrwseagullCmpTestEntityUsingSccId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrwseagullCategoryEntity and CrwseagullCmpTestEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwseagullCategory.SccId - CrwseagullCmpTest.SccId
		/// </summary>
		public virtual IEntityRelation CrwseagullCmpTestEntityUsingSccId
		{
			get
			{
				// OneToMany named "CrwseagullCmpTests"; true marks the category as the key side.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwseagullCmpTests", true);
				// The category's SccId is the key and each test's SccId the foreign key.
				relation.AddEntityFieldPair(CrwseagullCategoryFields.SccId, CrwseagullCmpTestFields.SccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwseagullCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwseagullCmpTestEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the relationship between the entity and a subtype of this entity. If there is no subtype relation for the subtypeEntityName,
		/// null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
 			// All names return null, as there are no subtypes.
 			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the relationship which this entity has with its supertype. If the entity doesn't have a supertype
		/// relationship, this method will return null.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null.
			return null;
		}
	}
}
