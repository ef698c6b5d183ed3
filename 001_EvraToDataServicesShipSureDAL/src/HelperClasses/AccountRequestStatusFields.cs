using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AccountRequestStatusEntity</summary>
	public class AccountRequestStatusFields
	{
		/// <summary>Creates a new AccountRequestStatusEntity.ArsCreatedBy field instance</summary>
		public static EntityField2 ArsCreatedBy
		{
			// The cast to EntityField2 relies on the factory returning the adapter-style field
			// type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestStatusFieldIndex.ArsCreatedBy);}
		}

		/// <summary>Creates a new AccountRequestStatusEntity.ArsCreatedOn field instance</summary>
		public static EntityField2 ArsCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestStatusFieldIndex.ArsCreatedOn);}
		}

		/// <summary>Creates a new AccountRequestStatusEntity.ArsId field instance</summary>
		public static EntityField2 ArsId
		{
			// Pairs with AccountRequestFields.ArsId when relating a request to its status row.
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestStatusFieldIndex.ArsId);}
		}

		/// <summary>Creates a new AccountRequestStatusEntity.ArsStatus field instance</summary>
		public static EntityField2 ArsStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestStatusFieldIndex.ArsStatus);}
		}

		/// <summary>Creates a new AccountRequestStatusEntity.ArsUpdatedBy field instance</summary>
		public static EntityField2 ArsUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestStatusFieldIndex.ArsUpdatedBy);}
		}

		/// <summary>Creates a new AccountRequestStatusEntity.ArsUpdatedOn field instance</summary>
		public static EntityField2 ArsUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestStatusFieldIndex.ArsUpdatedOn);}
		}

		/// <summary>Creates a new AccountRequestStatusEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Created on every access like the other getters, so caching the result in a static
			// would share one mutable field between queries.
			get { return (EntityField2)EntityFieldFactory.Create(AccountRequestStatusFieldIndex.Rowguid);}
		}

	}
}
