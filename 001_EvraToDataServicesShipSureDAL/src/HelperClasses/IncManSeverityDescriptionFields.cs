using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity IncManSeverityDescriptionEntity</summary>
	public class IncManSeverityDescriptionFields
	{
		/// <summary>Creates a new IncManSeverityDescriptionEntity.ImcId field instance</summary>
		public static EntityField2 ImcId
		{ 
			// Every read builds a fresh instance from IncManSeverityDescriptionFieldIndex, so an
			// alias must be set on each instance that is used.
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityDescriptionFieldIndex.ImcId);}
		}

		/// <summary>Creates a new IncManSeverityDescriptionEntity.ImhDefault field instance</summary>
		public static EntityField2 ImhDefault
		{ 
			// ImhDefault is its own field of this entity; nothing in this class ties it to any
			// other row.
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityDescriptionFieldIndex.ImhDefault);}
		}

		/// <summary>Creates a new IncManSeverityDescriptionEntity.ImhDeleted field instance</summary>
		public static EntityField2 ImhDeleted
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityDescriptionFieldIndex.ImhDeleted);}
		}

		/// <summary>Creates a new IncManSeverityDescriptionEntity.ImhDesc field instance</summary>
		public static EntityField2 ImhDesc
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityDescriptionFieldIndex.ImhDesc);}
		}

		/// <summary>Creates a new IncManSeverityDescriptionEntity.ImhId field instance</summary>
		public static EntityField2 ImhId
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityDescriptionFieldIndex.ImhId);}
		}

		/// <summary>Creates a new IncManSeverityDescriptionEntity.ImhUpdatedBy field instance</summary>
		public static EntityField2 ImhUpdatedBy
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityDescriptionFieldIndex.ImhUpdatedBy);}
		}

		/// <summary>Creates a new IncManSeverityDescriptionEntity.ImhUpdatedOn field instance</summary>
		public static EntityField2 ImhUpdatedOn
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityDescriptionFieldIndex.ImhUpdatedOn);}
		}

		/// <summary>Creates a new IncManSeverityDescriptionEntity.ImvId field instance</summary>
		public static EntityField2 ImvId
		{ 
			// This ImvId belongs to the severity description entity. Matching it to
			// IncManSeverityFields.ImvId needs the relation between the two entities in the query.
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityDescriptionFieldIndex.ImvId);}
		}

		/// <summary>Creates a new IncManSeverityDescriptionEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityDescriptionFieldIndex.Rowguid);}
		}
}

}
