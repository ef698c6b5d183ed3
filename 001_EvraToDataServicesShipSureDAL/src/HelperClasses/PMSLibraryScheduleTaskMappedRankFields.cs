namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSLibraryScheduleTaskMappedRankEntity</summary>
	public class PMSLibraryScheduleTaskMappedRankFields
	{
		#region Class Property Declarations

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field CurId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// Every getter in this class uses PMSLibraryScheduleTaskMappedRankFieldIndex. As
			// elsewhere, each read goes back to EntityFieldFactory.Create, and the direct cast
			// throws if the result is not an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskMappedRankFieldIndex.CurId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PstId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId
		{
			// This PstId resolves to the mapped rank table, not the task table. Link the two with
			// a relation in the query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskMappedRankFieldIndex.PstId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field RnkId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// This is the rank on each mapping row. It is distinct from the task's RnkIdApprover
			// and RnkIdResponsibleRank columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskMappedRankFieldIndex.RnkId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Rowguid.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskMappedRankFieldIndex.Rowguid); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field TmrCost.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrCost
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskMappedRankFieldIndex.TmrCost); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field TmrCreatedBy.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskMappedRankFieldIndex.TmrCreatedBy); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field TmrCreatedOn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskMappedRankFieldIndex.TmrCreatedOn); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field TmrDeleted.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrDeleted
		{
			// Rows marked deleted stay visible to queries unless a predicate on this field is
			// added.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskMappedRankFieldIndex.TmrDeleted); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field TmrId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskMappedRankFieldIndex.TmrId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field TmrManHours.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrManHours
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskMappedRankFieldIndex.TmrManHours); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field TmrThirdPartyPosition.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrThirdPartyPosition
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskMappedRankFieldIndex.TmrThirdPartyPosition); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field TmrUpdatedBy.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskMappedRankFieldIndex.TmrUpdatedBy); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field TmrUpdatedOn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskMappedRankFieldIndex.TmrUpdatedOn); }
		}
		#endregion
	}
}
