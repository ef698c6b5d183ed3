///////////////////////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.6
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesContractRollingPoEntity</summary>
	public class VesContractRollingPoFields
	{
		/// <summary>Creates a new EntityField2 which maps to the Field COY_ID</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(VesContractRollingPoFieldIndex.CoyId);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field ORD_OrderNo</summary>
		public static EntityField2 OrdOrderNo { get { return (EntityField2)EntityFieldFactory.Create(VesContractRollingPoFieldIndex.OrdOrderNo);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field rowguid</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesContractRollingPoFieldIndex.Rowguid);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPO_CreatedBy</summary>
		public static EntityField2 VpoCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesContractRollingPoFieldIndex.VpoCreatedBy);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPO_CreatedOn</summary>
		public static EntityField2 VpoCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesContractRollingPoFieldIndex.VpoCreatedOn);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPO_ID</summary>
		public static EntityField2 VpoId { get { return (EntityField2)EntityFieldFactory.Create(VesContractRollingPoFieldIndex.VpoId);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPO_IsCurrent</summary>
		public static EntityField2 VpoIsCurrent { get { return (EntityField2)EntityFieldFactory.Create(VesContractRollingPoFieldIndex.VpoIsCurrent);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPO_UpdatedBy</summary>
		public static EntityField2 VpoUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesContractRollingPoFieldIndex.VpoUpdatedBy);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPO_UpdatedOn</summary>
		public static EntityField2 VpoUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesContractRollingPoFieldIndex.VpoUpdatedOn);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPO_VPV_ID</summary>
		public static EntityField2 VpvId { get { return (EntityField2)EntityFieldFactory.Create(VesContractRollingPoFieldIndex.VpvId);}}
		
	}
}
