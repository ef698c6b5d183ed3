using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VEntityGroupEntity</summary>
	public class VEntityGroupFields
	{
		/// <summary>Creates a new VEntityGroupEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// Every read of a property here builds a fresh field object through the factory, so
			// callers may set an alias, aggregate or expression on it without touching any other
			// use. Read the property again for each predicate, sort or projection rather than
			// sharing one instance.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpId);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpHeadOffice field instance</summary>
		public static EntityField2 CmpHeadOffice
		{
			// The field index chooses the column, and the property name chooses nothing. Renaming
			// a property keeps the same column, but pointing it at another index changes what
			// every caller queries.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpHeadOffice);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CntId field instance</summary>
		public static EntityField2 CntId
		{
			// CntId and CopPayCntId share the same indexer pattern. Swapping their indexes would
			// compile without error and send filters to the other column.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CntId);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpName field instance</summary>
		public static EntityField2 CmpName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpName);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpAuxiliaryCode field instance</summary>
		public static EntityField2 CmpAuxiliaryCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpAuxiliaryCode);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpTelephone field instance</summary>
		public static EntityField2 CmpTelephone
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpTelephone);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpAddr field instance</summary>
		public static EntityField2 CmpAddr
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpAddr);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpTown field instance</summary>
		public static EntityField2 CmpTown
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpTown);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpState field instance</summary>
		public static EntityField2 CmpState
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpState);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpPostCode field instance</summary>
		public static EntityField2 CmpPostCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpPostCode);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpFax field instance</summary>
		public static EntityField2 CmpFax
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpFax);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpEmail field instance</summary>
		public static EntityField2 CmpEmail
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpEmail);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpMobile field instance</summary>
		public static EntityField2 CmpMobile
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpMobile);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpTelex field instance</summary>
		public static EntityField2 CmpTelex
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpTelex);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpNote field instance</summary>
		public static EntityField2 CmpNote
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpNote);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpWww field instance</summary>
		public static EntityField2 CmpWww
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpWww);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpIso9000 field instance</summary>
		public static EntityField2 CmpIso9000
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpIso9000);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpRatingId field instance</summary>
		public static EntityField2 CmpRatingId
		{
			// CmpRatingId is taken as an index like every other field here. A filter needs a value
			// of the column's type, and the cast is the only type check in this file.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpRatingId);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpLocCode field instance</summary>
		public static EntityField2 CmpLocCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpLocCode);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpUpdatedOn field instance</summary>
		public static EntityField2 CmpUpdatedOn
		{
			// CmpUpdatedOn and CmpUpdatedBy are the audit columns of the view. These properties
			// create definitions only and never set a value themselves.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpUpdatedOn);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpUpdatedBy field instance</summary>
		public static EntityField2 CmpUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpUpdatedBy);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CopCreditDays field instance</summary>
		public static EntityField2 CopCreditDays
		{
			// From here on the fields come from the Cop columns of the view. They still use the
			// same group index enum, so they are queried like the Cmp fields.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CopCreditDays);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CopPayName field instance</summary>
		public static EntityField2 CopPayName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CopPayName);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CopPayAddress field instance</summary>
		public static EntityField2 CopPayAddress
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CopPayAddress);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CopPayTown field instance</summary>
		public static EntityField2 CopPayTown
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CopPayTown);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CopPayPostCode field instance</summary>
		public static EntityField2 CopPayPostCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CopPayPostCode);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CopPayCntId field instance</summary>
		public static EntityField2 CopPayCntId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CopPayCntId);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpSupType field instance</summary>
		public static EntityField2 CmpSupType
		{
			// CmpSupType is read exactly as the other fields are. Any mapping of its values has to
			// happen in the callers.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpSupType);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpLocalOffice field instance</summary>
		public static EntityField2 CmpLocalOffice
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpLocalOffice);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpAlternateCode field instance</summary>
		public static EntityField2 CmpAlternateCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpAlternateCode);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpTitle field instance</summary>
		public static EntityField2 CmpTitle
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpTitle);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpCoyId field instance</summary>
		public static EntityField2 CmpCoyId
		{
			// CmpCoyId and CmpAuxCode sit beside CmpAuxiliaryCode and CmpAlternateCode as separate
			// indexes. Each property must keep its own index so that each one maps to its own
			// column.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpCoyId);}
		}

		/// <summary>Creates a new VEntityGroupEntity.CmpAuxCode field instance</summary>
		public static EntityField2 CmpAuxCode
		{
			// When a column is added to the view, it needs a matching entry in
			// VEntityGroupFieldIndex before a property here can reference it.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityGroupFieldIndex.CmpAuxCode);}
		}
	}
}
