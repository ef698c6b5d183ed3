using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesVatReportCompanyEntity</summary>
	public class VesVatReportCompanyFields
	{
		/// <summary>Creates a new VesVatReportCompanyEntity.CompanyName field instance</summary>
		public static EntityField2 CompanyName
		{
			// Every property returns a new field from EntityFieldFactory, keyed by
			// VesVatReportCompanyFieldIndex; the names here must match that enum's members, or the
			// code will not compile.
			get { return (EntityField2)EntityFieldFactory.Create(VesVatReportCompanyFieldIndex.CompanyName);}
		}
		
		/// <summary>Creates a new VesVatReportCompanyEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatReportCompanyFieldIndex.CoyId);}
		}
		
		/// <summary>Creates a new VesVatReportCompanyEntity.FnlIdForCategory field instance</summary>
		public static EntityField2 FnlIdForCategory
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatReportCompanyFieldIndex.FnlIdForCategory);}
		}
		
		/// <summary>Creates a new VesVatReportCompanyEntity.FnlIdForType field instance</summary>
		public static EntityField2 FnlIdForType
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatReportCompanyFieldIndex.FnlIdForType);}
		}
		
		/// <summary>Creates a new VesVatReportCompanyEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatReportCompanyFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VesVatReportCompanyEntity.VrcActive field instance</summary>
		public static EntityField2 VrcActive
		{
			// Filtering on this column only compares stored values; this class applies no default
			// active state to queries.
			get { return (EntityField2)EntityFieldFactory.Create(VesVatReportCompanyFieldIndex.VrcActive);}
		}
		
		/// <summary>Creates a new VesVatReportCompanyEntity.VrcCreatedBy field instance</summary>
		public static EntityField2 VrcCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatReportCompanyFieldIndex.VrcCreatedBy);}
		}
		
		/// <summary>Creates a new VesVatReportCompanyEntity.VrcCreatedOn field instance</summary>
		public static EntityField2 VrcCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatReportCompanyFieldIndex.VrcCreatedOn);}
		}
		
		/// <summary>Creates a new VesVatReportCompanyEntity.VrcId field instance</summary>
		public static EntityField2 VrcId
		{
			// Because each read allocates a new instance, changes made to a returned field stay
			// with the caller and are not shared with later reads.
			get { return (EntityField2)EntityFieldFactory.Create(VesVatReportCompanyFieldIndex.VrcId);}
		}
		
		/// <summary>Creates a new VesVatReportCompanyEntity.VrcUpdatedBy field instance</summary>
		public static EntityField2 VrcUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatReportCompanyFieldIndex.VrcUpdatedBy);}
		}
		
		/// <summary>Creates a new VesVatReportCompanyEntity.VrcUpdatedOn field instance</summary>
		public static EntityField2 VrcUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatReportCompanyFieldIndex.VrcUpdatedOn);}
		}
	}
}
