namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
		
	/// <summary>Field Creation Class for entity RENTEVIA_Lat_Long_DetailEntity</summary>
	public class RenteviaLatLongDetailFields
	{
		/// <summary>Creates a new RenteviaLatLongDetailFields Class</summary>
		public RenteviaLatLongDetailFields()
		{
		}
		/// <summary>Gets the EntityField2 object for the field EalId. </summary>
		public static EntityField2 EalId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.EalId); } }
		/// <summary>Gets the EntityField2 object for the field EdlId. PartId of DetailTable</summary>
		public static EntityField2 EdlId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.EdlId); } }
		/// <summary>Gets the EntityField2 object for the field EedId. PartId of RENTEVIA_Equipment_Detail</summary>
		public static EntityField2 EedId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.EedId); } }
		/// <summary>Gets the EntityField2 object for the field EllCreatedBy. Inserted By</summary>
		public static EntityField2 EllCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.EllCreatedBy); } }
		/// <summary>Gets the EntityField2 object for the field EllCreatedOn. Inserted Date</summary>
		public static EntityField2 EllCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.EllCreatedOn); } }
		/// <summary>Gets the EntityField2 object for the field EllEndDate. EndDate of RENTEVIA_Lat_Long</summary>
		public static EntityField2 EllEndDate { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.EllEndDate); } }
		/// <summary>Gets the EntityField2 object for the field EllId. STPK</summary>
		public static EntityField2 EllId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.EllId); } }
		/// <summary>Gets the EntityField2 object for the field EllLatDegree. Degree Of Latitude</summary>
		public static EntityField2 EllLatDegree { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.EllLatDegree); } }
		/// <summary>Gets the EntityField2 object for the field EllLatIndicator. Latitude Indicator</summary>
		public static EntityField2 EllLatIndicator { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.EllLatIndicator); } }
		/// <summary>Gets the EntityField2 object for the field EllLatMin. Minute of Latitude</summary>
		public static EntityField2 EllLatMin { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.EllLatMin); } }
		/// <summary>Gets the EntityField2 object for the field EllLongDegree. Degree Of Longitude</summary>
		public static EntityField2 EllLongDegree { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.EllLongDegree); } }
		/// <summary>Gets the EntityField2 object for the field EllLongIndicator. Longitude Indicator</summary>
		public static EntityField2 EllLongIndicator { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.EllLongIndicator); } }
		/// <summary>Gets the EntityField2 object for the field EllLongMin. Longitude of Latitude</summary>
		public static EntityField2 EllLongMin { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.EllLongMin); } }
		/// <summary>Gets the EntityField2 object for the field EllStartDate. StartDate of RENTEVIA_Lat_Long</summary>
		public static EntityField2 EllStartDate { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.EllStartDate); } }
		/// <summary>Gets the EntityField2 object for the field EllUpdatedBy. Updated by</summary>
		public static EntityField2 EllUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.EllUpdatedBy); } }
		/// <summary>Gets the EntityField2 object for the field EllUpdatedOn. Last Updated</summary>
		public static EntityField2 EllUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.EllUpdatedOn); } }
		/// <summary>Gets the EntityField2 object for the field Rowguid. </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(RenteviaLatLongDetailFieldIndex.Rowguid); } }
	}
}
