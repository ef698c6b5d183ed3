namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmJobStatusEntity</summary>
	public class PpmJobStatusFields
	{
		/// <summary>Retrieves the EntityField object for the field pjbUpdatedBy, tied to PpmJobStatusFieldIndex.PjbUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjbUpdatedBy
		{
			// This class's updated-by and updated-on properties carry a Pjb prefix, while its
			// other fields use Pjs. Callers must use the names exactly as spelled.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobStatusFieldIndex.PjbUpdatedBy)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjbUpdatedOn, tied to PpmJobStatusFieldIndex.PjbUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjbUpdatedOn
		{
			// The explicit cast throws InvalidCastException if the factory returns another field
			// type for PpmJobStatusFieldIndex.PjbUpdatedOn.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobStatusFieldIndex.PjbUpdatedOn)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjsDeleted, tied to PpmJobStatusFieldIndex.PjsDeleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjsDeleted
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobStatusFieldIndex.PjsDeleted)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjsId, tied to PpmJobStatusFieldIndex.PjsId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjsId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobStatusFieldIndex.PjsId)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjsSortOrder, tied to PpmJobStatusFieldIndex.PjsSortOrder</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjsSortOrder
		{
			// Each read of this property calls the factory anew; nothing is cached in this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobStatusFieldIndex.PjsSortOrder)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjsStatusCode, tied to PpmJobStatusFieldIndex.PjsStatusCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjsStatusCode
		{
			// PjsStatusCode and PjsStatusDescription use separate index members. Swapping them
			// still compiles but filters the other column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobStatusFieldIndex.PjsStatusCode)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjsStatusDescription, tied to PpmJobStatusFieldIndex.PjsStatusDescription</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjsStatusDescription
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobStatusFieldIndex.PjsStatusDescription)));}
		}

		/// <summary>Retrieves the EntityField object for the field ROWGUID, tied to PpmJobStatusFieldIndex.Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This is created from PpmJobStatusFieldIndex, so it refers only to the status
			// entity's Rowguid column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobStatusFieldIndex.Rowguid)));}
		}
	}
}
