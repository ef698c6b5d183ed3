/*
 * Maps each column of MocTaskBreakDownEntity to a static EntityField2 property for use in queries.
 * All the getters work the same way: one MocTaskBreakDownFieldIndex member goes to
 * EntityFieldFactory.Create, and the returned object is cast to EntityField2. Nothing is cached or
 * shared between properties, so they can be read in any order and every read calls the factory
 * again. Alongside the Mtd-prefixed columns, the class carries id fields with Crw, Dep, Moa, Mod,
 * Rnk, Role, Usr and Vrt prefixes, listed in name order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MocTaskBreakDownEntity</summary>
	public class MocTaskBreakDownFields
	{
		/// <summary>Creates a new MocTaskBreakDownEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// CrwId and CrwIdTp are two distinct fields with separate enum members. The suffix is
			// part of the member name and must match exactly, or the property refers to the other
			// column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.CrwId);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.CrwIdTp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTp
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.CrwIdTp);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.DepId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepId
		{
			// DepId is fetched through MocTaskBreakDownFieldIndex like the rest. The enum type
			// fixes the entity, so a field of the same name on another entity would need that
			// entity's own helper class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.DepId);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MoaIdStaffType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MoaIdStaffType
		{
			// MoaIdStaffType and MoaIdStatus come before ModId only because the properties are
			// sorted by name (Moa before Mod, StaffType before Status). The order is cosmetic,
			// since no getter calls another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MoaIdStaffType);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MoaIdStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MoaIdStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MoaIdStatus);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.ModId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.ModId);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdComment
		{
			// MtdComment, MtdCompanyName and the Mtd properties after them each pass the member
			// with their own name. Keep that one-to-one naming when adding a column, because only
			// the member argument ties a property to its column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdComment);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdCompanyName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdCompanyName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdCompanyName);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdCompletedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdCompletedOn
		{
			// MtdCompletedOn, MtdCompletionDateTime and MtdCompletionDescription are three
			// separate fields with three separate enum members. The similar names make a
			// mismatched member easy to miss when editing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdCompletedOn);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdCompletionDateTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdCompletionDateTime
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdCompletionDateTime);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdCompletionDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdCompletionDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdCompletionDescription);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdCreatedBy);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdCreatedOn);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdDeleted
		{
			// Like MtpDeleted in MOCTaskPermitFields, this getter returns a plain field handle.
			// The class itself neither reads nor tests any value of the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdDeleted);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdDescription);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdForename field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdForename
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdForename);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdId
		{
			// MtdId here belongs to MocTaskBreakDownEntity. The MtdId properties of
			// MOCTaskPermitFields and MOCTaskDocumentChecklistFields pass their own entities' enum
			// members, so an equality between two of them compares fields of two different
			// entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdId);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdIdParent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdIdParent
		{
			// MtdIdParent is a separate field from MtdId and has its own enum member. Both come
			// from MocTaskBreakDownFieldIndex, so they name two fields of the same entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdIdParent);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdStartDateTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdStartDateTime
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdStartDateTime);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdStep field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdStep
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdStep);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdSurname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdSurname
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdSurname);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdTaskOrderSequence field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdTaskOrderSequence
		{
			// MtdTaskOrderSequence and MtdTaskSequenceNumber are separate fields. Each getter
			// passes the member matching its own name, and swapping the two members would compile
			// without error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdTaskOrderSequence);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdTaskSequenceNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdTaskSequenceNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdTaskSequenceNumber);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdThirdPartyRankDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdThirdPartyRankDescription
		{
			// As everywhere in this class, a wrong but existing enum member compiles without
			// complaint. Only a member that does not exist in MocTaskBreakDownFieldIndex fails the
			// build.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdThirdPartyRankDescription);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdUpdatedBy);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdUpdatedOn);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.MtdUpdatedSite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdUpdatedSite
		{
			// MtdUpdatedSite sits beside MtdUpdatedBy and MtdUpdatedOn but, like them, is
			// independent. Reading it twice in one statement makes two Create calls, so store the
			// result in a local to reuse one object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.MtdUpdatedSite);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.RnkId);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.RoleId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.RoleId);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is also a property of CrwOBPeriodHeaderFields, MOCTaskPermitFields and
			// MOCTaskDocumentChecklistFields. This one is tied to MocTaskBreakDownFieldIndex and
			// cannot substitute for theirs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.UsrIdCompletedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrIdCompletedBy
		{
			// UsrIdCompletedBy and UsrIdResponsible use the same factory call shape. The cast to
			// EntityField2 throws InvalidCastException if the factory returns a non-null object of
			// another type, and passes a null through unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.UsrIdCompletedBy);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.UsrIdResponsible field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrIdResponsible
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.UsrIdResponsible);}
		}

		/// <summary>Creates a new MocTaskBreakDownEntity.VrtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrtId
		{
			// VrtId closes the list. Adding a field means adding both a MocTaskBreakDownFieldIndex
			// member and a property here, and renaming or removing a member breaks this file at
			// compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocTaskBreakDownFieldIndex.VrtId);}
		}
	}
}
