using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwrankIndustryTypesMapping. </summary>
	public class CrwrankIndustryTypesMappingRelations
	{
		/// <summary>CTor</summary>
		public CrwrankIndustryTypesMappingRelations()
		{
		}

		/// <summary>Gets all relations of the CrwrankIndustryTypesMappingEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, so callers may change it freely; it holds only
			// the one m:1 relation to CrewRank.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			return toReturn;
		}



		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrwrankIndustryTypesMappingEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwrankIndustryTypesMapping.RnkId - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// "CrewRank" is the navigator name on this entity, and false marks this side as
				// the FK side of the m:1 join.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// The PK field goes first and the FK field second, the order every pair in this
				// file keeps, whatever the relation direction.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrwrankIndustryTypesMappingFields.RnkId);
				// The PK side is looked up with false and the FK side with true, matching which
				// end holds the foreign key.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwrankIndustryTypesMappingEntity", true);
				return relation;
			}
		}
		#endregion

		#region Custom LLBLGen Pro Relation Code

		/// <summary>Gets the SubType relation for the specified subTypeEntityName, running over this entity (so this entity is the supertype)</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>Found SubType relation or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every name, null included, yields null.
			return null;
		}


		/// <summary>Gets the SuperType relation running from this entity to its supertype, if there is a supertype relation. If not, it will return null.</summary>
		/// <returns>Found SuperType relation or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so there is never a relation to return.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwrankIndustryTypesMappingRelations
	{
		/// <summary>
		/// Built once at type load and shared for syncing; a fresh instance from the getter is
		/// needed whenever a caller must change a relation.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrwrankIndustryTypesMappingRelations().CrewRankEntityUsingRnkId;

	}
}
