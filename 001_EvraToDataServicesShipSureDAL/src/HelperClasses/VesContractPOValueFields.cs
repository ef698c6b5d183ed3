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
	/// <summary>Field Creation Class for entity VesContractPOValueEntity</summary>
	public class VesContractPOValueFields
	{
		/// <summary>Creates a new EntityField2 which maps to the Field rowguid</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesContractPOValueFieldIndex.Rowguid);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VCS_ID</summary>
		public static EntityField2 VcsId { get { return (EntityField2)EntityFieldFactory.Create(VesContractPOValueFieldIndex.VcsId);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPV_ID_Period</summary>
		public static EntityField2 VlkIdPeriod { get { return (EntityField2)EntityFieldFactory.Create(VesContractPOValueFieldIndex.VlkIdPeriod);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPV_Amount</summary>
		public static EntityField2 VpvAmount { get { return (EntityField2)EntityFieldFactory.Create(VesContractPOValueFieldIndex.VpvAmount);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPV_CreatedBy</summary>
		public static EntityField2 VpvCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesContractPOValueFieldIndex.VpvCreatedBy);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPV_CreatedOn</summary>
		public static EntityField2 VpvCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesContractPOValueFieldIndex.VpvCreatedOn);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPV_FromDate</summary>
		public static EntityField2 VpvFromDate { get { return (EntityField2)EntityFieldFactory.Create(VesContractPOValueFieldIndex.VpvFromDate);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPV_ID</summary>
		public static EntityField2 VpvId { get { return (EntityField2)EntityFieldFactory.Create(VesContractPOValueFieldIndex.VpvId);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPV_IsCurrent</summary>
		public static EntityField2 VpvIsCurrent { get { return (EntityField2)EntityFieldFactory.Create(VesContractPOValueFieldIndex.VpvIsCurrent);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPV_Length</summary>
		public static EntityField2 VpvLength { get { return (EntityField2)EntityFieldFactory.Create(VesContractPOValueFieldIndex.VpvLength);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPV_ToDate</summary>
		public static EntityField2 VpvToDate { get { return (EntityField2)EntityFieldFactory.Create(VesContractPOValueFieldIndex.VpvToDate);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPV_UpdatedBy</summary>
		public static EntityField2 VpvUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesContractPOValueFieldIndex.VpvUpdatedBy);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VPV_UpdatedOn</summary>
		public static EntityField2 VpvUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesContractPOValueFieldIndex.VpvUpdatedOn);}}
		
	}
}
