namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
		
	/// <summary>Field Creation Class for entity RENTEVIA_Equipment_DetailEntity</summary>
	public class RenteviaEquipmentDetailFields
	{
		/// <summary>Creates a new RenteviaEquipmentDetailFields Class</summary>
		public RenteviaEquipmentDetailFields()
		{
		}
		/// <summary>Gets the EntityField2 object for the field EalId. Part ID of RENTEVIA_Lat_Long_Details</summary>
		public static EntityField2 EalId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaEquipmentDetailFieldIndex.EalId); } }
		/// <summary>Gets the EntityField2 object for the field EedCreatedBy. Inserted By</summary>
		public static EntityField2 EedCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(RenteviaEquipmentDetailFieldIndex.EedCreatedBy); } }
		/// <summary>Gets the EntityField2 object for the field EedCreatedOn. Inserted Date</summary>
		public static EntityField2 EedCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(RenteviaEquipmentDetailFieldIndex.EedCreatedOn); } }
		/// <summary>Gets the EntityField2 object for the field EedEquipmentImage. Equipment image</summary>
		public static EntityField2 EedEquipmentImage { get { return (EntityField2)EntityFieldFactory.Create(RenteviaEquipmentDetailFieldIndex.EedEquipmentImage); } }
		/// <summary>Gets the EntityField2 object for the field EedId. STPK</summary>
		public static EntityField2 EedId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaEquipmentDetailFieldIndex.EedId); } }
		/// <summary>Gets the EntityField2 object for the field EedIsApplicable. If Applicable 1 Else 2</summary>
		public static EntityField2 EedIsApplicable { get { return (EntityField2)EntityFieldFactory.Create(RenteviaEquipmentDetailFieldIndex.EedIsApplicable); } }
		/// <summary>Gets the EntityField2 object for the field EedRateofConsumption. Rate Of Consumption</summary>
		public static EntityField2 EedRateofConsumption { get { return (EntityField2)EntityFieldFactory.Create(RenteviaEquipmentDetailFieldIndex.EedRateofConsumption); } }
		/// <summary>Gets the EntityField2 object for the field EedServiceFo. Service FO/Liter</summary>
		public static EntityField2 EedServiceFo { get { return (EntityField2)EntityFieldFactory.Create(RenteviaEquipmentDetailFieldIndex.EedServiceFo); } }
		/// <summary>Gets the EntityField2 object for the field EedUpdatedBy. Updated by</summary>
		public static EntityField2 EedUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(RenteviaEquipmentDetailFieldIndex.EedUpdatedBy); } }
		/// <summary>Gets the EntityField2 object for the field EedUpdatedOn. Last Updated</summary>
		public static EntityField2 EedUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(RenteviaEquipmentDetailFieldIndex.EedUpdatedOn); } }
		/// <summary>Gets the EntityField2 object for the field Rowguid. </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(RenteviaEquipmentDetailFieldIndex.Rowguid); } }
		/// <summary>Gets the EntityField2 object for the field VesId. Part Id of Vessel Table</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaEquipmentDetailFieldIndex.VesId); } }
	}
}
