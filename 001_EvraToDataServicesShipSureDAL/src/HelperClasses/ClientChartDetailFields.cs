namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ClientChartDetailEntity</summary>
	public class ClientChartDetailFields
	{
		/// <summary>Gets the EntityField2 object which maps onto field CldAccOrder in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CldAccOrder
		{
			// Each access builds a new field, so sort clauses and filters on this column do not
			// share state.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.CldAccOrder);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CldAccReportLevel in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CldAccReportLevel
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.CldAccReportLevel);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CldAccReportSeq in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CldAccReportSeq
		{
			// Read this field in each query that needs it rather than caching a single instance
			// between queries, because the factory gives every caller its own object.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.CldAccReportSeq);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CldBudgetSuff in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CldBudgetSuff
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.CldBudgetSuff);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CldClientAccNo in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CldClientAccNo
		{
			// This maps to a column apart from ClientAccountMaster's CamAccNo; matching the two
			// needs an explicit predicate or relation.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.CldClientAccNo);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CldDesc in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CldDesc
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.CldDesc);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CldId in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CldId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.CldId);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CldLevel in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CldLevel
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.CldLevel);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CldParent in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CldParent
		{
			// Self-referencing comparisons such as CldParent against CldId need two field reads,
			// and each read returns its own instance.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.CldParent);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CldPosting in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CldPosting
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.CldPosting);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CldReversecheck in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CldReversecheck
		{
			// The lower-case "check" in this name must match the enum member exactly; changing the
			// case on one side only breaks the build.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.CldReversecheck);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CldSeq in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CldSeq
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.CldSeq);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CldType in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CldType
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.CldType);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CldUpdatedBy in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CldUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.CldUpdatedBy);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CldUpdatedOn in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CldUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.CldUpdatedOn);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ClhId in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClhId
		{
			// The field returned here belongs to ClientChartDetail; for the header table, use
			// ClientChartHeaderFields.ClhId.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.ClhId);}
		}


		/// <summary>Gets the EntityField2 object which maps onto field Rowguid in table 'ClientChartDetail'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartDetailFieldIndex.Rowguid);}
		}
	}
}
