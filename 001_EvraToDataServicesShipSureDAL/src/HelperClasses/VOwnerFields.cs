/////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for enitity VownerEntity and it's subtypes.</summary>
	public class VOwnerFields
	{
		/// <summary>Creates a new VownerEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// The members follow the same pattern as VOfficeFields but are resolved through
			// VOwnerFieldIndex, so each field is tied to the owner view.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpId); }
		}

		/// <summary>Creates a new VownerEntity.CntId field instance</summary>
		public static EntityField2 CntId
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CntId); }
		}

		/// <summary>Creates a new VownerEntity.CmpName field instance</summary>
		public static EntityField2 CmpName
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpName); }
		}

		/// <summary>Creates a new VownerEntity.CmpTelephone field instance</summary>
		public static EntityField2 CmpTelephone
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpTelephone); }
		}

		/// <summary>Creates a new VownerEntity.CmpAddr field instance</summary>
		public static EntityField2 CmpAddr
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpAddr); }
		}

		/// <summary>Creates a new VownerEntity.CmpTown field instance</summary>
		public static EntityField2 CmpTown
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpTown); }
		}

		/// <summary>Creates a new VownerEntity.CmpState field instance</summary>
		public static EntityField2 CmpState
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpState); }
		}

		/// <summary>Creates a new VownerEntity.CmpFax field instance</summary>
		public static EntityField2 CmpFax
		{
			// The member order here differs from VOfficeFields, with CmpFax before CmpPostCode, so
			// do not rely on the position of a member when mapping one class onto the other.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpFax); }
		}

		/// <summary>Creates a new VownerEntity.CmpPostCode field instance</summary>
		public static EntityField2 CmpPostCode
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpPostCode); }
		}

		/// <summary>Creates a new VownerEntity.CmpEmail field instance</summary>
		public static EntityField2 CmpEmail
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpEmail); }
		}

		/// <summary>Creates a new VownerEntity.CmpTelex field instance</summary>
		public static EntityField2 CmpTelex
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpTelex); }
		}

		/// <summary>Creates a new VownerEntity.CmpNote field instance</summary>
		public static EntityField2 CmpNote
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpNote); }
		}

		/// <summary>Creates a new VownerEntity.CmpUpdatedOn field instance</summary>
		public static EntityField2 CmpUpdatedOn
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpUpdatedOn); }
		}

		/// <summary>Creates a new VownerEntity.CmpUpdatedBy field instance</summary>
		public static EntityField2 CmpUpdatedBy
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpUpdatedBy); }
		}

		/// <summary>Creates a new VownerEntity.CmpHeadOffice field instance</summary>
		public static EntityField2 CmpHeadOffice
		{
			// CmpHeadOffice sits near the end of this class but near the start of VOfficeFields,
			// so look fields up by name rather than by their place in the list.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpHeadOffice); }
		}

		/// <summary>Creates a new VownerEntity.CmpLocCode field instance</summary>
		public static EntityField2 CmpLocCode
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpLocCode); }
		}

		/// <summary>Creates a new VownerEntity.CmpMobile field instance</summary>
		public static EntityField2 CmpMobile
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpMobile); }
		}

		/// <summary>Creates a new VownerEntity.CmpWww field instance</summary>
		public static EntityField2 CmpWww
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpWww); }
		}

		/// <summary>Creates a new VownerEntity.CmpIso9000 field instance</summary>
		public static EntityField2 CmpIso9000
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpIso9000); }
		}

		/// <summary>Creates a new VownerEntity.CmpRatingId field instance</summary>
		public static EntityField2 CmpRatingId
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpRatingId); }
		}

		/// <summary>Creates a new VownerEntity.CmpAuxcode field instance</summary>
		public static EntityField2 CmpAuxcode
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpAuxcode); }
		}

		/// <summary>Creates a new VownerEntity.CmpLocalOffice field instance</summary>
		public static EntityField2 CmpLocalOffice
		{
			// As with every property here, each read returns a new EntityField2, so a change made
			// to it through one expression stays local to that use.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VOwnerFieldIndex.CmpLocalOffice); }
		}
}
}
