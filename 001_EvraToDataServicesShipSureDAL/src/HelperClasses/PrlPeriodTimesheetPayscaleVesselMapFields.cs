using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlPeriodTimesheetPayscaleVesselMapEntity</summary>
	public class PrlPeriodTimesheetPayscaleVesselMapFields
	{
		/// <summary>Creates a new PsnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId
		{
			// PsnId appears on this entity and on the other two entities here; to join or filter
			// across them, take each field from its own Fields class so that it carries its own
			// entity's index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PsnId);}
		}
		
		/// <summary>Creates a new PvmCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvmCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmCancelled);}
		}
		
		/// <summary>Creates a new PvmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvmCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmCreatedBy);}
		}
		
		/// <summary>Creates a new PvmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvmCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmCreatedOn);}
		}
		
		/// <summary>Creates a new PvmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvmId
		{
			// This property and the rest of the class hold no cached instance, so concurrent
			// callers never share a field object and need no locking around it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmId);}
		}
		
		/// <summary>Creates a new PvmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvmUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmUpdatedBy);}
		}
		
		/// <summary>Creates a new PvmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvmUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmUpdatedOn);}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is taken from this entity's own field index, not from the payscale or
			// transaction classes, so it names the Rowguid column of the vessel map entity only.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimesheetPayscaleVesselMapFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId links a payscale mapping to a vessel; filter on this field when looking up
			// which payscale values apply to a given vessel.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPeriodTimesheetPayscaleVesselMapFieldIndex.VesId);}
		}
	}
}
