namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
		
	/// <summary>Field Creation Class for entity RENTEVIA_ChangeOverHourEntity</summary>
	public class RenteviaChangeOverHourFields
	{
		/// <summary>Creates a new RenteviaChangeOverHourFields Class</summary>
		public RenteviaChangeOverHourFields()
		{
		}
		/// <summary>Gets the EntityField2 object for the field EcoChangeOverApplicable. Applicable ChangeOver or not</summary>
		public static EntityField2 EcoChangeOverApplicable { get { return (EntityField2)EntityFieldFactory.Create(RenteviaChangeOverHourFieldIndex.EcoChangeOverApplicable); } }
		/// <summary>Gets the EntityField2 object for the field EcoCreatedBy. Inserted By</summary>
		public static EntityField2 EcoCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(RenteviaChangeOverHourFieldIndex.EcoCreatedBy); } }
		/// <summary>Gets the EntityField2 object for the field EcoCreatedOn. Inserted Date</summary>
		public static EntityField2 EcoCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(RenteviaChangeOverHourFieldIndex.EcoCreatedOn); } }
		/// <summary>Gets the EntityField2 object for the field EcoHours. ChangeOver Hours</summary>
		public static EntityField2 EcoHours { get { return (EntityField2)EntityFieldFactory.Create(RenteviaChangeOverHourFieldIndex.EcoHours); } }
		/// <summary>Gets the EntityField2 object for the field EcoId. STPK</summary>
		public static EntityField2 EcoId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaChangeOverHourFieldIndex.EcoId); } }
		/// <summary>Gets the EntityField2 object for the field EcoRemark. Change Over Remark</summary>
		public static EntityField2 EcoRemark { get { return (EntityField2)EntityFieldFactory.Create(RenteviaChangeOverHourFieldIndex.EcoRemark); } }
		/// <summary>Gets the EntityField2 object for the field EcoUpdatedBy. Updated by</summary>
		public static EntityField2 EcoUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(RenteviaChangeOverHourFieldIndex.EcoUpdatedBy); } }
		/// <summary>Gets the EntityField2 object for the field EcoUpdatedOn. Last Updated</summary>
		public static EntityField2 EcoUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(RenteviaChangeOverHourFieldIndex.EcoUpdatedOn); } }
		/// <summary>Gets the EntityField2 object for the field EdlId. Part ID of RENTEVIA_Detail</summary>
		public static EntityField2 EdlId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaChangeOverHourFieldIndex.EdlId); } }
		/// <summary>Gets the EntityField2 object for the field EedId. Part ID of RENTEVIA_Equipment_Detail</summary>
		public static EntityField2 EedId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaChangeOverHourFieldIndex.EedId); } }
		/// <summary>Gets the EntityField2 object for the field Rowguid. </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(RenteviaChangeOverHourFieldIndex.Rowguid); } }
	}
}
