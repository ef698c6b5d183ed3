namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using System;
	using System.Linq;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
		
	/// <summary>Field Creation Class for entity RENTEVIA_DetailEntity</summary>
	public class RenteviaDetailFields
	{
		/// <summary>Creates a new RenteviaDetailFields Class</summary>
		public RenteviaDetailFields()
		{
		}
		/// <summary>Gets the EntityField2 object for the field ChtId. Changeover Type</summary>
		public static EntityField2 ChtId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.ChtId); } }
		/// <summary>Gets the EntityField2 object for the field EalId. Part ID of RENTEVIA_Lat_Long_Details</summary>
		public static EntityField2 EalId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EalId); } }
		/// <summary>Gets the EntityField2 object for the field EalIdRegion. Part ID of the RENTEVIA_Region_Coordinates</summary>
		public static EntityField2 EalIdRegion { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EalIdRegion); } }
		/// <summary>Gets the EntityField2 object for the field RenteviaDeleted. Entry delete or not</summary>
		public static EntityField2 RenteviaDeleted { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.RenteviaDeleted); } }
		/// <summary>Gets the EntityField2 object for the field EdlAnotherChangeOverRemark. Anthor ChangeOver Remark</summary>
		public static EntityField2 EdlAnotherChangeOverRemark { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EdlAnotherChangeOverRemark); } }
		/// <summary>Gets the EntityField2 object for the field EdlAnotherChangeOverRequired. Another ChangeOver Required</summary>
		public static EntityField2 EdlAnotherChangeOverRequired { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EdlAnotherChangeOverRequired); } }
		/// <summary>Gets the EntityField2 object for the field EdlApprovedBy. Approval By</summary>
		public static EntityField2 EdlApprovedBy { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EdlApprovedBy); } }
		/// <summary>Gets the EntityField2 object for the field EdlComment. Fields Comment</summary>
		public static EntityField2 EdlComment { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EdlComment); } }
		/// <summary>Gets the EntityField2 object for the field EdlCreatedBy. Inserted By</summary>
		public static EntityField2 EdlCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EdlCreatedBy); } }
		/// <summary>Gets the EntityField2 object for the field EdlCreatedOn. Inserted Date</summary>
		public static EntityField2 EdlCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EdlCreatedOn); } }
		/// <summary>Gets the EntityField2 object for the field EdlEntryDate. Entry Date</summary>
		public static EntityField2 EdlEntryDate { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EdlEntryDate); } }
		/// <summary>Gets the EntityField2 object for the field EdlHsfoSulphurContent. High Sulfur Fuel Oil in Ton</summary>
		public static EntityField2 EdlHsfoSulphurContent { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EdlHsfoSulphurContent); } }
		/// <summary>Gets the EntityField2 object for the field EdlId. STPK</summary>
		public static EntityField2 EdlId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EdlId); } }
		/// <summary>Gets the EntityField2 object for the field EdlIsFromChangeOverHour. If 0 Lat/Long details from region change, 1 Change From Change Over Hour</summary>
		public static EntityField2 EdlIsFromChangeOverHour { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EdlIsFromChangeOverHour); } }
		/// <summary>Gets the EntityField2 object for the field EdlLsfoSulphurContent. Low Sulfur Fuel Oil in %</summary>
		public static EntityField2 EdlLsfoSulphurContent { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EdlLsfoSulphurContent); } }
		/// <summary>Gets the EntityField2 object for the field EdlRequiredSulphur. RequiredSulphur</summary>
		public static EntityField2 EdlRequiredSulphur { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EdlRequiredSulphur); } }
		/// <summary>Gets the EntityField2 object for the field EdlShipVoyageNo. Ship Voyage Number</summary>
		public static EntityField2 EdlShipVoyageNo { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EdlShipVoyageNo); } }
		/// <summary>Gets the EntityField2 object for the field EdlUpdatedBy. Updated by</summary>
		public static EntityField2 EdlUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EdlUpdatedBy); } }
		/// <summary>Gets the EntityField2 object for the field EdlUpdatedOn. Last Updated</summary>
		public static EntityField2 EdlUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EdlUpdatedOn); } }
		/// <summary>Gets the EntityField2 object for the field EdlVoyageNo. Voyage Number</summary>
		public static EntityField2 EdlVoyageNo { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.EdlVoyageNo); } }
		/// <summary>Gets the EntityField2 object for the field GrdIdFromTank. From Tank ID</summary>
		public static EntityField2 GrdIdFromTank { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.GrdIdFromTank); } }
		/// <summary>Gets the EntityField2 object for the field GrdIdToTank. To Tank ID</summary>
		public static EntityField2 GrdIdToTank { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.GrdIdToTank); } }
		/// <summary>Gets the EntityField2 object for the field PrtId. PortID of the Port</summary>
		public static EntityField2 PrtId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.PrtId); } }
		/// <summary>Gets the EntityField2 object for the field Rowguid. </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.Rowguid); } }
		/// <summary>Gets the EntityField2 object for the field VesId. PartId of Vessel Table</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaDetailFieldIndex.VesId); } }
	}
}
