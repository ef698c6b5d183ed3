namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PURCHVesselInsuranceEntity and all inheritors of that entity.<br /><br />
	/// </summary>
	public class PURCHVesselInsuranceFields
	{
		/// <summary>
		/// Creates a new CmpIdBroker field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpIdBroker
		{
			// CmpIdBroker and PviClientCmpId both come from the same factory but through separate
			// index values, so swapping the enum members would quietly give back the other company
			// column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesselInsuranceFieldIndex.CmpIdBroker); }
		}

		/// <summary>
		/// Creates a new PviClientCmpId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PviClientCmpId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesselInsuranceFieldIndex.PviClientCmpId); }
		}

		/// <summary>
		/// Creates a new PviCreatedBy field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PviCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesselInsuranceFieldIndex.PviCreatedBy); }
		}

		/// <summary>
		/// Creates a new PviCreatedOn field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PviCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesselInsuranceFieldIndex.PviCreatedOn); }
		}

		/// <summary>
		/// Creates a new PviId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PviId
		{
			// PviId is the column the insurance audit log also exposes; joins between the two
			// entities need both fields, one from each class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesselInsuranceFieldIndex.PviId); }
		}

		/// <summary>
		/// Creates a new PviInsBy field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PviInsBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesselInsuranceFieldIndex.PviInsBy); }
		}

		/// <summary>
		/// Creates a new PviIsDeleted field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PviIsDeleted
		{
			// PviIsDeleted is only a column reference; callers must add their own predicate on it
			// if they want to leave out rows flagged as deleted.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesselInsuranceFieldIndex.PviIsDeleted); }
		}

		/// <summary>
		/// Creates a new PviManager field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PviManager
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesselInsuranceFieldIndex.PviManager); }
		}

		/// <summary>
		/// Creates a new PviUpdatedBy field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PviUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesselInsuranceFieldIndex.PviUpdatedBy); }
		}

		/// <summary>
		/// Creates a new PviUpdatedOn field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PviUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesselInsuranceFieldIndex.PviUpdatedOn); }
		}

		/// <summary>
		/// Creates a new Rowguid field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesselInsuranceFieldIndex.Rowguid); }
		}

		/// <summary>
		/// Creates a new VesId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId comes from this entity's own field index, so it cannot stand in for a vessel
			// field taken from a vessel entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesselInsuranceFieldIndex.VesId); }
		}
	}
}
