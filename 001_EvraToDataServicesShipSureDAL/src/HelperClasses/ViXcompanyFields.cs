/*
 * Exposes each field of ViXcompanyEntity as a static read-only property that returns an LLBLGen
 * Pro EntityField2, for use wherever that library takes a field object, such as filters, sort
 * clauses or projections. Every property works the same way: it passes its own
 * ViXcompanyFieldIndex member to EntityFieldFactory.Create and casts the result to EntityField2.
 * The class holds no fields and no cache, so properties can be read in any order, and every read
 * goes back to the factory. The only link between a property and its column is the index member it
 * passes.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses 
{
	/// <summary>Field Creation Class for entity ViXcompanyEntity</summary>
	public class ViXcompanyFields
	{
		/// <summary>Creates a new ViXcompanyEntity.CmpAddr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpAddr
		{
			// The explicit cast means a field object of any class other than EntityField2 makes
			// this read throw InvalidCastException, instead of quietly returning null as an
			// as-cast would. Nothing is kept between reads, so reading CmpAddr twice calls the
			// factory twice.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpAddr);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpAlternateCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpAlternateCode
		{
			// Each getter must pass the index member that matches its own name. If a line is
			// copied to add a field and the old index is left in place, two properties return the
			// same column, and the compiler does not catch it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpAlternateCode);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpAuxcode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpAuxcode
		{
			// CmpAuxcode and CmpAuxiliaryCode, just below, pass two different index members, so
			// they name separate fields and must not be treated as interchangeable in a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpAuxcode);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpAuxiliaryCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpAuxiliaryCode
		{
			// This getter is independent of CmpAuxcode above; changing or removing either one
			// leaves the other's index untouched.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpAuxiliaryCode);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpCoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpCoyId
		{
			// CmpCoyId, CmpId, CmpParentId, CntId, VcId and VixId each pass their own index
			// member, and none is derived from another here, so a filter on one says nothing about
			// the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpCoyId);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpCurrent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpCurrent
		{
			// The getter is static and takes no entity instance, so it reads no row; it returns a
			// field description, not the CmpCurrent value of any company.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpCurrent);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpDateActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpDateActive
		{
			// CmpDateActive and CmpDateExpiry are independent getters. No rule linking the two,
			// such as expiry falling after activation, is checked anywhere in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpDateActive);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpDateExpiry field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpDateExpiry
		{
			// Like CmpDateActive, this only names the field. Any date comparison has to be built
			// by the caller from the returned object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpDateExpiry);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpDeleted
		{
			// Reading this property sets no value and adds no condition by itself; a query is
			// narrowed by CmpDeleted only if the caller builds a filter from the returned field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpDeleted);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpEmail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpEmail
		{
			// CmpEmail and ViXuserEmail, near the end, pass different index members, so they refer
			// to separate fields even though their names look alike.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpEmail);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpFax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpFax
		{
			// Same shape as its neighbours. The only value that differs from one getter to the
			// next is the ViXcompanyFieldIndex member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpFax);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpHeadOffice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpHeadOffice
		{
			// CmpHeadOffice and CmpLocaloffice further down are separate index members. Selecting
			// one does not bring in the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpHeadOffice);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpHoldingCoy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpHoldingCoy
		{
			// Adjacent getters such as this one and CmpHeadOffice share nothing but the factory
			// call, so deleting one does not affect the rest.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpHoldingCoy);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// Nothing in this getter marks CmpId as a key or treats it differently from the other
			// fields. It goes through the same factory call and cast as every other property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpId);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpImonumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpImonumber
		{
			// The lower-case spelling is kept in both the property and the index member. C# is
			// case-sensitive, so a reference written with any other casing will not compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpImonumber);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpInvoiceNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpInvoiceNo
		{
			// CmpInvoiceNo and CmpInvTravelType, next, both start with an "Inv" spelling but pass
			// different index members and must not be confused.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpInvoiceNo);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpInvTravelType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpInvTravelType
		{
			// Each read returns the object that EntityFieldFactory.Create hands back for this
			// index; whatever name or alias that object carries comes from the factory, not from
			// this getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpInvTravelType);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpIso9000 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpIso9000
		{
			// The digits in CmpIso9000 are part of both the property and the index member, so
			// renaming one without the other breaks the build at this line.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpIso9000);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpLocaloffice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpLocaloffice
		{
			// The lower-case "office" in CmpLocaloffice differs from CmpHeadOffice; callers must
			// use each name exactly as spelled.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpLocaloffice);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpLocCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpLocCode
		{
			// CmpLocCode is a separate field from CmpAuxcode, CmpAlternateCode and
			// CmpAuxiliaryCode, with its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpLocCode);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpLogoName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpLogoName
		{
			// Like every getter here, this one never returns a shared stored instance held by the
			// class, because the class has no storage; the result depends only on the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpLogoName);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpBelvito field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpBelvito
		{
			// This getter sits outside the alphabetical order of its neighbours. Declaration order
			// of static properties has no effect on which field each returns, because that comes
			// only from the index member passed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpBelvito);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpMgmtType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpMgmtType
		{
			// A plain getter of the common shape; no condition or default is applied to
			// CmpMgmtType here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpMgmtType);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpMobile field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpMobile
		{
			// CmpMobile, CmpTelephone, CmpTelex, CmpFax and ViXuserTelephone are five separate
			// index members. A search across phone-like fields has to name each one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpMobile);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpName
		{
			// CmpName, CmpShortname, ViXuserName and ViXfriendlyUserName each pass a distinct
			// index member, so matching on one name does not cover the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpName);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpNote field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpNote
		{
			// CmpNote and ViXnotes pass different index members, so they are separate fields
			// despite their similar names.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpNote);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpParentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpParentId
		{
			// CmpParentId is returned like any other field. Nothing here relates it to CmpId; any
			// link between rows must be expressed by the caller's query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpParentId);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpPostCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpPostCode
		{
			// Address-related fields (CmpAddr, CmpTown, CmpState, CmpPostCode) are separate
			// getters, each with its own index, and none is composed from another here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpPostCode);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpPreferredCom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpPreferredCom
		{
			// The getter builds no value from other fields; it only resolves the CmpPreferredCom
			// index member through the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpPreferredCom);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpRatingId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpRatingId
		{
			// CmpRatingId is handled exactly like the other Id fields. The class does not resolve
			// it to a related entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpRatingId);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpRegno field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpRegno
		{
			// CmpRegno and CmpTaxnumber, below, are distinct index members, and the lower-case
			// spelling of each must be kept as written.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpRegno);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpShortname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpShortname
		{
			// CmpShortname is independent of CmpName; neither is derived from the other in this
			// class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpShortname);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpState field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpState
		{
			// CmpState follows the common pattern and has no special handling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpState);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpSuptype field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpSuptype
		{
			// The lower-case "type" in CmpSuptype is part of the index member name and has to
			// match exactly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpSuptype);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpTaxnumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpTaxnumber
		{
			// CmpTaxnumber passes its own index member and is not tied to CmpRegno.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpTaxnumber);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpTelephone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpTelephone
		{
			// CmpTelephone is the company-level phone field here; ViXuserTelephone near the end is
			// a separate index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpTelephone);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpTelex field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpTelex
		{
			// Same shape as all the others: one factory call, then a cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpTelex);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpTitle
		{
			// CmpTitle is a separate field from CmpName and CmpShortname.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpTitle);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpTown field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpTown
		{
			// CmpTown is read the same way as the other address-related getters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpTown);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpUpdatedBy
		{
			// CmpUpdatedBy and CmpUpdatedOn are only field descriptions here. Nothing in this
			// class fills or stamps them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpUpdatedBy);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpUpdatedOn
		{
			// CmpUpdatedOn and ViXdateTime further down pass different index members, so they
			// refer to separate fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpUpdatedOn);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpVesselCostCentre field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpVesselCostCentre
		{
			// CmpVesselCostCentre follows the common pattern and has no special handling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpVesselCostCentre);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CmpWww field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpWww
		{
			// CmpWww passes its own index member and is unrelated to CmpEmail in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CmpWww);}
		}

		/// <summary>Creates a new ViXcompanyEntity.CntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId
		{
			// CntId lacks the Cmp prefix but is built the same way, from its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.CntId);}
		}

		/// <summary>Creates a new ViXcompanyEntity.DocumentDetails field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentDetails
		{
			// DocumentDetails, ExtraDetails, FinancialDetails and GroupCompanyDetails are four
			// separate index members. None groups or contains the others here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.DocumentDetails);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ExtraDetails field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExtraDetails
		{
			// ExtraDetails is returned like any scalar field; the class gives it no special
			// treatment.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ExtraDetails);}
		}

		/// <summary>Creates a new ViXcompanyEntity.FinancialDetails field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FinancialDetails
		{
			// FinancialDetails is resolved only through the factory, with no extra logic.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.FinancialDetails);}
		}

		/// <summary>Creates a new ViXcompanyEntity.GroupCompanyDetails field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupCompanyDetails
		{
			// GroupCompanyDetails is independent of CmpHoldingCoy and CmpParentId in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.GroupCompanyDetails);}
		}

		/// <summary>Creates a new ViXcompanyEntity.IsOneTimeSupplier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOneTimeSupplier
		{
			// IsOneTimeSupplier is returned as a field object. Comparing it against a value is
			// left to the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.IsOneTimeSupplier);}
		}

		/// <summary>Creates a new ViXcompanyEntity.NonMarine field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NonMarine
		{
			// NonMarine follows the common pattern.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.NonMarine);}
		}

		/// <summary>Creates a new ViXcompanyEntity.PriorityOfRequest field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriorityOfRequest
		{
			// PriorityOfRequest is a field description only; no ordering by it is applied here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.PriorityOfRequest);}
		}

		/// <summary>Creates a new ViXcompanyEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid goes through the same factory call as every other field; nothing here
			// generates or checks its value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new ViXcompanyEntity.SupportInformation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupportInformation
		{
			// SupportInformation has no special handling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.SupportInformation);}
		}

		/// <summary>Creates a new ViXcompanyEntity.VcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcId
		{
			// VcId is separate from VixId and CmpId, each passing its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.VcId);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXapproverId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXapproverId
		{
			// ViXapproverId is a plain field here; nothing resolves it to a user.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXapproverId);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXB2Baccess field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXB2Baccess
		{
			// The five ViXB2B getters from here to ViXB2Bquotes each pass their own index member.
			// A check across all of them must name each one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXB2Baccess);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXB2Bcatering field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXB2Bcatering
		{
			// ViXB2Bcatering follows the common pattern.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXB2Bcatering);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXB2Bfreight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXB2Bfreight
		{
			// ViXB2Bfreight follows the common pattern.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXB2Bfreight);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXB2Binvoice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXB2Binvoice
		{
			// ViXB2Binvoice is a separate field from CmpInvoiceNo.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXB2Binvoice);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXB2Bquotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXB2Bquotes
		{
			// ViXB2Bquotes is the last getter in the ViXB2B group.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXB2Bquotes);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXcompServType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXcompServType
		{
			// ViXcompServType passes its own index member and is unrelated to CmpSuptype here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXcompServType);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXdateTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXdateTime
		{
			// ViXdateTime is a separate field from CmpUpdatedOn; nothing here sets either one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXdateTime);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXfriendlyUserName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXfriendlyUserName
		{
			// ViXfriendlyUserName and ViXuserName are distinct index members.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXfriendlyUserName);}
		}

		/// <summary>Creates a new ViXcompanyEntity.VixId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VixId
		{
			// VixId uses a lower-case "x", unlike the other ViX names. The index member is spelled
			// the same way, and references must match that exact casing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.VixId);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXnewRequest field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXnewRequest
		{
			// ViXnewRequest follows the common pattern.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXnewRequest);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXnotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXnotes
		{
			// ViXnotes is separate from CmpNote.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXnotes);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXReason
		{
			// ViXReason follows the common pattern.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXReason);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXRfqreference field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXRfqreference
		{
			// ViXRfqreference is resolved only through the factory, with no extra logic.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXRfqreference);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXsanctionsChecked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXsanctionsChecked
		{
			// ViXsanctionsChecked and ViXsanctionsPassed are two separate index members. Nothing
			// here ties one to the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXsanctionsChecked);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXsanctionsPassed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXsanctionsPassed
		{
			// ViXsanctionsPassed is returned as a field object only; the class applies no rule to
			// its value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXsanctionsPassed);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXstatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXstatus
		{
			// ViXstatus is a field description here; no status values are defined or checked.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXstatus);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXuser field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXuser
		{
			// ViXuser and the three ViXuser getters below each pass their own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXuser);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXuserEmail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXuserEmail
		{
			// ViXuserEmail is separate from CmpEmail.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXuserEmail);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXuserName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXuserName
		{
			// ViXuserName is separate from ViXfriendlyUserName and CmpName.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXuserName);}
		}

		/// <summary>Creates a new ViXcompanyEntity.ViXuserTelephone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViXuserTelephone
		{
			// Another field would need a getter of this same shape and a matching
			// ViXcompanyFieldIndex member. Without that member, the getter does not compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ViXcompanyFieldIndex.ViXuserTelephone);}
		}
	}
}
