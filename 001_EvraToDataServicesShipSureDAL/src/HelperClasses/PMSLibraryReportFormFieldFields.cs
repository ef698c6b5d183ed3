namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSLibraryReportFormFieldEntity</summary>
	public class PMSLibraryReportFormFieldFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object for the PJL_Id field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlId
		{
			// This field links a form field to its parent form, so filtering on it by a form id
			// returns that form's fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldFieldIndex.PjlId);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PLF_Col field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlfCol
		{
			// Column and row are separate fields; ordering by row then column gives reading order
			// across the form grid.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldFieldIndex.PlfCol);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PLF_Compulsory field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlfCompulsory
		{
			// A field flagged compulsory is only a stored value here; any enforcement is left to
			// whatever code reads it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldFieldIndex.PlfCompulsory);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PLF_CreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlfCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldFieldIndex.PlfCreatedBy);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PLF_CreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlfCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldFieldIndex.PlfCreatedOn);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PLF_Deleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlfDeleted
		{
			// Deleted fields are kept as rows, so a projection that should show only live fields
			// must add a filter on this column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldFieldIndex.PlfDeleted);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PLF_Header field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlfHeader
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldFieldIndex.PlfHeader);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PLF_Id field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlfId
		{
			// Every getter returns a fresh instance, so setting an alias on one result never leaks
			// into another query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldFieldIndex.PlfId);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PLF_Length field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlfLength
		{
			// The length is read from the column as stored; this class applies no limit or default
			// to it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldFieldIndex.PlfLength);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PLF_Row field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlfRow
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldFieldIndex.PlfRow);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PLF_ShowOrder field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlfShowOrder
		{
			// The show order field holds its own ordering, apart from row and column, so sorting
			// by it can differ from grid order.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldFieldIndex.PlfShowOrder);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PLF_Type field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlfType
		{
			// The type value is passed through without mapping, so callers must compare against
			// the raw stored codes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldFieldIndex.PlfType);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PLF_UpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlfUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldFieldIndex.PlfUpdatedBy);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PLF_UpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlfUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldFieldIndex.PlfUpdatedOn);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the ROWGUID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldFieldIndex.Rowguid);}
		}
		

		#endregion
		

	}
}
