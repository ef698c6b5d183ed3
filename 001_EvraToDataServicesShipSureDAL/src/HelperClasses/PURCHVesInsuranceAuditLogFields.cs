namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PURCHVesInsuranceAuditLogEntity and all inheritors of that entity.<br /><br />
	/// </summary>
	public class PURCHVesInsuranceAuditLogFields
	{
		/// <summary>
		/// Creates a new PviId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PviId
		{
			// Each read calls the factory again and returns a new field object, so a caller can
			// set an alias or expression on it for one query without affecting any other query.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceAuditLogFieldIndex.PviId); }
		}

		/// <summary>
		/// Creates a new RoleIdentifier field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			// The cast to EntityField2 assumes the factory builds adapter-style fields for this
			// index; a factory that returned another field type would make this getter throw at
			// runtime.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceAuditLogFieldIndex.RoleIdentifier); }
		}

		/// <summary>
		/// Creates a new Rowguid field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceAuditLogFieldIndex.Rowguid); }
		}

		/// <summary>
		/// Creates a new VieId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VieId
		{
			// VieId names the column used to link a log row to an event type; build joins from
			// this property and not from the event type's own field object, so that each side
			// keeps its own entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceAuditLogFieldIndex.VieId); }
		}

		/// <summary>
		/// Creates a new VilCreatedBy field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VilCreatedBy
		{
			// The audit columns below are looked up by enum index and not by name, so renaming a
			// column in the mapping does not break this code, but reordering the index enum
			// without regenerating the code does.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceAuditLogFieldIndex.VilCreatedBy); }
		}

		/// <summary>
		/// Creates a new VilCreatedOn field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VilCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceAuditLogFieldIndex.VilCreatedOn); }
		}

		/// <summary>
		/// Creates a new VilEventDesc field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VilEventDesc
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceAuditLogFieldIndex.VilEventDesc); }
		}

		/// <summary>
		/// Creates a new VilId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VilId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceAuditLogFieldIndex.VilId); }
		}

		/// <summary>
		/// Creates a new VilUpdatedBy field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VilUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceAuditLogFieldIndex.VilUpdatedBy); }
		}

		/// <summary>
		/// Creates a new VilUpdatedOn field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VilUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceAuditLogFieldIndex.VilUpdatedOn); }
		}

		/// <summary>
		/// Creates a new VilUpdatedOnUtc field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VilUpdatedOnUtc
		{
			// The UTC column is a separate field from VilUpdatedOn; filtering on one of them never
			// filters on the other.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceAuditLogFieldIndex.VilUpdatedOnUtc); }
		}
	}
}
