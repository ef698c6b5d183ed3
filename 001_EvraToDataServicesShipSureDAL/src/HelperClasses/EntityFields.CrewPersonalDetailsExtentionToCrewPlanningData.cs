/*
 * Gives four ORM entities one static read-only property per field, and each property yields an
 * LLBLGen Pro EntityField2 object for that field. Every getter works the same way. It passes a
 * member of its own entity's field-index enum to EntityFieldFactory.Create and casts the result to
 * EntityField2. The classes hold no state and cache nothing, so every property read makes a new
 * factory call and returns its result directly. No call order is needed, and properties can be
 * read in any order and any number of times.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPersonalDetailsExtentionEntity</summary>
	public class CrewPersonalDetailsExtentionFields
	{
		/// <summary>
		/// The explicit cast to EntityField2 gives callers a typed field. If the factory returned
		/// an object of another type for this index, the getter would throw InvalidCastException
		/// when it is read, not at compile time. CahId is the first field of this entity and has no
		/// Cex prefix, yet it still maps through CrewPersonalDetailsExtentionFieldIndex like its
		/// neighbours.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalDetailsExtentionFieldIndex.CahId); }}
		/// <summary>
		/// This is a computed getter with no backing field, so reading CexCreatedBy twice makes two
		/// factory calls. Code that needs the same field object in several places should read it
		/// once and keep the reference. Nothing here guarantees that two reads return one instance.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CexCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalDetailsExtentionFieldIndex.CexCreatedBy); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CexCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalDetailsExtentionFieldIndex.CexCreatedOn); }}
		/// <summary>
		/// The CexId member of CrewPersonalDetailsExtentionFieldIndex decides which field the
		/// factory describes, not the property name. Renaming this property alone leaves the mapped
		/// field unchanged, and changing the enum member changes the field while the name stays the
		/// same.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CexId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalDetailsExtentionFieldIndex.CexId); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CexIsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalDetailsExtentionFieldIndex.CexIsDeleted); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CexIsPensioner { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalDetailsExtentionFieldIndex.CexIsPensioner); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CexLeaveStartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalDetailsExtentionFieldIndex.CexLeaveStartDate); }}
		/// <summary>
		/// CexLeaveType and CexLeaveTypeFilter on the next line use two separate index members, so
		/// they yield two distinct fields. Using one in place of the other still compiles but
		/// targets a different field of the entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CexLeaveType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalDetailsExtentionFieldIndex.CexLeaveType); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CexLeaveTypeFilter { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalDetailsExtentionFieldIndex.CexLeaveTypeFilter); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CexStatementOfTruth { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalDetailsExtentionFieldIndex.CexStatementOfTruth); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CexUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalDetailsExtentionFieldIndex.CexUpdatedBy); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CexUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalDetailsExtentionFieldIndex.CexUpdatedOn); }}
		/// <summary>
		/// CrwId also appears in the education, note and planning classes below. Each copy resolves
		/// through its own class's index enum, so the class named at the call site decides which
		/// entity's field you get. CrewPlanningDataFields.CrwId, for example, cannot stand in for
		/// this one.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalDetailsExtentionFieldIndex.CrwId); }}
		/// <summary>
		/// NextAppraisal has no Cex prefix but is still a member of
		/// CrewPersonalDetailsExtentionFieldIndex. Field names in this entity follow no single
		/// prefix rule, so they cannot be derived from a pattern and must be taken from the enum.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NextAppraisal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalDetailsExtentionFieldIndex.NextAppraisal); }}
		/// <summary>
		/// This is the last member of the class. The properties are kept in alphabetical order by
		/// name, so a new field belongs at its sorted position. It also needs a matching member in
		/// CrewPersonalDetailsExtentionFieldIndex, or the getter will not compile.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalDetailsExtentionFieldIndex.Rowguid); }}
	}
	
	
	/// <summary>Field Creation Class for entity CrewPersonalEducationDetailEntity</summary>
	public class CrewPersonalEducationDetailFields
	{
		/// <summary>
		/// Every property of this class resolves through CrewPersonalEducationDetailFieldIndex. A
		/// getter copied from another class without changing the enum type would still compile
		/// wherever a member of the same name exists, as with CrwId and Rowguid. It would then
		/// return the other entity's field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CedCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.CedCancelled); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CedCity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.CedCity); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CedCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.CedCreatedBy); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CedCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.CedCreatedOn); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CedGraduationDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.CedGraduationDate); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CedGraduationScore { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.CedGraduationScore); }}
		/// <summary>
		/// Maps to the CedId member. Like every getter here, it only describes the field and does
		/// not read or hold that field's value for any particular record.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CedId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.CedId); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CedLevel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.CedLevel); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CedName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.CedName); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CedPartnerInstituteId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.CedPartnerInstituteId); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CedSpecialty { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.CedSpecialty); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CedStartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.CedStartDate); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CedUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.CedUpdatedBy); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CedUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.CedUpdatedOn); }}
		/// <summary>
		/// CntId and CrwId come after the Ced-prefixed members only because of the alphabetical
		/// layout. Both are still members of this entity's own index enum.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.CntId); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.CrwId); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalEducationDetailFieldIndex.Rowguid); }}
	}
	
	
	/// <summary>Field Creation Class for entity CrewPersonalNoteEntity</summary>
	public class CrewPersonalNoteFields
	{
		/// <summary>
		/// Starts the note entity's fields, all drawn from CrewPersonalNoteFieldIndex. The class is
		/// declared as a plain public class rather than a static one, but every member is static,
		/// so an instance would expose nothing.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnCancelled); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnCvsection { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnCvsection); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnDate); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnDisplayInSummary { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnDisplayInSummary); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnDocument { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnDocument); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnId); }}
		/// <summary>
		/// CrnInitial sorts before CrnInitId because the ordering ignores letter case: comparing
		/// "initia" with "initid", 'a' comes before 'd'. An ordinal, case-sensitive sort would put
		/// CrnInitId first, since 'I' precedes 'i'.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnInitial { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnInitial); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnInitId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnInitId); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnLocked { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnLocked); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnName); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnOffice { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnOffice); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnSecureNote { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnSecureNote); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnShortTxt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnShortTxt); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnText { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnText); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnType); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnUpdatedBy); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrnUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrnUpdatedOn); }}
		/// <summary>
		/// Read through CrewPersonalNoteFields, this gives the note entity's CrwId field. A
		/// condition on notes built with this property refers to the note table's field, not to the
		/// same-named field of the planning or education entities.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.CrwId); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPersonalNoteFieldIndex.Rowguid); }}
	}
	
	
	/// <summary>Field Creation Class for entity CrewPlanningDataEntity</summary>
	public class CrewPlanningDataFields
	{
		/// <summary>
		/// Fields of the planning entity carry no three-letter prefix, so Active, Cancelled or
		/// UpdatedBy here must not be confused with prefixed counterparts such as CrnCancelled or
		/// CedUpdatedBy above. Each of them still maps through CrewPlanningDataFieldIndex.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Active { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPlanningDataFieldIndex.Active); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Addnotes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPlanningDataFieldIndex.Addnotes); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Archive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPlanningDataFieldIndex.Archive); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPlanningDataFieldIndex.Cancelled); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CraId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPlanningDataFieldIndex.CraId); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPlanningDataFieldIndex.CrwId); }}
		/// <summary>
		/// Id is the member named Id in CrewPlanningDataFieldIndex. No other class here exposes a
		/// property called plain Id, so code that looks a field up by that exact name finds it only
		/// in this class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPlanningDataFieldIndex.Id); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPlanningDataFieldIndex.RnkId); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPlanningDataFieldIndex.Rowguid); }}
		/// <summary>
		/// SignOffDate is listed before SignOnDate only because of the alphabetical order of names.
		/// The listing implies nothing about how the two fields relate, and each maps to its own
		/// index member.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignOffDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPlanningDataFieldIndex.SignOffDate); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignOnDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPlanningDataFieldIndex.SignOnDate); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPlanningDataFieldIndex.SvlId); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPlanningDataFieldIndex.UpdatedBy); }}
		/// <summary>
		/// UpdatedOn and UpdatedBy resolve through CrewPlanningDataFieldIndex. In the other three
		/// classes the equivalent names carry their entity's prefix, such as CrnUpdatedOn or
		/// CedUpdatedOn, and those are different fields.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPlanningDataFieldIndex.UpdatedOn); }}
		/// <summary>
		/// This is the last field of the last class. If an index member is removed or renamed in
		/// CrewPlanningDataFieldIndex, the matching getter here fails to compile, and that is where
		/// any mismatch between the enum and this class shows up.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewPlanningDataFieldIndex.VesId); }}
	}
}
