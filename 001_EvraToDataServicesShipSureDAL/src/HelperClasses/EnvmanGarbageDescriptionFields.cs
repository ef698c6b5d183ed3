using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity <see cref="EnvmanGarbageDescriptionEntity"/> and all it's sub-classes.
	/// </summary>
	public class EnvmanGarbageDescriptionFields
	{
		/// <summary>
		/// Creates a new EnvmanGarbageDescriptionEntity.EalId field instance</summary>
		public static EntityField2 EalId
		{
			// Each read builds a fresh field object, so a filter, alias or expression set on one
			// instance never leaks into another query that reads the same property.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbageDescriptionFieldIndex.EalId)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbageDescriptionEntity.EgdCreatedBy field instance</summary>
		public static EntityField2 EgdCreatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbageDescriptionFieldIndex.EgdCreatedBy)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbageDescriptionEntity.EgdCreatedOn field instance</summary>
		public static EntityField2 EgdCreatedOn
		{
			// Pairs with EgdCreatedBy; both fields together date and attribute a row, so
			// predicates on one seldom make sense without the other.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbageDescriptionFieldIndex.EgdCreatedOn)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbageDescriptionEntity.EgdDeleted field instance</summary>
		public static EntityField2 EgdDeleted
		{
			// Deletion is a column here, so a query that should see only live descriptions must
			// add its own predicate on this field; nothing in this accessor filters it.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbageDescriptionFieldIndex.EgdDeleted)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbageDescriptionEntity.EgdDescription field instance</summary>
		public static EntityField2 EgdDescription
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbageDescriptionFieldIndex.EgdDescription)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbageDescriptionEntity.EgdId field instance</summary>
		public static EntityField2 EgdId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbageDescriptionFieldIndex.EgdId)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbageDescriptionEntity.EgdMessage field instance</summary>
		public static EntityField2 EgdMessage
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbageDescriptionFieldIndex.EgdMessage)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbageDescriptionEntity.EgdMinDistanceFromLand field instance</summary>
		public static EntityField2 EgdMinDistanceFromLand
		{
			// The field is returned as declared for the entity; any unit or range applied to the
			// distance lives in the mapping and the data, not in this getter.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbageDescriptionFieldIndex.EgdMinDistanceFromLand)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbageDescriptionEntity.EgdUpdatedBy field instance</summary>
		public static EntityField2 EgdUpdatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbageDescriptionFieldIndex.EgdUpdatedBy)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbageDescriptionEntity.EgdUpdatedOn field instance</summary>
		public static EntityField2 EgdUpdatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbageDescriptionFieldIndex.EgdUpdatedOn)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbageDescriptionEntity.EncId field instance</summary>
		public static EntityField2 EncId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbageDescriptionFieldIndex.EncId)));  }
		}

		/// <summary>
		/// Creates a new EnvmanGarbageDescriptionEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The factory resolves the field by its EnvmanGarbageDescriptionFieldIndex value, so
			// renaming or reordering that enum changes which column every accessor here maps to.
			get { return ((EntityField2)(EntityFieldFactory.Create(EnvmanGarbageDescriptionFieldIndex.Rowguid)));  }
		}
	}

}
