///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////


using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the Entity fields for the PrlExportTemplateTracking Entity. These objects are used by the database adapter code as well as the linq provider.</summary>
	public class PrlExportTemplateTrackingFields
	{
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PalIdStatus field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PalIdStatus { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PalIdStatus));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PayId field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PayId { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PayId));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PdtId field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PdtId { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PdtId));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkApprovedBy field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkApprovedBy { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkApprovedBy));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkApprovedOn field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkApprovedOn { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkApprovedOn));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkCancelled field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkCancelled { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkCancelled));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkCreatedBy field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkCreatedBy { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkCreatedBy));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkCreatedOn field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkCreatedOn { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkCreatedOn));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkErrorMessage field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkErrorMessage { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkErrorMessage));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkExportedBy field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkExportedBy { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkExportedBy));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkExportedOn field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkExportedOn { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkExportedOn));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkExportTo field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkExportTo { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkExportTo));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkId field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkId { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkId));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkImportedBy field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkImportedBy { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkImportedBy));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkImportedOn field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkImportedOn { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkImportedOn));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkIsAllowPartDays field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkIsAllowPartDays { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkIsAllowPartDays));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkIsExportSuccess field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkIsExportSuccess { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkIsExportSuccess));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkUpdatedBy field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkUpdatedBy { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkUpdatedBy));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkUpdatedOn field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkUpdatedOn { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkUpdatedOn));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PtkVersion field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 PtkVersion { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.PtkVersion));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the Rowguid field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 Rowguid { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.Rowguid));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the VesId field in the PrlExportTemplateTracking table.</summary>
		public static EntityField2 VesId { get { return ((EntityField2)EntityFieldFactory.Create(PrlExportTemplateTrackingFieldIndex.VesId));}}
	}
}
