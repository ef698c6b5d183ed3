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
	/// <summary>Implements the relations factory for the entity: CrwseagullCmpTest. </summary>
	public class CrwseagullCmpTestRelations
	{
		/// <summary>CTor</summary>
		public CrwseagullCmpTestRelations()
		{
		}
		
		/// <summary>Gets all relations of the CrwseagullCmpTestEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two m:1 parents: the crew member first, then the category.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrwseagullCategoryEntityUsingSccId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrwseagullCmpTestEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwseagullCmpTest.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Many test rows point to one crew member via CrwId, exposed as
				// "CrewPersonalDetail".
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The key field comes first: CrewPersonalDetail.CrwId, then the test's CrwId.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrwseagullCmpTestFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwseagullCmpTestEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwseagullCmpTestEntity and CrwseagullCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwseagullCmpTest.SccId - CrwseagullCategory.SccId
		/// </summary>
		public virtual IEntityRelation CrwseagullCategoryEntityUsingSccId
		{
			get
			{
				// Many tests share one category via SccId; this mirrors the 1:n relation on
				// CrwseagullCategory.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwseagullCategory", false);
				// Same pair as the category side, with the key field first.
				relation.AddEntityFieldPair(CrwseagullCategoryFields.SccId, CrwseagullCmpTestFields.SccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwseagullCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwseagullCmpTestEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the relationship between the entity and a subtype of this entity. If there is no subtype relation for the subtypeEntityName,
		/// null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
 			// Every input returns null.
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
