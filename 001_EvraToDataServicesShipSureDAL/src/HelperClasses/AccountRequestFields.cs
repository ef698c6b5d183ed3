using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AccountRequestEntity</summary>
	public class AccountRequestFields
	{
		/// <summary>Creates a new AccountRequestEntity.AccId field instance</summary>
		public static EntityField2 AccId
		{
			// Each read builds a fresh field object from the factory rather than returning a
			// shared one, so a caller may set an alias or expression on it without affecting other
			// queries.
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestFieldIndex.AccId);}
		}

		/// <summary>Creates a new AccountRequestEntity.AcrAcccurrType field instance</summary>
		public static EntityField2 AcrAcccurrType
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestFieldIndex.AcrAcccurrType);}
		}

		/// <summary>Creates a new AccountRequestEntity.AcrAccdescription field instance</summary>
		public static EntityField2 AcrAccdescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestFieldIndex.AcrAccdescription);}
		}

		/// <summary>Creates a new AccountRequestEntity.AcrAccposting field instance</summary>
		public static EntityField2 AcrAccposting
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestFieldIndex.AcrAccposting);}
		}

		/// <summary>Creates a new AccountRequestEntity.AcrAcctype field instance</summary>
		public static EntityField2 AcrAcctype
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestFieldIndex.AcrAcctype);}
		}

		/// <summary>Creates a new AccountRequestEntity.AcrChhId field instance</summary>
		public static EntityField2 AcrChhId
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestFieldIndex.AcrChhId);}
		}

		/// <summary>Creates a new AccountRequestEntity.AcrCreatedBy field instance</summary>
		public static EntityField2 AcrCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestFieldIndex.AcrCreatedBy);}
		}

		/// <summary>Creates a new AccountRequestEntity.AcrCreatedOn field instance</summary>
		public static EntityField2 AcrCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestFieldIndex.AcrCreatedOn);}
		}

		/// <summary>Creates a new AccountRequestEntity.AcrCurId field instance</summary>
		public static EntityField2 AcrCurId
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestFieldIndex.AcrCurId);}
		}

		/// <summary>Creates a new AccountRequestEntity.AcrId field instance</summary>
		public static EntityField2 AcrId
		{
			// Keyed by the AccountRequestFieldIndex enum; if the entity's columns change, the
			// index and this getter have to change together or the factory returns the wrong
			// column.
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestFieldIndex.AcrId);}
		}

		/// <summary>Creates a new AccountRequestEntity.AcrNotes field instance</summary>
		public static EntityField2 AcrNotes
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestFieldIndex.AcrNotes);}
		}

		/// <summary>Creates a new AccountRequestEntity.AcrRejectReason field instance</summary>
		public static EntityField2 AcrRejectReason
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestFieldIndex.AcrRejectReason);}
		}

		/// <summary>Creates a new AccountRequestEntity.AcrUpdatedBy field instance</summary>
		public static EntityField2 AcrUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestFieldIndex.AcrUpdatedBy);}
		}

		/// <summary>Creates a new AccountRequestEntity.AcrUpdatedOn field instance</summary>
		public static EntityField2 AcrUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestFieldIndex.AcrUpdatedOn);}
		}

		/// <summary>Creates a new AccountRequestEntity.ArsId field instance</summary>
		public static EntityField2 ArsId
		{
			// ArsId here and AccountRequestStatusFields.ArsId come from different index enums, so
			// a join predicate has to take one field from each class.
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestFieldIndex.ArsId);}
		}

		/// <summary>Creates a new AccountRequestEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Every entity in this set exposes a Rowguid field, so queries that filter on it must
			// take it from the matching class to target the right table.
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestFieldIndex.Rowguid);}
		}

	}
}
