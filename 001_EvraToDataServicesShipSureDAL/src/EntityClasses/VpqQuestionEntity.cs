using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;

#if !CF
using System.Security.Permissions;
#endif
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VpqQuestion'.<br/><br/></summary>
	[Serializable]
	public class VpqQuestionEntity : CommonEntityBase
	{
		private EntityCollection<VPQVesTypeQuestionMappingEntity>	_vPQVesTypeQuestionMappings;
		private EntityCollection<InspectionFindingEntity>	_inspectionFindings;
		private VpqRiskRatingEntity _vpqRiskRating;
		private RiskAssessmentAreaEntity _riskAssessmentArea;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		private bool _isValid;


		static VpqQuestionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public VpqQuestionEntity():base("VpqQuestionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VpqQuestionEntity(IEntityFields2 fields):base("VpqQuestionEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VpqQuestionEntity</param>
		public VpqQuestionEntity(IValidator validator):base("VpqQuestionEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="viqId">PK value for VpqQuestion which data should be fetched into this VpqQuestion object</param>
		public VpqQuestionEntity(System.String viqId):base("VpqQuestionEntity")
		{
			InitClassEmpty(null, null);
			this.ViqId = viqId;
		}

		/// <summary> CTor</summary>
		/// <param name="viqId">PK value for VpqQuestion which data should be fetched into this VpqQuestion object</param>
		/// <param name="validator">The custom validator object for this VpqQuestionEntity</param>
		public VpqQuestionEntity(System.String viqId, IValidator validator):base("VpqQuestionEntity")
		{
			InitClassEmpty(validator, null);
			this.ViqId = viqId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VpqQuestionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vPQVesTypeQuestionMappings = (EntityCollection<VPQVesTypeQuestionMappingEntity>)info.GetValue("_vPQVesTypeQuestionMappings", typeof(EntityCollection<VPQVesTypeQuestionMappingEntity>));
				_inspectionFindings = (EntityCollection<InspectionFindingEntity>)info.GetValue("_inspectionFindings", typeof(EntityCollection<InspectionFindingEntity>));
				_vpqRiskRating = (VpqRiskRatingEntity)info.GetValue("_vpqRiskRating", typeof(VpqRiskRatingEntity));
				if(_vpqRiskRating!=null)
				{
					_vpqRiskRating.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentArea = (RiskAssessmentAreaEntity)info.GetValue("_riskAssessmentArea", typeof(RiskAssessmentAreaEntity));
				if(_riskAssessmentArea!=null)
				{
					_riskAssessmentArea.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
			
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes.</summary>
		/// <param name="fieldIndex">The FK field index which value changed.</param>
		/// <remarks>It will desync the entity objects referenced by the FK fields, so they will be refetched using the new FK field value when accessed.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VpqQuestionFieldIndex)fieldIndex)
			{
				case VpqQuestionFieldIndex.NtyId:
					DesetupSyncRiskAssessmentArea(true, false);
					break;
				case VpqQuestionFieldIndex.RitId:
					DesetupSyncVpqRiskRating(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VpqRiskRating":
					this.VpqRiskRating = (VpqRiskRatingEntity)entity;
					break;
				case "RiskAssessmentArea":
					this.RiskAssessmentArea = (RiskAssessmentAreaEntity)entity;
					break;
				case "VPQVesTypeQuestionMappings":
					this.VPQVesTypeQuestionMappings.Add((VPQVesTypeQuestionMappingEntity)entity);
					break;
				case "InspectionFindings":
					this.InspectionFindings.Add((InspectionFindingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for the field with the name specified. If none, an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <remarks> This method is used for run-time discovery of lookup fields, which are always one-way. </remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the fieldname specified. Multiple relations can be returned, for example for situations where
		/// the field specified is a polymorphic FK field in a subtype.</summary>
		/// <param name="fieldName">Name of the field to get the relation objects for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VpqRiskRating":
					toReturn.Add(Relations.VpqRiskRatingEntityUsingRitId);
					break;
				case "RiskAssessmentArea":
					toReturn.Add(Relations.RiskAssessmentAreaEntityUsingNtyId);
					break;
				case "VPQVesTypeQuestionMappings":
					toReturn.Add(Relations.VPQVesTypeQuestionMappingEntityUsingViqId);
					break;
				case "InspectionFindings":
					toReturn.Add(Relations.InspectionFindingEntityUsingViqId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Returns true if the fieldname passed has to be evaluated as a one-way relationship.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation with the fieldname specified is a one-way relation.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfOneWayRelations > 1 ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the property to set the relation with</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VpqRiskRating":
					SetupSyncVpqRiskRating(relatedEntity);
					break;
				case "RiskAssessmentArea":
					SetupSyncRiskAssessmentArea(relatedEntity);
					break;
				case "VPQVesTypeQuestionMappings":
					this.VPQVesTypeQuestionMappings.Add((VPQVesTypeQuestionMappingEntity)relatedEntity);
					break;
				case "InspectionFindings":
					this.InspectionFindings.Add((InspectionFindingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity referenced by the field with the name specified. If the field is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the property to unset the relation from</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VpqRiskRating":
					DesetupSyncVpqRiskRating(false, true);
					break;
				case "RiskAssessmentArea":
					DesetupSyncRiskAssessmentArea(false, true);
					break;
				case "VPQVesTypeQuestionMappings":
					this.PerformRelatedEntityRemoval(this.VPQVesTypeQuestionMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionFindings":
					this.PerformRelatedEntityRemoval(this.InspectionFindings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by related entities directly or recursively.</summary>
		/// <remarks> Designed for internal use (e.g. preventing recursion)</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referring to this entity directly or recursively.</summary>
		/// <remarks> Designed for internal use (e.g. preventing recursion)</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vpqRiskRating!=null)
			{
				toReturn.Add(_vpqRiskRating);
			}
			if(_riskAssessmentArea!=null)
			{
				toReturn.Add(_riskAssessmentArea);
			}

			return toReturn;
		}

		/// <summary> Gets a list of all member entity collections directly or recursively.</summary>
		/// <remarks> Designed for internal use (e.g. preventing recursion)</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VPQVesTypeQuestionMappings);
			toReturn.Add(this.InspectionFindings);
			return toReturn;
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Checks if the entity is a subtype in an inheritance structure. Only works for entities which advertise a subtype marker. </summary>
		/// <returns>True if the entity is a subtype, false otherwise</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the datasource value for the EntityType enum.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{	
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VpqQuestionEntity; }
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_vPQVesTypeQuestionMappings", ((_vPQVesTypeQuestionMappings!=null) && (_vPQVesTypeQuestionMappings.Count>0) && !this.MarkedForDeletion)?_vPQVesTypeQuestionMappings:null);
				info.AddValue("_inspectionFindings", ((_inspectionFindings!=null) && (_inspectionFindings.Count>0) && !this.MarkedForDeletion)?_inspectionFindings:null);
				info.AddValue("_vpqRiskRating", (!this.MarkedForDeletion?_vpqRiskRating:null));
				info.AddValue("_riskAssessmentArea", (!this.MarkedForDeletion?_riskAssessmentArea:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VpqQuestionRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VPQVesTypeQuestionMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVPQVesTypeQuestionMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VPQVesTypeQuestionMappingFields.ViqId, null, ComparisonOperator.Equal, this.ViqId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'InspectionFinding' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionFindings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionFindingFields.ViqId, null, ComparisonOperator.Equal, this.ViqId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VpqRiskRating' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVpqRiskRating()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VpqRiskRatingFields.RitId, null, ComparisonOperator.Equal, this.RitId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'RiskAssessmentArea' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentArea()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentAreaFields.NtyId, null, ComparisonOperator.Equal, this.NtyId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VpqQuestionEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._vPQVesTypeQuestionMappings);
			collectionsQueue.Enqueue(this._inspectionFindings);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._vPQVesTypeQuestionMappings = (EntityCollection<VPQVesTypeQuestionMappingEntity>) collectionsQueue.Dequeue();
			this._inspectionFindings = (EntityCollection<InspectionFindingEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(this._vPQVesTypeQuestionMappings != null);
			toReturn |=(this._inspectionFindings != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VPQVesTypeQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VPQVesTypeQuestionMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionFindingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VpqRiskRating", _vpqRiskRating);
			toReturn.Add("RiskAssessmentArea", _riskAssessmentArea);
			toReturn.Add("VPQVesTypeQuestionMappings", _vPQVesTypeQuestionMappings);
			toReturn.Add("InspectionFindings", _inspectionFindings);
			return toReturn;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VpqQuestionEntity</param>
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

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			string[] fieldNames = new string[] {
				"IsApplicableForAll", "NtyId", "RitId", "Rowguid", "ViqChapter", "ViqDescription",
				"ViqHighRiskChapter5", "ViqHighRiskChem", "ViqHighRiskLng", "ViqHighRiskLpg", "ViqHighRiskOil",
				"ViqId", "ViqIncludeInStats", "ViqQuestionNo", "ViqQuestionNum", "ViqQuestionPart",
				"ViqQuestionText", "ViqScore", "ViqTmsakpi", "ViqType", "ViqVersion", "VpqIsDeleted" };
			foreach(string fieldName in fieldNames)
			{
				_fieldsCustomProperties.Add(fieldName, new Dictionary<string, string>());
			}
		}

		/// <summary> Removes the sync logic for member _vpqRiskRating</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVpqRiskRating(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vpqRiskRating, new PropertyChangedEventHandler( OnVpqRiskRatingPropertyChanged ), "VpqRiskRating", StaticVpqQuestionRelations.VpqRiskRatingEntityUsingRitIdStatic, true, signalRelatedEntity, "VpqQuestions", resetFKFields, new int[] { (int)VpqQuestionFieldIndex.RitId } );
			_vpqRiskRating = null;
		}

		/// <summary> setups the sync logic for member _vpqRiskRating</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVpqRiskRating(IEntityCore relatedEntity)
		{
			if(_vpqRiskRating!=relatedEntity)
			{
				DesetupSyncVpqRiskRating(true, true);
				_vpqRiskRating = (VpqRiskRatingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vpqRiskRating, new PropertyChangedEventHandler( OnVpqRiskRatingPropertyChanged ), "VpqRiskRating", StaticVpqQuestionRelations.VpqRiskRatingEntityUsingRitIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVpqRiskRatingPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _riskAssessmentArea</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRiskAssessmentArea(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _riskAssessmentArea, new PropertyChangedEventHandler( OnRiskAssessmentAreaPropertyChanged ), "RiskAssessmentArea", StaticVpqQuestionRelations.RiskAssessmentAreaEntityUsingNtyIdStatic, true, signalRelatedEntity, "VpqQuestions", resetFKFields, new int[] { (int)VpqQuestionFieldIndex.NtyId } );
			_riskAssessmentArea = null;
		}

		/// <summary> setups the sync logic for member _riskAssessmentArea</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentArea(IEntityCore relatedEntity)
		{
			if(_riskAssessmentArea!=relatedEntity)
			{
				DesetupSyncRiskAssessmentArea(true, true);
				_riskAssessmentArea = (RiskAssessmentAreaEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _riskAssessmentArea, new PropertyChangedEventHandler( OnRiskAssessmentAreaPropertyChanged ), "RiskAssessmentArea", StaticVpqQuestionRelations.RiskAssessmentAreaEntityUsingNtyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRiskAssessmentAreaPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Creates the Relations object for this entity.</summary>
		public static VpqQuestionRelations Relations { get { return new VpqQuestionRelations(); } }

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property is the same for every instance of this entity type.</remarks>
		public new static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		
		/// <summary>returns a IPrefetchPathElement2 object which when used in a prefetch path, will prefetch the related entities of the type 'VPQVesTypeQuestionMappingEntity' using a relation of type '1:n'</summary>
		public static IPrefetchPathElement2 PrefetchPathVPQVesTypeQuestionMappings { get { return new PrefetchPathElement2(new EntityCollection<VPQVesTypeQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VPQVesTypeQuestionMappingEntityFactory))),(IEntityRelation)GetRelationsForField("VPQVesTypeQuestionMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VpqQuestionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VPQVesTypeQuestionMappingEntity, 0, null, null, null, null, "VPQVesTypeQuestionMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>returns a IPrefetchPathElement2 object which when used in a prefetch path, will prefetch the related entities of the type 'InspectionFindingEntity' using a relation of type '1:n'</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionFindings { get { return new PrefetchPathElement2(new EntityCollection<InspectionFindingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))),(IEntityRelation)GetRelationsForField("InspectionFindings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VpqQuestionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionFindingEntity, 0, null, null, null, null, "InspectionFindings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>returns a IPrefetchPathElement2 object which when used in a prefetch path, will prefetch the related entities of the type 'VpqRiskRatingEntity' using a relation of type 'n:1'</summary>
		public static IPrefetchPathElement2 PrefetchPathVpqRiskRating { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VpqRiskRatingEntityFactory))),(IEntityRelation)GetRelationsForField("VpqRiskRating")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VpqQuestionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VpqRiskRatingEntity, 0, null, null, null, null, "VpqRiskRating", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>returns a IPrefetchPathElement2 object which when used in a prefetch path, will prefetch the related entities of the type 'RiskAssessmentAreaEntity' using a relation of type 'n:1'</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentArea { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentAreaEntityFactory))),(IEntityRelation)GetRelationsForField("RiskAssessmentArea")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VpqQuestionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, 0, null, null, null, null, "RiskAssessmentArea", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the custom properties for this instance's entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
		
		/// <summary>Gets the field custom properties hashtable for this EntityType</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the field custom properties hashtable for this instance's EntityType</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary>The IsApplicableForAll property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."IsApplicableForAll".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Boolean> IsApplicableForAll
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VpqQuestionFieldIndex.IsApplicableForAll, false); }
			set	{ SetValue((int)VpqQuestionFieldIndex.IsApplicableForAll, value); }
		}
		
		/// <summary>The NtyId property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."NtyId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String NtyId
		{
			get { return (System.String)GetValue((int)VpqQuestionFieldIndex.NtyId, true); }
			set	{ SetValue((int)VpqQuestionFieldIndex.NtyId, value); }
		}
		
		/// <summary>The RitId property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."RitId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String RitId
		{
			get { return (System.String)GetValue((int)VpqQuestionFieldIndex.RitId, true); }
			set	{ SetValue((int)VpqQuestionFieldIndex.RitId, value); }
		}
		
		/// <summary>The Rowguid property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)VpqQuestionFieldIndex.Rowguid, false); }
			set	{ SetValue((int)VpqQuestionFieldIndex.Rowguid, value); }
		}
		
		/// <summary>The ViqChapter property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQChapter".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int32> ViqChapter
		{
			get { return (Nullable<System.Int32>)GetValue((int)VpqQuestionFieldIndex.ViqChapter, false); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqChapter, value); }
		}
		
		/// <summary>The ViqDescription property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String ViqDescription
		{
			get { return (System.String)GetValue((int)VpqQuestionFieldIndex.ViqDescription, true); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqDescription, value); }
		}
		
		/// <summary>The ViqHighRiskChapter5 property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQHighRiskChapter5".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Boolean> ViqHighRiskChapter5
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VpqQuestionFieldIndex.ViqHighRiskChapter5, false); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqHighRiskChapter5, value); }
		}
		
		/// <summary>The ViqHighRiskChem property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQHighRiskChem".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Boolean> ViqHighRiskChem
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VpqQuestionFieldIndex.ViqHighRiskChem, false); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqHighRiskChem, value); }
		}
		
		/// <summary>The ViqHighRiskLng property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQHighRiskLNG".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Boolean> ViqHighRiskLng
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VpqQuestionFieldIndex.ViqHighRiskLng, false); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqHighRiskLng, value); }
		}
		
		/// <summary>The ViqHighRiskLpg property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQHighRiskLPG".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Boolean> ViqHighRiskLpg
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VpqQuestionFieldIndex.ViqHighRiskLpg, false); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqHighRiskLpg, value); }
		}
		
		/// <summary>The ViqHighRiskOil property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQHighRiskOil".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Boolean> ViqHighRiskOil
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VpqQuestionFieldIndex.ViqHighRiskOil, false); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqHighRiskOil, value); }
		}
		
		/// <summary>The ViqId property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String ViqId
		{
			get { return (System.String)GetValue((int)VpqQuestionFieldIndex.ViqId, true); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqId, value); }
		}
		
		/// <summary>The ViqIncludeInStats property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQIncludeInStats".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Boolean> ViqIncludeInStats
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VpqQuestionFieldIndex.ViqIncludeInStats, false); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqIncludeInStats, value); }
		}
		
		/// <summary>The ViqQuestionNo property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQQuestionNo".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int32> ViqQuestionNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)VpqQuestionFieldIndex.ViqQuestionNo, false); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqQuestionNo, value); }
		}
		
		/// <summary>The ViqQuestionNum property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQQuestionNum".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String ViqQuestionNum
		{
			get { return (System.String)GetValue((int)VpqQuestionFieldIndex.ViqQuestionNum, true); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqQuestionNum, value); }
		}
		
		/// <summary>The ViqQuestionPart property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQQuestionPart".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int32> ViqQuestionPart
		{
			get { return (Nullable<System.Int32>)GetValue((int)VpqQuestionFieldIndex.ViqQuestionPart, false); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqQuestionPart, value); }
		}
		
		/// <summary>The ViqQuestionText property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQQuestion".<br/>Table field type characteristics (type, precision, scale, length): String, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String ViqQuestionText
		{
			get { return (System.String)GetValue((int)VpqQuestionFieldIndex.ViqQuestionText, true); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqQuestionText, value); }
		}
		
		/// <summary>The ViqScore property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQScore".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int32> ViqScore
		{
			get { return (Nullable<System.Int32>)GetValue((int)VpqQuestionFieldIndex.ViqScore, false); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqScore, value); }
		}
		
		/// <summary>The ViqTmsakpi property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQTMSAKPI".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String ViqTmsakpi
		{
			get { return (System.String)GetValue((int)VpqQuestionFieldIndex.ViqTmsakpi, true); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqTmsakpi, value); }
		}
		
		/// <summary>The ViqType property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQType".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String ViqType
		{
			get { return (System.String)GetValue((int)VpqQuestionFieldIndex.ViqType, true); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqType, value); }
		}
		
		/// <summary>The ViqVersion property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."VIQVersion".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String ViqVersion
		{
			get { return (System.String)GetValue((int)VpqQuestionFieldIndex.ViqVersion, true); }
			set	{ SetValue((int)VpqQuestionFieldIndex.ViqVersion, value); }
		}
		
		/// <summary>The VpqIsDeleted property of the Entity VpqQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqQuestion"."Vpq_IsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Boolean> VpqIsDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VpqQuestionFieldIndex.VpqIsDeleted, false); }
			set	{ SetValue((int)VpqQuestionFieldIndex.VpqIsDeleted, value); }
		}
		
		/// <summary>Gets the IEntityCollection with the related entities of type VPQVesTypeQuestionMappingEntity which are related to this entity via a relation of type 1:n, using the member collection VPQVesTypeQuestionMappings<br/><br/></summary>
		[TypeContainedAttribute(typeof(VPQVesTypeQuestionMappingEntity))]
		public virtual EntityCollection<VPQVesTypeQuestionMappingEntity> VPQVesTypeQuestionMappings
		{
			get { return GetOrCreateEntityCollection<VPQVesTypeQuestionMappingEntity, VPQVesTypeQuestionMappingEntityFactory>("VpqQuestion", true, false, ref _vPQVesTypeQuestionMappings); }
		}
		
		/// <summary>Gets the IEntityCollection with the related entities of type InspectionFindingEntity which are related to this entity via a relation of type 1:n, using the member collection InspectionFindings<br/><br/></summary>
		[TypeContainedAttribute(typeof(InspectionFindingEntity))]
		public virtual EntityCollection<InspectionFindingEntity> InspectionFindings
		{
			get { return GetOrCreateEntityCollection<InspectionFindingEntity, InspectionFindingEntityFactory>("VpqQuestion", true, false, ref _inspectionFindings); }
		}
		
		/// <summary>Gets / sets related entity of type 'VpqRiskRatingEntity' which has a 1:1 relation to this entity (using relation VpqRiskRatingEntityUsingRitId). Setting it will automatically update the FK fields inside it too</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VpqRiskRatingEntity VpqRiskRating
		{
			get { return _vpqRiskRating; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVpqRiskRating(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VpqQuestions", "VpqRiskRating", _vpqRiskRating, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'RiskAssessmentAreaEntity' which has a 1:1 relation to this entity (using relation RiskAssessmentAreaEntityUsingNtyId). Setting it will automatically update the FK fields inside it too</summary>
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
					SetSingleRelatedEntityNavigator(value, "VpqQuestions", "RiskAssessmentArea", _riskAssessmentArea, true);
				}
			}
		}

		/// <summary>Method which will be called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included code


		/// <summary>
		/// Delegates for event handling
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// If IsValidEntity is changed, will trigger ValidationChanged event
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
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



		/// <summary>
		/// Conducts manual pre-save validation of the entity using entity validation rules
		/// </summary>
		/// <returns>true if all validation rules pass otherwise false</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var svc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var FieldName in Fields.GetFieldNames())
			{

				if (IsNew)
				{
					if (FieldName.EndsWith("CreatedBy"))
					{
						if (svc.GetCurrentUser().UserId != null)
							Fields[FieldName].CurrentValue = svc.GetCurrentUser().UserId;
					}

					if (FieldName.EndsWith("CreatedOn"))
					{
						Fields[FieldName].CurrentValue = DateTime.Now;
					}
				}

				if (FieldName.EndsWith("UpdatedBy"))
				{
					if (svc.GetCurrentUser().UserId != null)
						Fields[FieldName].CurrentValue = svc.GetCurrentUser().UserId;
				}

				if (FieldName.EndsWith("UpdatedOn"))
				{
					Fields[FieldName].CurrentValue = DateTime.Now;
				}
			}

		}

		/// <summary>
		/// Sets or reads a flag to disable auto audit fields in the Complexities layer
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// This Section Checks Valid Entity and then Updates Auto Audit Fields
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var msg = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						msg.Append(Environment.NewLine);
						msg.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + msg.ToString(), this);

			}

			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var svc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (svc.IsEvraToStandardIdentifier(this))
							{
								var val = svc.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = val;
							}
						}
					}
				}
			}
		}
		#endregion

		#region Added per developer
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Included Relationship Names
		/// <summary>
		/// Relationship names for Relationship Inspection in the Complexities layer.
		/// </summary>
		public static class MemberNames
		{
			#region Entity Relationship Names for: VpqQuestion
			/// <summary>Entity Relationship name: VpqRiskRating.</summary>
			public static readonly string VpqRiskRating = "VpqRiskRating";

			/// <summary>Entity Relationship name: RiskAssessmentArea.</summary>
			public static readonly string RiskAssessmentArea = "RiskAssessmentArea";

			/// <summary>Entity Relationship name: VPQVesTypeQuestionMappings.</summary>
			public static readonly string VPQVesTypeQuestionMappings = "VPQVesTypeQuestionMappings";

			/// <summary>Entity Relationship name: InspectionFindings.</summary>
			public static readonly string InspectionFindings = "InspectionFindings";
			#endregion
		}
		#endregion

	}
}
