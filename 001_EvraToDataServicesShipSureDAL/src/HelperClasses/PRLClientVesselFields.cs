using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLClientVesselEntity</summary>
	public class PRLClientVesselFields
	{
		/// <summary>Creates a new PRLClientVesselFields</summary>
		public PRLClientVesselFields()
		{
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CenId field.</summary>
		public static EntityField2 CenId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLClientVesselFieldIndex.CenId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the CliId field.</summary>
		public static EntityField2 CliId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLClientVesselFieldIndex.CliId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcvActive field.</summary>
		public static EntityField2 PcvActive { get { return ((EntityField2)(EntityFieldFactory.Create(PRLClientVesselFieldIndex.PcvActive))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcvApproveDueDay field.</summary>
		public static EntityField2 PcvApproveDueDay { get { return ((EntityField2)(EntityFieldFactory.Create(PRLClientVesselFieldIndex.PcvApproveDueDay))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcvEndDate field.</summary>
		public static EntityField2 PcvEndDate { get { return ((EntityField2)(EntityFieldFactory.Create(PRLClientVesselFieldIndex.PcvEndDate))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcvFundingOfficeEmail field.</summary>
		public static EntityField2 PcvFundingOfficeEmail { get { return ((EntityField2)(EntityFieldFactory.Create(PRLClientVesselFieldIndex.PcvFundingOfficeEmail))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcvId field.</summary>
		public static EntityField2 PcvId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLClientVesselFieldIndex.PcvId))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcvReceiveDueDay field.</summary>
		public static EntityField2 PcvReceiveDueDay { get { return ((EntityField2)(EntityFieldFactory.Create(PRLClientVesselFieldIndex.PcvReceiveDueDay))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcvSendDueDay field.</summary>
		public static EntityField2 PcvSendDueDay { get { return ((EntityField2)(EntityFieldFactory.Create(PRLClientVesselFieldIndex.PcvSendDueDay))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcvStartDate field.</summary>
		public static EntityField2 PcvStartDate { get { return ((EntityField2)(EntityFieldFactory.Create(PRLClientVesselFieldIndex.PcvStartDate))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcvTimesheetApplicable field.</summary>
		public static EntityField2 PcvTimesheetApplicable { get { return ((EntityField2)(EntityFieldFactory.Create(PRLClientVesselFieldIndex.PcvTimesheetApplicable))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcvUpdatedBy field.</summary>
		public static EntityField2 PcvUpdatedBy { get { return ((EntityField2)(EntityFieldFactory.Create(PRLClientVesselFieldIndex.PcvUpdatedBy))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcvUpdatedOn field.</summary>
		public static EntityField2 PcvUpdatedOn { get { return ((EntityField2)(EntityFieldFactory.Create(PRLClientVesselFieldIndex.PcvUpdatedOn))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the PcvVesselMasterEmail field.</summary>
		public static EntityField2 PcvVesselMasterEmail { get { return ((EntityField2)(EntityFieldFactory.Create(PRLClientVesselFieldIndex.PcvVesselMasterEmail))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return ((EntityField2)(EntityFieldFactory.Create(PRLClientVesselFieldIndex.Rowguid))); } }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the VesId field.</summary>
		public static EntityField2 VesId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLClientVesselFieldIndex.VesId))); } }
	}
}
