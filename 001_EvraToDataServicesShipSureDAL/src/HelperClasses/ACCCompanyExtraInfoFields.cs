namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	
	/// <summary>
	/// Field Creation Class for entity ACCCompanyExtraInfoEntity
	/// </summary>
	public class ACCCompanyExtraInfoFields
	{
		/// <summary>
		/// Creates a new AceCreatedBy field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceCreatedBy
		{
			// Every getter here builds a new field object on each access, so setting an alias or
			// expression on one instance does not affect later reads of the same property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceCreatedBy);}
		}
		/// <summary>
		/// Creates a new AceCreatedOn field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceCreatedOn);}
		}
		/// <summary>
		/// Creates a new AceCreditNoteLimit1 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceCreditNoteLimit1
		{
			// The five credit note limits are separate columns, not a list; code that loops over
			// them must name each property, and adding a sixth needs a new index member and a new
			// property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit1);}
		}
		/// <summary>
		/// Creates a new AceCreditNoteLimit2 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceCreditNoteLimit2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit2);}
		}
		/// <summary>
		/// Creates a new AceCreditNoteLimit3 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceCreditNoteLimit3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit3);}
		}
		/// <summary>
		/// Creates a new AceCreditNoteLimit4 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceCreditNoteLimit4
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit4);}
		}
		/// <summary>
		/// Creates a new AceCreditNoteLimit5 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceCreditNoteLimit5
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit5);}
		}
		/// <summary>
		/// Creates a new AceId field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceId);}
		}
		/// <summary>
		/// Creates a new AceIntercompanyAccount field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceIntercompanyAccount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceIntercompanyAccount);}
		}
		/// <summary>
		/// Creates a new AceInvoiceLimit1 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceInvoiceLimit1
		{
			// The invoice limits follow the same numbered pattern as the credit note limits, one
			// column per number from 1 to 5.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit1);}
		}
		/// <summary>
		/// Creates a new AceInvoiceLimit2 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceInvoiceLimit2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit2);}
		}
		/// <summary>
		/// Creates a new AceInvoiceLimit3 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceInvoiceLimit3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit3);}
		}
		/// <summary>
		/// Creates a new AceInvoiceLimit4 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceInvoiceLimit4
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit4);}
		}
		/// <summary>
		/// Creates a new AceInvoiceLimit5 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceInvoiceLimit5
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit5);}
		}
		/// <summary>
		/// Creates a new AceJournalLimit1 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceJournalLimit1
		{
			// The journal limits run from 1 to 6, one more than the invoice and credit note sets,
			// so loops written for five limits miss AceJournalLimit6.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceJournalLimit1);}
		}
		/// <summary>
		/// Creates a new AceJournalLimit2 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceJournalLimit2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceJournalLimit2);}
		}
		/// <summary>
		/// Creates a new AceJournalLimit3 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceJournalLimit3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceJournalLimit3);}
		}
		/// <summary>
		/// Creates a new AceJournalLimit4 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceJournalLimit4
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceJournalLimit4);}
		}
		/// <summary>
		/// Creates a new AceJournalLimit5 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceJournalLimit5
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceJournalLimit5);}
		}
		/// <summary>
		/// Creates a new AceJournalLimit6 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceJournalLimit6
		{
			// This is the only sixth entry among the numbered limit groups in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceJournalLimit6);}
		}
		/// <summary>
		/// Creates a new AcePaymentFileSuffix field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcePaymentFileSuffix
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AcePaymentFileSuffix);}
		}
		/// <summary>
		/// Creates a new AcePurchasingTax1 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcePurchasingTax1
		{
			// The purchasing tax fields are five numbered columns; a query over all of them must
			// reference each property separately.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AcePurchasingTax1);}
		}
		/// <summary>
		/// Creates a new AcePurchasingTax2 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcePurchasingTax2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AcePurchasingTax2);}
		}
		/// <summary>
		/// Creates a new AcePurchasingTax3 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcePurchasingTax3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AcePurchasingTax3);}
		}
		/// <summary>
		/// Creates a new AcePurchasingTax4 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcePurchasingTax4
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AcePurchasingTax4);}
		}
		/// <summary>
		/// Creates a new AcePurchasingTax5 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcePurchasingTax5
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AcePurchasingTax5);}
		}
		/// <summary>
		/// Creates a new AceSalesCreditNoteLimit1 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceSalesCreditNoteLimit1
		{
			// Sales credit note limits are kept apart from the plain credit note limits above, so
			// a filter on one set does not cover the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit1);}
		}
		/// <summary>
		/// Creates a new AceSalesCreditNoteLimit2 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceSalesCreditNoteLimit2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit2);}
		}
		/// <summary>
		/// Creates a new AceSalesCreditNoteLimit3 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceSalesCreditNoteLimit3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit3);}
		}
		/// <summary>
		/// Creates a new AceSalesCreditNoteLimit4 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceSalesCreditNoteLimit4
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit4);}
		}
		/// <summary>
		/// Creates a new AceSalesCreditNoteLimit5 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceSalesCreditNoteLimit5
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit5);}
		}
		/// <summary>
		/// Creates a new AceSalesInvoiceLimit1 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceSalesInvoiceLimit1
		{
			// Sales invoice limits likewise stand apart from AceInvoiceLimit1 to 5 and have their
			// own five numbered columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit1);}
		}
		/// <summary>
		/// Creates a new AceSalesInvoiceLimit2 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceSalesInvoiceLimit2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit2);}
		}
		/// <summary>
		/// Creates a new AceSalesInvoiceLimit3 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceSalesInvoiceLimit3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit3);}
		}
		/// <summary>
		/// Creates a new AceSalesInvoiceLimit4 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceSalesInvoiceLimit4
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit4);}
		}
		/// <summary>
		/// Creates a new AceSalesInvoiceLimit5 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceSalesInvoiceLimit5
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit5);}
		}
		/// <summary>
		/// Creates a new AceStockAccount field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceStockAccount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceStockAccount);}
		}
		/// <summary>
		/// Creates a new AceSuspenceAccount field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceSuspenceAccount
		{
			// The property name is spelled AceSuspenceAccount and must be used with that spelling,
			// since the index enum member carries the same name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceSuspenceAccount);}
		}
		/// <summary>
		/// Creates a new AceUpdatedBy field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceUpdatedBy);}
		}
		/// <summary>
		/// Creates a new AceUpdatedOn field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceUpdatedOn);}
		}
		/// <summary>
		/// Creates a new AceWithholdingTax field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AceWithholdingTax
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.AceWithholdingTax);}
		}
		/// <summary>
		/// Creates a new CoyExcludeFromDashboardsReports field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyExcludeFromDashboardsReports
		{
			// Fields named with the Coy prefix live on this extra info entity even though they
			// share the company prefix, so queries on them go through this class and its index
			// enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.CoyExcludeFromDashboardsReports);}
		}
		/// <summary>
		/// Creates a new CoyId field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// CoyId here is the link to the company this row of extra settings belongs to,
			// matching CoyId on the other entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.CoyId);}
		}
		/// <summary>
		/// Creates a new CoyIncludeMonthlyDistrPurchasing field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyIncludeMonthlyDistrPurchasing
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.CoyIncludeMonthlyDistrPurchasing);}
		}
		/// <summary>
		/// Creates a new CoyIncludeMonthlyDistrReport field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyIncludeMonthlyDistrReport
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.CoyIncludeMonthlyDistrReport);}
		}
		/// <summary>
		/// Creates a new CoyPayrollSubmissionStatus5 field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyPayrollSubmissionStatus5
		{
			// Only a status field numbered 5 is exposed here; no lower numbered payroll status
			// fields appear in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.CoyPayrollSubmissionStatus5);}
		}
		/// <summary>
		/// Creates a new Rowguid field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears on every entity in this set under the same name, so generic code can
			// read it from any of them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ACCCompanyExtraInfoFieldIndex.Rowguid);}
		}
	}
}
