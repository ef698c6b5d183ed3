/*
 * Supplies LLBLGen Pro field descriptors for CrewAppraisalEntity, one static property for each
 * field listed, for use when building queries, filters and sort clauses. Every getter follows one
 * path: it passes its CrewAppraisalFieldIndex member to EntityFieldFactory.Create and casts the
 * result to EntityField2. The class holds no state and caches nothing, so reads need no set order
 * and each read calls the factory again. The classes that follow repeat this pattern for related
 * entities, each keyed by its own FieldIndex enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewAppraisalEntity and all it's subtypes and related entities.
	/// </summary>
	public class CrewAppraisalFields
	{
		/// <summary>Creates a new CrewAppraisalEntity.ApmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApmId
		{
			// The explicit cast throws InvalidCastException at run time if Create ever returns an
			// object that is not an EntityField2; the concrete return type lets callers use
			// EntityField2 members without casting again.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.ApmId)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppCancelled
		{
			// The property name and the CrewAppraisalFieldIndex member passed must match; if one
			// changes without the other, this getter still compiles but hands out another column's
			// descriptor.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppCancelled)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppCmInits field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppCmInits
		{
			// There is no backing field, so every read calls the factory again; a caller that
			// needs one descriptor object twice, such as after setting an alias on it, should keep
			// the returned reference.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppCmInits)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppCmNotified field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppCmNotified
		{
			// The getter only builds a field descriptor and reads no entity data; the stored value
			// of AppCmNotified comes from the entity or from fetched rows, not from here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppCmNotified)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppCmRecieptDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppCmRecieptDate
		{
			// The property and CrewAppraisalFieldIndex.AppCmRecieptDate share one spelling, so
			// renaming either means renaming the other and updating every caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppCmRecieptDate)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppCmUsrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppCmUsrId
		{
			// These are static properties on a class with no instance members, so callers use
			// CrewAppraisalFields.AppCmUsrId directly and an instance adds nothing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppCmUsrId)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppCreatedBy
		{
			// Any exception thrown inside EntityFieldFactory.Create passes straight out of this
			// getter, because no handling surrounds the call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppCreatedBy)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppCreatedOn
		{
			// Details such as data type and nullability come entirely from the factory's handling
			// of the index member; this line adds nothing beyond picking the member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppCreatedOn)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppDateSigned field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppDateSigned
		{
			// The extra parentheses around the enum argument only group it and have no effect on
			// which overload of Create is chosen.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppDateSigned)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppDiscussed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppDiscussed
		{
			// The getter itself reads and writes no shared state, so any concern about concurrent
			// use lies with EntityFieldFactory.Create rather than here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppDiscussed)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppDocument field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppDocument
		{
			// Same factory path as its neighbours; only the CrewAppraisalFieldIndex.AppDocument
			// argument differs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppDocument)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppEndPrtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppEndPrtId
		{
			// Properties are ordered by name, not by the enum's underlying values, so inserting a
			// new getter anywhere in the class changes no existing behaviour.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppEndPrtId)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppId
		{
			// CrewAppraisalResultFields also exposes AppId but passes
			// CrewAppraisalResultFieldIndex.AppId, so the two describe fields of different
			// entities and cannot be swapped for each other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppId)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppLocked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppLocked
		{
			// Every getter resolves the factory through its fully qualified namespace, so the file
			// needs no using directives and a rename of FactoryClasses must be applied to each of
			// these lines.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppLocked)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppLockedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppLockedDate
		{
			// Returns a descriptor for AppLockedDate only; pairing it with AppLocked in one filter
			// is left to the caller, since nothing here links the two.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppLockedDate)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppMasterComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppMasterComments
		{
			// Same cast-and-create step as above; if the enum member were removed from
			// CrewAppraisalFieldIndex, this line would stop compiling, which keeps the two in
			// step.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppMasterComments)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppMasterCrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppMasterCrwId
		{
			// The descriptor is created independently of any entity instance, so it can be used in
			// a predicate before any CrewAppraisalEntity is loaded.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppMasterCrwId)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppMasterName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppMasterName
		{
			// Keyed by CrewAppraisalFieldIndex.AppMasterName; the getter carries no validation of
			// its own, so no length or format rules for this field are applied here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppMasterName)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppMsoUsrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppMsoUsrId
		{
			// Each access yields whatever Create returns for AppMsoUsrId at that moment; nothing
			// is memoised between reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppMsoUsrId)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppOfficerComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppOfficerComments
		{
			// Adding a column to CrewAppraisalEntity means adding an enum member and a getter
			// shaped like this one; the class offers no generic lookup by name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppOfficerComments)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppOfficerCrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppOfficerCrwId
		{
			// Identical pattern to AppMasterCrwId above; the argument alone decides which of the
			// two fields is produced.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppOfficerCrwId)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppOfficerName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppOfficerName
		{
			// No null can come from the cast itself unless Create returns null, in which case this
			// getter returns null as well.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppOfficerName)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppPromoteCondit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPromoteCondit
		{
			// The enum member passed is AppPromoteCondit; the getter keeps the same name so that
			// the field, its index member and the property line up one to one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppPromoteCondit)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppReemploy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppReemploy
		{
			// As with every getter here, the result is typed EntityField2 even though the
			// factory's declared return type needs the explicit cast shown.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppReemploy)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppReportDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppReportDate
		{
			// AppReportDate, AppReportFrom and AppReportTo are three separate index members, each
			// giving its own descriptor; none derives from another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppReportDate)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppReportFrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppReportFrom
		{
			// Same single call as the other getters; no state is shared between this property and
			// AppReportTo.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppReportFrom)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppReportTo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppReportTo
		{
			// Passing the wrong member here would still compile, since every
			// CrewAppraisalFieldIndex value is accepted by the same Create call; only the name
			// match guards it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppReportTo)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppReviewerComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppReviewerComment
		{
			// Keyed by CrewAppraisalFieldIndex.AppReviewerComment, in the singular, unlike the
			// other comment fields, so callers must use this exact name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppReviewerComment)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppStartPrtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppStartPrtId
		{
			// Pairs by name with AppEndPrtId above; each getter calls the factory on its own, and
			// nothing here ties the two together.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppStartPrtId)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppSuperComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppSuperComments
		{
			// AppSuperComments and AppSuperComments2 map to distinct index members and so to
			// distinct fields, even though their getters are otherwise identical.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppSuperComments)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppSuperComments2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppSuperComments2
		{
			// See AppSuperComments; this property differs only in the enum member passed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppSuperComments2)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppSuperCrwFname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppSuperCrwFname
		{
			// AppSuperCrwFname, AppSuperCrwLname and AppSuperCrwName are separate fields; the
			// getters do not combine or split name parts.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppSuperCrwFname)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppSuperCrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppSuperCrwId
		{
			// Same factory call keyed by CrewAppraisalFieldIndex.AppSuperCrwId; the getter does
			// nothing beyond that call and the cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppSuperCrwId)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppSuperCrwLname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppSuperCrwLname
		{
			// Like the other name getters, this supplies only the field descriptor; any joining
			// with AppSuperCrwFname must happen in the caller's query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppSuperCrwLname)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppSuperCrwName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppSuperCrwName
		{
			// Third of the AppSuperCrw name fields; its descriptor is built independently of the
			// two above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppSuperCrwName)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppTdaComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppTdaComments
		{
			// Each read goes to the factory; storing the result in a static field elsewhere would
			// share one descriptor across callers, unlike reading this property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppTdaComments)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppTdaDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppTdaDate
		{
			// Keyed by CrewAppraisalFieldIndex.AppTdaDate; the getter adds no date handling, so
			// any conversion belongs to the factory or the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppTdaDate)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppTrainComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppTrainComments
		{
			// AppTrainComments and AppTraining are separate members with separate descriptors; the
			// getter does not link them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppTrainComments)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppTraining field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppTraining
		{
			// Same create-and-cast step; if the enum member is renamed, this line must change with
			// it or the build fails.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppTraining)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppType
		{
			// A descriptor only: the values AppType may hold are not checked or listed here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppType)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppUpdatedBy
		{
			// AppUpdatedBy and AppUpdatedOn are plain descriptors; nothing in this class fills
			// them in automatically on save.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppUpdatedBy)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AppUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppUpdatedOn
		{
			// Same single-call getter; it returns a descriptor for AppUpdatedOn and carries no
			// timestamp of its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AppUpdatedOn)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AprId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AprId
		{
			// Keyed by CrewAppraisalFieldIndex.AprId; like every getter here, it neither checks
			// nor caches the factory's result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AprId)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.AtpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtpId
		{
			// CrewAppraisalTemplateFields and CrewAppraisalResultFields each have an AtpId of
			// their own, built from their own FieldIndex enums, so each names a field of a
			// different entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.AtpId)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// Same create-and-cast step as every other getter; only the CrwId member passed
			// differs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.CrwId)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// CrewAppraisalTemplateFields also exposes RnkId through
			// CrewAppraisalTemplateFieldIndex; use the property from the class of the entity being
			// queried.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.RnkId)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each field class here exposes its own Rowguid, each built from its own index enum,
			// so these are not one shared column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.Rowguid)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.SetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
		{
			// Keyed by CrewAppraisalFieldIndex.SetId; the getter performs no lookup against other
			// entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.SetId)); }
		}

		/// <summary>Creates a new CrewAppraisalEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// Last getter in the class, built the same way as the others; a new field would be
			// added as another property of this shape.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalFieldIndex.VesId)); }
		}
	}
}
