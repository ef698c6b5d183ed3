using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity IBANRequestsHistoryEntity</summary>
	public class IBANRequestsHistoryFields
	{
		/// <summary>Creates a new IBANRequestsHistoryFields.IarId field instance</summary>
		public static EntityField2 IarId
		{
			// The getter has no state of its own, so the result depends only on the enum value
			// passed to the factory.
			get { return (EntityField2)EntityFieldFactory.Create(IBANRequestsHistoryFieldIndex.IarId);}
		}

		/// <summary>Creates a new IBANRequestsHistoryFields.IbanvalidationStatusId field instance</summary>
		public static EntityField2 IbanvalidationStatusId
		{
			// Each read creates a fresh instance, so changes made to a returned field, such as an
			// alias or an object alias, apply only to that instance.
			get { return (EntityField2)EntityFieldFactory.Create(IBANRequestsHistoryFieldIndex.IbanvalidationStatusId);}
		}

		/// <summary>Creates a new IBANRequestsHistoryFields.IrhId field instance</summary>
		public static EntityField2 IrhId
		{
			// The cast is unchecked until run time; if the factory ever returns a different field
			// type for this index, reading the property throws InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(IBANRequestsHistoryFieldIndex.IrhId);}
		}

		/// <summary>Creates a new IBANRequestsHistoryFields.IrhRequestedById field instance</summary>
		public static EntityField2 IrhRequestedById
		{
			get { return (EntityField2)EntityFieldFactory.Create(IBANRequestsHistoryFieldIndex.IrhRequestedById);}
		}

		/// <summary>Creates a new IBANRequestsHistoryFields.IrhRequestedByName field instance</summary>
		public static EntityField2 IrhRequestedByName
		{
			get { return (EntityField2)EntityFieldFactory.Create(IBANRequestsHistoryFieldIndex.IrhRequestedByName);}
		}

		/// <summary>Creates a new IBANRequestsHistoryFields.IrhRequestedOn field instance</summary>
		public static EntityField2 IrhRequestedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(IBANRequestsHistoryFieldIndex.IrhRequestedOn);}
		}

		/// <summary>Creates a new IBANRequestsHistoryFields.IrhRequestSource field instance</summary>
		public static EntityField2 IrhRequestSource
		{
			get { return (EntityField2)EntityFieldFactory.Create(IBANRequestsHistoryFieldIndex.IrhRequestSource);}
		}

		/// <summary>Creates a new IBANRequestsHistoryFields.IrhRequestSourceMatchedId field instance</summary>
		public static EntityField2 IrhRequestSourceMatchedId
		{
			// The index comes from IBANRequestsHistoryFieldIndex; a similarly named index from
			// another entity's enum would select that entity's field instead.
			get { return (EntityField2)EntityFieldFactory.Create(IBANRequestsHistoryFieldIndex.IrhRequestSourceMatchedId);}
		}

		/// <summary>Creates a new IBANRequestsHistoryFields.IrhRequestSourceTable field instance</summary>
		public static EntityField2 IrhRequestSourceTable
		{
			get { return (EntityField2)EntityFieldFactory.Create(IBANRequestsHistoryFieldIndex.IrhRequestSourceTable);}
		}

		/// <summary>Creates a new IBANRequestsHistoryFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid here belongs to this entity only; fields with the same name in other classes
			// map to other entities and must not be swapped into filters on this one.
			get { return (EntityField2)EntityFieldFactory.Create(IBANRequestsHistoryFieldIndex.Rowguid);}
		}
	}
}
