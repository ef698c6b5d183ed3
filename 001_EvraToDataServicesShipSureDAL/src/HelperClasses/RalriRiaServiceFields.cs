namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RalriRiaServiceEntity</summary>
	public class RalriRiaServiceFields
	{
		/// <summary>Creates a new RalriRiaServiceEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid uses RalriRiaServiceFieldIndex, so it belongs to
			// RalriRiaServiceEntity only. Using a Rowguid from another helper class in a
			// filter here would target another entity's column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RalriRiaServiceFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new RalriRiaServiceEntity.VmsAbbr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmsAbbr
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RalriRiaServiceFieldIndex.VmsAbbr); }
		}

		/// <summary>Creates a new RalriRiaServiceEntity.VmsBudgetDisplayName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmsBudgetDisplayName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RalriRiaServiceFieldIndex.VmsBudgetDisplayName); }
		}

		/// <summary>Creates a new RalriRiaServiceEntity.VmsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmsDeleted
		{
			// Like every getter in this class, it goes through the factory on each access, so two
			// reads give two separate field objects. Compare fields by the column they name, not
			// by reference.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RalriRiaServiceFieldIndex.VmsDeleted); }
		}

		/// <summary>Creates a new RalriRiaServiceEntity.VmsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmsId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RalriRiaServiceFieldIndex.VmsId); }
		}

		/// <summary>Creates a new RalriRiaServiceEntity.VmsIsForBudget field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmsIsForBudget
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RalriRiaServiceFieldIndex.VmsIsForBudget); }
		}

		/// <summary>Creates a new RalriRiaServiceEntity.VmsOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmsOrder
		{
			// The cast to EntityField2 fails at run time, not compile time, if the factory's
			// return type does not fit.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RalriRiaServiceFieldIndex.VmsOrder); }
		}

		/// <summary>Creates a new RalriRiaServiceEntity.VmsServiceName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmsServiceName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RalriRiaServiceFieldIndex.VmsServiceName); }
		}

		/// <summary>Creates a new RalriRiaServiceEntity.VmsUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmsUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RalriRiaServiceFieldIndex.VmsUpdatedBy); }
		}

		/// <summary>Creates a new RalriRiaServiceEntity.VmsUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmsUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RalriRiaServiceFieldIndex.VmsUpdatedOn); }
		}
	}
}
