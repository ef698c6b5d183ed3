/*
 * Turns each field of UserTaskHistoryEntity into an EntityField2 on demand for use in queries.
 * Each static getter hands its UserTaskHistoryFieldIndex member to EntityFieldFactory.Create and
 * casts the result. Nothing is stored between reads, so no getter depends on another or on call
 * order. The class only maps names to index values, leaving all construction to the factory.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserTaskHistoryEntity</summary>
	public class UserTaskHistoryFields
	{
		/// <summary>Creates a new UserTaskHistoryFields.RowguidField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The index member is a compile-time constant, so the factory only ever receives a
			// declared UserTaskHistoryFieldIndex value. The getter makes no null or range check of
			// its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskHistoryFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new UserTaskHistoryFields.TskIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TskId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskHistoryFieldIndex.TskId); }
		}
		/// <summary>Creates a new UserTaskHistoryFields.UthCreatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UthCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskHistoryFieldIndex.UthCreatedBy); }
		}
		/// <summary>Creates a new UserTaskHistoryFields.UthCreatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UthCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskHistoryFieldIndex.UthCreatedOn); }
		}
		/// <summary>Creates a new UserTaskHistoryFields.UthDescriptionField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UthDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskHistoryFieldIndex.UthDescription); }
		}
		/// <summary>Creates a new UserTaskHistoryFields.UthEventField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UthEvent
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskHistoryFieldIndex.UthEvent); }
		}
		/// <summary>Creates a new UserTaskHistoryFields.UthIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UthId
		{
			// The order of properties in this class carries no meaning. A getter's field is
			// decided only by the UserTaskHistoryFieldIndex value it passes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskHistoryFieldIndex.UthId); }
		}

	}
}
