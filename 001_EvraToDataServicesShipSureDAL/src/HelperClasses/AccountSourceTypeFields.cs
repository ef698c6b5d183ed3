using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AccountSourceTypeEntity</summary>
	public class AccountSourceTypeFields
	{
		/// <summary>Creates a new AccountSourceTypeEntity.AstAcctype field instance</summary>
		public static EntityField2 AstAcctype
		{
			// Fields are listed alphabetically, not in column order; the position of a field comes
			// only from AccountSourceTypeFieldIndex.
			get { return (EntityField2)EntityFieldFactory.Create(AccountSourceTypeFieldIndex.AstAcctype);}
		}

		/// <summary>Creates a new AccountSourceTypeEntity.AstDisableAccruals field instance</summary>
		public static EntityField2 AstDisableAccruals
		{
			// Each getter maps one enum member to one field, so renaming a member in the index
			// enum breaks this class at compile time instead of at run time.
			get { return (EntityField2)EntityFieldFactory.Create(AccountSourceTypeFieldIndex.AstDisableAccruals);}
		}

		/// <summary>Creates a new AccountSourceTypeEntity.AstDisableRollBack field instance</summary>
		public static EntityField2 AstDisableRollBack
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountSourceTypeFieldIndex.AstDisableRollBack);}
		}

		/// <summary>Creates a new AccountSourceTypeEntity.AstId field instance</summary>
		public static EntityField2 AstId
		{
			// A new instance is returned on each read, so two reads of AstId in one query are
			// separate objects that compare by field identity, not by reference.
			get { return (EntityField2)EntityFieldFactory.Create(AccountSourceTypeFieldIndex.AstId);}
		}

		/// <summary>Creates a new AccountSourceTypeEntity.AstOrigin field instance</summary>
		public static EntityField2 AstOrigin
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountSourceTypeFieldIndex.AstOrigin);}
		}

		/// <summary>Creates a new AccountSourceTypeEntity.AstSourceType field instance</summary>
		public static EntityField2 AstSourceType
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountSourceTypeFieldIndex.AstSourceType);}
		}

		/// <summary>Creates a new AccountSourceTypeEntity.AstSubType field instance</summary>
		public static EntityField2 AstSubType
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountSourceTypeFieldIndex.AstSubType);}
		}

		/// <summary>Creates a new AccountSourceTypeEntity.AstType field instance</summary>
		public static EntityField2 AstType
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountSourceTypeFieldIndex.AstType);}
		}

		/// <summary>Creates a new AccountSourceTypeEntity.AstUpdatedBy field instance</summary>
		public static EntityField2 AstUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountSourceTypeFieldIndex.AstUpdatedBy);}
		}

		/// <summary>Creates a new AccountSourceTypeEntity.AstUpdatedOn field instance</summary>
		public static EntityField2 AstUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountSourceTypeFieldIndex.AstUpdatedOn);}
		}

		/// <summary>Creates a new AccountSourceTypeEntity.AstValidFor field instance</summary>
		public static EntityField2 AstValidFor
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountSourceTypeFieldIndex.AstValidFor);}
		}

		/// <summary>Creates a new AccountSourceTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountSourceTypeFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new AccountSourceTypeEntity.UsedBy field instance</summary>
		public static EntityField2 UsedBy
		{
			// UsedBy has no Ast prefix, unlike the other members; the name has to match the index
			// enum member exactly.
			get { return (EntityField2)EntityFieldFactory.Create(AccountSourceTypeFieldIndex.UsedBy);}
		}

	}
}
