using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	///<summary>Creates EntityRelation objects which are required for using prefetch path functionality with LLBLGen Pro runtime library(SD.LLBLGen.Pro.ORMSupportClasses)</summary>
	public class CrewContactHistoryRelations
	{
		/// <summary>CTor</summary>
		public CrewContactHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the CrewContactHistoryEntity as a list with EntityRelation objects</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewContactActionEntityUsingCrcId);
			toReturn.Add(this.CrewContactsScheduledEntityUsingCrcId);
			toReturn.Add(this.CrewDebriefingEntityUsingCrcId);
			toReturn.Add(this.CrewContactReasonEntityUsingCcrId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			toReturn.Add(this.UserDetailEntityUsingCrcUpdatedBy);
			toReturn.Add(this.UserTaskDetailEntityUsingTskId);
			return toReturn;
		}




		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CrewContactHistoryEntity and CrewContactActionEntity over the 1:n relation they have, using the relation between the fields: CrewContactHistory.CrcId - CrewContactAction.CrcId</summary>
		public virtual IEntityRelation CrewContactActionEntityUsingCrcId
		{
			get
			{
				var relation = new EntityRelation(RelationType.OneToMany, "CrewContactActions", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactHistoryFields.CrcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactActionFields.CrcId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactActionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewContactHistoryEntity and CrewContactsScheduledEntity over the 1:n relation they have, using the relation between the fields: CrewContactHistory.CrcId - CrewContactsScheduled.CrcId</summary>
		public virtual IEntityRelation CrewContactsScheduledEntityUsingCrcId
		{
			get
			{
				var relation = new EntityRelation(RelationType.OneToMany, "CrewContactsScheduleds", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactHistoryFields.CrcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactsScheduledFields.CrcId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactsScheduledEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewContactHistoryEntity and CrewDebriefingEntity over the 1:n relation they have, using the relation between the fields: CrewContactHistory.CrcId - CrewDebriefing.CrcId</summary>
		public virtual IEntityRelation CrewDebriefingEntityUsingCrcId
		{
			get
			{
				var relation = new EntityRelation(RelationType.OneToMany, "CrewDebriefings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactHistoryFields.CrcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDebriefingFields.CrcId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewContactHistoryEntity and CrewContactReasonEntity over the m:1 relation they have, using the relation between the fields: CrewContactHistory.CcrId - CrewContactReason.CcrId</summary>
		public virtual IEntityRelation CrewContactReasonEntityUsingCcrId
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "CrewContactReason", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactReasonFields.CcrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactHistoryFields.CcrId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactReasonEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewContactHistoryEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewContactHistory.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactHistoryFields.CrwId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewContactHistoryEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: CrewContactHistory.UsrId - UserDetail.UsrId</summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactHistoryFields.UsrId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewContactHistoryEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: CrewContactHistory.CrcUpdatedBy - UserDetail.UsrId</summary>
		public virtual IEntityRelation UserDetailEntityUsingCrcUpdatedBy
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "UserDetailUpdatedBy", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactHistoryFields.CrcUpdatedBy);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewContactHistoryEntity and UserTaskDetailEntity over the m:1 relation they have, using the relation between the fields: CrewContactHistory.TskId - UserTaskDetail.Id</summary>
		public virtual IEntityRelation UserTaskDetailEntityUsingTskId
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "UserTaskDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskDetailFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactHistoryFields.TskId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactHistoryEntity", true);
				return relation;
			}
		}
		#endregion


			/// <summary>
		/// Used by the entity factory (SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryBase) to create a relation object which represents a relationship between
		/// the subtype with the name passed and this entity as defined in the designer as a (supertype/sub type) relationship.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity side of the relation</param>
		/// <returns>IEntityRelation object which represents a relationship between this entity as the supertype and another sub type entity as defined in designer.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>
		/// Used by the entity factory (SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryBase) to create a relation object which represents a relationship between
		/// the supertype and this entity as defined in the designer as a (supertype/sub type) relationship.
		/// </summary>
		/// <returns>IEntityRelation object which represents a relationship between this entity as the sub type and the supertype as defined in designer.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewContactHistoryRelations
	{
		internal static readonly IEntityRelation CrewContactActionEntityUsingCrcIdStatic;
		internal static readonly IEntityRelation CrewContactsScheduledEntityUsingCrcIdStatic;
		internal static readonly IEntityRelation CrewDebriefingEntityUsingCrcIdStatic;
		internal static readonly IEntityRelation CrewContactReasonEntityUsingCcrIdStatic;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic;
		internal static readonly IEntityRelation UserDetailEntityUsingUsrIdStatic;
		internal static readonly IEntityRelation UserDetailEntityUsingCrcUpdatedByStatic;
		internal static readonly IEntityRelation UserTaskDetailEntityUsingTskIdStatic;

		/// <summary>CTor</summary>
		static StaticCrewContactHistoryRelations()
		{
			CrewContactActionEntityUsingCrcIdStatic = new CrewContactHistoryRelations().CrewContactActionEntityUsingCrcId;
			CrewContactsScheduledEntityUsingCrcIdStatic = new CrewContactHistoryRelations().CrewContactsScheduledEntityUsingCrcId;
			CrewDebriefingEntityUsingCrcIdStatic = new CrewContactHistoryRelations().CrewDebriefingEntityUsingCrcId;
			CrewContactReasonEntityUsingCcrIdStatic = new CrewContactHistoryRelations().CrewContactReasonEntityUsingCcrId;
			CrewPersonalDetailEntityUsingCrwIdStatic = new CrewContactHistoryRelations().CrewPersonalDetailEntityUsingCrwId;
			UserDetailEntityUsingUsrIdStatic = new CrewContactHistoryRelations().UserDetailEntityUsingUsrId;
			UserDetailEntityUsingCrcUpdatedByStatic = new CrewContactHistoryRelations().UserDetailEntityUsingCrcUpdatedBy;
			UserTaskDetailEntityUsingTskIdStatic = new CrewContactHistoryRelations().UserTaskDetailEntityUsingTskId;
		}
	}
}
