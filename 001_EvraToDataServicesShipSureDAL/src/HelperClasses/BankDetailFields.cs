using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BankDetailEntity</summary>
	public class BankDetailFields
	{
		/// <summary>Creates a new BankDetailEntity.BadAccountNo field instance</summary>
		public static EntityField2 BadAccountNo
		{
			// Every getter here calls the factory with a BankDetailFieldIndex value, so each read
			// gives a new field that the caller can alias or modify without side effects
			// elsewhere.
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadAccountNo);}
		}

		/// <summary>Creates a new BankDetailEntity.BadAddress field instance</summary>
		public static EntityField2 BadAddress
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadAddress);}
		}

		/// <summary>Creates a new BankDetailEntity.BadBeneficiary field instance</summary>
		public static EntityField2 BadBeneficiary
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadBeneficiary);}
		}

		/// <summary>Creates a new BankDetailEntity.BadChequeCount field instance</summary>
		public static EntityField2 BadChequeCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadChequeCount);}
		}

		/// <summary>Creates a new BankDetailEntity.BadDesc field instance</summary>
		public static EntityField2 BadDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadDesc);}
		}

		/// <summary>Creates a new BankDetailEntity.BadIban field instance</summary>
		public static EntityField2 BadIban
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadIban);}
		}

		/// <summary>Creates a new BankDetailEntity.BadId field instance</summary>
		public static EntityField2 BadId
		{
			// BadId is also exposed by BankPaymentTypeFields under its own index; a join between
			// the two entities needs one field from each class, not two from this one.
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadId);}
		}

		/// <summary>Creates a new BankDetailEntity.BadIfsc field instance</summary>
		public static EntityField2 BadIfsc
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadIfsc);}
		}

		/// <summary>Creates a new BankDetailEntity.BadName field instance</summary>
		public static EntityField2 BadName
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadName);}
		}

		/// <summary>Creates a new BankDetailEntity.BadNote field instance</summary>
		public static EntityField2 BadNote
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadNote);}
		}

		/// <summary>Creates a new BankDetailEntity.BadPostCode field instance</summary>
		public static EntityField2 BadPostCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadPostCode);}
		}

		/// <summary>Creates a new BankDetailEntity.BadSortCode field instance</summary>
		public static EntityField2 BadSortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadSortCode);}
		}

		/// <summary>Creates a new BankDetailEntity.BadState field instance</summary>
		public static EntityField2 BadState
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadState);}
		}

		/// <summary>Creates a new BankDetailEntity.BadSwiftCode field instance</summary>
		public static EntityField2 BadSwiftCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadSwiftCode);}
		}

		/// <summary>Creates a new BankDetailEntity.BadTown field instance</summary>
		public static EntityField2 BadTown
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadTown);}
		}

		/// <summary>Creates a new BankDetailEntity.BadType field instance</summary>
		public static EntityField2 BadType
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadType);}
		}

		/// <summary>Creates a new BankDetailEntity.BadUpdatedBy field instance</summary>
		public static EntityField2 BadUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadUpdatedBy);}
		}

		/// <summary>Creates a new BankDetailEntity.BadUpdatedOn field instance</summary>
		public static EntityField2 BadUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BadUpdatedOn);}
		}

		/// <summary>Creates a new BankDetailEntity.BranchCode field instance</summary>
		public static EntityField2 BranchCode
		{
			// BranchCode, ClientAccId, CntId, CurId, IbanrequestHistoryId, IbanvalidationStatusId
			// and PpcId have no Bad prefix; each name must match its index enum member exactly.
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.BranchCode);}
		}

		/// <summary>Creates a new BankDetailEntity.ClientAccId field instance</summary>
		public static EntityField2 ClientAccId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.ClientAccId);}
		}

		/// <summary>Creates a new BankDetailEntity.CntId field instance</summary>
		public static EntityField2 CntId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.CntId);}
		}

		/// <summary>Creates a new BankDetailEntity.CurId field instance</summary>
		public static EntityField2 CurId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.CurId);}
		}

		/// <summary>Creates a new BankDetailEntity.IbanrequestHistoryId field instance</summary>
		public static EntityField2 IbanrequestHistoryId
		{
			// Listed alphabetically with the other fields; the order here has no bearing on column
			// positions, which come from the index enum.
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.IbanrequestHistoryId);}
		}

		/// <summary>Creates a new BankDetailEntity.IbanvalidationStatusId field instance</summary>
		public static EntityField2 IbanvalidationStatusId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.IbanvalidationStatusId);}
		}

		/// <summary>Creates a new BankDetailEntity.PpcId field instance</summary>
		public static EntityField2 PpcId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.PpcId);}
		}

		/// <summary>Creates a new BankDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Taken from BankDetailFieldIndex, so it differs from the Rowguid fields of the other
			// entities in this set even though the name is the same.
			get { return (EntityField2)EntityFieldFactory.Create(BankDetailFieldIndex.Rowguid);}
		}

	}
}
