namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Static helper class to produce so called 'IEntityFields' objects for use to define resultsets for typed resultset classes. 
	/// Produces the fields required to build a resultset class for a predefined resultset in the structure.</summary>
	public class ProcSsftpGetCrewServiceDetailForExpenseResultFields
	{
		/// <summary>Creates a new ProcSsftpGetCrewServiceDetailForExpenseResultFields.VesselId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId
		{
			// Each read calls the factory again, so every access yields a new field object; cache
			// it in a local if the same instance must be reused or changed.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.VesselId)));}
		}

		/// <summary>Creates a new ProcSsftpGetCrewServiceDetailForExpenseResultFields.VesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			// The cast assumes the factory returns an EntityField2 for this index; any other type
			// would throw InvalidCastException on access.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.VesselName)));}
		}

		/// <summary>Creates a new ProcSsftpGetCrewServiceDetailForExpenseResultFields.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// The index enum value, not the property name, selects which result column the field
			// maps to, so renaming this property leaves the mapping unchanged.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.CoyId)));}
		}

		/// <summary>Creates a new ProcSsftpGetCrewServiceDetailForExpenseResultFields.RankId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.RankId)));}
		}

		/// <summary>Creates a new ProcSsftpGetCrewServiceDetailForExpenseResultFields.RankShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.RankShortCode)));}
		}

		/// <summary>Creates a new ProcSsftpGetCrewServiceDetailForExpenseResultFields.RankDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.RankDescription)));}
		}

		/// <summary>Creates a new ProcSsftpGetCrewServiceDetailForExpenseResultFields.CrewServiceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewServiceId
		{
			// This field and ServiceStartDate and ServiceEndDate come from one result row, so
			// filters on them all apply to the same service record.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.CrewServiceId)));}
		}

		/// <summary>Creates a new ProcSsftpGetCrewServiceDetailForExpenseResultFields.ServiceStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceStartDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.ServiceStartDate)));}
		}

		/// <summary>Creates a new ProcSsftpGetCrewServiceDetailForExpenseResultFields.ServiceEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceEndDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.ServiceEndDate)));}
		}

		/// <summary>Creates a new ProcSsftpGetCrewServiceDetailForExpenseResultFields.Pcn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pcn
		{
			// Pcn is looked up through its own index member; reordering the index enum without
			// regenerating these helpers would point this property at another column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.Pcn)));}
		}

		/// <summary>Creates a new ProcSsftpGetCrewServiceDetailForExpenseResultFields.ServiceType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.ServiceType)));}
		}

		/// <summary>Creates a new ProcSsftpGetCrewServiceDetailForExpenseResultFields.ContractCurrency field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractCurrency
		{
			// Changes made to the returned field, such as an alias or expression, affect only this
			// instance and not later reads of ContractCurrency.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.ContractCurrency)));}
		}

		/// <summary>Creates a new ProcSsftpGetCrewServiceDetailForExpenseResultFields.MovementType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MovementType
		{
			// MovementType is the last member shown here, so adding a result column means adding
			// both an index member and a matching property like this one.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.MovementType)));}
		}
	}
}
