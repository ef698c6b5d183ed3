using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity IncManSeverityEntity</summary>
	public class IncManSeverityFields
	{
		/// <summary>Creates a new IncManSeverityEntity.ImvDeleted field instance</summary>
		public static EntityField2 ImvDeleted
		{ 
			// Each getter returns a new EntityField2, so setting an alias on one instance does not
			// change any other read of the same property.
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityFieldIndex.ImvDeleted);}
		}

		/// <summary>Creates a new IncManSeverityEntity.ImvDescription field instance</summary>
		public static EntityField2 ImvDescription
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityFieldIndex.ImvDescription);}
		}

		/// <summary>Creates a new IncManSeverityEntity.ImvId field instance</summary>
		public static EntityField2 ImvId
		{ 
			// ImvId also appears on the visit and severity description entities, each built from
			// its own index enum, so take it from the class of the entity being queried.
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityFieldIndex.ImvId);}
		}

		/// <summary>Creates a new IncManSeverityEntity.ImvObservationSeverity field instance</summary>
		public static EntityField2 ImvObservationSeverity
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityFieldIndex.ImvObservationSeverity);}
		}

		/// <summary>Creates a new IncManSeverityEntity.ImvOrder field instance</summary>
		public static EntityField2 ImvOrder
		{ 
			// ImvOrder is a separate field from ImvSeverity and ImvObservationSeverity, even
			// though all three are built from the same index enum.
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityFieldIndex.ImvOrder);}
		}

		/// <summary>Creates a new IncManSeverityEntity.ImvSeverity field instance</summary>
		public static EntityField2 ImvSeverity
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityFieldIndex.ImvSeverity);}
		}

		/// <summary>Creates a new IncManSeverityEntity.ImvUpdatedBy field instance</summary>
		public static EntityField2 ImvUpdatedBy
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityFieldIndex.ImvUpdatedBy);}
		}

		/// <summary>Creates a new IncManSeverityEntity.ImvUpdatedOn field instance</summary>
		public static EntityField2 ImvUpdatedOn
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityFieldIndex.ImvUpdatedOn);}
		}

		/// <summary>Creates a new IncManSeverityEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManSeverityFieldIndex.Rowguid);}
		}
}

}
