namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a list of all RelationInfo objects. It also is used to gain access to the predefined RelationInfo objects.</summary>
	internal static class StaticUserOfficeDetailRelations
	{
		/// <summary>
		/// Builds each of the eleven relations once, each from a new instance. The two
		/// BudgetBidRequest fields hold separate relations on different FK columns.
		/// </summary>
		static StaticUserOfficeDetailRelations()
		{
			AcccompanyEntityUsingCoySourceIdStatic = new UserOfficeDetailRelations().AcccompanyEntityUsingCoySourceId;
			// The preferred and alternate location relations must stay in separate fields, because
			// each joins on a different FK column.
			BudgetBidRequestEntityUsingBolIdPrefferedLocStatic = new UserOfficeDetailRelations().BudgetBidRequestEntityUsingBolIdPrefferedLoc;
			BudgetBidRequestEntityUsingBolIdAlternateLocStatic = new UserOfficeDetailRelations().BudgetBidRequestEntityUsingBolIdAlternateLoc;
			BudgetSfMappingOfficeLocationEntityUsingSitIdStatic = new UserOfficeDetailRelations().BudgetSfMappingOfficeLocationEntityUsingSitId;
			CrewCompatibilityEntityUsingSitIdStatic = new UserOfficeDetailRelations().CrewCompatibilityEntityUsingSitId;
			CrewContactsScheduledEntityUsingCmoIdStatic = new UserOfficeDetailRelations().CrewContactsScheduledEntityUsingCmoId;
			CrewDocumentMarlinsEntityUsingSitIdStatic = new UserOfficeDetailRelations().CrewDocumentMarlinsEntityUsingSitId;
			CrwTPAControlEntityUsingSitIdStatic = new UserOfficeDetailRelations().CrwTPAControlEntityUsingSitId;
			UserTaskTemplateEntityUsingSitIdStatic = new UserOfficeDetailRelations().UserTaskTemplateEntityUsingSitId;
			ReportGroupLocationEntityUsingSitIdStatic = new UserOfficeDetailRelations().ReportGroupLocationEntityUsingSitId;
			OcimfSireAccountEntityUsingSitId1Static = new UserOfficeDetailRelations().OcimfSireAccountEntityUsingSitId1;
		}

		/// <summary>CachedStatic IEntityRelation for the relation between the UserOfficeDetailEntity and the AcccompanyEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoySourceIdStatic;
		/// <summary>CachedStatic IEntityRelation for the relation between the UserOfficeDetailEntity and the BudgetBidRequestEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestEntityUsingBolIdPrefferedLocStatic;
		/// <summary>CachedStatic IEntityRelation for the relation between the UserOfficeDetailEntity and the BudgetBidRequestEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestEntityUsingBolIdAlternateLocStatic;
		/// <summary>CachedStatic IEntityRelation for the relation between the UserOfficeDetailEntity and the BudgetSfMappingOfficeLocationEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfMappingOfficeLocationEntityUsingSitIdStatic;
		/// <summary>CachedStatic IEntityRelation for the relation between the UserOfficeDetailEntity and the CrewCompatibilityEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCompatibilityEntityUsingSitIdStatic;
		/// <summary>CachedStatic IEntityRelation for the relation between the UserOfficeDetailEntity and the CrewContactsScheduledEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContactsScheduledEntityUsingCmoIdStatic;
		/// <summary>CachedStatic IEntityRelation for the relation between the UserOfficeDetailEntity and the CrewDocumentMarlinsEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentMarlinsEntityUsingSitIdStatic;
		/// <summary>CachedStatic IEntityRelation for the relation between the UserOfficeDetailEntity and the CrwTPAControlEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwTPAControlEntityUsingSitIdStatic;
		/// <summary>CachedStatic IEntityRelation for the relation between the UserOfficeDetailEntity and the UserTaskTemplateEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskTemplateEntityUsingSitIdStatic;
		/// <summary>CachedStatic IEntityRelation for the relation between the UserOfficeDetailEntity and the ReportGroupLocationEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupLocationEntityUsingSitIdStatic;
		/// <summary>CachedStatic IEntityRelation for the relation between the UserOfficeDetailEntity and the OcimfSireAccountEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OcimfSireAccountEntityUsingSitId1Static;
	}
}
