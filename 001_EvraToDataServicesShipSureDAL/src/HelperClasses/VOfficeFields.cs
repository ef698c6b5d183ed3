/////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for enitity VofficeEntity and it's subtypes.</summary>
	public class VOfficeFields
	{
		/// <summary>Creates a new VofficeEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// VOfficeFields and VOwnerFields share many member names, but each resolves through
			// its own field index enum, so a field from one class cannot be swapped for the
			// same-named field of the other.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpId); }
		}

		/// <summary>Creates a new VofficeEntity.CmpHeadOffice field instance</summary>
		public static EntityField2 CmpHeadOffice
		{
			// Every read goes back to the factory and returns a fresh instance, so store the
			// returned field in a local when one expression needs it more than once.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpHeadOffice); }
		}

		/// <summary>Creates a new VofficeEntity.CntId field instance</summary>
		public static EntityField2 CntId
		{
			// CntId also appears in VOwnerFields and VPortdetailFields, each resolved through its
			// own enum, so a join across these views has to name both sides explicitly.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CntId); }
		}

		/// <summary>Creates a new VofficeEntity.CmpName field instance</summary>
		public static EntityField2 CmpName
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpName); }
		}

		/// <summary>Creates a new VofficeEntity.CmpTelephone field instance</summary>
		public static EntityField2 CmpTelephone
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpTelephone); }
		}

		/// <summary>Creates a new VofficeEntity.CmpAddr field instance</summary>
		public static EntityField2 CmpAddr
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpAddr); }
		}

		/// <summary>Creates a new VofficeEntity.CmpTown field instance</summary>
		public static EntityField2 CmpTown
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpTown); }
		}

		/// <summary>Creates a new VofficeEntity.CmpState field instance</summary>
		public static EntityField2 CmpState
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpState); }
		}

		/// <summary>Creates a new VofficeEntity.CmpPostCode field instance</summary>
		public static EntityField2 CmpPostCode
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpPostCode); }
		}

		/// <summary>Creates a new VofficeEntity.CmpFax field instance</summary>
		public static EntityField2 CmpFax
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpFax); }
		}

		/// <summary>Creates a new VofficeEntity.CmpEmail field instance</summary>
		public static EntityField2 CmpEmail
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpEmail); }
		}

		/// <summary>Creates a new VofficeEntity.CmpMobile field instance</summary>
		public static EntityField2 CmpMobile
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpMobile); }
		}

		/// <summary>Creates a new VofficeEntity.CmpTelex field instance</summary>
		public static EntityField2 CmpTelex
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpTelex); }
		}

		/// <summary>Creates a new VofficeEntity.CmpNote field instance</summary>
		public static EntityField2 CmpNote
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpNote); }
		}

		/// <summary>Creates a new VofficeEntity.CmpWww field instance</summary>
		public static EntityField2 CmpWww
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpWww); }
		}

		/// <summary>Creates a new VofficeEntity.CmpIso9000 field instance</summary>
		public static EntityField2 CmpIso9000
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpIso9000); }
		}

		/// <summary>Creates a new VofficeEntity.CmpRatingId field instance</summary>
		public static EntityField2 CmpRatingId
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpRatingId); }
		}

		/// <summary>Creates a new VofficeEntity.CmpLocCode field instance</summary>
		public static EntityField2 CmpLocCode
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpLocCode); }
		}

		/// <summary>Creates a new VofficeEntity.CmpUpdatedOn field instance</summary>
		public static EntityField2 CmpUpdatedOn
		{
			// CmpUpdatedOn and CmpUpdatedBy are exposed as ordinary fields, so they can be used to
			// filter and sort like the other office columns.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpUpdatedOn); }
		}

		/// <summary>Creates a new VofficeEntity.CmpUpdatedBy field instance</summary>
		public static EntityField2 CmpUpdatedBy
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpUpdatedBy); }
		}

		/// <summary>Creates a new VofficeEntity.CmpAuxcode field instance</summary>
		public static EntityField2 CmpAuxcode
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpAuxcode); }
		}

		/// <summary>Creates a new VofficeEntity.CmpLocalOffice field instance</summary>
		public static EntityField2 CmpLocalOffice
		{
			// CmpLocalOffice and CmpHeadOffice are separate fields, so a filter on one places no
			// condition on the other.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOfficeFieldIndex.CmpLocalOffice); }
		}
}
}
