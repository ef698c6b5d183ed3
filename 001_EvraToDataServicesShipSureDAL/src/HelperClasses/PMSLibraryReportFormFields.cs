namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSLibraryReportFormEntity</summary>
	public class PMSLibraryReportFormFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object for the FORM_Id field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormId
		{
			// A new field object is created per access, so code that builds a large predicate in a
			// loop pays one factory call each time it reads this property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldIndex.FormId);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PGR_Id field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId
		{
			// The value of this field points at another table, but joins still need a relation;
			// this property gives only the column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldIndex.PgrId);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PJL_ColNo field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlColNo
		{
			// Row and column numbers come back as separate fields, so sorting a form's layout
			// needs both, row first, to keep a stable order.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldIndex.PjlColNo);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PJL_CreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldIndex.PjlCreatedBy);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PJL_CreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldIndex.PjlCreatedOn);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PJL_Deleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlDeleted
		{
			// Soft-delete state is a plain column here; queries that list live forms must filter
			// on it explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldIndex.PjlDeleted);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PJL_FixedColNo field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlFixedColNo
		{
			// The fixed column number is kept apart from the plain column number, so sorting on
			// one gives no order for the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldIndex.PjlFixedColNo);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PJL_Id field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldIndex.PjlId);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PJL_Name field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlName
		{
			// Casting to EntityField2 fails at runtime, not at compile time, if the factory's
			// return type for this index ever changes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldIndex.PjlName);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PJL_RowNo field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlRowNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldIndex.PjlRowNo);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PJL_UpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldIndex.PjlUpdatedBy);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PJL_UpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldIndex.PjlUpdatedOn);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the ROWGUID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The row guid is exposed like any other column and gets no special handling from this
			// class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryReportFormFieldIndex.Rowguid);}
		}
		

		#endregion
		

	}
}
