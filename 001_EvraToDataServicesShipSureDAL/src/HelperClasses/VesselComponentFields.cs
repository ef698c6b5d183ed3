using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselComponentEntity</summary>
	public class VesselComponentFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the CamId field.</summary>
		public static EntityField2 CamId { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.CamId);}}
		/// <summary>Returns a new IEntityField2 object for the ClsId field.</summary>
		public static EntityField2 ClsId { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.ClsId);}}
		/// <summary>Returns a new IEntityField2 object for the DepId field.</summary>
		public static EntityField2 DepId { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.DepId);}}
		/// <summary>Returns a new IEntityField2 object for the PgrId field.</summary>
		public static EntityField2 PgrId { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.PgrId);}}
		/// <summary>Returns a new IEntityField2 object for the PvcApplicableForDualMode field.</summary>
		public static EntityField2 PvcApplicableForDualMode { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.PvcApplicableForDualMode);}}
		/// <summary>Returns a new IEntityField2 object for the PvcCanAddComponent field.</summary>
		public static EntityField2 PvcCanAddComponent { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.PvcCanAddComponent);}}
		/// <summary>Returns a new IEntityField2 object for the PvcCode field.</summary>
		public static EntityField2 PvcCode { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.PvcCode);}}
		/// <summary>Returns a new IEntityField2 object for the PvcConsiderForConsumptionRateCalculation field.</summary>
		public static EntityField2 PvcConsiderForConsumptionRateCalculation { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.PvcConsiderForConsumptionRateCalculation);}}
		/// <summary>Returns a new IEntityField2 object for the PvcDeleted field.</summary>
		public static EntityField2 PvcDeleted { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.PvcDeleted);}}
		/// <summary>Returns a new IEntityField2 object for the PvcIsDefectCocApplicable field.</summary>
		public static EntityField2 PvcIsDefectCocApplicable { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.PvcIsDefectCocApplicable);}}
		/// <summary>Returns a new IEntityField2 object for the PvcMarcusCategoryId field.</summary>
		public static EntityField2 PvcMarcusCategoryId { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.PvcMarcusCategoryId);}}
		/// <summary>Returns a new IEntityField2 object for the PvcName field.</summary>
		public static EntityField2 PvcName { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.PvcName);}}
		/// <summary>Returns a new IEntityField2 object for the PvcNumberFormat field.</summary>
		public static EntityField2 PvcNumberFormat { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.PvcNumberFormat);}}
		/// <summary>Returns a new IEntityField2 object for the PvcParentComponentRequired field.</summary>
		public static EntityField2 PvcParentComponentRequired { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.PvcParentComponentRequired);}}
		/// <summary>Returns a new IEntityField2 object for the PvcParentId field.</summary>
		public static EntityField2 PvcParentId { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.PvcParentId);}}
		/// <summary>Returns a new IEntityField2 object for the PvcSequence field.</summary>
		public static EntityField2 PvcSequence { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.PvcSequence);}}
		/// <summary>Returns a new IEntityField2 object for the PvcUpdatedBy field.</summary>
		public static EntityField2 PvcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.PvcUpdatedBy);}}
		/// <summary>Returns a new IEntityField2 object for the PvcUpdatedOn field.</summary>
		public static EntityField2 PvcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.PvcUpdatedOn);}}
		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.Rowguid);}}
		/// <summary>Returns a new IEntityField2 object for the VctId field.</summary>
		public static EntityField2 VctId { get { return (EntityField2)EntityFieldFactory.Create(VesselComponentFieldIndex.VctId);}}
		#endregion
	}
}
