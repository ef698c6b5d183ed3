namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAvailabilityNotificationHistory. </summary>
	public partial class CrewAvailabilityNotificationHistoryRelations
	{
		/// <summary>CTor</summary>
		public CrewAvailabilityNotificationHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAvailabilityNotificationHistoryEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Both relations are m:1; the history row is the FK side of each.
			toReturn.Add(this.CrewAvailabilityNotificationEntityUsingId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAvailabilityNotificationHistoryEntity and CrewAvailabilityNotificationEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAvailabilityNotificationHistory.Id - CrewAvailabilityNotification.Id</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAvailabilityNotificationEntityUsingId
		{
			get
			{
				// The history row's Id is the foreign key to the notification's Id, so several
				// history rows can share one notification.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAvailabilityNotification", false);
				// PK CrewAvailabilityNotification.Id first, FK
				// CrewAvailabilityNotificationHistory.Id second; both fields have the same name,
				// so the order is the only thing that tells the sides apart.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAvailabilityNotificationFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAvailabilityNotificationHistoryFields.Id);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAvailabilityNotificationEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAvailabilityNotificationHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAvailabilityNotificationHistoryEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAvailabilityNotificationHistory.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Also links the history row to the crew member through CrwId, independent of the
				// notification link.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAvailabilityNotificationHistoryFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				// True on the history entity because it holds the foreign key here.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAvailabilityNotificationHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns null always, this type doesn't have subtypings</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns null always, this type doesn't have supertypes</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static partial class StaticCrewAvailabilityNotificationHistoryRelations
	{
		/// <summary>
		/// Created once and reused; both shared relations come from separate throwaway factory
		/// instances.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAvailabilityNotificationEntityUsingIdStatic = new CrewAvailabilityNotificationHistoryRelations().CrewAvailabilityNotificationEntityUsingId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewAvailabilityNotificationHistoryRelations().CrewPersonalDetailEntityUsingCrwId;

		/// <summary>CTor</summary>
		static StaticCrewAvailabilityNotificationHistoryRelations()
		{
		}
	}
}
