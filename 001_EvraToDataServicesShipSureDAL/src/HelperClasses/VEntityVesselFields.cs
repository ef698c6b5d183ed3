using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VEntityVesselEntity</summary>
	public class VEntityVesselFields
	{
		/// <summary>Creates a new VEntityVesselEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// This class mirrors VEntityGroupFields name for name but passes
			// VEntityVesselFieldIndex. A property copied across from the group class must have its
			// enum changed too, or it will build a field of the wrong entity.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpId);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpHeadOffice field instance</summary>
		public static EntityField2 CmpHeadOffice
		{
			// The index enum alone decides which view the field belongs to. Combining vessel
			// fields with group fields in one query relates two different entities, and it needs
			// an explicit relation.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpHeadOffice);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CntId field instance</summary>
		public static EntityField2 CntId
		{
			// CntId and CopPayCntId are separate indexes in the vessel enum as well. Keep each
			// property paired with its own index.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CntId);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpName field instance</summary>
		public static EntityField2 CmpName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpName);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpAuxiliaryCode field instance</summary>
		public static EntityField2 CmpAuxiliaryCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpAuxiliaryCode);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpTelephone field instance</summary>
		public static EntityField2 CmpTelephone
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpTelephone);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpAddr field instance</summary>
		public static EntityField2 CmpAddr
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpAddr);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpTown field instance</summary>
		public static EntityField2 CmpTown
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpTown);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpState field instance</summary>
		public static EntityField2 CmpState
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpState);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpPostCode field instance</summary>
		public static EntityField2 CmpPostCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpPostCode);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpFax field instance</summary>
		public static EntityField2 CmpFax
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpFax);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpEmail field instance</summary>
		public static EntityField2 CmpEmail
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpEmail);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpMobile field instance</summary>
		public static EntityField2 CmpMobile
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpMobile);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpTelex field instance</summary>
		public static EntityField2 CmpTelex
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpTelex);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpNote field instance</summary>
		public static EntityField2 CmpNote
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpNote);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpWww field instance</summary>
		public static EntityField2 CmpWww
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpWww);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpIso9000 field instance</summary>
		public static EntityField2 CmpIso9000
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpIso9000);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpRatingId field instance</summary>
		public static EntityField2 CmpRatingId
		{
			// CmpRatingId is typed only by the cast to EntityField2. The column's value type is
			// set by the factory for this index.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpRatingId);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpLocCode field instance</summary>
		public static EntityField2 CmpLocCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpLocCode);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpUpdatedOn field instance</summary>
		public static EntityField2 CmpUpdatedOn
		{
			// CmpUpdatedOn and CmpUpdatedBy are exposed here for reading and filtering only.
			// Nothing in this class writes the audit values.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpUpdatedOn);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpUpdatedBy field instance</summary>
		public static EntityField2 CmpUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpUpdatedBy);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CopCreditDays field instance</summary>
		public static EntityField2 CopCreditDays
		{
			// The Cop fields carry payment terms but use the same vessel index enum. No separate
			// entity is involved in these properties.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CopCreditDays);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CopPayName field instance</summary>
		public static EntityField2 CopPayName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CopPayName);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CopPayAddress field instance</summary>
		public static EntityField2 CopPayAddress
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CopPayAddress);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CopPayTown field instance</summary>
		public static EntityField2 CopPayTown
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CopPayTown);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CopPayPostCode field instance</summary>
		public static EntityField2 CopPayPostCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CopPayPostCode);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CopPayCntId field instance</summary>
		public static EntityField2 CopPayCntId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CopPayCntId);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpSupType field instance</summary>
		public static EntityField2 CmpSupType
		{
			// CmpSupType is returned as a plain field definition. Any meaning attached to its
			// values has to be supplied by the caller.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpSupType);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpLocalOffice field instance</summary>
		public static EntityField2 CmpLocalOffice
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpLocalOffice);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpAlternateCode field instance</summary>
		public static EntityField2 CmpAlternateCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpAlternateCode);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpTitle field instance</summary>
		public static EntityField2 CmpTitle
		{
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpTitle);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpCoyId field instance</summary>
		public static EntityField2 CmpCoyId
		{
			// CmpCoyId and CmpAuxCode need their own vessel indexes. Reusing a neighbouring index
			// would silently return the wrong column.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpCoyId);}
		}

		/// <summary>Creates a new VEntityVesselEntity.CmpAuxCode field instance</summary>
		public static EntityField2 CmpAuxCode
		{
			// A new view column needs an entry in VEntityVesselFieldIndex first. The matching
			// property in VEntityGroupFields should be added as well, so the two classes stay
			// parallel.
			get { return (EntityField2)EntityFieldFactory.Create(VEntityVesselFieldIndex.CmpAuxCode);}
		}
	}
}
