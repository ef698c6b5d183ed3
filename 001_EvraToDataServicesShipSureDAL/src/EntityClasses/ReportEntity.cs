using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Report'.<br/><br/></summary>
	[Serializable]
	public class ReportEntity : CommonEntityBase
	{
		private EntityCollection<MappedModuleReportEntity>	_mappedModuleReports;
		private EntityCollection<ReportFavouriteEntity>	_reportFavourites;
		private EntityCollection<ReportParameterEntity>	_reportParameters;
		private EntityCollection<RptAuditEventLogEntity>	_rptAuditEventLogs;
		private EntityCollection<RptExportTypeFileEntity>	_rptExportTypeFiles;
		private EntityCollection<RptReportModuleDetailEntity>	_rptReportModuleDetails;
		private EntityCollection<RptReportRolePermissionEntity>	_rptReportRolePermissions;
		private EntityCollection<RptReportUploadLogEntity>	_rptReportUploadLogs;
		private EntityCollection<ScheduledReportEntity>	_scheduledReports;
		private ReportExportTypeEntity _reportExportType;
		private ReportGroupEntity _reportGroup;
		private RptReportTypeEntity _rptReportType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        /// <summary>
        /// Maps a field name to a rule that returns an error text, or null or empty when valid.
        /// ValidateThis runs these in turn. Nothing in this class adds rules, so the map starts
        /// empty.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Starts as false, so a new entity counts as invalid until ValidateThis has run once.
		/// </summary>
		private bool _isValid = false;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name ReportExportType</summary>
			public static readonly string ReportExportType = "ReportExportType";
			/// <summary>Member name ReportGroup</summary>
			public static readonly string ReportGroup = "ReportGroup";
			/// <summary>Member name RptReportType</summary>
			public static readonly string RptReportType = "RptReportType";
			/// <summary>Member name MappedModuleReports</summary>
			public static readonly string MappedModuleReports = "MappedModuleReports";
			/// <summary>Member name ReportFavourites</summary>
			public static readonly string ReportFavourites = "ReportFavourites";
			/// <summary>Member name ReportParameters</summary>
			public static readonly string ReportParameters = "ReportParameters";
			/// <summary>Member name RptAuditEventLogs</summary>
			public static readonly string RptAuditEventLogs = "RptAuditEventLogs";
			/// <summary>Member name RptExportTypeFiles</summary>
			public static readonly string RptExportTypeFiles = "RptExportTypeFiles";
			/// <summary>Member name RptReportModuleDetails</summary>
			public static readonly string RptReportModuleDetails = "RptReportModuleDetails";
			/// <summary>Member name RptReportRolePermissions</summary>
			public static readonly string RptReportRolePermissions = "RptReportRolePermissions";
			/// <summary>Member name RptReportUploadLogs</summary>
			public static readonly string RptReportUploadLogs = "RptReportUploadLogs";
			/// <summary>Member name ScheduledReports</summary>
			public static readonly string ScheduledReports = "ScheduledReports";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is fetched.</summary>
		static ReportEntity()
		{
			// Runs once per type, before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null for callers.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ReportEntity():base("ReportEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ReportEntity(IEntityFields2 fields):base("ReportEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ReportEntity</param>
		public ReportEntity(IValidator validator):base("ReportEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="rptId">PK value for Report which data should be fetched into this Report object</param>
		public ReportEntity(System.String rptId):base("ReportEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so the fields exist when it is assigned.
			this.RptId = rptId;
		}

		/// <summary> CTor</summary>
		/// <param name="rptId">PK value for Report which data should be fetched into this Report object</param>
		/// <param name="validator">The custom validator object for this ReportEntity</param>
		public ReportEntity(System.String rptId, IValidator validator):base("ReportEntity")
		{
			InitClassEmpty(validator, null);
			this.RptId = rptId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ReportEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With the Fast serialization optimization, the collections and related entities are
			// not read from the info here. This must mirror the same check in GetObjectData, or
			// the reads would look for keys that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_mappedModuleReports = (EntityCollection<MappedModuleReportEntity>)info.GetValue("_mappedModuleReports", typeof(EntityCollection<MappedModuleReportEntity>));
				_reportFavourites = (EntityCollection<ReportFavouriteEntity>)info.GetValue("_reportFavourites", typeof(EntityCollection<ReportFavouriteEntity>));
				_reportParameters = (EntityCollection<ReportParameterEntity>)info.GetValue("_reportParameters", typeof(EntityCollection<ReportParameterEntity>));
				_rptAuditEventLogs = (EntityCollection<RptAuditEventLogEntity>)info.GetValue("_rptAuditEventLogs", typeof(EntityCollection<RptAuditEventLogEntity>));
				_rptExportTypeFiles = (EntityCollection<RptExportTypeFileEntity>)info.GetValue("_rptExportTypeFiles", typeof(EntityCollection<RptExportTypeFileEntity>));
				_rptReportModuleDetails = (EntityCollection<RptReportModuleDetailEntity>)info.GetValue("_rptReportModuleDetails", typeof(EntityCollection<RptReportModuleDetailEntity>));
				_rptReportRolePermissions = (EntityCollection<RptReportRolePermissionEntity>)info.GetValue("_rptReportRolePermissions", typeof(EntityCollection<RptReportRolePermissionEntity>));
				_rptReportUploadLogs = (EntityCollection<RptReportUploadLogEntity>)info.GetValue("_rptReportUploadLogs", typeof(EntityCollection<RptReportUploadLogEntity>));
				_scheduledReports = (EntityCollection<ScheduledReportEntity>)info.GetValue("_scheduledReports", typeof(EntityCollection<ScheduledReportEntity>));
				_reportExportType = (ReportExportTypeEntity)info.GetValue("_reportExportType", typeof(ReportExportTypeEntity));
				// After deserialization the AfterSave handlers are attached again, because event
				// subscriptions are not serialized.
				if(_reportExportType!=null)
				{
					_reportExportType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_reportGroup = (ReportGroupEntity)info.GetValue("_reportGroup", typeof(ReportGroupEntity));
				if(_reportGroup!=null)
				{
					_reportGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_rptReportType = (RptReportTypeEntity)info.GetValue("_rptReportType", typeof(RptReportTypeEntity));
				if(_rptReportType!=null)
				{
					_rptReportType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Must run after all members are restored, so the fix-up sees the complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <inheritdoc/>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing one of these FK fields directly detaches the matching related entity
			// without resetting the FK. This keeps the navigator from pointing at an entity the
			// new key no longer matches.
			switch((ReportFieldIndex)fieldIndex)
			{
				case ReportFieldIndex.RetId:
					DesetupSyncReportExportType(true, false);
					break;
				case ReportFieldIndex.RpgId:
					DesetupSyncReportGroup(true, false);
					break;
				case ReportFieldIndex.RtyId:
					DesetupSyncRptReportType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <inheritdoc/>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ReportExportType":
					ReportExportType = (ReportExportTypeEntity)entity;
					break;
				case "ReportGroup":
					ReportGroup = (ReportGroupEntity)entity;
					break;
				case "RptReportType":
					RptReportType = (RptReportTypeEntity)entity;
					break;
				case "MappedModuleReports":
					this.MappedModuleReports.Add((MappedModuleReportEntity)entity);
					break;
				case "ReportFavourites":
					this.ReportFavourites.Add((ReportFavouriteEntity)entity);
					break;
				case "ReportParameters":
					this.ReportParameters.Add((ReportParameterEntity)entity);
					break;
				case "RptAuditEventLogs":
					this.RptAuditEventLogs.Add((RptAuditEventLogEntity)entity);
					break;
				case "RptExportTypeFiles":
					this.RptExportTypeFiles.Add((RptExportTypeFileEntity)entity);
					break;
				case "RptReportModuleDetails":
					this.RptReportModuleDetails.Add((RptReportModuleDetailEntity)entity);
					break;
				case "RptReportRolePermissions":
					this.RptReportRolePermissions.Add((RptReportRolePermissionEntity)entity);
					break;
				case "RptReportUploadLogs":
					this.RptReportUploadLogs.Add((RptReportUploadLogEntity)entity);
					break;
				case "ScheduledReports":
					this.ScheduledReports.Add((ScheduledReportEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <inheritdoc/>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ReportEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the RelationCollection for the relation(s) the field passed in has with other entities.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations the field has.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ReportExportType":
					toReturn.Add(Relations.ReportExportTypeEntityUsingRetId);
					break;
				case "ReportGroup":
					toReturn.Add(Relations.ReportGroupEntityUsingRpgId);
					break;
				case "RptReportType":
					toReturn.Add(Relations.RptReportTypeEntityUsingRtyId);
					break;
				case "MappedModuleReports":
					toReturn.Add(Relations.MappedModuleReportEntityUsingRptId);
					break;
				case "ReportFavourites":
					toReturn.Add(Relations.ReportFavouriteEntityUsingRptId);
					break;
				case "ReportParameters":
					toReturn.Add(Relations.ReportParameterEntityUsingRptId);
					break;
				case "RptAuditEventLogs":
					toReturn.Add(Relations.RptAuditEventLogEntityUsingRptId);
					break;
				case "RptExportTypeFiles":
					toReturn.Add(Relations.RptExportTypeFileEntityUsingRptId);
					break;
				case "RptReportModuleDetails":
					toReturn.Add(Relations.RptReportModuleDetailEntityUsingRptId);
					break;
				case "RptReportRolePermissions":
					toReturn.Add(Relations.RptReportRolePermissionEntityUsingRptId);
					break;
				case "RptReportUploadLogs":
					toReturn.Add(Relations.RptReportUploadLogEntityUsingRptId);
					break;
				case "ScheduledReports":
					toReturn.Add(Relations.ScheduledReportEntityUsingRptId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <inheritdoc/>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default: return (base.CheckOneWayRelations(propertyName));
			}
		}

		/// <inheritdoc/>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ReportExportType":
					SetupSyncReportExportType(relatedEntity);
					break;
				case "ReportGroup":
					SetupSyncReportGroup(relatedEntity);
					break;
				case "RptReportType":
					SetupSyncRptReportType(relatedEntity);
					break;
				case "MappedModuleReports":
					this.MappedModuleReports.Add((MappedModuleReportEntity)relatedEntity);
					break;
				case "ReportFavourites":
					this.ReportFavourites.Add((ReportFavouriteEntity)relatedEntity);
					break;
				case "ReportParameters":
					this.ReportParameters.Add((ReportParameterEntity)relatedEntity);
					break;
				case "RptAuditEventLogs":
					this.RptAuditEventLogs.Add((RptAuditEventLogEntity)relatedEntity);
					break;
				case "RptExportTypeFiles":
					this.RptExportTypeFiles.Add((RptExportTypeFileEntity)relatedEntity);
					break;
				case "RptReportModuleDetails":
					this.RptReportModuleDetails.Add((RptReportModuleDetailEntity)relatedEntity);
					break;
				case "RptReportRolePermissions":
					this.RptReportRolePermissions.Add((RptReportRolePermissionEntity)relatedEntity);
					break;
				case "RptReportUploadLogs":
					this.RptReportUploadLogs.Add((RptReportUploadLogEntity)relatedEntity);
					break;
				case "ScheduledReports":
					this.ScheduledReports.Add((ScheduledReportEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <inheritdoc/>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ReportExportType":
					// Unsetting from the related side resets the FK field but does not signal
					// back, which avoids a loop between both entities.
					DesetupSyncReportExportType(false, true);
					break;
				case "ReportGroup":
					DesetupSyncReportGroup(false, true);
					break;
				case "RptReportType":
					DesetupSyncRptReportType(false, true);
					break;
				case "MappedModuleReports":
					base.PerformRelatedEntityRemoval(this.MappedModuleReports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ReportFavourites":
					base.PerformRelatedEntityRemoval(this.ReportFavourites, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ReportParameters":
					base.PerformRelatedEntityRemoval(this.ReportParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RptAuditEventLogs":
					base.PerformRelatedEntityRemoval(this.RptAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RptExportTypeFiles":
					base.PerformRelatedEntityRemoval(this.RptExportTypeFiles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RptReportModuleDetails":
					base.PerformRelatedEntityRemoval(this.RptReportModuleDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RptReportRolePermissions":
					base.PerformRelatedEntityRemoval(this.RptReportRolePermissions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RptReportUploadLogs":
					base.PerformRelatedEntityRemoval(this.RptReportUploadLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ScheduledReports":
					base.PerformRelatedEntityRemoval(this.ScheduledReports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <inheritdoc/>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list: no related entity has to be saved after this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <inheritdoc/>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The group, type and export type are the PK side of their relations, so they are
			// returned to be saved before this entity and their keys flow into RetId, RpgId and
			// RtyId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_reportExportType!=null)
			{
				toReturn.Add(_reportExportType);
			}
			if(_reportGroup!=null)
			{
				toReturn.Add(_reportGroup);
			}
			if(_rptReportType!=null)
			{
				toReturn.Add(_rptReportType);
			}

			return toReturn;
		}

		/// <inheritdoc/>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(MappedModuleReports);
			toReturn.Add(ReportFavourites);
			toReturn.Add(ReportParameters);
			toReturn.Add(RptAuditEventLogs);
			toReturn.Add(RptExportTypeFiles);
			toReturn.Add(RptReportModuleDetails);
			toReturn.Add(RptReportRolePermissions);
			toReturn.Add(RptReportUploadLogs);
			toReturn.Add(ScheduledReports);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// A collection is written only when it is non-empty and this entity is not marked
				// for deletion. Otherwise null is stored and the reader gets a null field, which
				// the collection getters recreate lazily.
				info.AddValue("_mappedModuleReports", ((_mappedModuleReports!=null) && (_mappedModuleReports.Count>0) && !this.MarkedForDeletion)?_mappedModuleReports:null);
				info.AddValue("_reportFavourites", ((_reportFavourites!=null) && (_reportFavourites.Count>0) && !this.MarkedForDeletion)?_reportFavourites:null);
				info.AddValue("_reportParameters", ((_reportParameters!=null) && (_reportParameters.Count>0) && !this.MarkedForDeletion)?_reportParameters:null);
				info.AddValue("_rptAuditEventLogs", ((_rptAuditEventLogs!=null) && (_rptAuditEventLogs.Count>0) && !this.MarkedForDeletion)?_rptAuditEventLogs:null);
				info.AddValue("_rptExportTypeFiles", ((_rptExportTypeFiles!=null) && (_rptExportTypeFiles.Count>0) && !this.MarkedForDeletion)?_rptExportTypeFiles:null);
				info.AddValue("_rptReportModuleDetails", ((_rptReportModuleDetails!=null) && (_rptReportModuleDetails.Count>0) && !this.MarkedForDeletion)?_rptReportModuleDetails:null);
				info.AddValue("_rptReportRolePermissions", ((_rptReportRolePermissions!=null) && (_rptReportRolePermissions.Count>0) && !this.MarkedForDeletion)?_rptReportRolePermissions:null);
				info.AddValue("_rptReportUploadLogs", ((_rptReportUploadLogs!=null) && (_rptReportUploadLogs.Count>0) && !this.MarkedForDeletion)?_rptReportUploadLogs:null);
				info.AddValue("_scheduledReports", ((_scheduledReports!=null) && (_scheduledReports.Count>0) && !this.MarkedForDeletion)?_scheduledReports:null);
				// Related entities of an entity marked for deletion are dropped from the stream,
				// so a deleted entity deserializes without its group, type or export type.
				info.AddValue("_reportExportType", (!this.MarkedForDeletion?_reportExportType:null));
				info.AddValue("_reportGroup", (!this.MarkedForDeletion?_reportGroup:null));
				info.AddValue("_rptReportType", (!this.MarkedForDeletion?_rptReportType:null));
			}
			// The base call runs after the members are added, for both optimization modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ReportRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MappedModuleReport' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMappedModuleReports()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's current RptId. When RptId is still null on a new entity,
			// the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MappedModuleReportFields.RptId, null, ComparisonOperator.Equal, this.RptId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ReportFavourite' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportFavourites()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportFavouriteFields.RptId, null, ComparisonOperator.Equal, this.RptId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ReportParameter' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportParameterFields.RptId, null, ComparisonOperator.Equal, this.RptId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'RptAuditEventLog' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRptAuditEventLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RptAuditEventLogFields.RptId, null, ComparisonOperator.Equal, this.RptId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'RptExportTypeFile' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRptExportTypeFiles()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RptExportTypeFileFields.RptId, null, ComparisonOperator.Equal, this.RptId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'RptReportModuleDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRptReportModuleDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RptReportModuleDetailFields.RptId, null, ComparisonOperator.Equal, this.RptId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'RptReportRolePermission' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRptReportRolePermissions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RptReportRolePermissionFields.RptId, null, ComparisonOperator.Equal, this.RptId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'RptReportUploadLog' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRptReportUploadLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RptReportUploadLogFields.RptId, null, ComparisonOperator.Equal, this.RptId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ScheduledReport' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoScheduledReports()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ScheduledReportFields.RptId, null, ComparisonOperator.Equal, this.RptId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ReportExportType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportExportType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportExportTypeFields.RetId, null, ComparisonOperator.Equal, this.RetId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ReportGroup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportGroupFields.RpgId, null, ComparisonOperator.Equal, this.RpgId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'RptReportType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRptReportType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RptReportTypeFields.RtyId, null, ComparisonOperator.Equal, this.RtyId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory));
		}

		/// <inheritdoc />
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class's collections are enqueued first. The order here must match
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue exactly,
			// since items are read back by position.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_mappedModuleReports);
			collectionsQueue.Enqueue(_reportFavourites);
			collectionsQueue.Enqueue(_reportParameters);
			collectionsQueue.Enqueue(_rptAuditEventLogs);
			collectionsQueue.Enqueue(_rptExportTypeFiles);
			collectionsQueue.Enqueue(_rptReportModuleDetails);
			collectionsQueue.Enqueue(_rptReportRolePermissions);
			collectionsQueue.Enqueue(_rptReportUploadLogs);
			collectionsQueue.Enqueue(_scheduledReports);
		}

		/// <inheritdoc />
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue. A mismatch would
			// throw on the cast or assign a collection to the wrong member.
			_mappedModuleReports = (EntityCollection<MappedModuleReportEntity>)collectionsQueue.Dequeue();
			_reportFavourites = (EntityCollection<ReportFavouriteEntity>)collectionsQueue.Dequeue();
			_reportParameters = (EntityCollection<ReportParameterEntity>)collectionsQueue.Dequeue();
			_rptAuditEventLogs = (EntityCollection<RptAuditEventLogEntity>)collectionsQueue.Dequeue();
			_rptExportTypeFiles = (EntityCollection<RptExportTypeFileEntity>)collectionsQueue.Dequeue();
			_rptReportModuleDetails = (EntityCollection<RptReportModuleDetailEntity>)collectionsQueue.Dequeue();
			_rptReportRolePermissions = (EntityCollection<RptReportRolePermissionEntity>)collectionsQueue.Dequeue();
			_rptReportUploadLogs = (EntityCollection<RptReportUploadLogEntity>)collectionsQueue.Dequeue();
			_scheduledReports = (EntityCollection<ScheduledReportEntity>)collectionsQueue.Dequeue();
		}

		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True if any collection has been created, even an empty one.
			toReturn |= (_mappedModuleReports != null);
			toReturn |= (_reportFavourites != null);
			toReturn |= (_reportParameters != null);
			toReturn |= (_rptAuditEventLogs != null);
			toReturn |= (_rptExportTypeFiles != null);
			toReturn |= (_rptReportModuleDetails != null);
			toReturn |= (_rptReportRolePermissions != null);
			toReturn |= (_rptReportUploadLogs != null);
			toReturn |= (_scheduledReports != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <inheritdoc />
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is taken in the member order above. A false flag leaves that
			// member null rather than empty.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MappedModuleReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MappedModuleReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReportFavouriteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportFavouriteEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReportParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportParameterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RptAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RptAuditEventLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RptExportTypeFileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RptExportTypeFileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RptReportModuleDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RptReportModuleDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RptReportRolePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RptReportRolePermissionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RptReportUploadLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RptReportUploadLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ScheduledReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduledReportEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects, based on the specified relations. This method will also fetch any 1 to 1
		/// related entities that were not eagerly fetched</summary>
		/// <returns>Hashtable with the requested data. Keys: string (field name of PK field in queried entity) Value: IEntityCollection or IEntity instance.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ReportExportType", _reportExportType);
			toReturn.Add("ReportGroup", _reportGroup);
			toReturn.Add("RptReportType", _rptReportType);
			toReturn.Add("MappedModuleReports", _mappedModuleReports);
			toReturn.Add("ReportFavourites", _reportFavourites);
			toReturn.Add("ReportParameters", _reportParameters);
			toReturn.Add("RptAuditEventLogs", _rptAuditEventLogs);
			toReturn.Add("RptExportTypeFiles", _rptExportTypeFiles);
			toReturn.Add("RptReportModuleDetails", _rptReportModuleDetails);
			toReturn.Add("RptReportRolePermissions", _rptReportRolePermissions);
			toReturn.Add("RptReportUploadLogs", _rptReportUploadLogs);
			toReturn.Add("ScheduledReports", _scheduledReports);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ReportEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh set is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;


			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty custom-property map. Callers can look any field name up
			// without a missing-key check, but the maps are shared static data and must not be
			// changed at runtime.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NavigationModuleName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NavigationParameterJson", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NavigationViewName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptComponent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptContextual", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptContract", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptDisplayProfile", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptForceParamDisplay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptFriendlyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptSpname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Tags", fieldHashtable);
		}
		#endregion

		#region Entity Relation functions
		/// <summary> Removes the sync logic for member _reportExportType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncReportExportType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _reportExportType, new PropertyChangedEventHandler( OnReportExportTypePropertyChanged ), "ReportExportType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticReportRelations.ReportExportTypeEntityUsingRetIdStatic, true, signalRelatedEntity, "Reports", resetFKFields, new int[] { (int)ReportFieldIndex.RetId } );		
			_reportExportType = null;
		}
		
		/// <summary> setups the sync logic for member _reportExportType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReportExportType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old entity is detached
			// first, with its FK reset and the old entity signalled, before the new one is
			// attached.
			if(_reportExportType!=relatedEntity)
			{		
				DesetupSyncReportExportType(true, true);
				_reportExportType = (ReportExportTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _reportExportType, new PropertyChangedEventHandler( OnReportExportTypePropertyChanged ), "ReportExportType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticReportRelations.ReportExportTypeEntityUsingRetIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are used for maintaining the referential integrity of synchronized entities and it's related Foreign Key fields</summary>
		/// <param name="sender">The object which notified.</param>
		/// <param name="e">Event arguments for the event.</param>
		private void OnReportExportTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncReportGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _reportGroup, new PropertyChangedEventHandler( OnReportGroupPropertyChanged ), "ReportGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticReportRelations.ReportGroupEntityUsingRpgIdStatic, true, signalRelatedEntity, "Reports", resetFKFields, new int[] { (int)ReportFieldIndex.RpgId } );		
			_reportGroup = null;
		}
		
		/// <summary> setups the sync logic for member _reportGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReportGroup(IEntityCore relatedEntity)
		{
			if(_reportGroup!=relatedEntity)
			{		
				DesetupSyncReportGroup(true, true);
				_reportGroup = (ReportGroupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _reportGroup, new PropertyChangedEventHandler( OnReportGroupPropertyChanged ), "ReportGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticReportRelations.ReportGroupEntityUsingRpgIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are used for maintaining the referential integrity of synchronized entities and it's related Foreign Key fields</summary>
		/// <param name="sender">The object which notified.</param>
		/// <param name="e">Event arguments for the event.</param>
		private void OnReportGroupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncRptReportType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _rptReportType, new PropertyChangedEventHandler( OnRptReportTypePropertyChanged ), "RptReportType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticReportRelations.RptReportTypeEntityUsingRtyIdStatic, true, signalRelatedEntity, "Reports", resetFKFields, new int[] { (int)ReportFieldIndex.RtyId } );		
			_rptReportType = null;
		}
		
		/// <summary> setups the sync logic for member _rptReportType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRptReportType(IEntityCore relatedEntity)
		{
			if(_rptReportType!=relatedEntity)
			{		
				DesetupSyncRptReportType(true, true);
				_rptReportType = (RptReportTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _rptReportType, new PropertyChangedEventHandler( OnRptReportTypePropertyChanged ), "RptReportType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticReportRelations.RptReportTypeEntityUsingRtyIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are used for maintaining the referential integrity of synchronized entities and it's related Foreign Key fields</summary>
		/// <param name="sender">The object which notified.</param>
		/// <param name="e">Event arguments for the event.</param>
		private void OnRptReportTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ReportRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new ReportRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MappedModuleReport' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMappedModuleReports
		{
			// Index 0 is valid because GetRelationsForField adds exactly one relation for each
			// known name. An unknown name would give an empty collection and fail here.
			get	{ return new PrefetchPathElement2( new EntityCollection<MappedModuleReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MappedModuleReportEntityFactory))), (IEntityRelation)GetRelationsForField("MappedModuleReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MappedModuleReportEntity, 0, null, null, null, null, "MappedModuleReports", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ReportFavourite' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathReportFavourites
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<ReportFavouriteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportFavouriteEntityFactory))), (IEntityRelation)GetRelationsForField("ReportFavourites")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportFavouriteEntity, 0, null, null, null, null, "ReportFavourites", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ReportParameter' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathReportParameters
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<ReportParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportParameterEntityFactory))), (IEntityRelation)GetRelationsForField("ReportParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportParameterEntity, 0, null, null, null, null, "ReportParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RptAuditEventLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRptAuditEventLogs
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<RptAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RptAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("RptAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptAuditEventLogEntity, 0, null, null, null, null, "RptAuditEventLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RptExportTypeFile' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRptExportTypeFiles
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<RptExportTypeFileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RptExportTypeFileEntityFactory))), (IEntityRelation)GetRelationsForField("RptExportTypeFiles")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptExportTypeFileEntity, 0, null, null, null, null, "RptExportTypeFiles", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RptReportModuleDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRptReportModuleDetails
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<RptReportModuleDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RptReportModuleDetailEntityFactory))), (IEntityRelation)GetRelationsForField("RptReportModuleDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptReportModuleDetailEntity, 0, null, null, null, null, "RptReportModuleDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RptReportRolePermission' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRptReportRolePermissions
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<RptReportRolePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RptReportRolePermissionEntityFactory))), (IEntityRelation)GetRelationsForField("RptReportRolePermissions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptReportRolePermissionEntity, 0, null, null, null, null, "RptReportRolePermissions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RptReportUploadLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRptReportUploadLogs
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<RptReportUploadLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RptReportUploadLogEntityFactory))), (IEntityRelation)GetRelationsForField("RptReportUploadLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptReportUploadLogEntity, 0, null, null, null, null, "RptReportUploadLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ScheduledReport' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathScheduledReports
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<ScheduledReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduledReportEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduledReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduledReportEntity, 0, null, null, null, null, "ScheduledReports", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ReportExportType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathReportExportType
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReportExportTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("ReportExportType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportExportTypeEntity, 0, null, null, null, null, "ReportExportType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ReportGroup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathReportGroup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReportGroupEntityFactory))),	(IEntityRelation)GetRelationsForField("ReportGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportGroupEntity, 0, null, null, null, null, "ReportGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RptReportType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRptReportType
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RptReportTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("RptReportType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptReportTypeEntity, 0, null, null, null, null, "RptReportType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The CrcId property of the Entity Report<br/><br/></summary>
		public virtual System.String CrcId
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.CrcId, true); }
			set	{ SetValue((int)ReportFieldIndex.CrcId, value); }
		}

		/// <summary> The NavigationModuleName property of the Entity Report<br/><br/></summary>
		public virtual System.String NavigationModuleName
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.NavigationModuleName, true); }
			set	{ SetValue((int)ReportFieldIndex.NavigationModuleName, value); }
		}

		/// <summary> The NavigationParameterJson property of the Entity Report<br/><br/></summary>
		public virtual System.String NavigationParameterJson
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.NavigationParameterJson, true); }
			set	{ SetValue((int)ReportFieldIndex.NavigationParameterJson, value); }
		}

		/// <summary> The NavigationViewName property of the Entity Report<br/><br/></summary>
		public virtual System.String NavigationViewName
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.NavigationViewName, true); }
			set	{ SetValue((int)ReportFieldIndex.NavigationViewName, value); }
		}

		/// <summary> The RatId property of the Entity Report<br/><br/></summary>
		public virtual System.String RatId
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.RatId, true); }
			set	{ SetValue((int)ReportFieldIndex.RatId, value); }
		}

		/// <summary> The RetId property of the Entity Report<br/><br/></summary>
		public virtual System.String RetId
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.RetId, true); }
			set	{ SetValue((int)ReportFieldIndex.RetId, value); }
		}

		/// <summary> The Rowguid property of the Entity Report<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ReportFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ReportFieldIndex.Rowguid, value); }
		}

		/// <summary> The RpgId property of the Entity Report<br/><br/></summary>
		public virtual System.String RpgId
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.RpgId, true); }
			set	{ SetValue((int)ReportFieldIndex.RpgId, value); }
		}

		/// <summary> The RptAttribute property of the Entity Report<br/><br/></summary>
		public virtual Nullable<System.Int32> RptAttribute
		{
			// Read with the second argument false, unlike the other fields, and typed nullable so
			// a database null comes back as null.
			get { return (Nullable<System.Int32>)GetValue((int)ReportFieldIndex.RptAttribute, false); }
			set	{ SetValue((int)ReportFieldIndex.RptAttribute, value); }
		}

		/// <summary> The RptComponent property of the Entity Report<br/><br/></summary>
		public virtual System.Boolean RptComponent
		{
			get { return (System.Boolean)GetValue((int)ReportFieldIndex.RptComponent, true); }
			set	{ SetValue((int)ReportFieldIndex.RptComponent, value); }
		}

		/// <summary> The RptContextual property of the Entity Report<br/><br/></summary>
		public virtual System.Boolean RptContextual
		{
			get { return (System.Boolean)GetValue((int)ReportFieldIndex.RptContextual, true); }
			set	{ SetValue((int)ReportFieldIndex.RptContextual, value); }
		}

		/// <summary> The RptContract property of the Entity Report<br/><br/></summary>
		public virtual System.Boolean RptContract
		{
			get { return (System.Boolean)GetValue((int)ReportFieldIndex.RptContract, true); }
			set	{ SetValue((int)ReportFieldIndex.RptContract, value); }
		}

		/// <summary> The RptDeleted property of the Entity Report<br/><br/></summary>
		public virtual System.Boolean RptDeleted
		{
			get { return (System.Boolean)GetValue((int)ReportFieldIndex.RptDeleted, true); }
			set	{ SetValue((int)ReportFieldIndex.RptDeleted, value); }
		}

		/// <summary> The RptDescription property of the Entity Report<br/><br/></summary>
		public virtual System.String RptDescription
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.RptDescription, true); }
			set	{ SetValue((int)ReportFieldIndex.RptDescription, value); }
		}

		/// <summary> The RptDisplayProfile property of the Entity Report<br/><br/></summary>
		public virtual System.Int32 RptDisplayProfile
		{
			get { return (System.Int32)GetValue((int)ReportFieldIndex.RptDisplayProfile, true); }
			set	{ SetValue((int)ReportFieldIndex.RptDisplayProfile, value); }
		}

		/// <summary> The RptFileName property of the Entity Report<br/><br/></summary>
		public virtual System.String RptFileName
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.RptFileName, true); }
			set	{ SetValue((int)ReportFieldIndex.RptFileName, value); }
		}

		/// <summary> The RptForceParamDisplay property of the Entity Report<br/><br/></summary>
		public virtual System.Boolean RptForceParamDisplay
		{
			get { return (System.Boolean)GetValue((int)ReportFieldIndex.RptForceParamDisplay, true); }
			set	{ SetValue((int)ReportFieldIndex.RptForceParamDisplay, value); }
		}

		/// <summary> The RptFriendlyId property of the Entity Report<br/><br/></summary>
		public virtual System.String RptFriendlyId
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.RptFriendlyId, true); }
			set	{ SetValue((int)ReportFieldIndex.RptFriendlyId, value); }
		}

		/// <summary> The RptId property of the Entity Report<br/><br/></summary>
		public virtual System.String RptId
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.RptId, true); }
			set	{ SetValue((int)ReportFieldIndex.RptId, value); }
		}

		/// <summary> The RptName property of the Entity Report<br/><br/></summary>
		public virtual System.String RptName
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.RptName, true); }
			set	{ SetValue((int)ReportFieldIndex.RptName, value); }
		}

		/// <summary> The RptSpname property of the Entity Report<br/><br/></summary>
		public virtual System.String RptSpname
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.RptSpname, true); }
			set	{ SetValue((int)ReportFieldIndex.RptSpname, value); }
		}

		/// <summary> The RptUpdatedBy property of the Entity Report<br/><br/></summary>
		public virtual System.String RptUpdatedBy
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.RptUpdatedBy, true); }
			set	{ SetValue((int)ReportFieldIndex.RptUpdatedBy, value); }
		}

		/// <summary> The RptUpdatedOn property of the Entity Report<br/><br/></summary>
		public virtual System.DateTime RptUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ReportFieldIndex.RptUpdatedOn, true); }
			set	{ SetValue((int)ReportFieldIndex.RptUpdatedOn, value); }
		}

		/// <summary> The RtyId property of the Entity Report<br/><br/></summary>
		public virtual System.String RtyId
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.RtyId, true); }
			set	{ SetValue((int)ReportFieldIndex.RtyId, value); }
		}

		/// <summary> The Tags property of the Entity Report<br/><br/></summary>
		public virtual System.String Tags
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.Tags, true); }
			set	{ SetValue((int)ReportFieldIndex.Tags, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MappedModuleReportEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[TypeContainedAttribute(typeof(MappedModuleReportEntity))]
		public virtual EntityCollection<MappedModuleReportEntity> MappedModuleReports
		{
			// The collection is created on first access, so the getter never returns null. An
			// unfetched collection reads as empty, which callers cannot tell apart from a report
			// with no related rows.
			get { return GetOrCreateEntityCollection<MappedModuleReportEntity, MappedModuleReportEntityFactory>("Report", true, false, ref _mappedModuleReports);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ReportFavouriteEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ReportFavouriteEntity))]
		public virtual EntityCollection<ReportFavouriteEntity> ReportFavourites
		{
			get { return GetOrCreateEntityCollection<ReportFavouriteEntity, ReportFavouriteEntityFactory>("Report", true, false, ref _reportFavourites);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ReportParameterEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ReportParameterEntity))]
		public virtual EntityCollection<ReportParameterEntity> ReportParameters
		{
			get { return GetOrCreateEntityCollection<ReportParameterEntity, ReportParameterEntityFactory>("Report", true, false, ref _reportParameters);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'RptAuditEventLogEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[TypeContainedAttribute(typeof(RptAuditEventLogEntity))]
		public virtual EntityCollection<RptAuditEventLogEntity> RptAuditEventLogs
		{
			get { return GetOrCreateEntityCollection<RptAuditEventLogEntity, RptAuditEventLogEntityFactory>("Report", true, false, ref _rptAuditEventLogs);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'RptExportTypeFileEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[TypeContainedAttribute(typeof(RptExportTypeFileEntity))]
		public virtual EntityCollection<RptExportTypeFileEntity> RptExportTypeFiles
		{
			get { return GetOrCreateEntityCollection<RptExportTypeFileEntity, RptExportTypeFileEntityFactory>("Report", true, false, ref _rptExportTypeFiles);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'RptReportModuleDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[TypeContainedAttribute(typeof(RptReportModuleDetailEntity))]
		public virtual EntityCollection<RptReportModuleDetailEntity> RptReportModuleDetails
		{
			get { return GetOrCreateEntityCollection<RptReportModuleDetailEntity, RptReportModuleDetailEntityFactory>("Report", true, false, ref _rptReportModuleDetails);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'RptReportRolePermissionEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[TypeContainedAttribute(typeof(RptReportRolePermissionEntity))]
		public virtual EntityCollection<RptReportRolePermissionEntity> RptReportRolePermissions
		{
			get { return GetOrCreateEntityCollection<RptReportRolePermissionEntity, RptReportRolePermissionEntityFactory>("Report", true, false, ref _rptReportRolePermissions);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'RptReportUploadLogEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[TypeContainedAttribute(typeof(RptReportUploadLogEntity))]
		public virtual EntityCollection<RptReportUploadLogEntity> RptReportUploadLogs
		{
			get { return GetOrCreateEntityCollection<RptReportUploadLogEntity, RptReportUploadLogEntityFactory>("Report", true, false, ref _rptReportUploadLogs);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ScheduledReportEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ScheduledReportEntity))]
		public virtual EntityCollection<ScheduledReportEntity> ScheduledReports
		{
			get { return GetOrCreateEntityCollection<ScheduledReportEntity, ScheduledReportEntityFactory>("Report", true, false, ref _scheduledReports);	}
		}

		/// <summary> Gets / sets related entity of type 'ReportExportTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ReportExportTypeEntity ReportExportType
		{
			get { return _reportExportType; }
			set
			{
				// While deserializing, the sync is set up directly, without the navigator logic
				// that would signal the related entity or touch FK fields as a user change.
				if(this.IsDeserializing)
				{
					SetupSyncReportExportType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Reports", "ReportExportType", _reportExportType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ReportGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ReportGroupEntity ReportGroup
		{
			get { return _reportGroup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncReportGroup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Reports", "ReportGroup", _reportGroup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'RptReportTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RptReportTypeEntity RptReportType
		{
			get { return _rptReportType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRptReportType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Reports", "RptReportType", _rptReportType, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity; }
		}

		#endregion

		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips. Setting the same
				// value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the registered validation rules and records the errors per field.</summary>
		/// <returns>true if the entity has no field errors.</returns>
		public bool ValidateThis()
		{
			// Every rule runs, even after one has failed, so all field errors are collected in one
			// pass. A rule returning null or empty counts as a pass.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors from passing rules are not cleared here. An error left on a field by
					// an earlier run or by SetRelatedEntityFieldError keeps the entity invalid
					// until it is cleared elsewhere.
					SetEntityFieldError(rule.Key, result, false);
					// Raises a change notification for the field, so bound UI picks up the new
					// error text.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is taken from the whole error map, not only from the rules run now. With no
			// rules registered, the result depends only on errors that are already set.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created/updated by and on fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save, so a
			// registration for IContextUserService must exist before any non-bypassed save.
			// Otherwise resolution fails.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are matched by name suffix, not by a fixed list. Any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a field so
			// that it gains or loses such a suffix changes what gets written.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only for new entities. Updated fields are stamped on
				// every save, new or existing.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-field keeps its previous
						// value instead of being cleared. GetCurrentUser is called once for the
						// check and again for the value.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// The time is local server time from DateTime.Now, not UTC. A field is
						// read once per matching name, so CreatedOn and UpdatedOn on the same save
						// can differ by a few ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <inheritdoc />
		protected override void OnBeforeEntitySave()
		{
			// Runs the base hook first, then stamps audit fields, then validates, then fills a
			// missing key. Validation runs after stamping, so rules see the UpdatedBy and
			// UpdatedOn values that are about to be saved.
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the audit fields keep whatever values the caller gave
			// them, including defaults on a new entity.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation throws before the key is generated, so an invalid new entity is
			// never given a primary key.
			if (!ValidateThis())
			{
				// The message lists each field error on its own line, in the order of
				// DataErrorInfoErrorsPerField. It holds only the error texts, not the field names.
				StringBuilder errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> fieldError in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				// The exception carries this entity, so the caller can read the per-field errors
				// from it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// Key generation applies only to new entities. An existing row keeps its key even if
			// the field is null in memory.
			if (this.IsNew)
			{
				// Only a single-field string key whose value is still null is generated. A
				// composite key, a non-string key or a key already set (even to an empty string)
				// is left alone.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows its identifier
							// scheme. When it does not, the key stays null and the save goes on
							// with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on a field and raises the property changed notification for it.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets a caller, for example one validating a related entity, attach an error to one
			// of this entity's fields. The error makes the next ValidateThis, and so the save,
			// fail.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
