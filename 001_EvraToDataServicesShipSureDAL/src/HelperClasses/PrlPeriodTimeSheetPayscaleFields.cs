using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlPeriodTimeSheetPayscaleEntity</summary>
	public class PrlPeriodTimeSheetPayscaleFields
	{
		/// <summary>Creates a new PsnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId
		{
			// Each read of this property calls the factory again, so every use gets its own field
			// object; callers can set an alias or expression on one without affecting another
			// query that uses the same column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimeSheetPayscaleFieldIndex.PsnId);}
		}
		
		/// <summary>Creates a new PspCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PspCancelled
		{
			// The value is cast to EntityField2 because the factory's declared return type is
			// wider; the cast fails at run time if the factory ever returns another field type for
			// this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimeSheetPayscaleFieldIndex.PspCancelled);}
		}
		
		/// <summary>Creates a new PspCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PspCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimeSheetPayscaleFieldIndex.PspCreatedBy);}
		}
		
		/// <summary>Creates a new PspCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PspCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimeSheetPayscaleFieldIndex.PspCreatedOn);}
		}
		
		/// <summary>Creates a new PspId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PspId
		{
			// The field index enum ties this property to one column of
			// PrlPeriodTimeSheetPayscaleEntity; renaming or reordering that enum without
			// regenerating this class would point the property at the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimeSheetPayscaleFieldIndex.PspId);}
		}
		
		/// <summary>Creates a new PspUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PspUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimeSheetPayscaleFieldIndex.PspUpdatedBy);}
		}
		
		/// <summary>Creates a new PspUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PspUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimeSheetPayscaleFieldIndex.PspUpdatedOn);}
		}
		
		/// <summary>Creates a new PspValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PspValue
		{
			// Like the other properties here, this one keeps no state, so repeated reads inside a
			// loop build a new field on each pass.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimeSheetPayscaleFieldIndex.PspValue);}
		}
		
		/// <summary>Creates a new PtsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimeSheetPayscaleFieldIndex.PtsId);}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimeSheetPayscaleFieldIndex.Rowguid);}
		}
	}
}
