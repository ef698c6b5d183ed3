/*
 * Hands out LLBLGen Pro EntityField2 objects for eight entities, one holder class per entity, for
 * use where adapter queries need a field, such as predicates, sort clauses and projections. Every
 * property takes the same path: it passes one member of its entity's field-index enum to
 * EntityFieldFactory.Create and casts the returned object to EntityField2. None of the classes
 * holds a field or caches a result, so each read goes back to the factory and no instance, setup
 * or call order is needed. Names recur across classes (Rowguid in all eight; HrdId, CcaId, HcsId
 * and HdsId in two each). Only the enum type a getter passes decides which entity's column it
 * stands for.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWHobReportDataEntity and all it's subclasses.</summary>
	public class CRWHobReportDataFields
	{
		#region Class Member Declarations
		/// <summary>Gets the CRWHobReportDataFields.CcaId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaId
		{
			// The factory receives CRWHobReportDataFieldIndex.CcaId, so this field belongs to the
			// CRWHobReportData entity. CrwjobTypeFields.CcaId passes a different enum and is a
			// different field despite the shared name. The explicit cast throws
			// InvalidCastException at this read if Create returns anything other than an
			// EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.CcaId);}
		}
		/// <summary>Gets the CRWHobReportDataFields.CrwDob field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwDob
		{
			// There is no backing field, so each read of this property calls the factory again.
			// Whether two reads yield the same object depends wholly on EntityFieldFactory.Create.
			// A caller that changes the returned field should therefore keep and reuse one read
			// rather than rely on a later read reflecting the change.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.CrwDob);}
		}
		/// <summary>Gets the CRWHobReportDataFields.CrwForeName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwForeName
		{
			// The column is chosen only by the enum member passed here. Renaming the property
			// leaves the query column as it is but breaks callers, while pointing it at another
			// member silently retargets every caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.CrwForeName);}
		}
		/// <summary>Gets the CRWHobReportDataFields.CrwGender field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwGender
		{
			// No null check is made on the factory result. A null from Create passes through the
			// reference cast unchanged and only fails later, where the caller uses the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.CrwGender);}
		}
		/// <summary>Gets the CRWHobReportDataFields.CrwId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// Throughout the file the enum member name matches the property name. Nothing in the
			// code enforces that pairing, so keeping it is what lets a reader trust a property
			// name to describe the column it returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.CrwId);}
		}
		/// <summary>Gets the CRWHobReportDataFields.CrwMiddleNames field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwMiddleNames
		{
			// The getter has no side effects of its own. Any cost or exception on this read comes
			// from EntityFieldFactory.Create handling CRWHobReportDataFieldIndex.CrwMiddleNames.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.CrwMiddleNames);}
		}
		/// <summary>Gets the CRWHobReportDataFields.CrwPid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwPid
		{
			// The returned EntityField2 is the kind of object LLBLGen Pro adapter queries accept
			// in predicates, sort clauses and projections. This getter only supplies the field and
			// applies no condition or ordering itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.CrwPid);}
		}
		/// <summary>Gets the CRWHobReportDataFields.CrwSurname field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwSurname
		{
			// The type and index enum are written with full namespaces. That is why the file needs
			// no using directives, and why moving the enum out of EvraTo.DataServices.ShipSure.DAL
			// would break every getter here at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.CrwSurname);}
		}
		/// <summary>Gets the CRWHobReportDataFields.CssId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CssId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.CssId);}
		}
		/// <summary>Gets the CRWHobReportDataFields.HcsId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsId
		{
			// CRWHobReportDataCrewStatusFields.HcsId has the same name but passes a different
			// enum. A condition linking a CRWHobReportData row to a crew-status row therefore
			// needs both accessors, one from each class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.HcsId);}
		}
		/// <summary>Gets the CRWHobReportDataFields.HdsId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdsId
		{
			// Counterpart of CRWHobReportDataReportStatusFields.HdsId. The two differ only in the
			// index enum given to the factory, and swapping that enum would make this property
			// return the report-status entity's field instead.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.HdsId);}
		}
		/// <summary>Gets the CRWHobReportDataFields.HrdCancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrdCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.HrdCancelled);}
		}
		/// <summary>Gets the CRWHobReportDataFields.HrdCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrdCreatedBy
		{
			// HrdCreatedBy and HrdCreatedOn are separate index members, and this class does
			// nothing to keep them in step. Setting or filtering one has no effect on the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.HrdCreatedBy);}
		}
		/// <summary>Gets the CRWHobReportDataFields.HrdCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrdCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.HrdCreatedOn);}
		}
		/// <summary>Gets the CRWHobReportDataFields.HrdId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrdId
		{
			// CRWHobReportDataCommentFields also exposes HrdId, but this getter passes
			// CRWHobReportDataFieldIndex.HrdId and so yields the CRWHobReportData field. When one
			// HrdId is compared with the other, each must be read from its own class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.HrdId);}
		}
		/// <summary>Gets the CRWHobReportDataFields.HrdOnSigner field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrdOnSigner
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.HrdOnSigner);}
		}
		/// <summary>Gets the CRWHobReportDataFields.HrdUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrdUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.HrdUpdatedBy);}
		}
		/// <summary>Gets the CRWHobReportDataFields.HrdUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrdUpdatedOn
		{
			// The class is not static yet has only static members, so creating an instance gives
			// nothing extra. All access goes through the type name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.HrdUpdatedOn);}
		}
		/// <summary>Gets the CRWHobReportDataFields.HrpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrpId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.HrpId);}
		}
		/// <summary>Gets the CRWHobReportDataFields.RnkDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkDescription
		{
			// RnkDescription and RnkId are independent accessors. Reading one does not load or
			// imply the other, since each makes its own factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.RnkDescription);}
		}
		/// <summary>Gets the CRWHobReportDataFields.RnkId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.RnkId);}
		}
		/// <summary>Gets the CRWHobReportDataFields.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid exists in all eight classes in this file. Only the enum type here,
			// CRWHobReportDataFieldIndex, makes this the CRWHobReportData column. Copying a
			// Rowguid getter into another class without changing the enum type would point it at
			// the wrong entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.Rowguid);}
		}
		/// <summary>Gets the CRWHobReportDataFields.SetEndDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetEndDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.SetEndDate);}
		}
		/// <summary>Gets the CRWHobReportDataFields.SetId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.SetId);}
		}
		/// <summary>Gets the CRWHobReportDataFields.SetStartDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetStartDate
		{
			// SetStartDate and SetEndDate are two unrelated reads here. Any range condition over
			// them has to be built by the caller from both fields, because nothing in this class
			// relates the two.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.SetStartDate);}
		}
		/// <summary>Gets the CRWHobReportDataFields.VesId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// Last accessor of CRWHobReportData. A member added to CRWHobReportDataFieldIndex is
			// not reachable through this class until a matching property is written, because the
			// class does not enumerate the index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataFieldIndex.VesId);}
		}
		#endregion
	}


	/// <summary>Field Creation Class for entity CRWHobReportDataCommentEntity and all it's subclasses.</summary>
	public class CRWHobReportDataCommentFields
	{
		#region Class Member Declarations
		/// <summary>Gets the CRWHobReportDataCommentFields.HmrId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HmrId
		{
			// From here every getter passes a CRWHobReportDataCommentFieldIndex member. All fields
			// of this class therefore belong to the comment entity, even where a name such as
			// HrdId or Rowguid also appears elsewhere.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCommentFieldIndex.HmrId);}
		}
		/// <summary>Gets the CRWHobReportDataCommentFields.HrcActive field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrcActive
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCommentFieldIndex.HrcActive);}
		}
		/// <summary>Gets the CRWHobReportDataCommentFields.HrcComment field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrcComment
		{
			// Same cast and the same null pass-through as the getters above. An unexpected factory
			// result surfaces only at this read or at the caller's first use of the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCommentFieldIndex.HrcComment);}
		}
		/// <summary>Gets the CRWHobReportDataCommentFields.HrcCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrcCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCommentFieldIndex.HrcCreatedBy);}
		}
		/// <summary>Gets the CRWHobReportDataCommentFields.HrcCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrcCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCommentFieldIndex.HrcCreatedOn);}
		}
		/// <summary>Gets the CRWHobReportDataCommentFields.HrcId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrcId
		{
			// HrcId comes from the comment entity's own index enum. It has no tie in this code to
			// any HrdId or HmrId value; any relation between them lives outside these accessors.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCommentFieldIndex.HrcId);}
		}
		/// <summary>Gets the CRWHobReportDataCommentFields.HrcUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrcUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCommentFieldIndex.HrcUpdatedBy);}
		}
		/// <summary>Gets the CRWHobReportDataCommentFields.HrcUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrcUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCommentFieldIndex.HrcUpdatedOn);}
		}
		/// <summary>Gets the CRWHobReportDataCommentFields.HrdId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrdId
		{
			// Pairs by name with CRWHobReportDataFields.HrdId. This one passes
			// CRWHobReportDataCommentFieldIndex.HrdId, so the two fields come from different
			// entities and a predicate equating them needs both accessors.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCommentFieldIndex.HrdId);}
		}
		/// <summary>Gets the CRWHobReportDataCommentFields.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid again, this time bound to the comment entity by
			// CRWHobReportDataCommentFieldIndex. It is not interchangeable with the Rowguid
			// accessor of any other class here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCommentFieldIndex.Rowguid);}
		}
		#endregion
	}


	/// <summary>Field Creation Class for entity CRWHobReportDataCrewStatusEntity and all it's subclasses.</summary>
	public class CRWHobReportDataCrewStatusFields
	{
		#region Class Member Declarations
		/// <summary>Gets the CRWHobReportDataCrewStatusFields.HcsActive field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsActive
		{
			// The enum changes to CRWHobReportDataCrewStatusFieldIndex. The rest of the pattern is
			// the same as above, so the same cast, null and no-caching behaviour apply.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCrewStatusFieldIndex.HcsActive);}
		}
		/// <summary>Gets the CRWHobReportDataCrewStatusFields.HcsCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCrewStatusFieldIndex.HcsCreatedBy);}
		}
		/// <summary>Gets the CRWHobReportDataCrewStatusFields.HcsCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCrewStatusFieldIndex.HcsCreatedOn);}
		}
		/// <summary>Gets the CRWHobReportDataCrewStatusFields.HcsId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsId
		{
			// Same name as CRWHobReportDataFields.HcsId. This getter yields the crew-status
			// entity's own field, the one that side of a link between the two entities would use.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCrewStatusFieldIndex.HcsId);}
		}
		/// <summary>Gets the CRWHobReportDataCrewStatusFields.HcsName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsName
		{
			// No static fields exist in this class, so concurrent reads share nothing here. Any
			// shared state or locking belongs to EntityFieldFactory.Create.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCrewStatusFieldIndex.HcsName);}
		}
		/// <summary>Gets the CRWHobReportDataCrewStatusFields.HcsUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCrewStatusFieldIndex.HcsUpdatedBy);}
		}
		/// <summary>Gets the CRWHobReportDataCrewStatusFields.HcsUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCrewStatusFieldIndex.HcsUpdatedOn);}
		}
		/// <summary>Gets the CRWHobReportDataCrewStatusFields.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Bound to the crew-status entity through
			// CRWHobReportDataCrewStatusFieldIndex.Rowguid. Its only difference from the other
			// Rowguid accessors is that enum type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataCrewStatusFieldIndex.Rowguid);}
		}
		#endregion
	}


	/// <summary>Field Creation Class for entity CRWHobReportDataReportStatusEntity and all it's subclasses.</summary>
	public class CRWHobReportDataReportStatusFields
	{
		#region Class Member Declarations
		/// <summary>Gets the CRWHobReportDataReportStatusFields.HdsActive field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdsActive
		{
			// The enum switches to CRWHobReportDataReportStatusFieldIndex. Fields from this class
			// belong to the report-status entity, even though the Hds prefix also appears on
			// CRWHobReportDataFields.HdsId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataReportStatusFieldIndex.HdsActive);}
		}
		/// <summary>Gets the CRWHobReportDataReportStatusFields.HdsCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdsCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataReportStatusFieldIndex.HdsCreatedBy);}
		}
		/// <summary>Gets the CRWHobReportDataReportStatusFields.HdsCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdsCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataReportStatusFieldIndex.HdsCreatedOn);}
		}
		/// <summary>Gets the CRWHobReportDataReportStatusFields.HdsId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdsId
		{
			// Counterpart of CRWHobReportDataFields.HdsId. Each passes its own entity's index
			// enum, so the report-status side must be taken from this property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataReportStatusFieldIndex.HdsId);}
		}
		/// <summary>Gets the CRWHobReportDataReportStatusFields.HdsName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdsName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataReportStatusFieldIndex.HdsName);}
		}
		/// <summary>Gets the CRWHobReportDataReportStatusFields.HdsUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdsUpdatedBy
		{
			// HdsUpdatedBy and HdsUpdatedOn each make a separate factory call. The class keeps no
			// pairing between them and sets no value on either.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataReportStatusFieldIndex.HdsUpdatedBy);}
		}
		/// <summary>Gets the CRWHobReportDataReportStatusFields.HdsUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdsUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataReportStatusFieldIndex.HdsUpdatedOn);}
		}
		/// <summary>Gets the CRWHobReportDataReportStatusFields.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid for the report-status entity, selected by
			// CRWHobReportDataReportStatusFieldIndex. Its name alone does not tell it apart from
			// the seven other Rowguid accessors.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportDataReportStatusFieldIndex.Rowguid);}
		}
		#endregion
	}


	/// <summary>Field Creation Class for entity CRWHobReportStatusEntity and all it's subclasses.</summary>
	public class CRWHobReportStatusFields
	{
		#region Class Member Declarations
		/// <summary>Gets the CRWHobReportStatusFields.HrsActive field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrsActive
		{
			// This class uses CRWHobReportStatusFieldIndex, which is a different enum from
			// CRWHobReportDataReportStatusFieldIndex above. Reading from the wrong one of these
			// similarly named classes gives a field of the other entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportStatusFieldIndex.HrsActive);}
		}
		/// <summary>Gets the CRWHobReportStatusFields.HrsCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrsCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportStatusFieldIndex.HrsCreatedBy);}
		}
		/// <summary>Gets the CRWHobReportStatusFields.HrsCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrsCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportStatusFieldIndex.HrsCreatedOn);}
		}
		/// <summary>Gets the CRWHobReportStatusFields.HrsDefault field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrsDefault
		{
			// The getter only names the column through CRWHobReportStatusFieldIndex.HrsDefault.
			// Any rule about which rows carry which value is not kept here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportStatusFieldIndex.HrsDefault);}
		}
		/// <summary>Gets the CRWHobReportStatusFields.HrsId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrsId
		{
			// HrsId is reached only through this class. No other holder in this file passes a
			// CRWHobReportStatusFieldIndex member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportStatusFieldIndex.HrsId);}
		}
		/// <summary>Gets the CRWHobReportStatusFields.HrsName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrsName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportStatusFieldIndex.HrsName);}
		}
		/// <summary>Gets the CRWHobReportStatusFields.HrsUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrsUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportStatusFieldIndex.HrsUpdatedBy);}
		}
		/// <summary>Gets the CRWHobReportStatusFields.HrsUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrsUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportStatusFieldIndex.HrsUpdatedOn);}
		}
		/// <summary>Gets the CRWHobReportStatusFields.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid for the entity indexed by CRWHobReportStatusFieldIndex. As with every
			// Rowguid here, the enum type rather than the name decides the column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWHobReportStatusFieldIndex.Rowguid);}
		}
		#endregion
	}


	/// <summary>Field Creation Class for entity CrwjobTypeEntity and all it's subclasses.</summary>
	public class CrwjobTypeFields
	{
		#region Class Member Declarations
		/// <summary>Gets the CrwjobTypeFields.CcaId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaId
		{
			// Same name as CRWHobReportDataFields.CcaId but drawn from CrwjobTypeFieldIndex, so it
			// is the CrwjobType entity's field. Comparing the two needs both accessors.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwjobTypeFieldIndex.CcaId);}
		}
		/// <summary>Gets the CrwjobTypeFields.JtpDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtpDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwjobTypeFieldIndex.JtpDescription);}
		}
		/// <summary>Gets the CrwjobTypeFields.JtpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtpId
		{
			// JtpId and JtpDescription come from CrwjobTypeFieldIndex alone. The class has only
			// four accessors, and a new index member needs its own property before callers can
			// reach it here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwjobTypeFieldIndex.JtpId);}
		}
		/// <summary>Gets the CrwjobTypeFields.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid bound to the CrwjobType entity by CrwjobTypeFieldIndex.Rowguid.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwjobTypeFieldIndex.Rowguid);}
		}
		#endregion
	}


	/// <summary>Field Creation Class for entity CRWLanguageTypesEntity and all it's subclasses.</summary>
	public class CRWLanguageTypesFields
	{
		#region Class Member Declarations
		/// <summary>Gets the CRWLanguageTypesFields.LanApplicant field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LanApplicant
		{
			// The enum switches to CRWLanguageTypesFieldIndex. The getter pattern, cast and
			// absence of caching are the same as in the classes above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWLanguageTypesFieldIndex.LanApplicant);}
		}
		/// <summary>Gets the CRWLanguageTypesFields.LanDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LanDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWLanguageTypesFieldIndex.LanDescription);}
		}
		/// <summary>Gets the CRWLanguageTypesFields.LanId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LanId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWLanguageTypesFieldIndex.LanId);}
		}
		/// <summary>Gets the CRWLanguageTypesFields.LanShortCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LanShortCode
		{
			// LanShortCode and LanDescription are separate fields with separate factory calls.
			// Nothing here enforces any link between their values.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWLanguageTypesFieldIndex.LanShortCode);}
		}
		/// <summary>Gets the CRWLanguageTypesFields.LanUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LanUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWLanguageTypesFieldIndex.LanUpdatedBy);}
		}
		/// <summary>Gets the CRWLanguageTypesFields.LanUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LanUpdatedOn
		{
			// LanUpdatedOn comes back as whatever field the factory builds for that index. This
			// getter adds no type conversion or default value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWLanguageTypesFieldIndex.LanUpdatedOn);}
		}
		/// <summary>Gets the CRWLanguageTypesFields.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid for the language-types entity, chosen by CRWLanguageTypesFieldIndex.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWLanguageTypesFieldIndex.Rowguid);}
		}
		#endregion
	}


	/// <summary>Field Creation Class for entity CrwmemoReadHistoryEntity and all it's subclasses.</summary>
	public class CrwmemoReadHistoryFields
	{
		#region Class Member Declarations
		/// <summary>Gets the CrwmemoReadHistoryFields.CrmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrmId
		{
			// The enum switches to CrwmemoReadHistoryFieldIndex. CrmId here is that entity's
			// field, and any relation it has to other entities is not expressed in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwmemoReadHistoryFieldIndex.CrmId);}
		}
		/// <summary>Gets the CrwmemoReadHistoryFields.MrhCancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwmemoReadHistoryFieldIndex.MrhCancelled);}
		}
		/// <summary>Gets the CrwmemoReadHistoryFields.MrhCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwmemoReadHistoryFieldIndex.MrhCreatedBy);}
		}
		/// <summary>Gets the CrwmemoReadHistoryFields.MrhCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwmemoReadHistoryFieldIndex.MrhCreatedOn);}
		}
		/// <summary>Gets the CrwmemoReadHistoryFields.MrhId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwmemoReadHistoryFieldIndex.MrhId);}
		}
		/// <summary>Gets the CrwmemoReadHistoryFields.MrhReadOnUtc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhReadOnUtc
		{
			// The field's data type and any value conversion are set by the factory for
			// CrwmemoReadHistoryFieldIndex.MrhReadOnUtc. This getter only casts to EntityField2
			// and performs no date handling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwmemoReadHistoryFieldIndex.MrhReadOnUtc);}
		}
		/// <summary>Gets the CrwmemoReadHistoryFields.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid bound to the memo-read-history entity by CrwmemoReadHistoryFieldIndex.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwmemoReadHistoryFieldIndex.Rowguid);}
		}
		/// <summary>Gets the CrwmemoReadHistoryFields.UsrId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId
		{
			// Last accessor in the file, following the same single factory call and cast. Adding a
			// column to this entity means adding both the enum member and a matching property
			// here, and keeping their names aligned.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrwmemoReadHistoryFieldIndex.UsrId);}
		}
		#endregion
	}
}
