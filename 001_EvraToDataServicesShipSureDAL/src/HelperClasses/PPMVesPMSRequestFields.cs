using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PpmVesselPmsrequestEntity
	/// </summary>
	public class PPMVesPMSRequestFields
	{
		#region Class Property Declarations
		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	Comments
		{
			// The class name is spelled PPMVesPMSRequest, while its summary names
			// PpmVesselPmsrequestEntity. The field index enum used throughout is
			// PPMVesPMSRequestFieldIndex, so lookups depend on that enum, not on the entity's
			// name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.Comments);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	MlaIdSource
		{
			// MlaIdSource and MlaIdStatus sit next to each other in the enum. Keep each property
			// bound to its own member, because they are indistinguishable by type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.MlaIdSource);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	MlaIdStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.MlaIdStatus);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VesId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.VesId);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VprClosedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.VprClosedBy);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VprClosedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.VprClosedOn);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VprCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.VprCreatedBy);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VprCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.VprCreatedOn);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VprDeleted
		{
			// VprDeleted is an ordinary column field. Queries that should leave out rows flagged
			// here must add their own filter on it, since nothing in this class applies one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.VprDeleted);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VprId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.VprId);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VprProposedJobDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.VprProposedJobDescription);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VprRequestNumber
		{
			// VprRequestNumber and VprId come from different index members. Choose the one that
			// matches the column the query actually needs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.VprRequestNumber);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VprRequestorComments
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.VprRequestorComments);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VprRequestXml
		{
			// VprRequestXml is exposed the same way as every other field. How the XML content is
			// handled depends on the entity's column mapping, not on anything in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.VprRequestXml);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VprSortIndex
		{
			// Sorting on VprSortIndex requires this field object inside a sort clause. Reading the
			// property only creates the field and applies no ordering.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.VprSortIndex);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VprSourceId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.VprSourceId);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VprUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.VprUpdatedBy);}
		}

		/// <summary>Creates a new PPMVesPMSRequest Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	VprUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMVesPMSRequestFieldIndex.VprUpdatedOn);}
		}


		#endregion
	}
}
