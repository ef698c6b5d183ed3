using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PRLPayScaleItemStatusMap'.<br/><br/>
	/// </summary>
	[Serializable()]
	public class PRLPayScaleItemStatusMapEntity : CommonEntityBase
	{
		/// <summary>
		/// Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has the related entities of type 'PRLPayScaleItemStatusMapEntity'
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get { return _crewPayScaleItemName; }
			set { if(this.IsDeserializing) { SetupSyncCrewPayScaleItemName(value); } else { SetSingleRelatedEntityNavigator(value, "PRLPayScaleItemStatusMaps", "CrewPayScaleItemName", _crewPayScaleItemName, true); } } 
		}
		/// <summary>
		/// Gets / sets related entity of type 'PRLPayScaleItemTemplateEntity' which has the related entities of type 'PRLPayScaleItemStatusMapEntity'
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLPayScaleItemTemplateEntity PRLPayScaleItemTemplate
		{
			get { return _pRLPayScaleItemTemplate; }
			set { if(this.IsDeserializing) { SetupSyncPRLPayScaleItemTemplate(value);  } else { SetSingleRelatedEntityNavigator(value, "PRLPayScaleItemStatusMaps", "PRLPayScaleItemTemplate", _pRLPayScaleItemTemplate, true); } }
		}

		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private PRLPayScaleItemTemplateEntity _pRLPayScaleItemTemplate;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PRLPayScaleItemStatusMapEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> All per property validation rules are stored here with the property name as key</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string,Func<string>>();
		

		/// <summary> CTor</summary>
		public PRLPayScaleItemStatusMapEntity():base("PRLPayScaleItemStatusMapEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields object for this entity.</param>
		public PRLPayScaleItemStatusMapEntity(IEntityFields2 fields):base("PRLPayScaleItemStatusMapEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this PRLPayScaleItemStatusMapEntity</param>
		public PRLPayScaleItemStatusMapEntity(IValidator validator):base("PRLPayScaleItemStatusMapEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="mapId">PK value for PRLPayScaleItemStatusMap which data should be fetched into this PRLPayScaleItemStatusMap object</param>
		public PRLPayScaleItemStatusMapEntity(System.String mapId):base("PRLPayScaleItemStatusMapEntity")
		{
			InitClassEmpty(null, null);
			this.MapId = mapId;
		}

		/// <summary> CTor</summary>
		/// <param name="mapId">PK value for PRLPayScaleItemStatusMap which data should be fetched into this PRLPayScaleItemStatusMap object</param>
		/// <param name="validator">The custom validator object for this PRLPayScaleItemStatusMapEntity</param>
		public PRLPayScaleItemStatusMapEntity(System.String mapId, IValidator validator):base("PRLPayScaleItemStatusMapEntity")
		{
			InitClassEmpty(validator, null);
			this.MapId = mapId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected PRLPayScaleItemStatusMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string,Func<string>>();

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(_crewPayScaleItemName!=null)
				{
					_crewPayScaleItemName.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_pRLPayScaleItemTemplate = (PRLPayScaleItemTemplateEntity)info.GetValue("_pRLPayScaleItemTemplate", typeof(PRLPayScaleItemTemplateEntity));
				if(_pRLPayScaleItemTemplate!=null)
				{
					_pRLPayScaleItemTemplate.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field of this entity is changed. The method will look to see if the field is an FK field and if so it will try to desync the current related entity, if set.</summary>
		/// <param name="fieldIndex">Index of the field which was changed and which could lead to a desync.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PRLPayScaleItemStatusMapFieldIndex)fieldIndex)
			{
				case PRLPayScaleItemStatusMapFieldIndex.PptId:
					DesetupSyncPRLPayScaleItemTemplate(true, false);
					break;
				case PRLPayScaleItemStatusMapFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>For most entity types, this method will not do anything. Only for entity types which have a relatedentityproperty in their hierarchy this method will do something.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="ORMSetException">the property name is not found in the hierarchy or the entity can't be set because
		/// the property is readonly or the entity type isn't supported.</exception>
		/// <exception cref="ORMQueryExecutionException">When the propertyname specified refers to a collection property and the effort
		/// to create a new element in the collection failed.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "PRLPayScaleItemTemplate":
					this.PRLPayScaleItemTemplate = (PRLPayScaleItemTemplateEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations collection for the field / navigator specified. This method is identical to GetRelationsForField.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the field specified, if any, or an empty collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the field / navigator specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the field specified, if any, or an empty collection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					toReturn.Add(Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "PRLPayScaleItemTemplate":
					toReturn.Add(Relations.PRLPayScaleItemTemplateEntityUsingPptId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// checks whether the entity has any single sided relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "PRLPayScaleItemTemplate":
					SetupSyncPRLPayScaleItemTemplate(relatedEntity);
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
				case "CrewPayScaleItemName":
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "PRLPayScaleItemTemplate":
					DesetupSyncPRLPayScaleItemTemplate(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));

			return toReturn;
		}		

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPayScaleItemTemplate()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPayScaleItemTemplateFields.PptId, null, ComparisonOperator.Equal, this.PptId));

			return toReturn;
		}		

		#region Custom Entity code

		/// <summary> Creates new EntityFactory instance which is capable of creating new instances of this type.</summary>
		/// <returns>Requested entityfactory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLPayScaleItemStatusMapEntityFactory));
		}

		/// <summary>Adds the member entity collections queue for deletion. Used by CommonDAO instance during deletion of entities</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from the member entity collections queue to delete. Used by CommonDAO instance during deletion of entities</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether there are populated member entity collections (for recursive save).</summary>
		/// <returns>true if there are populated member entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		
		/// <summary>Creates the member entity collections queue for collections without lazy loading (used for recursive save)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Member required queue of bool elements</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
			
		/// <summary> Gets all related data objects, stored by name.</summary>
		/// <returns>The related entities as an assosiative array</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			toReturn.Add("PRLPayScaleItemTemplate", _pRLPayScaleItemTemplate);
			return toReturn;
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLPayScaleItemStatusMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary> Initializes the class members</summary>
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
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MapCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MapCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MapCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MapId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MapUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MapUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPayScaleItemStatusMapRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PRLPayScaleItemStatusMaps", resetFKFields, new int[] { (int)PRLPayScaleItemStatusMapFieldIndex.PsnId } );
			_crewPayScaleItemName = null;
		}
		
		/// <summary> setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			if(_crewPayScaleItemName!=relatedEntity)
			{		
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPayScaleItemStatusMapRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for OnPropertyChanged, to be able to react to specific properties being changed.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCrewPayScaleItemNamePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}

		/// <summary> Removes the sync logic for member _pRLPayScaleItemTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPayScaleItemTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLPayScaleItemTemplate, new PropertyChangedEventHandler( OnPRLPayScaleItemTemplatePropertyChanged ), "PRLPayScaleItemTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPayScaleItemStatusMapRelations.PRLPayScaleItemTemplateEntityUsingPptIdStatic, true, signalRelatedEntity, "PRLPayScaleItemStatusMaps", resetFKFields, new int[] { (int)PRLPayScaleItemStatusMapFieldIndex.PptId } );
			_pRLPayScaleItemTemplate = null;
		}
		
		/// <summary> setups the sync logic for member _pRLPayScaleItemTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLPayScaleItemTemplate(IEntityCore relatedEntity)
		{
			if(_pRLPayScaleItemTemplate!=relatedEntity)
			{		
				DesetupSyncPRLPayScaleItemTemplate(true, true);
				_pRLPayScaleItemTemplate = (PRLPayScaleItemTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLPayScaleItemTemplate, new PropertyChangedEventHandler( OnPRLPayScaleItemTemplatePropertyChanged ), "PRLPayScaleItemTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPayScaleItemStatusMapRelations.PRLPayScaleItemTemplateEntityUsingPptIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for OnPropertyChanged, to be able to react to specific properties being changed.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnPRLPayScaleItemTemplatePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}
		
		/// <summary>Gets the relationship objects, that create the relations from an entity to any possible related entities. If there are no relationships, it will return an empty list.</summary>
		/// <returns>A list of all relations for which this entity is a source, an empty list otherwise</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLPayScaleItemStatusMapRelations().GetAllRelations();
		}
		
		/// <summary>Gets a list of all entities where this entity instance is a direct dependent of.</summary>
		/// <returns>A list of all entities this instance has a direct dependency of.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities where this entity instance is a direct dependent of and which do not have support for lazy loading.</summary>
		/// <returns>A list of all entities this instance has a depends on directly which don't have support for lazy loading and still need to be solved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			if(_pRLPayScaleItemTemplate!=null)
			{
				toReturn.Add(_pRLPayScaleItemTemplate);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all actually used member entity collections</summary>
		/// <returns>A list of all actually used member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> This method will serialize the related entities in the open hashtable for this entity to the stream passed</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		#if !CF
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
				info.AddValue("_pRLPayScaleItemTemplate", (!this.MarkedForDeletion?_pRLPayScaleItemTemplate:null));
			}
			base.GetObjectData(info, context);
		}
		

		#endregion

		/// <summary>Represents the navigator class which is used to navigate from this entity to any other connected entity.</summary>
		public static class MemberNames
		{
			/// <summary>CrewPayScaleItemName</summary>
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			/// <summary>PRLPayScaleItemTemplate</summary>
			public static readonly string PRLPayScaleItemTemplate = "PRLPayScaleItemTemplate";
		}

		/// <summary>Returns a new instance of the relations class of this entity, which holds the relation objects for the relations of this entity.</summary>
		public static PRLPayScaleItemStatusMapRelations Relations
		{
			get { return new PRLPayScaleItemStatusMapRelations(); }
		}

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPayScaleItemName' for this entity. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayScaleItemStatusMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", RelationType.ManyToOne); } }
		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLPayScaleItemTemplate' for this entity. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPRLPayScaleItemTemplate { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayScaleItemTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPayScaleItemTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayScaleItemStatusMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayScaleItemTemplateEntity, 0, null, null, null, null, "PRLPayScaleItemTemplate", RelationType.ManyToOne); } }
		
		

		#region Custom Properties

		/// <summary>Gets all custom properties specified on the entityclass</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return PRLPayScaleItemStatusMapEntity.CustomProperties; } }

		/// <summary>Gets all fields' custom properties specified in the entity class</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets all custom properties specified per field in the entity class</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PRLPayScaleItemStatusMapEntity.FieldsCustomProperties; } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		#endregion



		/// <summary>Overriden so that the automatic FK fields / PK field synchronization can work for this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		

		/// <summary>Overriden so that the automatic FK fields / PK field synchronization can work for this entity.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false; }
		}

		/// <summary>Gets the type of the entity, to identify the entity type on a more abstract level than the .NET type.</summary>
		/// <return>The type of the entity</return>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayScaleItemStatusMapEntity; }
		}
		/// <summary>Called when InitClassMembers has completed, when the object was initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public bool IsValidEntity
		{
			get { return _isValid; }
			set {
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
		public event EventHandler ValidationChanged;

		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
        
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var _ps = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (_ps.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = _ps.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (_ps.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = _ps.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
				SetAuditFields();
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				throw new ORMEntityValidationException($@"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb}", this);
			}

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var _ps = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (_ps.IsEvraToStandardIdentifier(this))
							{
								var pk = _ps.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets or Sets Cancelled
		/// </summary>
		public virtual System.Boolean MapCancelled
		{
			get { return (System.Boolean)GetValue((int)PRLPayScaleItemStatusMapFieldIndex.MapCancelled, true); }
			set	{ SetValue((int)PRLPayScaleItemStatusMapFieldIndex.MapCancelled, value); }
		}

		/// <summary>
		/// Gets or Sets CreatedBy
		/// </summary>
		public virtual System.String MapCreatedBy
		{
			get { return (System.String)GetValue((int)PRLPayScaleItemStatusMapFieldIndex.MapCreatedBy, true); }
			set	{ SetValue((int)PRLPayScaleItemStatusMapFieldIndex.MapCreatedBy, value); }
		}

		/// <summary>
		/// Gets or Sets CreatedOn
		/// </summary>
		public virtual System.DateTime MapCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPayScaleItemStatusMapFieldIndex.MapCreatedOn, true); }
			set	{ SetValue((int)PRLPayScaleItemStatusMapFieldIndex.MapCreatedOn, value); }
		}

		/// <summary>
		/// Gets or Sets MapId
		/// </summary>
		public virtual System.String MapId
		{
			get { return (System.String)GetValue((int)PRLPayScaleItemStatusMapFieldIndex.MapId, true); }
			set	{ SetValue((int)PRLPayScaleItemStatusMapFieldIndex.MapId, value); }
		}

		/// <summary>
		/// Gets or Sets UpdatedBy
		/// </summary>
		public virtual System.String MapUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLPayScaleItemStatusMapFieldIndex.MapUpdatedBy, true); }
			set	{ SetValue((int)PRLPayScaleItemStatusMapFieldIndex.MapUpdatedBy, value); }
		}

		/// <summary>
		/// Gets or Sets UpdatedOn
		/// </summary>
		public virtual System.DateTime MapUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPayScaleItemStatusMapFieldIndex.MapUpdatedOn, true); }
			set	{ SetValue((int)PRLPayScaleItemStatusMapFieldIndex.MapUpdatedOn, value); }
		}

		/// <summary>
		/// Gets or Sets PptId
		/// </summary>
		public virtual System.String PptId
		{
			get { return (System.String)GetValue((int)PRLPayScaleItemStatusMapFieldIndex.PptId, true); }
			set	{ SetValue((int)PRLPayScaleItemStatusMapFieldIndex.PptId, value); }
		}

		/// <summary>
		/// Gets or Sets PsnId
		/// </summary>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)PRLPayScaleItemStatusMapFieldIndex.PsnId, true); }
			set	{ SetValue((int)PRLPayScaleItemStatusMapFieldIndex.PsnId, value); }
		}

		/// <summary>
		/// Gets or Sets Rowguid
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLPayScaleItemStatusMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLPayScaleItemStatusMapFieldIndex.Rowguid, value); }
		}




		/// <summary>Sets error info about a property. Used by the ValidateThis() method in the per entity validation logic.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result of the validation. String.Empty or null indicate Hide the error.</param>
		public void SetRelatedEntityFieldError (string fieldname, string result)
		{
            SetEntityFieldError (fieldname, result, false);
            OnPropertyChanged (fieldname);
		}
	
	}



	
}
