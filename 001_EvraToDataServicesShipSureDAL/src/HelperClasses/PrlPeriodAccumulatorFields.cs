using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlPeriodAccumulatorEntity</summary>
	public class PrlPeriodAccumulatorFields
	{
		/// <summary>Creates a new PrlPeriodAccumulatorEntity.PlaCancelled field instance</summary>
		public static EntityField2 PlaCancelled { get { return (EntityField2)EntityFieldFactory.Create(PrlPeriodAccumulatorFieldIndex.PlaCancelled); }}
		/// <summary>Creates a new PrlPeriodAccumulatorEntity.PlaCreatedBy field instance</summary>
		public static EntityField2 PlaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PrlPeriodAccumulatorFieldIndex.PlaCreatedBy); }}
		/// <summary>Creates a new PrlPeriodAccumulatorEntity.PlaCreatedOn field instance</summary>
		public static EntityField2 PlaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PrlPeriodAccumulatorFieldIndex.PlaCreatedOn); }}
		/// <summary>Creates a new PrlPeriodAccumulatorEntity.PlaFormula field instance</summary>
		public static EntityField2 PlaFormula { get { return (EntityField2)EntityFieldFactory.Create(PrlPeriodAccumulatorFieldIndex.PlaFormula); }}
		/// <summary>Creates a new PrlPeriodAccumulatorEntity.PlaFormulaValue field instance</summary>
		public static EntityField2 PlaFormulaValue { get { return (EntityField2)EntityFieldFactory.Create(PrlPeriodAccumulatorFieldIndex.PlaFormulaValue); }}
		/// <summary>Creates a new PrlPeriodAccumulatorEntity.PlaId field instance</summary>
		public static EntityField2 PlaId { get { return (EntityField2)EntityFieldFactory.Create(PrlPeriodAccumulatorFieldIndex.PlaId); }}
		/// <summary>Creates a new PrlPeriodAccumulatorEntity.PlaInitialBalance field instance</summary>
		public static EntityField2 PlaInitialBalance { get { return (EntityField2)EntityFieldFactory.Create(PrlPeriodAccumulatorFieldIndex.PlaInitialBalance); }}
		/// <summary>Creates a new PrlPeriodAccumulatorEntity.PlaIsManualAdjustment field instance</summary>
		public static EntityField2 PlaIsManualAdjustment { get { return (EntityField2)EntityFieldFactory.Create(PrlPeriodAccumulatorFieldIndex.PlaIsManualAdjustment); }}
		/// <summary>Creates a new PrlPeriodAccumulatorEntity.PlaIsPaid field instance</summary>
		public static EntityField2 PlaIsPaid { get { return (EntityField2)EntityFieldFactory.Create(PrlPeriodAccumulatorFieldIndex.PlaIsPaid); }}
		/// <summary>Creates a new PrlPeriodAccumulatorEntity.PlaUpdatedBy field instance</summary>
		public static EntityField2 PlaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PrlPeriodAccumulatorFieldIndex.PlaUpdatedBy); }}
		/// <summary>Creates a new PrlPeriodAccumulatorEntity.PlaUpdatedOn field instance</summary>
		public static EntityField2 PlaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PrlPeriodAccumulatorFieldIndex.PlaUpdatedOn); }}
		/// <summary>Creates a new PrlPeriodAccumulatorEntity.PlaValue field instance</summary>
		public static EntityField2 PlaValue { get { return (EntityField2)EntityFieldFactory.Create(PrlPeriodAccumulatorFieldIndex.PlaValue); }}
		/// <summary>Creates a new PrlPeriodAccumulatorEntity.PpcId field instance</summary>
		public static EntityField2 PpcId { get { return (EntityField2)EntityFieldFactory.Create(PrlPeriodAccumulatorFieldIndex.PpcId); }}
		/// <summary>Creates a new PrlPeriodAccumulatorEntity.PsnId field instance</summary>
		public static EntityField2 PsnId { get { return (EntityField2)EntityFieldFactory.Create(PrlPeriodAccumulatorFieldIndex.PsnId); }}
		/// <summary>Creates a new PrlPeriodAccumulatorEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PrlPeriodAccumulatorFieldIndex.Rowguid); }}
	}
}
