namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Fields of entity ProcFNGetHFMFinancialDataPagedResult, mainly used in the EntityFields class</summary>
	public class ProcFNGetHFMFinancialDataPagedResultFields
	{
		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalCount
		{
			// Each read calls EntityFieldFactory.Create with a
			// ProcFNGetHFMFinancialDataPagedResultFieldIndex value; nothing is cached. The cast
			// throws InvalidCastException if the result is not an EntityField2. This TotalCount
			// comes from a different index enum than the sales-ledger TotalCount, so the two
			// fields cannot be swapped.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetHFMFinancialDataPagedResultFieldIndex.TotalCount);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			// The property name must match the index member name. Renaming one without the other
			// leaves this accessor pointing at the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetHFMFinancialDataPagedResultFieldIndex.Id);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Year
		{
			// Year and Period are separate indexes. Sorting by both needs two sort clauses, one
			// for each field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetHFMFinancialDataPagedResultFieldIndex.Year);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Period
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetHFMFinancialDataPagedResultFieldIndex.Period);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Scenario
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetHFMFinancialDataPagedResultFieldIndex.Scenario);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Entity
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetHFMFinancialDataPagedResultFieldIndex.Entity);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Account
		{
			// Entity, Account and IpcPartner each resolve to their own index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetHFMFinancialDataPagedResultFieldIndex.Account);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IpcPartner
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetHFMFinancialDataPagedResultFieldIndex.IpcPartner);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1
		{
			// The index defines Custom1 and Custom3 only, so there is no accessor for any other
			// custom number.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetHFMFinancialDataPagedResultFieldIndex.Custom1);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetHFMFinancialDataPagedResultFieldIndex.Custom3);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Value
		{
			// Value is an ordinary field accessor. It returns a field used in predicates and
			// sorts, not the value held in a row.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetHFMFinancialDataPagedResultFieldIndex.Value);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateAdded
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetHFMFinancialDataPagedResultFieldIndex.DateAdded);}
		}

	}
}
