using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PpmmakerEntity<br/><br/>
	/// </summary>
	public class PpmmakerFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpAddr field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpAddr
		{
			// This is the first of many same-shape getters. Each read calls the factory again, and
			// nothing in this class is stored between calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpAddr);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpAuxcode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpAuxcode
		{
			// The cast assumes an EntityField2 comes back for PpmmakerFieldIndex members. If
			// another IEntityField type were returned, this would throw InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpAuxcode);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpDeleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpDeleted
		{
			// This getter only describes the CmpDeleted column. Filtering on it is left entirely
			// to the caller's predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpDeleted);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpEmail field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpEmail
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpEmail);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpFax field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpFax
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpFax);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpHeadOffice field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpHeadOffice
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpHeadOffice);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// The name CmpId matches its enum member. Code that resolves fields by name relies on
			// that exact match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpId);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpImoNumber field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpImoNumber
		{
			// Because each read makes a new object, a field used in both a filter and a sort can
			// be changed in one place without touching the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpImoNumber);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpIso9000 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpIso9000
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpIso9000);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpLocCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpLocCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpLocCode);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpLogoName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpLogoName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpLogoName);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpMobile field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpMobile
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpMobile);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpName
		{
			// The enum member decides the column. Pointing a getter at the wrong member would
			// compile, but it would query the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpName);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpNote field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpNote
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpNote);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpPostCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpPostCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpPostCode);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpPreferredCom field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpPreferredCom
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpPreferredCom);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpRatingId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpRatingId
		{
			// This getter only builds the field. It does not load or check any related rating
			// record.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpRatingId);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpState field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpState
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpState);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpTelephone field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpTelephone
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpTelephone);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpTelex field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpTelex
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpTelex);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpTown field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpTown
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpTown);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpUpdatedBy
		{
			// This getter follows the same pattern as the other audit-field getters in these
			// classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpUpdatedBy);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpUpdatedOn);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CmpWww field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpWww
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CmpWww);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.CntId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId
		{
			// This getter uses PpmmakerFieldIndex.CntId, so the field belongs to this entity only.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.CntId);}
		}

		/// <summary>Returns a new IEntityField object which represents the PpmmakerEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This is the last getter in the class. A new column needs both an enum member and a
			// getter like this one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmmakerFieldIndex.Rowguid);}
		}

		#endregion
	}
}
