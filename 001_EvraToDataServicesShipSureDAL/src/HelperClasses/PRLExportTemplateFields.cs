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
	/// <summary>Defines the Entity fields for the PRLExportTemplate Entity. These objects are used by the database adapter code as well as the linq provider.</summary>
	public class PRLExportTemplateFields
	{
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PalIdType field in the PRLExportTemplate table.</summary>
		public static EntityField2 PalIdType { get { return ((EntityField2)EntityFieldFactory.Create(PRLExportTemplateFieldIndex.PalIdType));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PdtConfiguration field in the PRLExportTemplate table.</summary>
		public static EntityField2 PdtConfiguration { get { return ((EntityField2)EntityFieldFactory.Create(PRLExportTemplateFieldIndex.PdtConfiguration));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PdtCreatedBy field in the PRLExportTemplate table.</summary>
		public static EntityField2 PdtCreatedBy { get { return ((EntityField2)EntityFieldFactory.Create(PRLExportTemplateFieldIndex.PdtCreatedBy));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PdtCreatedOn field in the PRLExportTemplate table.</summary>
		public static EntityField2 PdtCreatedOn { get { return ((EntityField2)EntityFieldFactory.Create(PRLExportTemplateFieldIndex.PdtCreatedOn));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PdtFileName field in the PRLExportTemplate table.</summary>
		public static EntityField2 PdtFileName { get { return ((EntityField2)EntityFieldFactory.Create(PRLExportTemplateFieldIndex.PdtFileName));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PdtId field in the PRLExportTemplate table.</summary>
		public static EntityField2 PdtId { get { return ((EntityField2)EntityFieldFactory.Create(PRLExportTemplateFieldIndex.PdtId));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PdtIsDefault field in the PRLExportTemplate table.</summary>
		public static EntityField2 PdtIsDefault { get { return ((EntityField2)EntityFieldFactory.Create(PRLExportTemplateFieldIndex.PdtIsDefault));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PdtUpdatedBy field in the PRLExportTemplate table.</summary>
		public static EntityField2 PdtUpdatedBy { get { return ((EntityField2)EntityFieldFactory.Create(PRLExportTemplateFieldIndex.PdtUpdatedBy));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PdtUpdatedOn field in the PRLExportTemplate table.</summary>
		public static EntityField2 PdtUpdatedOn { get { return ((EntityField2)EntityFieldFactory.Create(PRLExportTemplateFieldIndex.PdtUpdatedOn));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PdtVersion field in the PRLExportTemplate table.</summary>
		public static EntityField2 PdtVersion { get { return ((EntityField2)EntityFieldFactory.Create(PRLExportTemplateFieldIndex.PdtVersion));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the Rowguid field in the PRLExportTemplate table.</summary>
		public static EntityField2 Rowguid { get { return ((EntityField2)EntityFieldFactory.Create(PRLExportTemplateFieldIndex.Rowguid));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the TemplateName field in the PRLExportTemplate table.</summary>
		public static EntityField2 TemplateName { get { return ((EntityField2)EntityFieldFactory.Create(PRLExportTemplateFieldIndex.TemplateName));}}
	}
}
