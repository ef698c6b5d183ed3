using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PMSLibraryRoundJobScheduleTask. </summary>
	public class PMSLibraryRoundJobScheduleTaskRelations
	{
		/// <summary>Returns all defined relations for the entity, using the relations past to this object. In case of m:n relations, the first relation is the one to the intermediate/bridge table.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The round-job schedule task holds two foreign keys, RjpId and PstId, so it links a
			// round-job parameter to a schedule task.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PMSLibraryRoundJobParameterEntityUsingRjpId);
			toReturn.Add(this.PMSLibraryScheduleTaskEntityUsingPstId);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, between PMSLibraryRoundJobScheduleTaskEntity and PMSLibraryRoundJobParameterEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryRoundJobScheduleTask.RjpId - PMSLibraryRoundJobParameter.RjpId</summary>
		public virtual IEntityRelation PMSLibraryRoundJobParameterEntityUsingRjpId
		{
			get	
			{
				// This is the reverse of the parameter's 1:n relation, and here the schedule task
				// is the foreign key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PMSLibraryRoundJobParameter", false);
				// The field pair must match the one in PMSLibraryRoundJobParameterRelations so
				// that both navigators stay in sync.
				relation.AddEntityFieldPair(PMSLibraryRoundJobParameterFields.RjpId, PMSLibraryRoundJobScheduleTaskFields.RjpId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryRoundJobParameterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryRoundJobScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryRoundJobScheduleTaskEntity and PMSLibraryScheduleTaskEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryRoundJobScheduleTask.PstId - PMSLibraryScheduleTask.PstId</summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskEntityUsingPstId
		{
			get	
			{
				// This is an m:1 relation to the schedule task over PstId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PMSLibraryScheduleTask", false);
				relation.AddEntityFieldPair(PMSLibraryScheduleTaskFields.PstId, PMSLibraryRoundJobScheduleTaskFields.PstId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryRoundJobScheduleTaskEntity", true);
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
		public PMSLibraryRoundJobScheduleTaskRelations()
		{
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary> 
	internal static class StaticPMSLibraryRoundJobScheduleTaskRelations
	{
		/// <summary>
		/// These are shared relation instances for syncing, created once per class load.
		/// </summary>
		internal static readonly IEntityRelation PMSLibraryRoundJobParameterEntityUsingRjpIdStatic = new PMSLibraryRoundJobScheduleTaskRelations().PMSLibraryRoundJobParameterEntityUsingRjpId;
		internal static readonly IEntityRelation PMSLibraryScheduleTaskEntityUsingPstIdStatic = new PMSLibraryRoundJobScheduleTaskRelations().PMSLibraryScheduleTaskEntityUsingPstId;
	}
}
