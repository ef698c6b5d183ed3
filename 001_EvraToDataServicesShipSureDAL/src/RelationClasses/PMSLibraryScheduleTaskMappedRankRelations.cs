using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PMSLibraryScheduleTaskMappedRank. </summary>
	public class PMSLibraryScheduleTaskMappedRankRelations
	{
		/// <summary>Returns all defined relations for the entity, using the relations past to this object. In case of m:n relations, the first relation is the one to the intermediate/bridge table.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A mapped rank record holds three foreign keys: RnkId for the crew rank, CurId for
			// the currency and PstId for the schedule task.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			toReturn.Add(this.PMSLibraryScheduleTaskEntityUsingPstId);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskMappedRankEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTaskMappedRank.RnkId - CrewRank.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get	
			{
				// Many mapped rank records may point to one crew rank.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, PMSLibraryScheduleTaskMappedRankFields.RnkId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskMappedRankEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskMappedRankEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTaskMappedRank.CurId - Currency.CurId</summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get	
			{
				// The currency link sits on the mapped rank record itself, not on the schedule
				// task, and it joins over CurId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(CurrencyFields.CurId, PMSLibraryScheduleTaskMappedRankFields.CurId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskMappedRankEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskMappedRankEntity and PMSLibraryScheduleTaskEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTaskMappedRank.PstId - PMSLibraryScheduleTask.PstId</summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskEntityUsingPstId
		{
			get	
			{
				// This is an m:1 relation to the schedule task over PstId, with the mapped rank as
				// the foreign key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PMSLibraryScheduleTask", false);
				relation.AddEntityFieldPair(PMSLibraryScheduleTaskFields.PstId, PMSLibraryScheduleTaskMappedRankFields.PstId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskMappedRankEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the subtype relation for the entity type specified (or null if not found). Only specialized generated entities have subtype relations.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, because no subtype relations are defined.
			return null;
		}
		
		/// <summary>Returns the supertype relation for this type (or null if none is found).</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		/// <summary>CTor</summary>
		public PMSLibraryScheduleTaskMappedRankRelations()
		{
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary> 
	internal static class StaticPMSLibraryScheduleTaskMappedRankRelations
	{
		/// <summary>
		/// These are static relation instances built once and then reused for syncing the three
		/// navigators.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new PMSLibraryScheduleTaskMappedRankRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new PMSLibraryScheduleTaskMappedRankRelations().CurrencyEntityUsingCurId;
		internal static readonly IEntityRelation PMSLibraryScheduleTaskEntityUsingPstIdStatic = new PMSLibraryScheduleTaskMappedRankRelations().PMSLibraryScheduleTaskEntityUsingPstId;
	}
}
