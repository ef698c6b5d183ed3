namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmWorkOrderHistoryLogEntity</summary>
	public class PpmWorkOrderHistoryLogFields
	{
		/// <summary>Creates a new PetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetId
		{
			// The PetId field here and PpmWorkOrderLogEventTypeFields.PetId come from different
			// field index enums. They are separate fields, even though the two can be used
			// together in a join.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.PetId);}
		}
		
		/// <summary>Creates a new PhlDueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhlDueDate
		{
			// A new field instance is returned on each call. When a query uses the same column
			// twice under different aliases, take a separate instance for each use.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.PhlDueDate);}
		}
		
		/// <summary>Creates a new PhlDueHours field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhlDueHours
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.PhlDueHours);}
		}
		
		/// <summary>Creates a new PhlFromRangeDueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhlFromRangeDueDate
		{
			// The FromRange fields are separate columns from PhlDueDate and PhlIntervalValue. A
			// filter on one does not constrain the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.PhlFromRangeDueDate);}
		}
		
		/// <summary>Creates a new PhlFromRangeIntervalValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhlFromRangeIntervalValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.PhlFromRangeIntervalValue);}
		}
		
		/// <summary>Creates a new PhlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhlId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.PhlId);}
		}
		
		/// <summary>Creates a new PhlIntervalTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhlIntervalTypeId
		{
			// The PhlIntervalTypeId field is only an identifier field. How it is interpreted
			// against PhlIntervalValue is up to the code that queries it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.PhlIntervalTypeId);}
		}
		
		/// <summary>Creates a new PhlIntervalValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhlIntervalValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.PhlIntervalValue);}
		}
		
		/// <summary>Creates a new PhlPrevDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhlPrevDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.PhlPrevDate);}
		}
		
		/// <summary>Creates a new PhlRemarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhlRemarks
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.PhlRemarks);}
		}
		
		/// <summary>Creates a new PhlUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhlUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.PhlUpdatedBy);}
		}
		
		/// <summary>Creates a new PhlUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhlUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.PhlUpdatedOn);}
		}
		
		/// <summary>Creates a new PwhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwhId
		{
			// PwhId, PwoId and PwrId are separate fields, each created from its own enum member,
			// so swapping them in a predicate still compiles but compares the wrong columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.PwhId);}
		}
		
		/// <summary>Creates a new PwoId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwoId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.PwoId);}
		}
		
		/// <summary>Creates a new PwrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.PwrId);}
		}
		
		/// <summary>Creates a new RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			// The RoleIdentifier field follows none of the Phl prefixes, yet it is created through
			// the same factory path as the rest.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.RoleIdentifier);}
		}
	
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// The cast to EntityField2 assumes the factory returns that type for this index. A
			// different type would throw InvalidCastException on access.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderHistoryLogFieldIndex.VesId);}
		}
	}
}
