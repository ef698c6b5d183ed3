namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmJobIntervalValueEntity</summary>
	public class PpmJobIntervalValueFields
	{
		/// <summary>Retrieves the EntityField object for the field pjbId, tied to PpmJobIntervalValueFieldIndex.PjbId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjbId
		{
			// PjbId also appears in PPMJobParameterMappingFields, built there from
			// PPMJobParameterMappingFieldIndex. The two properties are not interchangeable in a
			// predicate.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalValueFieldIndex.PjbId)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjiId, tied to PpmJobIntervalValueFieldIndex.PjiId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjiId
		{
			// This field belongs to the interval value entity, not the interval type entity. To
			// join the two, compare this property with PpmJobIntervalTypeFields.PjiId.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalValueFieldIndex.PjiId)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjvDeleted, tied to PpmJobIntervalValueFieldIndex.PjvDeleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjvDeleted
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalValueFieldIndex.PjvDeleted)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjvDescription, tied to PpmJobIntervalValueFieldIndex.PjvDescription</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjvDescription
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalValueFieldIndex.PjvDescription)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjvId, tied to PpmJobIntervalValueFieldIndex.PjvId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjvId
		{
			// As with every property here, each read calls EntityFieldFactory.Create. A failed
			// cast surfaces on the read, not when the class loads.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalValueFieldIndex.PjvId)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjvIntervalToValue, tied to PpmJobIntervalValueFieldIndex.PjvIntervalToValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjvIntervalToValue
		{
			// PjvIntervalToValue and PjvIntervalValue use separate index members. Swapping them in
			// a filter still compiles but targets the other column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalValueFieldIndex.PjvIntervalToValue)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjvIntervalValue, tied to PpmJobIntervalValueFieldIndex.PjvIntervalValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjvIntervalValue
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalValueFieldIndex.PjvIntervalValue)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjvUpdatedBy, tied to PpmJobIntervalValueFieldIndex.PjvUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjvUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalValueFieldIndex.PjvUpdatedBy)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjvUpdatedOn, tied to PpmJobIntervalValueFieldIndex.PjvUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjvUpdatedOn
		{
			// The explicit cast to EntityField2 throws InvalidCastException if the factory hands
			// back another field type for this index.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalValueFieldIndex.PjvUpdatedOn)));}
		}

		/// <summary>Retrieves the EntityField object for the field ROWGUID, tied to PpmJobIntervalValueFieldIndex.Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalValueFieldIndex.Rowguid)));}
		}
	}
}
