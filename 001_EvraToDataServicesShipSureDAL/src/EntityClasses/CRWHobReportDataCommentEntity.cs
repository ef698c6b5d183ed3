using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWHobReportDataComment'.<br /><br /></summary>
	[Serializable]
	public class CRWHobReportDataCommentEntity : CommonEntityBase
	{
		private CrewHOBReportMasterRuleEntity _crewHOBReportMasterRule;
		private CRWHobReportDataEntity _cRWHobReportData;

        #region Fields
        /// <summary>
        /// This collection maps a field name to a function that returns error text. It starts
        /// empty, and nothing shown here adds rules to it.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        #endregion // Fields

        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CRWHobReportDataCommentEntity()
		{
			// This runs once per type, before any instance exists, so the static property tables
			// are never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public CRWHobReportDataCommentEntity()
			: base("CRWHobReportDataCommentEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWHobReportDataCommentEntity(IEntityFields2 fields)
			: base("CRWHobReportDataCommentEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CRWHobReportDataCommentEntity</param>
		public CRWHobReportDataCommentEntity(IValidator validator)
			: base("CRWHobReportDataCommentEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="hrcId">PK value for CRWHobReportDataComment which data should be fetched into this CRWHobReportDataComment object</param>
		public CRWHobReportDataCommentEntity(System.String hrcId) : base("CRWHobReportDataCommentEntity")
		{
			InitClassEmpty(null, null);
			// Setting HrcId here only fills in the key value. It does not fetch any data from the
			// database.
			this.HrcId = hrcId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="hrcId">PK value for CRWHobReportDataComment which data should be fetched into this CRWHobReportDataComment object</param>
		/// <param name="validator">The custom validator object for this CRWHobReportDataCommentEntity</param>
		public CRWHobReportDataCommentEntity(System.String hrcId, IValidator validator) : base("CRWHobReportDataCommentEntity")
		{
			InitClassEmpty(validator, null);
			this.HrcId = hrcId;
		}

		/// <summary> Protected CTor, for deserialization</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWHobReportDataCommentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Field initializers do not run for the deserialization constructor, so the rules
            // dictionary is created again here to keep ValidateThis from hitting null.
            _validationRules = new Dictionary<string, Func<string>>();
			// Under fast serialization the related entities are not written out, so they are read
			// back only in the other modes. This must match the check in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				_crewHOBReportMasterRule = (CrewHOBReportMasterRuleEntity)info.GetValue("_crewHOBReportMasterRule", typeof(CrewHOBReportMasterRuleEntity));
				if(_crewHOBReportMasterRule!=null)
				{
					// The deserialized related entity is subscribed to again because event
					// handlers are not serialized.
					_crewHOBReportMasterRule.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_cRWHobReportData = (CRWHobReportDataEntity)info.GetValue("_cRWHobReportData", typeof(CRWHobReportDataEntity));
				if(_cRWHobReportData!=null)
				{
					_cRWHobReportData.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The base class rebuilds its internal state only after both related entities have
				// been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been changed. This function is used when one of the FK fields has been changed and the relation
		/// has to be adjusted / resync'ed</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity whose key no longer
			// matches. The FK value itself is kept, and the other side is signalled.
			switch((CRWHobReportDataCommentFieldIndex)fieldIndex)
			{
				case CRWHobReportDataCommentFieldIndex.HmrId:
					DesetupSyncCrewHOBReportMasterRule(true, false);
					break;
				case CRWHobReportDataCommentFieldIndex.HrdId:
					DesetupSyncCRWHobReportData(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is unknown, it will throw an ORMException</summary>
		/// <param name="propertyName">Name of the property to set the related entity to</param>
		/// <param name="entity">Entity to set as the related entity of the property specified.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewHOBReportMasterRule":
					this.CrewHOBReportMasterRule = (CrewHOBReportMasterRuleEntity)entity;
					break;
				case "CRWHobReportData":
					this.CRWHobReportData = (CRWHobReportDataEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the fields specified are used by.</summary>
		/// <param name="fieldName">Name of the field to set the relation for. The method will determine the relations the field
		/// is used by and return this list.</param>
		/// <returns></returns>
		/// <exception cref="ORMException">When the fieldname isn't known this method throws an ORMException</exception>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the fields specified are used by.</summary>
		/// <param name="fieldName">Name of the field to set the relation for. The method will determine the relations the field
		/// is used by and return this list.</param>
		/// <returns></returns>
		/// <exception cref="ORMException">When the fieldname isn't known this method throws an ORMException</exception>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewHOBReportMasterRule":
					toReturn.Add(Relations.CrewHOBReportMasterRuleEntityUsingHmrId);
					break;
				case "CRWHobReportData":
					toReturn.Add(Relations.CRWHobReportDataEntityUsingHrdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks all one-on-one relations which have this entity as related entity, to make sure the entities that are
		/// related through the FK fields in the opposite side of this entity are updated to point to this entity. </summary>
		/// <param name="propertyName">Name of the property which is being set. Specified to enable the routine to check for Fk
		/// field values of that property</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property name specified is unknown, it will try to find it in the base class</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of the property specified.</param>
		/// <param name="fieldName">Name of the property to set the related entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewHOBReportMasterRule":
					SetupSyncCrewHOBReportMasterRule(relatedEntity);
					break;
				case "CRWHobReportData":
					SetupSyncCRWHobReportData(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property name specified is unknown, it will try to find it in the base class</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of the property specified.</param>
		/// <param name="fieldName">Property which will get unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewHOBReportMasterRule":
					DesetupSyncCrewHOBReportMasterRule(false, true);
					break;
				case "CRWHobReportData":
					DesetupSyncCRWHobReportData(false, true);
					break;
				default:
					break;
			}
		}
		
		///<summary>Gets a list of all entities referenced by this entity via a depending relationship.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		///<summary>Gets a list of all entities referenced by this entity via a dependent relationship.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities count as dependents, so they are saved before this entity and
			// its HmrId and HrdId foreign keys can be filled from them.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_crewHOBReportMasterRule!=null)
			{
				toReturn.Add(_crewHOBReportMasterRule);
			}
			if(_cRWHobReportData!=null)
			{
				toReturn.Add(_cRWHobReportData);
			}
			return toReturn;
		}
		
		///<summary>Gets a list of all entity collections referenced by this entity</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
	
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				// An entity marked for deletion serializes without its related entities, so they
				// are not carried along with a record that is being removed.
				info.AddValue("_crewHOBReportMasterRule", (!this.MarkedForDeletion?_crewHOBReportMasterRule:null));
				info.AddValue("_cRWHobReportData", (!this.MarkedForDeletion?_cRWHobReportData:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all IEntityRelation objects which specify all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWHobReportDataCommentRelations().GetAllRelations();
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the data to fetch the related entity of type 'CrewHOBReportMasterRuleEntity'.</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewHOBReportMasterRule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// If HmrId is null, this compares against null, and the fetch matches no rule.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewHOBReportMasterRuleFields.HmrId, null, ComparisonOperator.Equal, this.HmrId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the data to fetch the related entity of type 'CRWHobReportDataEntity'.</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWHobReportData()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataFields.HrdId, null, ComparisonOperator.Equal, this.HrdId));
			return bucket;
		}
		
		/// <summary>Creates a new related entity factory on demand</summary>
		/// <returns>Factory object if related entity has to be set, of the right type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportDataCommentEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Bit array telling which queues are required (1) and which are optional (0).</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a dictionary with related data, being the related entities fetched by this entity instance. The dictionary is
		/// to be kept alive until the next call. The referenced entity objects are kept alive with a strong reference.</summary>
		/// <returns>Dictionary with related data, being the related entities fetched by this entity instance.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewHOBReportMasterRule", _crewHOBReportMasterRule);
			toReturn.Add("CRWHobReportData", _cRWHobReportData);
			return toReturn;
		}

		/// <summary> initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrcActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrcComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWHobReportDataCommentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
		    OnInitializing();
			// When a fields object is supplied it is used as given. Only a null argument creates
			// fresh fields.
			base.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();
			this.OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _crewHOBReportMasterRule</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewHOBReportMasterRule(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewHOBReportMasterRule, new PropertyChangedEventHandler( OnCrewHOBReportMasterRulePropertyChanged ), "CrewHOBReportMasterRule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWHobReportDataCommentRelations.CrewHOBReportMasterRuleEntityUsingHmrIdStatic, true, signalRelatedEntity, "CRWHobReportDataComments", resetFKFields, new int[] { (int)CRWHobReportDataCommentFieldIndex.HmrId } );
			_crewHOBReportMasterRule = null;
		}
		
		/// <summary> setups the sync logic for member _crewHOBReportMasterRule</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewHOBReportMasterRule(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, which avoids unhooking and
			// re-hooking it and resetting the FK field.
			if(_crewHOBReportMasterRule==relatedEntity)
			{
				return;
			}
			// The old related entity is detached first, with its FK reset, before the new one is
			// synced. This keeps the old entity's comment collection from still holding this
			// entity.
			DesetupSyncCrewHOBReportMasterRule(true, true);
			_crewHOBReportMasterRule = (CrewHOBReportMasterRuleEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewHOBReportMasterRule, new PropertyChangedEventHandler( OnCrewHOBReportMasterRulePropertyChanged ), "CrewHOBReportMasterRule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWHobReportDataCommentRelations.CrewHOBReportMasterRuleEntityUsingHmrIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from within this object, to itself. This is a private event handler for receiving notifications from within (it listens to itself)</summary>
		/// <param name="sender">The object which sent the event</param>
		/// <param name="e">The actual event data</param>
		private void OnCrewHOBReportMasterRulePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _cRWHobReportData</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWHobReportData(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _cRWHobReportData, new PropertyChangedEventHandler( OnCRWHobReportDataPropertyChanged ), "CRWHobReportData", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWHobReportDataCommentRelations.CRWHobReportDataEntityUsingHrdIdStatic, true, signalRelatedEntity, "CRWHobReportDataComments", resetFKFields, new int[] { (int)CRWHobReportDataCommentFieldIndex.HrdId } );
			_cRWHobReportData = null;
		}
		
		/// <summary> setups the sync logic for member _cRWHobReportData</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWHobReportData(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, which avoids unhooking and
			// re-hooking it and resetting the FK field.
			if(_cRWHobReportData==relatedEntity)
			{
				return;
			}
			// The old related entity is detached first, with its FK reset, before the new one is
			// synced. This keeps the old entity's comment collection from still holding this
			// entity.
			DesetupSyncCRWHobReportData(true, true);
			_cRWHobReportData = (CRWHobReportDataEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _cRWHobReportData, new PropertyChangedEventHandler( OnCRWHobReportDataPropertyChanged ), "CRWHobReportData", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWHobReportDataCommentRelations.CRWHobReportDataEntityUsingHrdIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from within this object, to itself. This is a private event handler for receiving notifications from within (it listens to itself)</summary>
		/// <param name="sender">The object which sent the event</param>
		/// <param name="e">The actual event data</param>
		private void OnCRWHobReportDataPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#region LLBLGen Pro supported EntityFactory property helpers

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CRWHobReportDataCommentRelations Relations
		{
			// Each call returns a new relations object, so nothing is shared between callers.
			get	{ return new CRWHobReportDataCommentRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Function which generates a referncing prefetch path element object.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewHOBReportMasterRule { get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewHOBReportMasterRuleEntityFactory))), (IEntityRelation)GetRelationsForField("CrewHOBReportMasterRule")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportMasterRuleEntity, 0, null, null, null, null, "CrewHOBReportMasterRule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		
		/// <summary>Function which generates a referncing prefetch path element object.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWHobReportData { get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportDataEntityFactory))), (IEntityRelation)GetRelationsForField("CRWHobReportData")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataEntity, 0, null, null, null, null, "CRWHobReportData", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The getter of this property is generated, and can be used to add additional initialization code in InitClassMembers(). The InitClassMembers() method is called inside the constructor.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The field custom properties for this entity type.</summary>
		/// <remarks>The getter of this property is generated, and can be used to add additional initialization code in InitClassMembers(). The InitClassMembers() method is called inside the constructor. </remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The field custom properties for this entity type.</summary>
		/// <remarks>The getter of this property is generated, and can be used to add additional initialization code in InitClassMembers(). The InitClassMembers() method is called inside the constructor. </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Gets / sets the value of the field HmrId. </summary>
		/// <remarks>Mapped on  table field: "CRWHobReportDataComment"."HmrId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.</remarks>
		/// <exception cref="ORMValueLimitationViolationException">If the set value falls outside the supported limitations, either in length or in value.</exception>
		public virtual System.String HmrId
		{
			get { return (System.String)GetValue((int)CRWHobReportDataCommentFieldIndex.HmrId, true); }
			set	
			{ 
				SetValue((int)CRWHobReportDataCommentFieldIndex.HmrId, value); 
			}
		}
		
		/// <summary>Gets / sets the value of the field HrcActive. </summary>
		/// <remarks>Mapped on  table field: "CRWHobReportDataComment"."HrcActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		/// <exception cref="ORMValueLimitationViolationException">If the set value falls outside the supported limitations, either in length or in value.</exception>
		public virtual System.Boolean HrcActive
		{
			get { return (System.Boolean)GetValue((int)CRWHobReportDataCommentFieldIndex.HrcActive, true); }
			set	
			{ 
				SetValue((int)CRWHobReportDataCommentFieldIndex.HrcActive, value); 
			}
		}
		
		/// <summary>Gets / sets the value of the field HrcComment. </summary>
		/// <remarks>Mapped on  table field: "CRWHobReportDataComment"."HrcComment".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.</remarks>
		/// <exception cref="ORMValueLimitationViolationException">If the set value falls outside the supported limitations, either in length or in value.</exception>
		public virtual System.String HrcComment
		{
			get { return (System.String)GetValue((int)CRWHobReportDataCommentFieldIndex.HrcComment, true); }
			set	
			{ 
				SetValue((int)CRWHobReportDataCommentFieldIndex.HrcComment, value); 
			}
		}
		
		/// <summary>Gets / sets the value of the field HrcCreatedBy. </summary>
		/// <remarks>Mapped on  table field: "CRWHobReportDataComment"."HrcCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.</remarks>
		/// <exception cref="ORMValueLimitationViolationException">If the set value falls outside the supported limitations, either in length or in value.</exception>
		public virtual System.String HrcCreatedBy
		{
			get { return (System.String)GetValue((int)CRWHobReportDataCommentFieldIndex.HrcCreatedBy, true); }
			set	
			{ 
				SetValue((int)CRWHobReportDataCommentFieldIndex.HrcCreatedBy, value); 
			}
		}
		
		/// <summary>Gets / sets the value of the field HrcCreatedOn. </summary>
		/// <remarks>Mapped on  table field: "CRWHobReportDataComment"."HrcCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		/// <exception cref="ORMValueLimitationViolationException">If the set value falls outside the supported limitations, either in length or in value.</exception>
		public virtual System.DateTime HrcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWHobReportDataCommentFieldIndex.HrcCreatedOn, true); }
			set	
			{ 
				SetValue((int)CRWHobReportDataCommentFieldIndex.HrcCreatedOn, value); 
			}
		}
		
		/// <summary>Gets / sets the value of the field HrcId. PK field.</summary>
		/// <remarks>Mapped on  table field: "CRWHobReportDataComment"."HrcId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20.</remarks>
		/// <exception cref="ORMValueLimitationViolationException">If the set value falls outside the supported limitations, either in length or in value.</exception>
		public virtual System.String HrcId
		{
			get { return (System.String)GetValue((int)CRWHobReportDataCommentFieldIndex.HrcId, true); }
			set	
			{ 
				SetValue((int)CRWHobReportDataCommentFieldIndex.HrcId, value); 
			}
		}
		
		/// <summary>Gets / sets the value of the field HrcUpdatedBy. </summary>
		/// <remarks>Mapped on  table field: "CRWHobReportDataComment"."HrcUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.</remarks>
		/// <exception cref="ORMValueLimitationViolationException">If the set value falls outside the supported limitations, either in length or in value.</exception>
		public virtual System.String HrcUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWHobReportDataCommentFieldIndex.HrcUpdatedBy, true); }
			set	
			{ 
				SetValue((int)CRWHobReportDataCommentFieldIndex.HrcUpdatedBy, value); 
			}
		}
		
		/// <summary>Gets / sets the value of the field HrcUpdatedOn. </summary>
		/// <remarks>Mapped on  table field: "CRWHobReportDataComment"."HrcUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		/// <exception cref="ORMValueLimitationViolationException">If the set value falls outside the supported limitations, either in length or in value.</exception>
		public virtual System.Nullable<System.DateTime> HrcUpdatedOn
		{
			// HrcUpdatedOn is the only nullable field in this entity, so its value is read without
			// substituting a default.
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWHobReportDataCommentFieldIndex.HrcUpdatedOn, false); }
			set	
			{ 
				SetValue((int)CRWHobReportDataCommentFieldIndex.HrcUpdatedOn, value); 
			}
		}
		
		/// <summary>Gets / sets the value of the field HrdId. </summary>
		/// <remarks>Mapped on  table field: "CRWHobReportDataComment"."HrdId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.</remarks>
		/// <exception cref="ORMValueLimitationViolationException">If the set value falls outside the supported limitations, either in length or in value.</exception>
		public virtual System.String HrdId
		{
			get { return (System.String)GetValue((int)CRWHobReportDataCommentFieldIndex.HrdId, true); }
			set	
			{ 
				SetValue((int)CRWHobReportDataCommentFieldIndex.HrdId, value); 
			}
		}
		
		/// <summary>Gets / sets the value of the field Rowguid. </summary>
		/// <remarks>Mapped on  table field: "CRWHobReportDataComment"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		/// <exception cref="ORMValueLimitationViolationException">If the set value falls outside the supported limitations, either in length or in value.</exception>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWHobReportDataCommentFieldIndex.Rowguid, true); }
			set	
			{ 
				SetValue((int)CRWHobReportDataCommentFieldIndex.Rowguid, value); 
			}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'CRWHobReportDataComment.CrewHOBReportMasterRule - CrewHOBReportMasterRule.HmrId (m:1)'</summary>
		[Browsable(false)]
		public virtual CrewHOBReportMasterRuleEntity CrewHOBReportMasterRule
		{
			get { return _crewHOBReportMasterRule; }
			set
			{
				// While deserializing, the navigator is synced directly. This skips the collection
				// bookkeeping done in the other branch, because the other side is still being
				// rebuilt.
				if(IsDeserializing)
				{
					SetupSyncCrewHOBReportMasterRule(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWHobReportDataComments", "CrewHOBReportMasterRule", _crewHOBReportMasterRule, true);
				}
			}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'CRWHobReportDataComment.CRWHobReportData - CRWHobReportData.HrdId (m:1)'</summary>
		[Browsable(false)]
		public virtual CRWHobReportDataEntity CRWHobReportData
		{
			get { return _cRWHobReportData; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCRWHobReportData(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWHobReportDataComments", "CRWHobReportData", _cRWHobReportData, true);
				}
			}
		}
		
		/// <summary>Returns the InheritanceHierarchyType value which indicates the type of an inheritance structure the TargetPerEntity element is in.</summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns the bool value which indicates if the TargetPerEntity element is a sub type in an inheritance structure.</summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		protected override bool LLBLGenProIsSubType { get { return false; }}
		/// <summary>Returns the value of the TargetPerEntity element which represents this instance in an inheritance structure.</summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataCommentEntity; } }

		#endregion

		/// <summary>Called when this entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Gets or sets the state of the Is Valid marker. 
		/// </summary>
		public bool IsValidEntity
		{
		    get
		    {
		        return _isValid;
		    }
		    set
		    {
		        // ValidationChanged fires only when the flag actually flips, so setting the same
		        // value twice does not notify subscribers.
		        if (_isValid != value)
		        {
		            _isValid = value;
		            if (this.ValidationChanged != null)
		                ValidationChanged.Invoke(this, new EventArgs());
		        }
		    }
		}
		
		/// <summary>
		/// Validates this entity to make sure all the violations are highlighted. 
		/// </summary>
		public bool ValidateThis()
		{
		    // Rules only add errors, they never clear them. An error from an earlier run stays in
		    // DataErrorInfoErrorsPerField until something else removes it, so the entity can still
		    // fail after the field has been corrected.
		    foreach (var rule in _validationRules)
		    {
		        var result = rule.Value.Invoke();
		        // A rule passes when it returns null or an empty string. Any other text is
		        // recorded as the error for the field named by the rule's key.
		        if (!String.IsNullOrEmpty(result))
		        {
		            // A Validation Error occurred. 
		            SetEntityFieldError(rule.Key, result, false);
		            // Raising PropertyChanged for the field lets bound UI pick up the new error.
		            OnPropertyChanged(rule.Key);
		        }
		    }
		
		    // Validity is decided by the whole error collection, not just by this run's rules. An
		    // empty _validationRules with no errors recorded therefore counts as valid.
		    IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
		}
		
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on each save. If no
			// IContextUserService is registered, the save fails here.
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();		
			
		    // Fields are matched by the end of their name, so any field whose name ends in
		    // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a field changes
		    // whether it takes part in auditing.
		    foreach(var propertyName in Fields.GetFieldNames())
		    {
		        // Created-by and created-on are stamped only while the entity is new, so a later
		        // update never changes the original creation audit.
		        if (this.IsNew) // Only in case of new insert, we need to overwrite the value of created by and creation datetime value
		        {
		            if (propertyName.EndsWith("CreatedBy"))
		            {
		                // When the current user has no UserId, the existing CreatedBy value is
		                // kept rather than being overwritten with null.
		                if(contextService.GetCurrentUser().UserId != null)
						{
		                    Fields[propertyName].CurrentValue = contextService.GetCurrentUser().UserId;
						}
		            }
		
		            if (propertyName.EndsWith("CreatedOn"))
		            {
		                // This uses local server time (DateTime.Now), not UTC, so stored times
		                // depend on the server's time zone.
		                Fields[propertyName].CurrentValue = DateTime.Now;
		            }
		        }
		
		        // The updated-by and updated-on fields are stamped on every save, including the
		        // first insert. A new record therefore has equal created and updated values.
		        if (propertyName.EndsWith("UpdatedBy"))
		        {
		            if(contextService.GetCurrentUser().UserId != null)
					{
						Fields[propertyName].CurrentValue = contextService.GetCurrentUser().UserId;
					}
		        }
		
		        if (propertyName.EndsWith("UpdatedOn"))
		        {
		            Fields[propertyName].CurrentValue = DateTime.Now;
		        }
		    }
		}
		
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Called on Saving a Entity to a Persistent store.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
		    base.OnBeforeEntitySave();
		    
		    // Setting ByPassAutoAuditing leaves all audit fields exactly as the caller set them,
		    // so the caller must then provide values for the created and updated fields.
		    if(!ByPassAutoAuditing)
		    {
		    	SetAuditFields();
		    }
		
		    // Validation runs after the audit stamping, so the stamped values are present when the
		    // rules are checked. A failure throws and aborts the save, with each field's error
		    // text placed on its own line in the message.
		    if (!ValidateThis())
		    {
		        var sb = new StringBuilder();
		        if (this.DataErrorInfoErrorsPerField != null)
		        {
		            foreach (var item in this.DataErrorInfoErrorsPerField)
		            {
		                sb.Append(Environment.NewLine);
		                sb.Append(item.Value);
		            }
		        }
		        throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
		    }
		    
		    
		    // When Primary key is Non Identifier and of string type. Then generate one primary key for the new record.
		    if (this.IsNew) 
		    { 
		        // Key generation applies only to a single string primary key that is still null. A
		        // caller-supplied key, an empty string or a composite key is left untouched.
		        if (PrimaryKeyFields.Count == 1)
		        {
		            if (PrimaryKeyFields[0].DataType == typeof(System.String))
		            {
		                if(PrimaryKeyFields[0].CurrentValue == null)
		                {
		                    // Check whether this follows EvraTo standard identifiers.
		                    var keyGeneratorService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							
		                    // A key is generated only when the generator service accepts this
		                    // entity as a standard identifier. Otherwise the key stays null and
		                    // the save goes on with it.
		                    if (keyGeneratorService.IsEvraToStandardIdentifier(this))
		                    {
		                        var newPrimarykey = keyGeneratorService.GeneratePrimaryKey(this);
		                        PrimaryKeyFields[0].CurrentValue = newPrimarykey;
		                    }
		                }
		            }
		        }
		    }
		}
		
		/// <summary>
		/// Sets the validation error name in the field specified.
		/// </summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">Validation Result</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
		    SetEntityFieldError(fieldname, result, false);
		    OnPropertyChanged(fieldname);
		}
		
        /// <summary>Member names class.</summary>
        public static class MemberNames
        {
            /// <summary>Member name CrewHOBReportMasterRule.</summary>
            public static readonly string CrewHOBReportMasterRule = "CrewHOBReportMasterRule";
            /// <summary>Member name CRWHobReportData.</summary>
            public static readonly string CRWHobReportData = "CRWHobReportData";
        }
	}
}
