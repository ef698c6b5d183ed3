using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field creation class for the company entity.</summary>
	public class CompanyFields
	{
		/// <summary>Creates a new CmpAddr field instance.</summary>
		public static EntityField2 CmpAddr
		{
			// This class keeps no cached field of its own. Every read of a property calls the
			// factory again with the matching index, so two reads of the same property are two
			// separate calls. If a query changes a field it got here, such as setting an alias or
			// an aggregate, hold that field in a local variable and reuse it, rather than reading
			// the property again and expecting the change to carry over.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpAddr); }
		}

		/// <summary>Creates a new CmpAlternateCode field instance.</summary>
		public static EntityField2 CmpAlternateCode
		{
			// The cast to EntityField2 throws InvalidCastException if the factory result is not an
			// EntityField2. It is the same in every getter, so any change to the factory's return
			// type affects all of them at once.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpAlternateCode); }
		}

		/// <summary>Creates a new CmpAuxcode field instance.</summary>
		public static EntityField2 CmpAuxcode
		{
			// The property name and the CompanyFieldIndex member it passes are kept identical
			// across the class. When a column is renamed or added, the index enum and this
			// property must change together, or the getter will not compile or will point at
			// another column.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpAuxcode); }
		}

		/// <summary>Creates a new CmpAuxiliaryCode field instance.</summary>
		public static EntityField2 CmpAuxiliaryCode
		{
			// CmpAuxcode and CmpAuxiliaryCode are two distinct index members, so they give two
			// different fields. Pick the one whose index the query actually needs; the similar
			// names do not make them interchangeable.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpAuxiliaryCode); }
		}

		/// <summary>Creates a new CmpB2Baccess field instance.</summary>
		public static EntityField2 CmpB2Baccess
		{
			// The CmpB2B properties from here to CmpB2Bquotes each pass their own index. A filter
			// on one of them never covers the others, so combine predicates explicitly when a
			// query spans several.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpB2Baccess); }
		}

		/// <summary>Creates a new CmpB2Bcatering field instance.</summary>
		public static EntityField2 CmpB2Bcatering
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpB2Bcatering); }
		}

		/// <summary>Creates a new CmpB2Bfreight field instance.</summary>
		public static EntityField2 CmpB2Bfreight
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpB2Bfreight); }
		}

		/// <summary>Creates a new CmpB2Binvoice field instance.</summary>
		public static EntityField2 CmpB2Binvoice
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpB2Binvoice); }
		}

		/// <summary>Creates a new CmpB2Bquotes field instance.</summary>
		public static EntityField2 CmpB2Bquotes
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpB2Bquotes); }
		}

		/// <summary>Creates a new CmpBlocked field instance.</summary>
		public static EntityField2 CmpBlocked
		{
			// CmpBlocked, CmpCurrent and CmpDeleted are separate indexes. A query that needs to
			// exclude more than one of these states has to name each field it filters on.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpBlocked); }
		}

		/// <summary>Creates a new CmpCorrespondenceEmail field instance.</summary>
		public static EntityField2 CmpCorrespondenceEmail
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpCorrespondenceEmail); }
		}

		/// <summary>Creates a new CmpCoyId field instance.</summary>
		public static EntityField2 CmpCoyId
		{
			// CmpCoyId is a different index from CmpId and CmpParentId. Picking the wrong one of
			// these in a relation or filter still compiles, because all three return EntityField2.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpCoyId); }
		}

		/// <summary>Creates a new CmpCurrent field instance.</summary>
		public static EntityField2 CmpCurrent
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpCurrent); }
		}

		/// <summary>Creates a new CmpDateActive field instance.</summary>
		public static EntityField2 CmpDateActive
		{
			// CmpDateActive and CmpDateExpiry are separate fields. A date-range filter has to
			// reference both properties, each obtained through its own read.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpDateActive); }
		}

		/// <summary>Creates a new CmpDateExpiry field instance.</summary>
		public static EntityField2 CmpDateExpiry
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpDateExpiry); }
		}

		/// <summary>Creates a new CmpDeleted field instance.</summary>
		public static EntityField2 CmpDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpDeleted); }
		}

		/// <summary>Creates a new CmpEcommerceId field instance.</summary>
		public static EntityField2 CmpEcommerceId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpEcommerceId); }
		}

		/// <summary>Creates a new CmpEmail field instance.</summary>
		public static EntityField2 CmpEmail
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpEmail); }
		}

		/// <summary>Creates a new CmpFacebookId field instance.</summary>
		public static EntityField2 CmpFacebookId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpFacebookId); }
		}

		/// <summary>Creates a new CmpFax field instance.</summary>
		public static EntityField2 CmpFax
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpFax); }
		}

		/// <summary>Creates a new CmpHeadOffice field instance.</summary>
		public static EntityField2 CmpHeadOffice
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpHeadOffice); }
		}

		/// <summary>Creates a new CmpHoldingAccId field instance.</summary>
		public static EntityField2 CmpHoldingAccId
		{
			// CmpHoldingAccId and CmpHoldingCoy pass different indexes, so each yields its own
			// field and they are not aliases of one another.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpHoldingAccId); }
		}

		/// <summary>Creates a new CmpHoldingCoy field instance.</summary>
		public static EntityField2 CmpHoldingCoy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpHoldingCoy); }
		}

		/// <summary>Creates a new CmpId field instance.</summary>
		public static EntityField2 CmpId
		{
			// This getter follows the same pattern as every other property. Nothing in this class
			// marks CmpId as a key; any key status comes from the index passed to the factory.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpId); }
		}

		/// <summary>Creates a new CmpImonumber field instance.</summary>
		public static EntityField2 CmpImonumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpImonumber); }
		}

		/// <summary>Creates a new CmpInvoiceNo field instance.</summary>
		public static EntityField2 CmpInvoiceNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpInvoiceNo); }
		}

		/// <summary>Creates a new CmpInvTravelType field instance.</summary>
		public static EntityField2 CmpInvTravelType
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpInvTravelType); }
		}

		/// <summary>Creates a new CmpIso9000 field instance.</summary>
		public static EntityField2 CmpIso9000
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpIso9000); }
		}

		/// <summary>Creates a new CmpIsRoundOff field instance.</summary>
		public static EntityField2 CmpIsRoundOff
		{
			// The flag-named properties, such as CmpIsRoundOff, CmpTaxRegistered and
			// IsOneTimeSupplier, are built exactly like the text fields. This class applies no
			// type-specific handling; the field's type comes only from what the factory builds for
			// the index.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpIsRoundOff); }
		}

		/// <summary>Creates a new CmpLegalEntity field instance.</summary>
		public static EntityField2 CmpLegalEntity
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpLegalEntity); }
		}

		/// <summary>Creates a new CmpLocaloffice field instance.</summary>
		public static EntityField2 CmpLocaloffice
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpLocaloffice); }
		}

		/// <summary>Creates a new CmpLocCode field instance.</summary>
		public static EntityField2 CmpLocCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpLocCode); }
		}

		/// <summary>Creates a new CmpLogo field instance.</summary>
		public static EntityField2 CmpLogo
		{
			// CmpLogo and CmpLogoName are separate indexes. Selecting one does not bring in the
			// other.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpLogo); }
		}

		/// <summary>Creates a new CmpLogoName field instance.</summary>
		public static EntityField2 CmpLogoName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpLogoName); }
		}

		/// <summary>Creates a new CmpBelvito field instance.</summary>
		public static EntityField2 CmpBelvito
		{
			// CmpBelvito and CmpBelvitoTier are two separate fields, each from its own index.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpBelvito); }
		}

		/// <summary>Creates a new CmpBelvitoTier field instance.</summary>
		public static EntityField2 CmpBelvitoTier
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpBelvitoTier); }
		}

		/// <summary>Creates a new CmpMgmtType field instance.</summary>
		public static EntityField2 CmpMgmtType
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpMgmtType); }
		}

		/// <summary>Creates a new CmpMobile field instance.</summary>
		public static EntityField2 CmpMobile
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpMobile); }
		}

		/// <summary>Creates a new CmpName field instance.</summary>
		public static EntityField2 CmpName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpName); }
		}

		/// <summary>Creates a new CmpNote field instance.</summary>
		public static EntityField2 CmpNote
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpNote); }
		}

		/// <summary>Creates a new CmpOcrDetails field instance.</summary>
		public static EntityField2 CmpOcrDetails
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpOcrDetails); }
		}

		/// <summary>Creates a new CmpParentId field instance.</summary>
		public static EntityField2 CmpParentId
		{
			// CmpParentId passes its own index, so a self-referencing filter that compares it with
			// CmpId needs both properties read separately.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpParentId); }
		}

		/// <summary>Creates a new CmpPostCode field instance.</summary>
		public static EntityField2 CmpPostCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpPostCode); }
		}

		/// <summary>Creates a new CmpPreferredCom field instance.</summary>
		public static EntityField2 CmpPreferredCom
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpPreferredCom); }
		}

		/// <summary>Creates a new CmpRatingId field instance.</summary>
		public static EntityField2 CmpRatingId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpRatingId); }
		}

		/// <summary>Creates a new CmpReason field instance.</summary>
		public static EntityField2 CmpReason
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpReason); }
		}

		/// <summary>Creates a new CmpRegno field instance.</summary>
		public static EntityField2 CmpRegno
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpRegno); }
		}

		/// <summary>Creates a new CmpRfqreference field instance.</summary>
		public static EntityField2 CmpRfqreference
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpRfqreference); }
		}

		/// <summary>Creates a new CmpService field instance.</summary>
		public static EntityField2 CmpService
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpService); }
		}

		/// <summary>Creates a new CmpShortname field instance.</summary>
		public static EntityField2 CmpShortname
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpShortname); }
		}

		/// <summary>Creates a new CmpSkypeId field instance.</summary>
		public static EntityField2 CmpSkypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpSkypeId); }
		}

		/// <summary>Creates a new CmpState field instance.</summary>
		public static EntityField2 CmpState
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpState); }
		}

		/// <summary>Creates a new CmpSupportInformation field instance.</summary>
		public static EntityField2 CmpSupportInformation
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpSupportInformation); }
		}

		/// <summary>Creates a new CmpSuptype field instance.</summary>
		public static EntityField2 CmpSuptype
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpSuptype); }
		}

		/// <summary>Creates a new CmpTaxnumber field instance.</summary>
		public static EntityField2 CmpTaxnumber
		{
			// CmpTaxnumber and CmpTaxRegistered are separate indexes. Filtering on one of them
			// places no condition on the other.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpTaxnumber); }
		}

		/// <summary>Creates a new CmpTaxRegistered field instance.</summary>
		public static EntityField2 CmpTaxRegistered
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpTaxRegistered); }
		}

		/// <summary>Creates a new CmpTelephone field instance.</summary>
		public static EntityField2 CmpTelephone
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpTelephone); }
		}

		/// <summary>Creates a new CmpTelex field instance.</summary>
		public static EntityField2 CmpTelex
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpTelex); }
		}

		/// <summary>Creates a new CmpTitle field instance.</summary>
		public static EntityField2 CmpTitle
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpTitle); }
		}

		/// <summary>Creates a new CmpTown field instance.</summary>
		public static EntityField2 CmpTown
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpTown); }
		}

		/// <summary>Creates a new CmpUpdatedBy field instance.</summary>
		public static EntityField2 CmpUpdatedBy
		{
			// CmpUpdatedBy and CmpUpdatedOn are ordinary getters. This class sets no value for
			// them; they only describe the columns for queries.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpUpdatedBy); }
		}

		/// <summary>Creates a new CmpUpdatedOn field instance.</summary>
		public static EntityField2 CmpUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpUpdatedOn); }
		}

		/// <summary>Creates a new CmpVesselCostCentre field instance.</summary>
		public static EntityField2 CmpVesselCostCentre
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpVesselCostCentre); }
		}

		/// <summary>Creates a new CmpWww field instance.</summary>
		public static EntityField2 CmpWww
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CmpWww); }
		}

		/// <summary>Creates a new CntId field instance.</summary>
		public static EntityField2 CntId
		{
			// From here on the property names do not start with Cmp. They still pass
			// CompanyFieldIndex members, so they belong to the same entity as the fields above.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.CntId); }
		}

		/// <summary>Creates a new DefaultHfmc1 field instance.</summary>
		public static EntityField2 DefaultHfmc1
		{
			// DefaultHfmc1 and DefaultHfmc3 each pass the index of the same name. No property here
			// uses a number between them, so a getter for any further index must be added by hand
			// alongside its enum member.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.DefaultHfmc1); }
		}

		/// <summary>Creates a new DefaultHfmc3 field instance.</summary>
		public static EntityField2 DefaultHfmc3
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.DefaultHfmc3); }
		}

		/// <summary>Creates a new DocumentDetails field instance.</summary>
		public static EntityField2 DocumentDetails
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.DocumentDetails); }
		}

		/// <summary>Creates a new ExtraDetails field instance.</summary>
		public static EntityField2 ExtraDetails
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.ExtraDetails); }
		}

		/// <summary>Creates a new FinancialDetails field instance.</summary>
		public static EntityField2 FinancialDetails
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.FinancialDetails); }
		}

		/// <summary>Creates a new GroupCompanyDetails field instance.</summary>
		public static EntityField2 GroupCompanyDetails
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.GroupCompanyDetails); }
		}

		/// <summary>Creates a new IsOneTimeSupplier field instance.</summary>
		public static EntityField2 IsOneTimeSupplier
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.IsOneTimeSupplier); }
		}

		/// <summary>Creates a new NonMarine field instance.</summary>
		public static EntityField2 NonMarine
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.NonMarine); }
		}

		/// <summary>Creates a new Rowguid field instance.</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid is read through the same factory call as every other field, and this class
			// gives it no special treatment.
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new VcId field instance.</summary>
		public static EntityField2 VcId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CompanyFieldIndex.VcId); }
		}
	}
}
