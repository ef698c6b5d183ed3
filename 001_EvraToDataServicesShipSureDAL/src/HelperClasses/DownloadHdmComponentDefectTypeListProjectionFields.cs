///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DownloadHdmComponentDefectTypeListProjectionEntity</summary>
	public class DownloadHdmComponentDefectTypeListProjectionFields
	{
		/// <summary>Creates a new DownloadHdmComponentDefectTypeListProjectionEntity.HctId field instance</summary>
		public static EntityField2 HctId { get { return (EntityField2)EntityFieldFactory.Create(DownloadHdmComponentDefectTypeListProjectionFieldIndex.HctId);}}
		/// <summary>Creates a new DownloadHdmComponentDefectTypeListProjectionEntity.ComponentId field instance</summary>
		public static EntityField2 ComponentId { get { return (EntityField2)EntityFieldFactory.Create(DownloadHdmComponentDefectTypeListProjectionFieldIndex.ComponentId);}}
		/// <summary>Creates a new DownloadHdmComponentDefectTypeListProjectionEntity.DefectTypeId field instance</summary>
		public static EntityField2 DefectTypeId { get { return (EntityField2)EntityFieldFactory.Create(DownloadHdmComponentDefectTypeListProjectionFieldIndex.DefectTypeId);}}
		/// <summary>Creates a new DownloadHdmComponentDefectTypeListProjectionEntity.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords { get { return (EntityField2)EntityFieldFactory.Create(DownloadHdmComponentDefectTypeListProjectionFieldIndex.TotalRecords);}}
	}
}
