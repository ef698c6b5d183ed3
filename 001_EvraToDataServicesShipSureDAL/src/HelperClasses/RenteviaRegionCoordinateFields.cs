namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
		
	/// <summary>Field Creation Class for entity RENTEVIA_Region_CoordinateEntity</summary>
	public class RenteviaRegionCoordinateFields
	{
		/// <summary>Creates a new RenteviaRegionCoordinateFields Class</summary>
		public RenteviaRegionCoordinateFields()
		{
		}
		/// <summary>Gets the EntityField2 object for the field ErcCreatedBy. Inserted By</summary>
		public static EntityField2 ErcCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(RenteviaRegionCoordinateFieldIndex.ErcCreatedBy); } }
		/// <summary>Gets the EntityField2 object for the field ErcCreatedOn. Inserted Date</summary>
		public static EntityField2 ErcCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(RenteviaRegionCoordinateFieldIndex.ErcCreatedOn); } }
		/// <summary>Gets the EntityField2 object for the field ErcDeleted. Entry delete or not</summary>
		public static EntityField2 ErcDeleted { get { return (EntityField2)EntityFieldFactory.Create(RenteviaRegionCoordinateFieldIndex.ErcDeleted); } }
		/// <summary>Gets the EntityField2 object for the field ErcId. STPK</summary>
		public static EntityField2 ErcId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaRegionCoordinateFieldIndex.ErcId); } }
		/// <summary>Gets the EntityField2 object for the field ErcLatitudeCordinate. Latitude of the region.</summary>
		public static EntityField2 ErcLatitudeCordinate { get { return (EntityField2)EntityFieldFactory.Create(RenteviaRegionCoordinateFieldIndex.ErcLatitudeCordinate); } }
		/// <summary>Gets the EntityField2 object for the field ErcLongitudeCordinate. Logitude of the region.</summary>
		public static EntityField2 ErcLongitudeCordinate { get { return (EntityField2)EntityFieldFactory.Create(RenteviaRegionCoordinateFieldIndex.ErcLongitudeCordinate); } }
		/// <summary>Gets the EntityField2 object for the field ErcRegion. Region Name</summary>
		public static EntityField2 ErcRegion { get { return (EntityField2)EntityFieldFactory.Create(RenteviaRegionCoordinateFieldIndex.ErcRegion); } }
		/// <summary>Gets the EntityField2 object for the field ErcUpdatedBy. Updated by</summary>
		public static EntityField2 ErcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(RenteviaRegionCoordinateFieldIndex.ErcUpdatedBy); } }
		/// <summary>Gets the EntityField2 object for the field ErcUpdatedOn. Last updated</summary>
		public static EntityField2 ErcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(RenteviaRegionCoordinateFieldIndex.ErcUpdatedOn); } }
		/// <summary>Gets the EntityField2 object for the field Rowguid. </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(RenteviaRegionCoordinateFieldIndex.Rowguid); } }
	}
}
