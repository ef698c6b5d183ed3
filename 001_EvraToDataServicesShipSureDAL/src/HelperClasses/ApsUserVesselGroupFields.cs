using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsUserVesselGroupEntity</summary>
	public class ApsUserVesselGroupFields
	{
		#region Class Property Declarations
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApSUserVesselGroup.AugActive field</summary>
		public static EntityField2 AugActive { get { return (EntityField2)EntityFieldFactory.Create(ApsUserVesselGroupFieldIndex.AugActive);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApSUserVesselGroup.AugCancelled field</summary>
		public static EntityField2 AugCancelled { get { return (EntityField2)EntityFieldFactory.Create(ApsUserVesselGroupFieldIndex.AugCancelled);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApSUserVesselGroup.AugCreatedBy field</summary>
		public static EntityField2 AugCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsUserVesselGroupFieldIndex.AugCreatedBy);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApSUserVesselGroup.AugCreatedOn field</summary>
		public static EntityField2 AugCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsUserVesselGroupFieldIndex.AugCreatedOn);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApSUserVesselGroup.AugDefaultVesselGroup field</summary>
		public static EntityField2 AugDefaultVesselGroup { get { return (EntityField2)EntityFieldFactory.Create(ApsUserVesselGroupFieldIndex.AugDefaultVesselGroup);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApSUserVesselGroup.AugId field</summary>
		public static EntityField2 AugId { get { return (EntityField2)EntityFieldFactory.Create(ApsUserVesselGroupFieldIndex.AugId);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApSUserVesselGroup.AugUpdatedBy field</summary>
		public static EntityField2 AugUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsUserVesselGroupFieldIndex.AugUpdatedBy);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApSUserVesselGroup.AugUpdatedOn field</summary>
		public static EntityField2 AugUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsUserVesselGroupFieldIndex.AugUpdatedOn);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApSUserVesselGroup.AusId field</summary>
		public static EntityField2 AusId { get { return (EntityField2)EntityFieldFactory.Create(ApsUserVesselGroupFieldIndex.AusId);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApSUserVesselGroup.AvgId field</summary>
		public static EntityField2 AvgId { get { return (EntityField2)EntityFieldFactory.Create(ApsUserVesselGroupFieldIndex.AvgId);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApSUserVesselGroup.rowguid field</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApsUserVesselGroupFieldIndex.Rowguid);}}
		#endregion
	}
}
