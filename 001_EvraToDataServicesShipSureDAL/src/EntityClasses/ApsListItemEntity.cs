/*
 * An LLBLGen Pro adapter entity for one ApsListItem record, keyed by the string AliId, that holds
 * 41 collections of related entities of other types that refer to it. Each constructor runs
 * InitClassEmpty with an optional validator and an optional field set; the key-taking constructors
 * then assign AliId. The serialization constructor restores every collection by name and then runs
 * the base fixup, but only when serialization optimization is not Fast. SetRelatedEntityProperty
 * takes an incoming related entity and, by its property name, adds it to the matching collection,
 * passing any other name to OnSetRelatedEntityProperty. The custom-property dictionaries are
 * static and shared by every instance, and the static constructor prepares them once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Security;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// No description available for table 'ApsListItem'.<br/><br/>
	/// </summary>
	public partial class ApsListItemEntity : CommonEntityBase
	{
		#region Private Members

		/// <summary>
		/// Each of these 41 private collections stands for one relation from this list item to a
		/// set of rows of another entity type. The shown code assigns them only in the
		/// deserialization constructor. SetRelatedEntityProperty reaches them through the public
		/// properties of the same name, never through these fields, so the names below must stay in
		/// step with those properties.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionEntity> _apsContributions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> _apsContributionItems;
		/// <summary>
		/// The numbered fields of one element type, such as _apsContributionItems through
		/// _apsContributionItems8 (nine collections of ApsContributionItemEntity), are separate
		/// relations that share a target type. Only the numeric suffix tells them apart, in the
		/// serialization keys and in the switch cases. Renumbering one field means changing its key
		/// string and its case label together.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> _apsContributionItems1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> _apsContributionItems2;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> _apsContributionItems3;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> _apsContributionItems4;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> _apsContributionItems5;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> _apsContributionItems6;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> _apsContributionItems7;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> _apsContributionItems8;
		/// <summary>
		/// Four collections of ApsContributionLookupEntity, told apart only by suffix:
		/// _apsContributionLookups, then 1 to 3.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity> _apsContributionLookups;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity> _apsContributionLookups1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity> _apsContributionLookups2;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity> _apsContributionLookups3;
		/// <summary>
		/// Six collections of ApsCrewAllotmentEntity (_apsCrewAllotments, then 1 to 5), each a
		/// separate relation to the same target type.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity> _apsCrewAllotments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity> _apsCrewAllotments1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity> _apsCrewAllotments2;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity> _apsCrewAllotments3;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity> _apsCrewAllotments4;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity> _apsCrewAllotments5;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewArMappedAllotmentEntity> _apsCrewArMappedAllotments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsEmailTemplateEntity> _apsEmailTemplates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileMappingEntity> _apsExportFileMappings;
		/// <summary>
		/// The ExportFileMapping collections (three) and the ExportFileTemplate collections (four)
		/// follow the same suffix scheme, as do the pairs of PayslipActivityLogs and
		/// ReportDataSources below.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileMappingEntity> _apsExportFileMappings1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileMappingEntity> _apsExportFileMappings2;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileTemplateEntity> _apsExportFileTemplates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileTemplateEntity> _apsExportFileTemplates1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileTemplateEntity> _apsExportFileTemplates2;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileTemplateEntity> _apsExportFileTemplates3;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselEntity> _apsFundRequestVessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsListEntity> _apsLists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipActivityLogEntity> _apsPayslipActivityLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipActivityLogEntity> _apsPayslipActivityLogs1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipBatchEntity> _apsPayslipBatches;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsReportAttributeEntity> _apsReportAttributes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsReportDataSourceEntity> _apsReportDataSources;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsReportDataSourceEntity> _apsReportDataSources1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselBankFileEntity> _apsVesselBankFiles;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselPeriodEntity> _apsVesselPeriods;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankCategoryEntity> _crewRankCategories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity> _cRWOBAccountDetails;
		/// <summary>
		/// Static, so one dictionary is shared by every ApsListItemEntity instance rather than held
		/// per object. The static constructor's setup call runs before any instance or static
		/// member is used.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// Also static and shared. Its values are dictionaries keyed by string, so each outer key
		/// maps to its own string-to-string map.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#endregion

		#region Class Member Declarations

		/// <summary>
		/// The runtime runs a static constructor exactly once per type, before the first instance
		/// is created or the first static member is accessed, so SetupCustomPropertyHashtables
		/// never runs twice even with concurrent first use. If it throws, the runtime raises
		/// TypeInitializationException, and every later use of the type fails with it.
		/// </summary>
		static ApsListItemEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// A per-instance map from a string key to a function that returns a string. C# runs this
		/// field initializer before the base constructor call, so the dictionary already exists,
		/// empty, when any constructor body below runs. Nothing in the shown code adds to it.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#endregion

		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ApsListItemEntity"/> class.
		/// </summary>
		public ApsListItemEntity():base("ApsListItemEntity")
		{
			// Both arguments are null here: no custom validator and no supplied field set. Every
			// constructor except the serialization one goes through InitClassEmpty, so
			// per-instance setup belongs there and not in a single constructor.
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApsListItemEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsListItemEntity(IEntityFields2 fields):base("ApsListItemEntity")
		{
			// Passes the caller's field set through with no validator, so the entity is
			// initialized around the given IEntityFields2 instead of an empty set.
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApsListItemEntity"/> class using a custom validator.
		/// </summary>
		/// <param name="validator">The custom validator.</param>
		public ApsListItemEntity(IValidator validator):base("ApsListItemEntity")
		{
			// Mirror of the field-set constructor: the validator is passed on and the field set is
			// null.
			InitClassEmpty(validator, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ApsListItemEntity"/> class.
		/// </summary>
		/// <param name="aliId">PK value for ApsListItem which data should be fetched into this ApsListItem object</param>
		public ApsListItemEntity(System.String aliId):base("ApsListItemEntity")
		{
			// This constructor only assigns the key. It performs no database read, so the entity
			// holds just AliId until an adapter fetches into it.
			InitClassEmpty(null, null);
			// The key is written after InitClassEmpty, so it is the last write to AliId in this
			// constructor; any value the initialization puts there is replaced. A null aliId is
			// passed straight to the property setter, which does no checking here.
			this.AliId = aliId;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="ApsListItemEntity"/> class using a custom validator.
		/// </summary>
		/// <param name="aliId">PK value for ApsListItem which data should be fetched into this ApsListItem object</param>
		/// <param name="validator">The custom validator.</param>
		public ApsListItemEntity(System.String aliId, IValidator validator):base("ApsListItemEntity")
		{
			// Same as the key-only constructor, except the validator reaches InitClassEmpty. The
			// key is still assigned afterwards.
			InitClassEmpty(validator, null);
			this.AliId = aliId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApsListItemEntity"/> class.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsListItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// When the global serialization optimization is Fast, this constructor reads none of
			// the collections and skips the fixup call. It then leaves the 41 fields as they stood
			// after the base constructor, and they remain null unless the base code sets them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each read looks up a value by its string key and casts it to the field's exact
				// collection type. SerializationInfo.GetValue throws SerializationException when
				// the key is absent, so every key string must equal the name under which the value
				// was written. A stored null casts to null without error. The reads are keyed, not
				// positional, so their order does not matter.
				_apsContributions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionEntity>)info.GetValue("_apsContributions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionEntity>));
				_apsContributionItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)info.GetValue("_apsContributionItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>));
				_apsContributionItems1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)info.GetValue("_apsContributionItems1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>));
				_apsContributionItems2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)info.GetValue("_apsContributionItems2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>));
				_apsContributionItems3 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)info.GetValue("_apsContributionItems3", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>));
				_apsContributionItems4 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)info.GetValue("_apsContributionItems4", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>));
				_apsContributionItems5 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)info.GetValue("_apsContributionItems5", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>));
				_apsContributionItems6 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)info.GetValue("_apsContributionItems6", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>));
				_apsContributionItems7 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)info.GetValue("_apsContributionItems7", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>));
				// This is the last of the nine ApsContributionItemEntity reads. Each uses its own
				// suffixed key, and a suffixed field that is written out must also be read back
				// here, or that relation is lost after a round trip.
				_apsContributionItems8 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>)info.GetValue("_apsContributionItems8", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity>));
				_apsContributionLookups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity>)info.GetValue("_apsContributionLookups", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity>));
				_apsContributionLookups1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity>)info.GetValue("_apsContributionLookups1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity>));
				_apsContributionLookups2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity>)info.GetValue("_apsContributionLookups2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity>));
				_apsContributionLookups3 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity>)info.GetValue("_apsContributionLookups3", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity>));
				_apsCrewAllotments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>)info.GetValue("_apsCrewAllotments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>));
				_apsCrewAllotments1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>)info.GetValue("_apsCrewAllotments1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>));
				_apsCrewAllotments2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>)info.GetValue("_apsCrewAllotments2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>));
				_apsCrewAllotments3 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>)info.GetValue("_apsCrewAllotments3", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>));
				_apsCrewAllotments4 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>)info.GetValue("_apsCrewAllotments4", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>));
				_apsCrewAllotments5 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>)info.GetValue("_apsCrewAllotments5", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity>));
				_apsCrewArMappedAllotments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewArMappedAllotmentEntity>)info.GetValue("_apsCrewArMappedAllotments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewArMappedAllotmentEntity>));
				_apsEmailTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsEmailTemplateEntity>)info.GetValue("_apsEmailTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsEmailTemplateEntity>));
				_apsExportFileMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileMappingEntity>)info.GetValue("_apsExportFileMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileMappingEntity>));
				_apsExportFileMappings1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileMappingEntity>)info.GetValue("_apsExportFileMappings1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileMappingEntity>));
				_apsExportFileMappings2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileMappingEntity>)info.GetValue("_apsExportFileMappings2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileMappingEntity>));
				_apsExportFileTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileTemplateEntity>)info.GetValue("_apsExportFileTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileTemplateEntity>));
				_apsExportFileTemplates1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileTemplateEntity>)info.GetValue("_apsExportFileTemplates1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileTemplateEntity>));
				_apsExportFileTemplates2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileTemplateEntity>)info.GetValue("_apsExportFileTemplates2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileTemplateEntity>));
				_apsExportFileTemplates3 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileTemplateEntity>)info.GetValue("_apsExportFileTemplates3", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsExportFileTemplateEntity>));
				_apsFundRequestVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselEntity>)info.GetValue("_apsFundRequestVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselEntity>));
				// A single collection of ApsListEntity, restored under its own key like the rest.
				_apsLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsListEntity>)info.GetValue("_apsLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsListEntity>));
				_apsPayslipActivityLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipActivityLogEntity>)info.GetValue("_apsPayslipActivityLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipActivityLogEntity>));
				_apsPayslipActivityLogs1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipActivityLogEntity>)info.GetValue("_apsPayslipActivityLogs1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipActivityLogEntity>));
				_apsPayslipBatches = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipBatchEntity>)info.GetValue("_apsPayslipBatches", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipBatchEntity>));
				_apsReportAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsReportAttributeEntity>)info.GetValue("_apsReportAttributes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsReportAttributeEntity>));
				_apsReportDataSources = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsReportDataSourceEntity>)info.GetValue("_apsReportDataSources", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsReportDataSourceEntity>));
				_apsReportDataSources1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsReportDataSourceEntity>)info.GetValue("_apsReportDataSources1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsReportDataSourceEntity>));
				_apsVesselBankFiles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselBankFileEntity>)info.GetValue("_apsVesselBankFiles", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselBankFileEntity>));
				_apsVesselPeriods = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselPeriodEntity>)info.GetValue("_apsVesselPeriods", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselPeriodEntity>));
				_crewRankCategories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankCategoryEntity>)info.GetValue("_crewRankCategories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankCategoryEntity>));
				// This is the 41st read, so every private collection field declared above has
				// exactly one matching read in this block.
				_cRWOBAccountDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity>)info.GetValue("_cRWOBAccountDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity>));
				// The fixup is called only after all collections are assigned, so it runs against
				// a fully restored object. It receives the shared field-info provider instance,
				// and like the reads it is skipped entirely under Fast optimization.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the propertyname is not found,
		/// the child entity is added to unmanaged child objects for persistence.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The match is an exact, case-sensitive string comparison. For example, "ApsLists"
			// reaches its own case, while "apsLists" or "ApsList" falls to the default branch. The
			// 41 case labels match the 41 collections one for one.
			switch(propertyName)
			{
				// Each case casts the public collection property to CollectionCore of the element
				// type and adds the entity to it. The cast of entity is unchecked beyond the
				// language cast, so an entity of the wrong type throws InvalidCastException
				// instead of reaching another collection.
				case "ApsContributions":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsContributionEntity>)ApsContributions).Add((ApsContributionEntity)entity);
					break;
				// The unsuffixed name and each suffixed name (1 to 8) go to different collections
				// even though the element type is the same. The caller's property name alone
				// decides which relation the entity joins.
				case "ApsContributionItems":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsContributionItemEntity>)ApsContributionItems).Add((ApsContributionItemEntity)entity);
					break;
				case "ApsContributionItems1":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsContributionItemEntity>)ApsContributionItems1).Add((ApsContributionItemEntity)entity);
					break;
				case "ApsContributionItems2":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsContributionItemEntity>)ApsContributionItems2).Add((ApsContributionItemEntity)entity);
					break;
				case "ApsContributionItems3":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsContributionItemEntity>)ApsContributionItems3).Add((ApsContributionItemEntity)entity);
					break;
				case "ApsContributionItems4":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsContributionItemEntity>)ApsContributionItems4).Add((ApsContributionItemEntity)entity);
					break;
				case "ApsContributionItems5":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsContributionItemEntity>)ApsContributionItems5).Add((ApsContributionItemEntity)entity);
					break;
				case "ApsContributionItems6":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsContributionItemEntity>)ApsContributionItems6).Add((ApsContributionItemEntity)entity);
					break;
				case "ApsContributionItems7":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsContributionItemEntity>)ApsContributionItems7).Add((ApsContributionItemEntity)entity);
					break;
				case "ApsContributionItems8":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsContributionItemEntity>)ApsContributionItems8).Add((ApsContributionItemEntity)entity);
					break;
				case "ApsContributionLookups":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsContributionLookupEntity>)ApsContributionLookups).Add((ApsContributionLookupEntity)entity);
					break;
				case "ApsContributionLookups1":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsContributionLookupEntity>)ApsContributionLookups1).Add((ApsContributionLookupEntity)entity);
					break;
				case "ApsContributionLookups2":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsContributionLookupEntity>)ApsContributionLookups2).Add((ApsContributionLookupEntity)entity);
					break;
				case "ApsContributionLookups3":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsContributionLookupEntity>)ApsContributionLookups3).Add((ApsContributionLookupEntity)entity);
					break;
				// The six crew allotment cases work the same way: the property name picks one of
				// six ApsCrewAllotmentEntity collections.
				case "ApsCrewAllotments":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsCrewAllotmentEntity>)ApsCrewAllotments).Add((ApsCrewAllotmentEntity)entity);
					break;
				case "ApsCrewAllotments1":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsCrewAllotmentEntity>)ApsCrewAllotments1).Add((ApsCrewAllotmentEntity)entity);
					break;
				case "ApsCrewAllotments2":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsCrewAllotmentEntity>)ApsCrewAllotments2).Add((ApsCrewAllotmentEntity)entity);
					break;
				case "ApsCrewAllotments3":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsCrewAllotmentEntity>)ApsCrewAllotments3).Add((ApsCrewAllotmentEntity)entity);
					break;
				case "ApsCrewAllotments4":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsCrewAllotmentEntity>)ApsCrewAllotments4).Add((ApsCrewAllotmentEntity)entity);
					break;
				case "ApsCrewAllotments5":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsCrewAllotmentEntity>)ApsCrewAllotments5).Add((ApsCrewAllotmentEntity)entity);
					break;
				case "ApsCrewArMappedAllotments":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsCrewArMappedAllotmentEntity>)ApsCrewArMappedAllotments).Add((ApsCrewArMappedAllotmentEntity)entity);
					break;
				case "ApsEmailTemplates":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsEmailTemplateEntity>)ApsEmailTemplates).Add((ApsEmailTemplateEntity)entity);
					break;
				case "ApsExportFileMappings":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsExportFileMappingEntity>)ApsExportFileMappings).Add((ApsExportFileMappingEntity)entity);
					break;
				case "ApsExportFileMappings1":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsExportFileMappingEntity>)ApsExportFileMappings1).Add((ApsExportFileMappingEntity)entity);
					break;
				case "ApsExportFileMappings2":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsExportFileMappingEntity>)ApsExportFileMappings2).Add((ApsExportFileMappingEntity)entity);
					break;
				case "ApsExportFileTemplates":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsExportFileTemplateEntity>)ApsExportFileTemplates).Add((ApsExportFileTemplateEntity)entity);
					break;
				case "ApsExportFileTemplates1":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsExportFileTemplateEntity>)ApsExportFileTemplates1).Add((ApsExportFileTemplateEntity)entity);
					break;
				case "ApsExportFileTemplates2":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsExportFileTemplateEntity>)ApsExportFileTemplates2).Add((ApsExportFileTemplateEntity)entity);
					break;
				case "ApsExportFileTemplates3":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsExportFileTemplateEntity>)ApsExportFileTemplates3).Add((ApsExportFileTemplateEntity)entity);
					break;
				case "ApsFundRequestVessels":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsFundRequestVesselEntity>)ApsFundRequestVessels).Add((ApsFundRequestVesselEntity)entity);
					break;
				// This adds one ApsListEntity to the single ApsLists collection. Calling it twice
				// with the same entity makes two Add calls on that collection, and no duplicate
				// check is made in this method.
				case "ApsLists":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsListEntity>)ApsLists).Add((ApsListEntity)entity);
					break;
				case "ApsPayslipActivityLogs":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsPayslipActivityLogEntity>)ApsPayslipActivityLogs).Add((ApsPayslipActivityLogEntity)entity);
					break;
				case "ApsPayslipActivityLogs1":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsPayslipActivityLogEntity>)ApsPayslipActivityLogs1).Add((ApsPayslipActivityLogEntity)entity);
					break;
				case "ApsPayslipBatches":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsPayslipBatchEntity>)ApsPayslipBatches).Add((ApsPayslipBatchEntity)entity);
					break;
				case "ApsReportAttributes":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsReportAttributeEntity>)ApsReportAttributes).Add((ApsReportAttributeEntity)entity);
					break;
				case "ApsReportDataSources":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsReportDataSourceEntity>)ApsReportDataSources).Add((ApsReportDataSourceEntity)entity);
					break;
				case "ApsReportDataSources1":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsReportDataSourceEntity>)ApsReportDataSources1).Add((ApsReportDataSourceEntity)entity);
					break;
				case "ApsVesselBankFiles":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsVesselBankFileEntity>)ApsVesselBankFiles).Add((ApsVesselBankFileEntity)entity);
					break;
				case "ApsVesselPeriods":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsVesselPeriodEntity>)ApsVesselPeriods).Add((ApsVesselPeriodEntity)entity);
					break;
				case "CrewRankCategories":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<CrewRankCategoryEntity>)CrewRankCategories).Add((CrewRankCategoryEntity)entity);
					break;
				// This is the last named case. The label uses the exact casing of the
				// CRWOBAccountDetails property, and a caller spelling it differently falls to the
				// default branch.
				case "CRWOBAccountDetails":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<CRWOBAccountDetailEntity>)CRWOBAccountDetails).Add((CRWOBAccountDetailEntity)entity);
					break;
				// Any name not listed above, including null, lands here. A null string matches no
				// case label in a C# switch, so it does not throw at this point.
				default:
					// The entity and name are handed on unchanged, so handling of names outside
					// the 41 known relations is left entirely to OnSetRelatedEntityProperty.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dealing with self-referencing relations.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations if found for the field passed, otherwise null</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This override does no work of its own. It passes fieldName unchanged to
			// GetRelationsForField and returns that result as is, including null when nothing is
			// found for the name.
			return GetRelationsForField(fieldName);
		}
	}
}
