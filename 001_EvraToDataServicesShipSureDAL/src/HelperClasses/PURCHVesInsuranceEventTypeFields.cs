namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PURCHVesInsuranceEventTypeEntity and all inheritors of that entity.<br /><br />
	/// </summary>
	public class PURCHVesInsuranceEventTypeFields
	{
		/// <summary>
		/// Creates a new Rowguid field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every field class exposes a Rowguid that points at that entity's own index, so two
			// entities' Rowguid fields are different objects even though they have the same name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceEventTypeFieldIndex.Rowguid); }
		}

		/// <summary>
		/// Creates a new VieCreatedBy field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VieCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceEventTypeFieldIndex.VieCreatedBy); }
		}

		/// <summary>
		/// Creates a new VieCreatedOn field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VieCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceEventTypeFieldIndex.VieCreatedOn); }
		}

		/// <summary>
		/// Creates a new VieId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VieId
		{
			// VieId is the event type's own key column; the audit log has a field of the same name
			// that belongs to a different entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceEventTypeFieldIndex.VieId); }
		}

		/// <summary>
		/// Creates a new VieName field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VieName
		{
			// The object is new on every read, so changes made to it for one predicate never carry
			// over to later uses of VieName.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceEventTypeFieldIndex.VieName); }
		}

		/// <summary>
		/// Creates a new VieUpdatedBy field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VieUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceEventTypeFieldIndex.VieUpdatedBy); }
		}

		/// <summary>
		/// Creates a new VieUpdatedOn field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VieUpdatedOn
		{
			// Updated-by and updated-on are separate fields; a filter on one never limits the
			// other.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PURCHVesInsuranceEventTypeFieldIndex.VieUpdatedOn); }
		}
	}
}
