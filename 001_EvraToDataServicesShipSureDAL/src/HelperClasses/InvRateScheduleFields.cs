namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvRateScheduleEntity and its subtypes</summary>
	public class InvRateScheduleFields
	{
		/// <summary>Creates a new InvRateScheduleEntity.Attribute field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Attribute
		{
			// Every property in this class follows one pattern: a fresh field from the factory,
			// cast to EntityField2, chosen by an InvRateScheduleFieldIndex value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvRateScheduleFieldIndex.Attribute); }
		}
		/// <summary>Creates a new InvRateScheduleEntity.BeginDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BeginDate
		{
			// BeginDate and EndDate are separate fields, so a range filter must build one
			// predicate on each of them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvRateScheduleFieldIndex.BeginDate); }
		}
		/// <summary>Creates a new InvRateScheduleEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// CoyId also exists in other field classes; this one is bound to
			// InvRateScheduleFieldIndex, so joins have to name both sides explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvRateScheduleFieldIndex.CoyId); }
		}
		/// <summary>Creates a new InvRateScheduleEntity.EndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvRateScheduleFieldIndex.EndDate); }
		}
		/// <summary>Creates a new InvRateScheduleEntity.IsrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsrId
		{
			// IsrId here is the rate schedule's own column, created from InvRateScheduleFieldIndex
			// and not from the detail entity's index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvRateScheduleFieldIndex.IsrId); }
		}
		/// <summary>Creates a new InvRateScheduleEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvRateScheduleFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new InvRateScheduleEntity.ScheduleName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScheduleName
		{
			// Because a new object is returned on each read, sorting and filtering by ScheduleName
			// in the same query use two independent field instances.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvRateScheduleFieldIndex.ScheduleName); }
		}
		
		/// <summary>CTor</summary>
		public InvRateScheduleFields() { }
	}
}
