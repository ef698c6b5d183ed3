using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLPeriodTran2Entity</summary>
	public class PRLPeriodTran2Fields
	{
		/// <summary>Creates a new CalId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalId
		{
			// All properties in this class build a new field from PRLPeriodTran2FieldIndex on each
			// read; the index value decides the column, so the property name alone does not.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.CalId);}
		}
		
		/// <summary>Creates a new CpcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.CpcId);}
		}
		
		/// <summary>Creates a new EddId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EddId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.EddId);}
		}
		
		/// <summary>Creates a new ObaIdOnboardTx field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObaIdOnboardTx
		{
			// The name and the enum member must stay identical; code that refers to ObaIdOnboardTx
			// through this class stops compiling if the enum member is renamed and this property
			// is not.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.ObaIdOnboardTx);}
		}
		
		/// <summary>Creates a new PecId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PecId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PecId);}
		}
		
		/// <summary>Creates a new PpcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpcId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PpcId);}
		}
		
		/// <summary>Creates a new PphId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PphId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PphId);}
		}
		
		/// <summary>Creates a new PpoCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpoCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PpoCancelled);}
		}
		
		/// <summary>Creates a new PpoCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpoCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PpoCreatedBy);}
		}
		
		/// <summary>Creates a new PpoCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpoCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PpoCreatedOn);}
		}
		
		/// <summary>Creates a new PpoEstContractualEarningValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpoEstContractualEarningValue
		{
			// PpoEstContractualEarningValue, PpoFormulaValue and PpoValue are separate columns;
			// choose the one the query really needs, because each property maps to a different
			// index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PpoEstContractualEarningValue);}
		}
		
		/// <summary>Creates a new PpoFormula field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpoFormula
		{
			// PpoFormula and PpoFormulaValue are separate fields; a filter on one does not apply
			// to the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PpoFormula);}
		}
		
		/// <summary>Creates a new PpoFormulaValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpoFormulaValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PpoFormulaValue);}
		}
		
		/// <summary>Creates a new PpoGenerated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpoGenerated
		{
			// Each flag such as PpoGenerated or PpoIsManualAdjustment comes back as a fresh field,
			// so a predicate built on it can be reused or changed without touching other
			// predicates.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PpoGenerated);}
		}
		
		/// <summary>Creates a new PpoId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpoId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PpoId);}
		}
		
		/// <summary>Creates a new PpoIsManualAdjustment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpoIsManualAdjustment
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PpoIsManualAdjustment);}
		}
		
		/// <summary>Creates a new PpoTransactionDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpoTransactionDate
		{
			// PpoTransactionDate is a distinct column from PpoCreatedOn and PpoUpdatedOn; date
			// range queries must pick the intended one explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PpoTransactionDate);}
		}
		
		/// <summary>Creates a new PpoUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpoUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PpoUpdatedBy);}
		}
		
		/// <summary>Creates a new PpoUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpoUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PpoUpdatedOn);}
		}
		
		/// <summary>Creates a new PpoValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpoValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PpoValue);}
		}
		
		/// <summary>Creates a new PsnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.PsnId);}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here resolves through PRLPeriodTran2FieldIndex, so it belongs to the
			// PRLPeriodTran2 entity even though the other classes expose a field with the same
			// name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLPeriodTran2FieldIndex.Rowguid);}
		}
	}
}
