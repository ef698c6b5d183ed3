namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ClientChartHeaderEntity</summary>
	public class ClientChartHeaderFields
	{
		/// <summary>Gets the EntityField2 object which maps onto field ClhBudgetSuff in table 'ClientChartHeader'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClhBudgetSuff
		{
			// Every read calls the factory and returns a new field object.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartHeaderFieldIndex.ClhBudgetSuff);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ClhBudgetSuffixE in table 'ClientChartHeader'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClhBudgetSuffixE
		{
			// ClhBudgetSuffixE, L and S are distinct columns that differ only in the last letter;
			// choose the index with care when editing.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartHeaderFieldIndex.ClhBudgetSuffixE);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ClhBudgetSuffixL in table 'ClientChartHeader'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClhBudgetSuffixL
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartHeaderFieldIndex.ClhBudgetSuffixL);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ClhBudgetSuffixS in table 'ClientChartHeader'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClhBudgetSuffixS
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartHeaderFieldIndex.ClhBudgetSuffixS);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ClhCoyGroup in table 'ClientChartHeader'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClhCoyGroup
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartHeaderFieldIndex.ClhCoyGroup);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ClhCoyType in table 'ClientChartHeader'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClhCoyType
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartHeaderFieldIndex.ClhCoyType);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ClhDeleted in table 'ClientChartHeader'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClhDeleted
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartHeaderFieldIndex.ClhDeleted);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ClhDesc in table 'ClientChartHeader'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClhDesc
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartHeaderFieldIndex.ClhDesc);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ClhId in table 'ClientChartHeader'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClhId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartHeaderFieldIndex.ClhId);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ClhRebuildRequired in table 'ClientChartHeader'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClhRebuildRequired
		{
			// The column named here is the one fixed by the enum index passed to Create, whatever
			// the property is named.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartHeaderFieldIndex.ClhRebuildRequired);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ClhRenumber in table 'ClientChartHeader'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClhRenumber
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartHeaderFieldIndex.ClhRenumber);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ClhUpdatedBy in table 'ClientChartHeader'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClhUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartHeaderFieldIndex.ClhUpdatedBy);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ClhUpdatedOn in table 'ClientChartHeader'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClhUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartHeaderFieldIndex.ClhUpdatedOn);}
		}


		/// <summary>Gets the EntityField2 object which maps onto field Rowguid in table 'ClientChartHeader'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid has the same property name in each field class; use the class of the target
			// entity so the query reaches the right table.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartHeaderFieldIndex.Rowguid);}
		}
	}
}
