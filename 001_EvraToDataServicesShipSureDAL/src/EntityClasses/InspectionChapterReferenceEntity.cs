using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InspectionChapterReference'.<br /><br /></summary>
	[Serializable()]
	public class InspectionChapterReferenceEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity> _inspectionFindings;
		private RiskAssessmentAreaEntity _riskAssessmentArea;
		private InspectionTypeEntity _inspectionType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		static InspectionChapterReferenceEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrReferenceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrReferencePostfix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrReferencePrefix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrpId", fieldHashtable);
		}

		/// <summary>Initializes a new instance of the <see cref="InspectionChapterReferenceEntity"/> class.</summary>
		public InspectionChapterReferenceEntity()
			: base("InspectionChapterReferenceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="InspectionChapterReferenceEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InspectionChapterReferenceEntity(IEntityFields2 fields)
			: base("InspectionChapterReferenceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="InspectionChapterReferenceEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this InspectionChapterReferenceEntity</param>
		public InspectionChapterReferenceEntity(IValidator validator)
			: base("InspectionChapterReferenceEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="InspectionChapterReferenceEntity"/> class.</summary>
		/// <param name="icrId">PK value for InspectionChapterReference which data should be fetched into this InspectionChapterReference object</param>
		public InspectionChapterReferenceEntity(System.String icrId):base("InspectionChapterReferenceEntity")
		{
			InitClassEmpty(null, null);
			this.IcrId = icrId;
		}

		/// <summary>Initializes a new instance of the <see cref="InspectionChapterReferenceEntity"/> class.</summary>
		/// <param name="icrId">PK value for InspectionChapterReference which data should be fetched into this InspectionChapterReference object</param>
		/// <param name="validator">The custom validator object for this InspectionChapterReferenceEntity</param>
		public InspectionChapterReferenceEntity(System.String icrId, IValidator validator):base("InspectionChapterReferenceEntity")
		{
			InitClassEmpty(validator, null);
			this.IcrId = icrId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected InspectionChapterReferenceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
#if !CF
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_inspectionFindings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>)info.GetValue("_inspectionFindings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>));

				_riskAssessmentArea = (RiskAssessmentAreaEntity)info.GetValue("_riskAssessmentArea", typeof(RiskAssessmentAreaEntity));
				if(_riskAssessmentArea!=null)
				{
					_riskAssessmentArea.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionType = (InspectionTypeEntity)info.GetValue("_inspectionType", typeof(InspectionTypeEntity));
				if(_inspectionType!=null)
				{
					_inspectionType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
#endif
		}

		/// <summary>Performs the desync setup when an FK field changes.</summary>
		/// <param name="fieldIndex">Index of the field which was modified or which is changed due to a change in a related entity.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InspectionChapterReferenceFieldIndex)fieldIndex)
			{
				case InspectionChapterReferenceFieldIndex.NtyId:
					DesetupSyncRiskAssessmentArea(true, false);
					break;
				case InspectionChapterReferenceFieldIndex.VrpId:
					DesetupSyncInspectionType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets related entities from the entity 'InspectionChapterReference' to the entity.</summary>
		/// <param name="propertyName">Name of the property that should be set.</param>
		/// <param name="entity">The entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "RiskAssessmentArea":
					this.RiskAssessmentArea = (RiskAssessmentAreaEntity)entity;
					break;
				case "InspectionType":
					this.InspectionType = (InspectionTypeEntity)entity;
					break;
				case "InspectionFindings":
					this.InspectionFindings.Add((InspectionFindingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which point at a FK field of this entity</summary>
		/// <param name="fieldName">Name of the field to get relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InspectionChapterReferenceEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which point at a FK field of this entity</summary>
		/// <param name="fieldName">Name of the field to get relations for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations=new RelationCollection();
			switch(fieldName)
			{
				case "RiskAssessmentArea":
					relations.Add(Relations.RiskAssessmentAreaEntityUsingNtyId);
					break;
				case "InspectionType":
					relations.Add(Relations.InspectionTypeEntityUsingVrpId);
					break;
				case "InspectionFindings":
					relations.Add(Relations.InspectionFindingEntityUsingIcrId);
					break;
				default:
					break;
			}
			return relations;
		}
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relationships (without PK/FK) to other entities, otherwise false</summary>
		/// <param name="propertyName">Name of the property which should be checked or null to check if the entity has any floating relations.</param>
		/// <returns></returns>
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
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is invalid, it will throw.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the related entity field which is related to this entity. This can be a FK or a PK field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RiskAssessmentArea":
					SetupSyncRiskAssessmentArea(relatedEntity);
					break;
				case "InspectionType":
					SetupSyncInspectionType(relatedEntity);
					break;
				case "InspectionFindings":
					this.InspectionFindings.Add((InspectionFindingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is invalid, it will throw.</summary>
		/// <param name="relatedEntity">The related entity to unset the property for.</param>
		/// <param name="fieldName">Name of the related entity field which is related to this entity. This can be a FK or a PK field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RiskAssessmentArea":
					DesetupSyncRiskAssessmentArea(false, true);
					break;
				case "InspectionType":
					DesetupSyncInspectionType(false, true);
					break;
				case "InspectionFindings":
					this.PerformRelatedEntityRemoval(this.InspectionFindings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity (so entities this entity depends on)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity (so entities which reference this entity)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_riskAssessmentArea!=null)
			{
				toReturn.Add(_riskAssessmentArea);
			}
			if(_inspectionType!=null)
			{
				toReturn.Add(_inspectionType);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all member entity collections, so not the related ones</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.InspectionFindings);

			return toReturn;
		}

		/// <summary>Gets all the navigator properties which have to be serialized (so all the relations in which this entity is involved as a parent/referenced entity).</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
#if !CF
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_inspectionFindings", ((_inspectionFindings!=null) && (_inspectionFindings.Count>0) && !this.MarkedForDeletion)?_inspectionFindings:null);
				info.AddValue("_riskAssessmentArea", (!this.MarkedForDeletion?_riskAssessmentArea:null));
				info.AddValue("_inspectionType", (!this.MarkedForDeletion?_inspectionType:null));
			}
#endif
			base.GetObjectData(info, context);

		}

		/// <summary>Gets all relations of the InspectionChapterReferenceEntity which are of type 1:n or m:1.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InspectionChapterReferenceRelations().GetAllRelations();
		}
		
		private void DesetupSyncRiskAssessmentArea(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _riskAssessmentArea, new PropertyChangedEventHandler( OnRiskAssessmentAreaPropertyChanged ), "RiskAssessmentArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionChapterReferenceRelations.RiskAssessmentAreaEntityUsingNtyIdStatic, true, signalRelatedEntity, "InspectionChapterReferences", resetFKFields, new int[] { (int)InspectionChapterReferenceFieldIndex.NtyId } );
			_riskAssessmentArea = null;
		}
		
		/// <summary>setups the sync logic for member _riskAssessmentArea</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRiskAssessmentArea(IEntityCore relatedEntity)
		{
			if(_riskAssessmentArea!=relatedEntity)
			{
				DesetupSyncRiskAssessmentArea(true, true);
				_riskAssessmentArea = (RiskAssessmentAreaEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _riskAssessmentArea, new PropertyChangedEventHandler( OnRiskAssessmentAreaPropertyChanged ), "RiskAssessmentArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionChapterReferenceRelations.RiskAssessmentAreaEntityUsingNtyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on the property 'RiskAssessmentArea' of a related entity of type 'RiskAssessmentAreaEntity'.</summary>
		/// <param name="sender">the object sending the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnRiskAssessmentAreaPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncInspectionType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _inspectionType, new PropertyChangedEventHandler( OnInspectionTypePropertyChanged ), "InspectionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionChapterReferenceRelations.InspectionTypeEntityUsingVrpIdStatic, true, signalRelatedEntity, "InspectionChapterReferences", resetFKFields, new int[] { (int)InspectionChapterReferenceFieldIndex.VrpId } );
			_inspectionType = null;
		}
		
		/// <summary>setups the sync logic for member _inspectionType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncInspectionType(IEntityCore relatedEntity)
		{
			if(_inspectionType!=relatedEntity)
			{
				DesetupSyncInspectionType(true, true);
				_inspectionType = (InspectionTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _inspectionType, new PropertyChangedEventHandler( OnInspectionTypePropertyChanged ), "InspectionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionChapterReferenceRelations.InspectionTypeEntityUsingVrpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on the property 'InspectionType' of a related entity of type 'InspectionTypeEntity'.</summary>
		/// <param name="sender">the object sending the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnInspectionTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InspectionChapterReferenceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Returns the custom properties hashtable for field based custom properties, keyed on fieldname with values a hashtable with property/value pairs.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InspectionChapterReferenceEntity.FieldsCustomProperties;}
		}
		
		/// <summary>Gets the info for the related data method GetRelationInfoInspectionFindings</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionFindings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add( new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFindingFields.IcrId, null, ComparisonOperator.Equal, this.IcrId));
			return bucket; 
		}
		
		/// <summary>Gets the info for the related data method GetRelationInfoRiskAssessmentArea</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentArea()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add( new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentAreaFields.NtyId, null, ComparisonOperator.Equal, this.NtyId));
			return bucket; 
		}
		
		/// <summary>Gets the info for the related data method GetRelationInfoInspectionType</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add( new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTypeFields.VrpId, null, ComparisonOperator.Equal, this.VrpId));
			return bucket; 
		}
		
		/// <summary>Creates a new IEntityFactory2 instance of the object type this entity collection collects.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionChapterReferenceEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_inspectionFindings);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_inspectionFindings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_inspectionFindings != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionFindingEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("RiskAssessmentArea", _riskAssessmentArea);
			toReturn.Add("InspectionType", _inspectionType);
			toReturn.Add("InspectionFindings", _inspectionFindings);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static InspectionChapterReferenceRelations Relations
		{
			get { return new InspectionChapterReferenceRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets / sets related entity of type 'InspectionFindingEntity' to/from a property. The name of the relation which is mapped onto the property is 'InspectionFinding_.IcrId - InspectionChapterReference.IcrId (1:n)'.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionFindings
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionFindingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionFindings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionChapterReferenceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionFindingEntity, 0, null, null, null, null, "InspectionFindings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets / sets related entity of type 'RiskAssessmentAreaEntity' to/from a property. The name of the relation which is mapped onto the property is 'RiskAssessmentArea_.NtyId - InspectionChapterReference.NtyId (m:1)'.</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentArea
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RiskAssessmentAreaEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentArea")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionChapterReferenceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, 0, null, null, null, null, "RiskAssessmentArea", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets / sets related entity of type 'InspectionTypeEntity' to/from a property. The name of the relation which is mapped onto the property is 'InspectionType_.VrpId - InspectionChapterReference.VrpId (m:1)'.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionType
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionChapterReferenceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, 0, null, null, null, null, "InspectionType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
				
		/// <summary>Returns the hashtable with the custom properties for this entity-type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InspectionChapterReferenceEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The IcrCreatedBy property of the Entity InspectionChapterReference<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionChapterReference"."IcrCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/></remarks>
		public virtual System.String IcrCreatedBy
		{
			get { return (System.String)GetValue((int)InspectionChapterReferenceFieldIndex.IcrCreatedBy, true); }
			set	{ SetValue((int)InspectionChapterReferenceFieldIndex.IcrCreatedBy, value); }
		}
		/// <summary>The IcrCreatedOn property of the Entity InspectionChapterReference<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionChapterReference"."IcrCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime IcrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)InspectionChapterReferenceFieldIndex.IcrCreatedOn, true); }
			set	{ SetValue((int)InspectionChapterReferenceFieldIndex.IcrCreatedOn, value); }
		}
		/// <summary>The IcrDeleted property of the Entity InspectionChapterReference<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionChapterReference"."IcrDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public virtual System.Boolean IcrDeleted
		{
			get { return (System.Boolean)GetValue((int)InspectionChapterReferenceFieldIndex.IcrDeleted, true); }
			set	{ SetValue((int)InspectionChapterReferenceFieldIndex.IcrDeleted, value); }
		}
		/// <summary>The IcrDescription property of the Entity InspectionChapterReference<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionChapterReference"."IcrDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 120, 0, 0.<br/></remarks>
		public virtual System.String IcrDescription
		{
			get { return (System.String)GetValue((int)InspectionChapterReferenceFieldIndex.IcrDescription, true); }
			set	{ SetValue((int)InspectionChapterReferenceFieldIndex.IcrDescription, value); }
		}
		/// <summary>The IcrId property of the Entity InspectionChapterReference<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionChapterReference"."IcrId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/></remarks>
		public virtual System.String IcrId
		{
			get { return (System.String)GetValue((int)InspectionChapterReferenceFieldIndex.IcrId, true); }
			set	{ SetValue((int)InspectionChapterReferenceFieldIndex.IcrId, value); }
		}
		/// <summary>The IcrReferenceNumber property of the Entity InspectionChapterReference<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionChapterReference"."IcrReferenceNumber".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/></remarks>
		public virtual System.String IcrReferenceNumber
		{
			get { return (System.String)GetValue((int)InspectionChapterReferenceFieldIndex.IcrReferenceNumber, true); }
			set	{ SetValue((int)InspectionChapterReferenceFieldIndex.IcrReferenceNumber, value); }
		}
		/// <summary>The IcrReferencePostfix property of the Entity InspectionChapterReference<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionChapterReference"."IcrReferencePostfix".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/></remarks>
		public virtual System.String IcrReferencePostfix
		{
			get { return (System.String)GetValue((int)InspectionChapterReferenceFieldIndex.IcrReferencePostfix, true); }
			set	{ SetValue((int)InspectionChapterReferenceFieldIndex.IcrReferencePostfix, value); }
		}
		/// <summary>The IcrReferencePrefix property of the Entity InspectionChapterReference<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionChapterReference"."IcrReferencePrefix".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/></remarks>
		public virtual System.String IcrReferencePrefix
		{
			get { return (System.String)GetValue((int)InspectionChapterReferenceFieldIndex.IcrReferencePrefix, true); }
			set	{ SetValue((int)InspectionChapterReferenceFieldIndex.IcrReferencePrefix, value); }
		}
		/// <summary>The IcrUpdatedBy property of the Entity InspectionChapterReference<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionChapterReference"."IcrUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/></remarks>
		public virtual System.String IcrUpdatedBy
		{
			get { return (System.String)GetValue((int)InspectionChapterReferenceFieldIndex.IcrUpdatedBy, true); }
			set	{ SetValue((int)InspectionChapterReferenceFieldIndex.IcrUpdatedBy, value); }
		}
		/// <summary>The IcrUpdatedOn property of the Entity InspectionChapterReference<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionChapterReference"."IcrUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime IcrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)InspectionChapterReferenceFieldIndex.IcrUpdatedOn, true); }
			set	{ SetValue((int)InspectionChapterReferenceFieldIndex.IcrUpdatedOn, value); }
		}
		/// <summary>The NtyId property of the Entity InspectionChapterReference<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionChapterReference"."NtyId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/></remarks>
		public virtual System.String NtyId
		{
			get { return (System.String)GetValue((int)InspectionChapterReferenceFieldIndex.NtyId, true); }
			set	{ SetValue((int)InspectionChapterReferenceFieldIndex.NtyId, value); }
		}
		/// <summary>The Rowguid property of the Entity InspectionChapterReference<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionChapterReference"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)InspectionChapterReferenceFieldIndex.Rowguid, false); }
			set	{ SetValue((int)InspectionChapterReferenceFieldIndex.Rowguid, value); }
		}
		/// <summary>The VrpId property of the Entity InspectionChapterReference<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionChapterReference"."VrpId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/></remarks>
		public virtual System.String VrpId
		{
			get { return (System.String)GetValue((int)InspectionChapterReferenceFieldIndex.VrpId, true); }
			set	{ SetValue((int)InspectionChapterReferenceFieldIndex.VrpId, value); }
		}

		/// <summary>Represents the navigator which points to the InspectionFindings</summary>
		[TypeContainedAttribute(typeof(InspectionFindingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity> InspectionFindings
		{
			get { return GetOrCreateEntityCollection<InspectionFindingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionFindingEntityFactory>("InspectionChapterReference", true, false, ref _inspectionFindings); }
		}

		/// <summary>Represents the navigator which points to the RiskAssessmentArea</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RiskAssessmentAreaEntity RiskAssessmentArea
		{
			get { return _riskAssessmentArea; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentArea(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionChapterReferences", "RiskAssessmentArea", _riskAssessmentArea, true); 
				}
			}
		}

		/// <summary>Represents the navigator which points to the InspectionType</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionTypeEntity InspectionType
		{
			get { return _inspectionType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionChapterReferences", "InspectionType", _inspectionType, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionChapterReferenceEntity; }
		}

		#endregion

		#region Custom Entity code
		
		#region private instance fields

		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		#region public events

		public event EventHandler ValidationChanged;

		#endregion

		#region public properties

		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				if (_isValid == value) return;

				_isValid = value;

				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		#endregion

		#region public methods

		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var errorString = rule.Value();

				if (!string.IsNullOrEmpty(errorString))
				{
					SetEntityFieldError(rule.Key, errorString, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		#region private methods

		/// <summary>
		/// Inspects all fields. Sets appropriate audit fields to current user
		/// information.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
				
			foreach (var fieldName in Fields.GetFieldNames())
			{
				//audit field on Insert. Only apply if a user is logged in.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				//audit field on Update. Only apply if a user is logged in.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		#endregion

		#region public properties

		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		#endregion

		protected override void OnBeforeEntitySave()
        {
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null) foreach (var item in DataErrorInfoErrorsPerField) 
				{
					sb.Append(Environment.NewLine); sb.Append(item.Value);
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newValue;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
		}

		protected override void OnInitialized()
        {
            base.OnInitialized();
        }

		#endregion

		#region MemberNames
		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name RiskAssessmentArea</summary>
			public static readonly string RiskAssessmentArea = "RiskAssessmentArea";
			/// <summary>Member name InspectionType</summary>
			public static readonly string InspectionType = "InspectionType";
			/// <summary>Member name InspectionFindings</summary>
			public static readonly string InspectionFindings = "InspectionFindings";
		}
		#endregion
	}
}
