using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>Meta-data class which is used in combination with the <see="LinqMetaData"/> class, for Linq to LLBLGen Pro</summary>
	public partial class LinqMetaData : ILinqMetaData
	{
		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JSAJobApproverDetailEntity> JSAJobApproverDetail
		{
			// Each read of this property builds a new DataSource2 with a new ElementCreator, so
			// two reads give two separate query roots. The adapter, the custom function mappings
			// and the context come from this instance's fields, so every query source created here
			// shares whatever those fields hold at the moment of the read.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JSAJobApproverDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaJobDetailEntity> JsaJobDetail
		{
			// The same fields are passed as in every other getter in this class, so a query on
			// this set and one on JSAJobApproverDetail run through the same adapter and context.
			// Joining them in one LINQ expression depends on that.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaJobDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaJobDetailExtensionEntity> JsaJobDetailExtension
		{
			// The getter caches nothing, so a change to _adapterToUse or _contextToUse after
			// construction affects only sources read after the change. Sources read earlier keep
			// the values they were given.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaJobDetailExtensionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsalibraryAttributeDetailEntity> JsalibraryAttributeDetail
		{
			// The argument order must match the DataSource2 constructor: adapter, element creator,
			// function mappings, then context. Swapping the last two would not compile, because
			// their types differ.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsalibraryAttributeDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsalibraryJobDetailEntity> JsalibraryJobDetail
		{
			// A fresh ElementCreator per source means no creator state is shared between query
			// roots. Only the adapter, mappings and context are common to them.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsalibraryJobDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsalibraryTaskBreakDownEntity> JsalibraryTaskBreakDown
		{
			// The getter runs no query. Building the DataSource2 only prepares a queryable root,
			// and the database is reached when the resulting LINQ expression is enumerated or
			// executed.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsalibraryTaskBreakDownEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaRiskAssessmentEntity> JsaRiskAssessment
		{
			// _customFunctionMappings is handed over as it is, so a mapped custom function can be
			// used in a query on this set only if that collection holds it when the property is
			// read.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaRiskAssessmentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaTaskBreakDownEntity> JsaTaskBreakDown
		{
			// Each read of this property returns a new object, so store the result in a local when
			// the same root is needed more than once in one expression.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaTaskBreakDownEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MaintainerFurtherControlMeasureEntity> MaintainerFurtherControlMeasure
		{
			// Like every getter here, this one differs from the others only in its entity type
			// argument. Adding a set means copying this pattern with the new entity type and the
			// same four arguments.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MaintainerFurtherControlMeasureEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MaintainerHazardEntity> MaintainerHazard
		{
			// The entity type argument fixes which entity the ElementCreator materializes, so it
			// must name the same entity class as the property's return type.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MaintainerHazardEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MaintainerRiskAssessmentEntity> MaintainerRiskAssessment
		{
			// Passing _contextToUse ties any entities fetched through this source to that context,
			// together with entities fetched through the other sets of this instance.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MaintainerRiskAssessmentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineMaintainerAssociationEntity> MarineMaintainerAssociation
		{
			// The source is bound to _adapterToUse as the field stands when the property is read,
			// so the caller decides when the adapter is opened or disposed, not this property.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineMaintainerAssociationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTorvalixJobApproverRoleMappingEntity> VesselTorvalixJobApproverRoleMapping
		{
			// Every property repeats this construction, so it has no extra argument for per-set
			// filtering. Any filtering has to be written in the LINQ query built on the returned
			// source.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTorvalixJobApproverRoleMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocAttributeLookupEntity> MocAttributeLookup
		{
			// Lookup sets use the same shared adapter and context as the detail sets, which lets a
			// lookup be joined to MocSpecificAttribute or MocDetail in one query.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocAttributeLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocAuditEventLogEntity> MocAuditEventLog
		{
			// An audit log query built here shares the adapter with any other query from this
			// instance. Whether it runs inside a transaction depends on that adapter's state when
			// the query executes.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocAuditEventLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocAuditEventTypeEntity> MocAuditEventType
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocAuditEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocBookmarkEntity> MocBookmark
		{
			// A new source per read means that filters added to one MocBookmark query never appear
			// on a later read of this property.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocBookmarkEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocChecklistDetailEntity> MocChecklistDetail
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocChecklistDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocCrewListEntity> MocCrewList
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocCrewListEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocDetailEntity> MocDetail
		{
			// MocDetail is read like every other set. Related Moc sets get the same adapter and
			// context, so a query can span them without a second connection object.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocDocumentEntity> MocDocument
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocDocumentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MOCEscalateDetailEntity> MOCEscalateDetail
		{
			// Entity class names are used exactly as generated, including case such as MOC versus
			// Moc, so the property name and the generic argument must match that class name
			// exactly.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MOCEscalateDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MOCEscalationTaskDetailEntity> MOCEscalationTaskDetail
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MOCEscalationTaskDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocFurtherControlMeasureEntity> MocFurtherControlMeasure
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocFurtherControlMeasureEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocHazardEntity> MocHazard
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocHazardEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocRiskAssessmentEntity> MocRiskAssessment
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocRiskAssessmentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocSpecificAttributeEntity> MocSpecificAttribute
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocSpecificAttributeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MOCTaskActionEntity> MOCTaskAction
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MOCTaskActionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocTaskBreakDownEntity> MocTaskBreakDown
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocTaskBreakDownEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MOCTaskDocumentChecklistEntity> MOCTaskDocumentChecklist
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MOCTaskDocumentChecklistEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MOCTaskPermitEntity> MOCTaskPermit
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MOCTaskPermitEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwOBPeriodHeaderEntity> CrwOBPeriodHeader
		{
			// Changing how crew sets are created here would not affect the payroll or Moc sets,
			// because each property builds its source on its own and only the shared fields tie
			// them together.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwOBPeriodHeaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwseagullCategoryEntity> CrwseagullCategory
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwseagullCategoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PayAllowanceDetailEntity> PayAllowanceDetail
		{
			// PayAllowanceDetail and PayAllowanceHeader are separate roots on the same adapter.
			// Joining detail to header is done in the query, not by this property.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PayAllowanceDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PayAllowanceHeaderEntity> PayAllowanceHeader
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PayAllowanceHeaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PayAllowanceVesRankMapEntity> PayAllowanceVesRankMap
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PayAllowanceVesRankMapEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PayAllowanceVesselEntity> PayAllowanceVessel
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PayAllowanceVesselEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PayrollContractEntity> PayrollContract
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PayrollContractEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlAllotmentsProcessStatusEntity> PrlAllotmentsProcessStatus
		{
			// Reading the property has no side effect on the table, so it can be called
			// repeatedly, for example to poll process status, without cost beyond creating the
			// object.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlAllotmentsProcessStatusEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlAppointmentEntity> PrlAppointment
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlAppointmentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLAttributeDefEntity> PRLAttributeDef
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLAttributeDefEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLAttributeLookupEntity> PRLAttributeLookup
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLAttributeLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLAuditEventLogEntity> PRLAuditEventLog
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLAuditEventLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLAuditEventTypeEntity> PRLAuditEventType
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLAuditEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLBankFileEntity> PRLBankFile
		{
			// Bank file rows are fetched through the same shared adapter and context. Entity
			// tracking for them is handled by _contextToUse just as for every other set.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLBankFileEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLCalcGroupEntity> PRLCalcGroup
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLCalcGroupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientEntity> PRLClient
		{
			// PRLClient is the base for client-related sets such as the accumulator mapping and
			// the contribution rate below. All of them come from this instance's fields, so
			// queries across them stay on one adapter.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientAccumulatorMappingEntity> PRLClientAccumulatorMapping
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientAccumulatorMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Creates a typed Linq query for the entity of the type requested. Will create a new Context (and DataAccessAdapter instance).</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientContributionRateEntity> PRLClientContributionRate
		{
			// This is the last set in this part of the partial class. Other parts of LinqMetaData
			// may declare more sets and the fields used here, so all parts must stay in the same
			// namespace and type.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientContributionRateEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
	}
}
