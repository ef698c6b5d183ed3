using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ReportParameter'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ReportParameterEntity : CommonEntityBase
	{
		private EntityCollection<RptDependentParameterEntity>	_rptDependentParameters;
		private NavigationContextVariableEntity _navigationContextVariable;
		private ParameterInputControlTypeEntity _parameterInputControlType;
		private ParameterValueSetModeEntity _parameterValueSetMode;
		private ReportEntity _report;
		private RPTReportParameterTypeEntity _rPTReportParameterType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

				
		/// <summary> Initializes the <see cref="ReportParameterEntity"/> class. </summary>
		static ReportParameterEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ReportParameterEntity() : base("ReportParameterEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ReportParameterEntity(IEntityFields2 fields) : base("ReportParameterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ReportParameterEntity</param>
		public ReportParameterEntity(IValidator validator) : base("ReportParameterEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="rrpId">PK value for ReportParameter which data should be fetched into this ReportParameter object</param>
		public ReportParameterEntity(System.String rrpId) : base("ReportParameterEntity")
		{
			InitClassEmpty(null, null);
			// Setting the PK only prepares the entity for a fetch by key. No database access
			// happens here.
			this.RrpId = rrpId;
		}

		/// <summary> CTor</summary>
		/// <param name="rrpId">PK value for ReportParameter which data should be fetched into this ReportParameter object</param>
		/// <param name="validator">The custom validator object for this ReportParameterEntity</param>
		public ReportParameterEntity(System.String rrpId, IValidator validator) : base("ReportParameterEntity")
		{
			InitClassEmpty(validator, null);
			this.RrpId = rrpId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ReportParameterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related entities are not in SerializationInfo and are
			// restored by the base class instead. Reading them here would fail on missing keys.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_rptDependentParameters = (EntityCollection<RptDependentParameterEntity>)info.GetValue("_rptDependentParameters", typeof(EntityCollection<RptDependentParameterEntity>));
				_navigationContextVariable = (NavigationContextVariableEntity)info.GetValue("_navigationContextVariable", typeof(NavigationContextVariableEntity));
				if(_navigationContextVariable!=null)
				{
					// Event handlers are not serialized, so AfterSave is wired again on each
					// restored related entity.
					_navigationContextVariable.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_parameterInputControlType = (ParameterInputControlTypeEntity)info.GetValue("_parameterInputControlType", typeof(ParameterInputControlTypeEntity));
				if(_parameterInputControlType!=null)
				{
					_parameterInputControlType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_parameterValueSetMode = (ParameterValueSetModeEntity)info.GetValue("_parameterValueSetMode", typeof(ParameterValueSetModeEntity));
				if(_parameterValueSetMode!=null)
				{
					_parameterValueSetMode.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_report = (ReportEntity)info.GetValue("_report", typeof(ReportEntity));
				if(_report!=null)
				{
					_report.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_rPTReportParameterType = (RPTReportParameterTypeEntity)info.GetValue("_rPTReportParameterType", typeof(RPTReportParameterTypeEntity));
				if(_rPTReportParameterType!=null)
				{
					_rPTReportParameterType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Must run after all members are restored, so the sync links are rebuilt against
				// the deserialized objects.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field drops the matching related entity, so the reference and the FK
			// value cannot disagree. The related side is signalled, and the FK is not reset
			// because it was just set.
			switch((ReportParameterFieldIndex)fieldIndex)
			{
				case ReportParameterFieldIndex.IctId:
					DesetupSyncParameterInputControlType(true, false);
					break;
				case ReportParameterFieldIndex.NcvId:
					DesetupSyncNavigationContextVariable(true, false);
					break;
				case ReportParameterFieldIndex.PvmId:
					DesetupSyncParameterValueSetMode(true, false);
					break;
				case ReportParameterFieldIndex.RptId:
					DesetupSyncReport(true, false);
					break;
				case ReportParameterFieldIndex.RrtId:
					DesetupSyncRPTReportParameterType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "NavigationContextVariable":
					this.NavigationContextVariable = (NavigationContextVariableEntity)entity;
					break;
				case "ParameterInputControlType":
					this.ParameterInputControlType = (ParameterInputControlTypeEntity)entity;
					break;
				case "ParameterValueSetMode":
					this.ParameterValueSetMode = (ParameterValueSetModeEntity)entity;
					break;
				case "Report":
					this.Report = (ReportEntity)entity;
					break;
				case "RPTReportParameterType":
					this.RPTReportParameterType = (RPTReportParameterTypeEntity)entity;
					break;
				case "RptDependentParameters":
					this.RptDependentParameters.Add((RptDependentParameterEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relation objects which are valid for this entity for the field specified</summary>
		/// <param name="fieldName">Name of field to get the relations for.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "NavigationContextVariable":
					toReturn.Add(Relations.NavigationContextVariableEntityUsingNcvId);
					break;
				case "ParameterInputControlType":
					toReturn.Add(Relations.ParameterInputControlTypeEntityUsingIctId);
					break;
				case "ParameterValueSetMode":
					toReturn.Add(Relations.ParameterValueSetModeEntityUsingPvmId);
					break;
				case "Report":
					toReturn.Add(Relations.ReportEntityUsingRptId);
					break;
				case "RPTReportParameterType":
					toReturn.Add(Relations.RPTReportParameterTypeEntityUsingRrtId);
					break;
				case "RptDependentParameters":
					toReturn.Add(Relations.RptDependentParameterEntityUsingParameterId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check.</param>
		/// <returns>true if the relation is one way / single sided, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations, so the answer comes only from the base
					// class. The counter stays at 0.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "NavigationContextVariable":
					SetupSyncNavigationContextVariable(relatedEntity);
					break;
				case "ParameterInputControlType":
					SetupSyncParameterInputControlType(relatedEntity);
					break;
				case "ParameterValueSetMode":
					SetupSyncParameterValueSetMode(relatedEntity);
					break;
				case "Report":
					SetupSyncReport(relatedEntity);
					break;
				case "RPTReportParameterType":
					SetupSyncRPTReportParameterType(relatedEntity);
					break;
				case "RptDependentParameters":
					this.RptDependentParameters.Add((RptDependentParameterEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "NavigationContextVariable":
					// The FK field is reset, but the related entity is not signalled back, because
					// this call already comes from that side.
					DesetupSyncNavigationContextVariable(false, true);
					break;
				case "ParameterInputControlType":
					DesetupSyncParameterInputControlType(false, true);
					break;
				case "ParameterValueSetMode":
					DesetupSyncParameterValueSetMode(false, true);
					break;
				case "Report":
					DesetupSyncReport(false, true);
					break;
				case "RPTReportParameterType":
					DesetupSyncRPTReportParameterType(false, true);
					break;
				case "RptDependentParameters":
					this.PerformRelatedEntityRemoval(this.RptDependentParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one through an FK that is held as a single reference here.
			// RptDependentParameters is returned through GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Lists the PK-side entities this row references, so a recursive save can write them
			// before this row and its FK values.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_navigationContextVariable!=null)
			{
				toReturn.Add(_navigationContextVariable);
			}
			if(_parameterInputControlType!=null)
			{
				toReturn.Add(_parameterInputControlType);
			}
			if(_parameterValueSetMode!=null)
			{
				toReturn.Add(_parameterValueSetMode);
			}
			if(_report!=null)
			{
				toReturn.Add(_report);
			}
			if(_rPTReportParameterType!=null)
			{
				toReturn.Add(_rPTReportParameterType);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.RptDependentParameters);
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
				// The dependent-parameter collection is written only when it has items. It and
				// every related entity are written as null when this entity is marked for
				// deletion, so deleted graphs are not carried along.
				info.AddValue("_rptDependentParameters", ((_rptDependentParameters!=null) && (_rptDependentParameters.Count>0) && !this.MarkedForDeletion)?_rptDependentParameters:null);
				info.AddValue("_navigationContextVariable", (!this.MarkedForDeletion?_navigationContextVariable:null));
				info.AddValue("_parameterInputControlType", (!this.MarkedForDeletion?_parameterInputControlType:null));
				info.AddValue("_parameterValueSetMode", (!this.MarkedForDeletion?_parameterValueSetMode:null));
				info.AddValue("_report", (!this.MarkedForDeletion?_report:null));
				info.AddValue("_rPTReportParameterType", (!this.MarkedForDeletion?_rPTReportParameterType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ReportParameterRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'RptDependentParameter' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRptDependentParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Dependent parameters are matched on their ParameterId against this RrpId. With RrpId
			// null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RptDependentParameterFields.ParameterId, null, ComparisonOperator.Equal, this.RrpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'NavigationContextVariable' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoNavigationContextVariable()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NavigationContextVariableFields.NcvId, null, ComparisonOperator.Equal, this.NcvId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ParameterInputControlType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoParameterInputControlType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ParameterInputControlTypeFields.IctId, null, ComparisonOperator.Equal, this.IctId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ParameterValueSetMode' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoParameterValueSetMode()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ParameterValueSetModeFields.PvmId, null, ComparisonOperator.Equal, this.PvmId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Report' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportFields.RptId, null, ComparisonOperator.Equal, this.RptId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'RPTReportParameterType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRPTReportParameterType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RPTReportParameterTypeFields.RrtId, null, ComparisonOperator.Equal, this.RrtId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ReportParameterEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Queue order must match CreateMemberEntityCollectionsQueue and
			// GetFromMemberEntityCollectionsQueue: base collections first, then
			// _rptDependentParameters. A mismatch would assign the wrong collection.
			collectionsQueue.Enqueue(this._rptDependentParameters);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._rptDependentParameters = (EntityCollection<RptDependentParameterEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A created but empty collection still counts as populated, because only null is
			// tested.
			toReturn |=(this._rptDependentParameters != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag from requiredQueue for this collection. When the flag is false, null
			// is queued so positions stay aligned with the other collections.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RptDependentParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RptDependentParameterEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("NavigationContextVariable", _navigationContextVariable);
			toReturn.Add("ParameterInputControlType", _parameterInputControlType);
			toReturn.Add("ParameterValueSetMode", _parameterValueSetMode);
			toReturn.Add("Report", _report);
			toReturn.Add("RPTReportParameterType", _rPTReportParameterType);
			toReturn.Add("RptDependentParameters", _rptDependentParameters);
			return toReturn;
		}

		#region Custom ReportParameterEntity

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		#endregion

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Built once in the static constructor. Every field gets an empty property map, so
			// lookups by these field names never miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JsonParameters", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NcvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptControlName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptFetchImplementation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptFilterImplementation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrpDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrpDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrpDisplaySequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrpGenMultiSelect", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrpHidden", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrpIsNullable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrpParameterName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrpSpparam", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrpTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _navigationContextVariable</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncNavigationContextVariable(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared after the framework call, because that call still needs the old
			// reference to unhook the handler and signal the related entity.
			this.PerformDesetupSyncRelatedEntity( _navigationContextVariable, new PropertyChangedEventHandler( OnNavigationContextVariablePropertyChanged ), "NavigationContextVariable", StaticReportParameterRelations.NavigationContextVariableEntityUsingNcvIdStatic, true, signalRelatedEntity, "ReportParameters", resetFKFields, new int[] { (int)ReportParameterFieldIndex.NcvId } );
			_navigationContextVariable = null;
		}

		/// <summary> setups the sync logic for member _navigationContextVariable</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNavigationContextVariable(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old link is fully
			// removed, including its FK value, before the new one is set.
			if(_navigationContextVariable!=relatedEntity)
			{
				DesetupSyncNavigationContextVariable(true, true);
				_navigationContextVariable = (NavigationContextVariableEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _navigationContextVariable, new PropertyChangedEventHandler( OnNavigationContextVariablePropertyChanged ), "NavigationContextVariable", StaticReportParameterRelations.NavigationContextVariableEntityUsingNcvIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnNavigationContextVariablePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _parameterInputControlType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncParameterInputControlType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _parameterInputControlType, new PropertyChangedEventHandler( OnParameterInputControlTypePropertyChanged ), "ParameterInputControlType", StaticReportParameterRelations.ParameterInputControlTypeEntityUsingIctIdStatic, true, signalRelatedEntity, "ReportParameters", resetFKFields, new int[] { (int)ReportParameterFieldIndex.IctId } );
			_parameterInputControlType = null;
		}

		/// <summary> setups the sync logic for member _parameterInputControlType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncParameterInputControlType(IEntityCore relatedEntity)
		{
			if(_parameterInputControlType!=relatedEntity)
			{
				DesetupSyncParameterInputControlType(true, true);
				_parameterInputControlType = (ParameterInputControlTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _parameterInputControlType, new PropertyChangedEventHandler( OnParameterInputControlTypePropertyChanged ), "ParameterInputControlType", StaticReportParameterRelations.ParameterInputControlTypeEntityUsingIctIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnParameterInputControlTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _parameterValueSetMode</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncParameterValueSetMode(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _parameterValueSetMode, new PropertyChangedEventHandler( OnParameterValueSetModePropertyChanged ), "ParameterValueSetMode", StaticReportParameterRelations.ParameterValueSetModeEntityUsingPvmIdStatic, true, signalRelatedEntity, "ReportParameters", resetFKFields, new int[] { (int)ReportParameterFieldIndex.PvmId } );
			_parameterValueSetMode = null;
		}

		/// <summary> setups the sync logic for member _parameterValueSetMode</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncParameterValueSetMode(IEntityCore relatedEntity)
		{
			if(_parameterValueSetMode!=relatedEntity)
			{
				DesetupSyncParameterValueSetMode(true, true);
				_parameterValueSetMode = (ParameterValueSetModeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _parameterValueSetMode, new PropertyChangedEventHandler( OnParameterValueSetModePropertyChanged ), "ParameterValueSetMode", StaticReportParameterRelations.ParameterValueSetModeEntityUsingPvmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnParameterValueSetModePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _report</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncReport(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", StaticReportParameterRelations.ReportEntityUsingRptIdStatic, true, signalRelatedEntity, "ReportParameters", resetFKFields, new int[] { (int)ReportParameterFieldIndex.RptId } );
			_report = null;
		}

		/// <summary> setups the sync logic for member _report</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReport(IEntityCore relatedEntity)
		{
			if(_report!=relatedEntity)
			{
				DesetupSyncReport(true, true);
				_report = (ReportEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", StaticReportParameterRelations.ReportEntityUsingRptIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnReportPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _rPTReportParameterType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRPTReportParameterType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _rPTReportParameterType, new PropertyChangedEventHandler( OnRPTReportParameterTypePropertyChanged ), "RPTReportParameterType", StaticReportParameterRelations.RPTReportParameterTypeEntityUsingRrtIdStatic, true, signalRelatedEntity, "ReportParameters", resetFKFields, new int[] { (int)ReportParameterFieldIndex.RrtId } );
			_rPTReportParameterType = null;
		}

		/// <summary> setups the sync logic for member _rPTReportParameterType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRPTReportParameterType(IEntityCore relatedEntity)
		{
			if(_rPTReportParameterType!=relatedEntity)
			{
				DesetupSyncRPTReportParameterType(true, true);
				_rPTReportParameterType = (RPTReportParameterTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _rPTReportParameterType, new PropertyChangedEventHandler( OnRPTReportParameterTypePropertyChanged ), "RPTReportParameterType", StaticReportParameterRelations.RPTReportParameterTypeEntityUsingRrtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRPTReportParameterTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ReportParameterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are. Otherwise a fresh field set is created, which
			// marks the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ReportParameterRelations Relations
		{
			// A new relations object is created on every access, so cache it in hot paths.
			get	{ return new ReportParameterRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> The data returned from this property should be considered read-only. It is not thread safe to modify this data, 
		/// even if it is only for reading - any other thread could be reading this data at the time of the modification.</remarks>
		public static Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the prefetch path for RptDependentParameters.</summary>
		public static IPrefetchPathElement2 PrefetchPathRptDependentParameters
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EntityCollection<RptDependentParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RptDependentParameterEntityFactory))), (IEntityRelation)GetRelationsForField("RptDependentParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptDependentParameterEntity, 0, null, null, null, null, "RptDependentParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path for NavigationContextVariable.</summary>
		public static IPrefetchPathElement2 PrefetchPathNavigationContextVariable
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NavigationContextVariableEntityFactory))), (IEntityRelation)GetRelationsForField("NavigationContextVariable")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NavigationContextVariableEntity, 0, null, null, null, null, "NavigationContextVariable", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the prefetch path for ParameterInputControlType.</summary>
		public static IPrefetchPathElement2 PrefetchPathParameterInputControlType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ParameterInputControlTypeEntityFactory))), (IEntityRelation)GetRelationsForField("ParameterInputControlType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParameterInputControlTypeEntity, 0, null, null, null, null, "ParameterInputControlType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the prefetch path for ParameterValueSetMode.</summary>
		public static IPrefetchPathElement2 PrefetchPathParameterValueSetMode
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ParameterValueSetModeEntityFactory))), (IEntityRelation)GetRelationsForField("ParameterValueSetMode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParameterValueSetModeEntity, 0, null, null, null, null, "ParameterValueSetMode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the prefetch path for Report.</summary>
		public static IPrefetchPathElement2 PrefetchPathReport
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))), (IEntityRelation)GetRelationsForField("Report")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Report", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the prefetch path for RPTReportParameterType.</summary>
		public static IPrefetchPathElement2 PrefetchPathRPTReportParameterType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RPTReportParameterTypeEntityFactory))), (IEntityRelation)GetRelationsForField("RPTReportParameterType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RPTReportParameterTypeEntity, 0, null, null, null, null, "RPTReportParameterType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks> The data returned from this property should be considered read-only. It is not thread safe to modify this data, 
		/// even if it is only for reading - any other thread could be reading this data at the time of the modification.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned data should be considered read-only.
		/// It is not thread safe to modify the data in the Dictionary, even for reading.</summary>
		/// <remarks> Will contain for each fieldname (key) a Dictionary with per custom property name (key) the value. 
		/// The data returned from this property should be considered read-only. It is not thread safe to modify this data, 
		/// even if it is only for reading - any other thread could be reading this data at the time of the modification.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{ 
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned data should be considered read-only.
		/// It is not thread safe to modify the data in the Dictionary, even for reading.</summary>
		/// <remarks> Will contain for each fieldname (key) a Dictionary with per custom property name (key) the value.
		/// The data returned from this property should be considered read-only. It is not thread safe to modify this data, 
		/// even if it is only for reading - any other thread could be reading this data at the time of the modification.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The IctId property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."IctId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IctId
		{
			get { return (System.String)GetValue((int)ReportParameterFieldIndex.IctId, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.IctId, value);}
		}

		/// <summary> The JsonParameters property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."JSONParameters".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String JsonParameters
		{
			get { return (System.String)GetValue((int)ReportParameterFieldIndex.JsonParameters, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.JsonParameters, value);}
		}

		/// <summary> The NcvId property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."NcvId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String NcvId
		{
			get { return (System.String)GetValue((int)ReportParameterFieldIndex.NcvId, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.NcvId, value);}
		}

		/// <summary> The PvmId property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."PvmId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PvmId
		{
			get { return (System.String)GetValue((int)ReportParameterFieldIndex.PvmId, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.PvmId, value);}
		}

		/// <summary> The RdtId property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RdtId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RdtId
		{
			get { return (System.String)GetValue((int)ReportParameterFieldIndex.RdtId, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RdtId, value);}
		}

		/// <summary> The Rowguid property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is not nullable and is not set by this class, so it must be assigned before
			// an insert unless the database supplies it.
			get { return (System.Guid)GetValue((int)ReportParameterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.Rowguid, value);}
		}

		/// <summary> The RptControlName property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RPTControlName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RptControlName
		{
			get { return (System.String)GetValue((int)ReportParameterFieldIndex.RptControlName, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RptControlName, value);}
		}

		/// <summary> The RptFetchImplementation property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RPTFetchImplementation".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RptFetchImplementation
		{
			get { return (System.String)GetValue((int)ReportParameterFieldIndex.RptFetchImplementation, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RptFetchImplementation, value);}
		}

		/// <summary> The RptFilterImplementation property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RPTFilterImplementation".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RptFilterImplementation
		{
			get { return (System.String)GetValue((int)ReportParameterFieldIndex.RptFilterImplementation, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RptFilterImplementation, value);}
		}

		/// <summary> The RptId property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RptId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RptId
		{
			get { return (System.String)GetValue((int)ReportParameterFieldIndex.RptId, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RptId, value);}
		}

		/// <summary> The RrpDefault property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RRPDefault".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RrpDefault
		{
			get { return (System.String)GetValue((int)ReportParameterFieldIndex.RrpDefault, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RrpDefault, value);}
		}

		/// <summary> The RrpDeleted property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RRPDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RrpDeleted
		{
			get { return (System.Boolean)GetValue((int)ReportParameterFieldIndex.RrpDeleted, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RrpDeleted, value);}
		}

		/// <summary> The RrpDisplaySequence property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RRPDisplaySequence".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 RrpDisplaySequence
		{
			// The column is TinyInt, so values outside 0 to 255 are rejected by the database even
			// though the property is an Int32.
			get { return (System.Int32)GetValue((int)ReportParameterFieldIndex.RrpDisplaySequence, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RrpDisplaySequence, value);}
		}

		/// <summary> The RrpGenMultiSelect property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RRPGenMultiSelect".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RrpGenMultiSelect
		{
			get { return (System.Boolean)GetValue((int)ReportParameterFieldIndex.RrpGenMultiSelect, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RrpGenMultiSelect, value);}
		}

		/// <summary> The RrpHidden property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RRPHidden".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RrpHidden
		{
			get { return (System.Boolean)GetValue((int)ReportParameterFieldIndex.RrpHidden, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RrpHidden, value);}
		}

		/// <summary> The RrpId property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RrpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RrpId
		{
			get { return (System.String)GetValue((int)ReportParameterFieldIndex.RrpId, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RrpId, value);}
		}

		/// <summary> The RrpIsNullable property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RRPIsNullable".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RrpIsNullable
		{
			get { return (System.Boolean)GetValue((int)ReportParameterFieldIndex.RrpIsNullable, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RrpIsNullable, value);}
		}

		/// <summary> The RrpParameterName property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RRPParameterName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RrpParameterName
		{
			get { return (System.String)GetValue((int)ReportParameterFieldIndex.RrpParameterName, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RrpParameterName, value);}
		}

		/// <summary> The RrpSpparam property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RRPIsSpParam".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RrpSpparam
		{
			get { return (System.Boolean)GetValue((int)ReportParameterFieldIndex.RrpSpparam, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RrpSpparam, value);}
		}

		/// <summary> The RrpTitle property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RRPTitle".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RrpTitle
		{
			get { return (System.String)GetValue((int)ReportParameterFieldIndex.RrpTitle, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RrpTitle, value);}
		}

		/// <summary> The RrpUpdatedBy property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RRPUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RrpUpdatedBy
		{
			get { return (System.String)GetValue((int)ReportParameterFieldIndex.RrpUpdatedBy, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RrpUpdatedBy, value);}
		}

		/// <summary> The RrpUpdatedOn property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RRPUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RrpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ReportParameterFieldIndex.RrpUpdatedOn, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RrpUpdatedOn, value);}
		}

		/// <summary> The RrtId property of the Entity ReportParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportParameter"."RrtId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RrtId
		{
			get { return (System.String)GetValue((int)ReportParameterFieldIndex.RrtId, true); }
			set	{ SetValue((int)ReportParameterFieldIndex.RrtId, value);}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'RptDependentParameterEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(RptDependentParameterEntity))]
		public virtual EntityCollection<RptDependentParameterEntity> RptDependentParameters
		{
			get { return GetOrCreateEntityCollection<RptDependentParameterEntity, RptDependentParameterEntityFactory>("ReportParameter", true, false, ref _rptDependentParameters);	}
		}

		/// <summary> Gets / sets related entity of type 'NavigationContextVariableEntity' which has to be set using a fetch action earlier. If not set, the action during a save action will fail.<br/>This property does a comparison with null, if the related entity is not found and the assigned value is null as well, it won't mark the entity as dirty.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual NavigationContextVariableEntity NavigationContextVariable 
		{ 
			get { return _navigationContextVariable; }
			set 
			{ 
				// While deserializing, the sync is set up directly and skips the navigator. The
				// other side of the relation is being restored too, so it must not be signalled or
				// marked as changed.
				if(this.IsDeserializing)
				{
					SetupSyncNavigationContextVariable(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the inverse collection
					// named "ReportParameters" and the FK field.
					SetSingleRelatedEntityNavigator(value, "ReportParameters", "NavigationContextVariable", _navigationContextVariable, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ParameterInputControlTypeEntity' which has to be set using a fetch action earlier. If not set, the action during a save action will fail.<br/>This property does a comparison with null, if the related entity is not found and the assigned value is null as well, it won't mark the entity as dirty.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ParameterInputControlTypeEntity ParameterInputControlType 
		{ 
			get { return _parameterInputControlType; }
			set 
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncParameterInputControlType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ReportParameters", "ParameterInputControlType", _parameterInputControlType, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ParameterValueSetModeEntity' which has to be set using a fetch action earlier. If not set, the action during a save action will fail.<br/>This property does a comparison with null, if the related entity is not found and the assigned value is null as well, it won't mark the entity as dirty.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ParameterValueSetModeEntity ParameterValueSetMode 
		{ 
			get { return _parameterValueSetMode; }
			set 
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncParameterValueSetMode(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ReportParameters", "ParameterValueSetMode", _parameterValueSetMode, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ReportEntity' which has to be set using a fetch action earlier. If not set, the action during a save action will fail.<br/>This property does a comparison with null, if the related entity is not found and the assigned value is null as well, it won't mark the entity as dirty.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ReportEntity Report 
		{ 
			get { return _report; }
			set 
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncReport(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ReportParameters", "Report", _report, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'RPTReportParameterTypeEntity' which has to be set using a fetch action earlier. If not set, the action during a save action will fail.<br/>This property does a comparison with null, if the related entity is not found and the assigned value is null as well, it won't mark the entity as dirty.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RPTReportParameterTypeEntity RPTReportParameterType 
		{ 
			get { return _rPTReportParameterType; }
			set 
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncRPTReportParameterType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ReportParameters", "RPTReportParameterType", _rPTReportParameterType, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if the current entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}


		/// <summary>Gets the type of the entity, to be used by the LLBLGenProEntityFactory.GetEntityFactory(int) method.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get{return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportParameterEntity;}
		}
		#endregion

		#region Custom Entity Code

		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START InitializedHandler
			
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion


		#region Support for Entity Validation for Save
		public event EventHandler ValidationChanged;

		private bool _isValid;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips, so repeated
				// validations with the same outcome do not notify listeners.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		/// <summary>
		/// Maps a field name to a rule that returns an error message. It is empty unless rules are
		/// added, and it is not serialized state that listeners can rely on.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#region Member Names
		/// <summary>
		/// Property names used by the relation switch statements. Keep them the same as the case
		/// labels in SetRelatedEntityProperty and GetRelationsForField.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string NavigationContextVariable = "NavigationContextVariable";
			public static readonly string ParameterInputControlType = "ParameterInputControlType";
			public static readonly string ParameterValueSetMode = "ParameterValueSetMode";
			public static readonly string Report = "Report";
			public static readonly string RPTReportParameterType = "RPTReportParameterType";
			public static readonly string RptDependentParameters = "RptDependentParameters";
		}
		#endregion
		#region Entity IsValid
		/// <summary>
		/// Runs every registered rule. A rule that returns null or an empty string passes, and any
		/// other text is recorded as that field's error. With no rules registered, the result
		/// depends only on errors that are already set.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only ever added here and never cleared, so an error set by an
					// earlier call or by SetRelatedEntityFieldError keeps the entity invalid.
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// The entity is valid only when no per-field error remains. A null error dictionary
			// also counts as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion


		public bool ByPassAutoAuditing { get; set; }

		#region Base Class Override Implementation - Validations


		// Data Audit to be set when ByPassAutoAuditing is False

		private void SetAuditFields()
		{
			// Resolved through the service locator on every call, so a registration for
			// IContextUserService must exist before any save that audits.
			var iUser = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are matched by name suffix, not by a fixed field list. This table has
			// RrpUpdatedBy and RrpUpdatedOn but no CreatedBy or CreatedOn fields, so the IsNew
			// branch changes nothing here.
			foreach (var item in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (item.EndsWith(@"CreatedBy"))
					{
						// When the current user has no id, the field keeps its existing value
						// instead of being set to null.
						if (iUser.GetCurrentUser().UserId != null)
						{ this.Fields[item].CurrentValue = iUser.GetCurrentUser().UserId; }
					}

					if (item.EndsWith(@"CreatedOn"))
					{ this.Fields[item].CurrentValue = DateTime.Now; }
				}

				if (item.EndsWith(@"UpdatedBy"))
				{
					if (iUser.GetCurrentUser().UserId != null)
					{ this.Fields[item].CurrentValue = iUser.GetCurrentUser().UserId; }
				}

				if (item.EndsWith(@"UpdatedOn"))
				{ this.Fields[item].CurrentValue = DateTime.Now; }
			}
		}

		/// <summary>
		/// Runs before every save, in a fixed order: audit stamping first, then validation, then
		/// key generation. Stamping comes first so validation sees the final audit values. Key
		/// generation comes last so no key is produced for an entity whose save is then rejected.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set ByPassAutoAuditing to true to keep audit values that were assigned by hand. When
			// it is left false, any UpdatedBy or UpdatedOn value set by the caller is overwritten
			// here.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			#region MyRegion

			// Data Validation throw exception
			if (!ValidateThis())
			{
				var stbuilder = new StringBuilder();

				// DataErrorInfoErrorsPerField can be null even when ValidateThis returned false,
				// so it is checked before the loop.
				if (this.DataErrorInfoErrorsPerField != null)
					foreach (var ec in this.DataErrorInfoErrorsPerField)
					{
						stbuilder.Append(Environment.NewLine);
						stbuilder.Append(ec.Value);
					}

				throw new ORMEntityValidationException(@"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stbuilder.ToString(), this);
			}

			// Keys are generated only for new entities with a single string primary key that is
			// still null. A key assigned by the caller is never replaced.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var iPk = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is asked first whether this entity uses the standard
							// identifier scheme. If it does not, RrpId stays null and the save
							// goes ahead without a key.
							if (iPk.IsEvraToStandardIdentifier(this))
							{
								var code = iPk.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = code;
							}
						}
					}
				}
			}

			#endregion
		}
		#endregion

		/// <summary>
		/// Lets code outside the entity attach an error to a field and notify bindings. The error
		/// then makes the next ValidateThis fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
