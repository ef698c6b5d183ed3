namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Implements the relations factory for the entity: CrewCombinedExperienceRankMap. </summary>
	public class CrewCombinedExperienceRankMapRelations
	{
		
		/// <summary>CTor</summary>
		public CrewCombinedExperienceRankMapRelations()
		{
		}

		/// <summary>Gets all relations of the CrewCombinedExperienceRankMapEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call. It holds the rank relation and the required-experience
			// relation, which together link a rank to an experience rule.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CrewRequiredCombinedExperienceEntityUsingRcxId);

			return toReturn;
		}

		

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: CrewCombinedExperienceRankMap and the entity: CrewRank over the m:1 relation they have, using the relation between the fields:
		/// CrewCombinedExperienceRankMap.RnkId - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// CrewRank.RnkId is the primary key side; this map supplies the RnkId foreign key.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewCombinedExperienceRankMapFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				// true flags this map entity as the foreign key side of the relation.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCombinedExperienceRankMapEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: CrewCombinedExperienceRankMap and the entity: CrewRequiredCombinedExperience over the m:1 relation they have, using the relation between the fields:
		/// CrewCombinedExperienceRankMap.RcxId - CrewRequiredCombinedExperience.RcxId
		/// </summary>
		public virtual IEntityRelation CrewRequiredCombinedExperienceEntityUsingRcxId
		{
			get
			{
				// Many map rows can point to one CrewRequiredCombinedExperience record through
				// RcxId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRequiredCombinedExperience", false);
				// The primary key field comes first, then the foreign key on this map entity.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.CrewRequiredCombinedExperienceFields.RcxId, HelperClasses.CrewCombinedExperienceRankMapFields.RcxId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequiredCombinedExperienceEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCombinedExperienceRankMapEntity", true);
				return relation;
			}
		}
		


		/// <summary>Checks if for the entity this factory is for, the sub-type with the passed in name is defined and will return IEntityRelation object(s) which define the relation between the super-type entity (CrewCombinedExperienceRankMap) and the passed in subTypeEntityName parameter.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation objects.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, so no sub-type relation is defined.
			return null;
		}		
		
		
		/// <summary>Checks if for the entity this factory is for, a supertype is defined  and will return the IEntityRelation object which defines the relation between this entity and the super type entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, so no super-type relation is defined.
			return null;
		}
	
		#endregion
	}

	/// <summary>Static class which is used for providing relationships.</summary>
	internal static class StaticCrewCombinedExperienceRankMapRelations
	{
		/// <summary>
		/// Each static field is built once from a throwaway factory instance and then shared.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrewCombinedExperienceRankMapRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation CrewRequiredCombinedExperienceEntityUsingRcxIdStatic = new CrewCombinedExperienceRankMapRelations().CrewRequiredCombinedExperienceEntityUsingRcxId;

		/// <summary>CTor</summary>
		static StaticCrewCombinedExperienceRankMapRelations()
		{
		}
	}

}
