namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmJobLayoutEntity</summary>
	public class PpmJobLayoutFields
	{
		/// <summary>Retrieves the EntityField object for the field formId, tied to PpmJobLayoutFieldIndex.FormId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormId
		{
			// Only the index member passed here ties this property to its column. Keep the
			// property and the PpmJobLayoutFieldIndex member paired when editing.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobLayoutFieldIndex.FormId)));}
		}

		/// <summary>Retrieves the EntityField object for the field pgrId, tied to PpmJobLayoutFieldIndex.PgrId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobLayoutFieldIndex.PgrId)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjlColNo, tied to PpmJobLayoutFieldIndex.PjlColNo</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlColNo
		{
			// PjlColNo, PjlFixedColNo and PjlRowNo are three separate index members. Each property
			// must pass its own member, or a query silently reads the wrong column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobLayoutFieldIndex.PjlColNo)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjlDeleted, tied to PpmJobLayoutFieldIndex.PjlDeleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlDeleted
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobLayoutFieldIndex.PjlDeleted)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjlFixedColNo, tied to PpmJobLayoutFieldIndex.PjlFixedColNo</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlFixedColNo
		{
			// This is a distinct column from PjlColNo, created from
			// PpmJobLayoutFieldIndex.PjlFixedColNo.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobLayoutFieldIndex.PjlFixedColNo)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjlId, tied to PpmJobLayoutFieldIndex.PjlId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobLayoutFieldIndex.PjlId)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjlName, tied to PpmJobLayoutFieldIndex.PjlName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobLayoutFieldIndex.PjlName)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjlReportPath, tied to PpmJobLayoutFieldIndex.PjlReportPath</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlReportPath
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobLayoutFieldIndex.PjlReportPath)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjlRowNo, tied to PpmJobLayoutFieldIndex.PjlRowNo</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlRowNo
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobLayoutFieldIndex.PjlRowNo)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjlUpdatedBy, tied to PpmJobLayoutFieldIndex.PjlUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobLayoutFieldIndex.PjlUpdatedBy)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjlUpdatedOn, tied to PpmJobLayoutFieldIndex.PjlUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobLayoutFieldIndex.PjlUpdatedOn)));}
		}

		/// <summary>Retrieves the EntityField object for the field ROWGUID, tied to PpmJobLayoutFieldIndex.Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This has the same property name as Rowguid in the other classes, but it is created
			// from PpmJobLayoutFieldIndex. It is therefore tied to the layout entity only.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobLayoutFieldIndex.Rowguid)));}
		}

		/// <summary>Retrieves the EntityField object for the field vesId, tied to PpmJobLayoutFieldIndex.VesId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId also exists in PPMLandingFormBasketFields, built from
			// PPMLandingFormBasketFieldIndex. Each one refers to its own entity's column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobLayoutFieldIndex.VesId)));}
		}
	}
}
