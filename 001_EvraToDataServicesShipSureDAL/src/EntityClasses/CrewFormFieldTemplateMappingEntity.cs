using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewFormFieldTemplateMapping'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewFormFieldTemplateMappingEntity : CommonEntityBase // __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
	// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private CrewContractFormFieldEntity _crewContractFormField;
		private CrewContractTemplateEntity _crewContractTemplate;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary>
		/// The custom-property tables are shared by every instance and filled once per type, before
		/// any instance exists.
		/// </summary>
		static CrewFormFieldTemplateMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Rules are keyed by field name and run on every save. A constructed entity starts with
        /// none, and deserialization also rebuilds an empty table, so rules are never carried
        /// across serialization.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
		/// Initializes a new instance of the <see cref="CrewFormFieldTemplateMappingEntity"/> class.
		/// </summary>
		public CrewFormFieldTemplateMappingEntity():base("CrewFormFieldTemplateMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewFormFieldTemplateMappingEntity"/> class using the fields object passed in.
		/// </summary>
		/// <param name="fields">The fields object to use in this entity.</param>
		public CrewFormFieldTemplateMappingEntity(IEntityFields2 fields):base("CrewFormFieldTemplateMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewFormFieldTemplateMappingEntity"/> class using the Validator specified. Only useful in data-binding scenarios.
		/// </summary>
		/// <param name="validator">The custom validator object for this EntityType</param>
		public CrewFormFieldTemplateMappingEntity(IValidator validator):base("CrewFormFieldTemplateMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewFormFieldTemplateMappingEntity"/> class with the specified primary key.
		/// </summary>
		/// <param name="fftmId">PK value for CrewFormFieldTemplateMapping</param>
		public CrewFormFieldTemplateMappingEntity(System.String fftmId):base("CrewFormFieldTemplateMappingEntity")
		{
			InitClassEmpty(null, null);
			FftmId = fftmId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewFormFieldTemplateMappingEntity"/> class with the specified primary key.
		/// </summary>
		/// <param name="fftmId">PK value for CrewFormFieldTemplateMapping</param>
		/// <param name="validator">The custom validator object for this CrewFormFieldTemplateMappingEntity</param>
		public CrewFormFieldTemplateMappingEntity(System.String fftmId, IValidator validator):base("CrewFormFieldTemplateMappingEntity")
		{
			InitClassEmpty(validator, null);
			FftmId = fftmId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewFormFieldTemplateMappingEntity"/> class
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewFormFieldTemplateMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly initializer does not run for this constructor path, so the rule table
			// has to be created here or ValidateThis would throw on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not written by GetObjectData, so
			// they are not read back here either and the entity comes back without its two links.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewContractFormField = (CrewContractFormFieldEntity)info.GetValue("_crewContractFormField", typeof(CrewContractFormFieldEntity));
				if(_crewContractFormField!=null)
				{
					// The save handler is rewired by hand because event handlers are deliberately
					// left out of serialization.
					_crewContractFormField.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewContractTemplate = (CrewContractTemplateEntity)info.GetValue("_crewContractTemplate", typeof(CrewContractTemplateEntity));
				if(_crewContractTemplate!=null)
				{
					_crewContractTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the type of the hashtables for custom properties and fields custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each mapped column gets its own empty name/value table, so lookups by field name
			// never return null.
			_fieldsCustomProperties.Add("CffId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FftmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FftmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FftmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FftmFormFieldName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FftmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FftmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FftmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmpId", fieldHashtable);
		}
		#endregion
		
		#region Custom PerformDesyncSetup
		/// <summary>Performs a desync setup for a FK field change, using the fieldindex passed in. It looks up the relation to use and the entity to process.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing CffId or TmpId directly detaches the matching related object, since it no
			// longer matches the key. The key itself is not reset (false), because it holds the
			// new value just assigned.
			switch((CrewFormFieldTemplateMappingFieldIndex)fieldIndex)
			{
				case CrewFormFieldTemplateMappingFieldIndex.CffId:
					DesetupSyncCrewContractFormField(true, false);
					break;
				case CrewFormFieldTemplateMappingFieldIndex.TmpId:
					DesetupSyncCrewContractTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		#endregion
		
		/// <summary> Used by the relationmanager to set the relatedentity into the private data member</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewContractFormField":
					this.CrewContractFormField = (CrewContractFormFieldEntity)entity;
					break;
				case "CrewContractTemplate":
					this.CrewContractTemplate = (CrewContractTemplateEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the fieldName specified</summary>
		/// <param name="fieldName">fieldname</param>
		/// <returns>a RelationCollection with relations which are needed to get to the related entity or entities of the field</returns>
		/// <remarks>If fieldname is an empty string, an empty relationcollection is returned (is not a bug)</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// An unknown or empty field name returns an empty collection rather than throwing.
		/// </summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturnRelations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContractFormField":
					toReturnRelations.Add(Relations.CrewContractFormFieldEntityUsingCffId);
					break;
				case "CrewContractTemplate":
					toReturnRelations.Add(Relations.CrewContractTemplateEntityUsingTmpId);
					break;
				default:
					break;
			}
			return toReturnRelations;
		}
		/// <summary> Checks whether a many:1 has to be checked for a oneway relation for the property specified, and if so, checks it.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if all set, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFieldsSet = 0;
			switch(propertyName)
			{
				case null:
					// This entity adds no one-way relations of its own, so the count stays zero
					// and the answer comes from the base class.
					return (numberOfFieldsSet > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Used by the relationmanager to set a relatedentity and its property in this entity</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContractFormField":
					SetupSyncCrewContractFormField(relatedEntity);
					break;
				case "CrewContractTemplate":
					SetupSyncCrewContractTemplate(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Used by the relationmanager to unset a relatedentity (its property) from this entity</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">bool which defines if the counterpart of the relation (1:m) has to be updated as well (so the related entity's collection which points to this entity is updated as well).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CrewContractFormField":
					// When the relation manager unsets the link, the foreign key is cleared too
					// (true). The related entity is not signalled back (false), because the call
					// already came from that side.
					DesetupSyncCrewContractFormField(false, true);
					break;
				case "CrewContractTemplate":
					DesetupSyncCrewContractTemplate(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list with all the related entities which depend on this entity. (that is the entities which can get orphans if this entity is deleted).</summary>
		/// <returns>List with all the related entities which will be orphaned when this entity gets deleted.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this mapping, so deleting it orphans no other record.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection with all the related entities which this entity depends on.</summary>
		/// <returns>Collection of entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both parents count as dependencies only when loaded, so they are saved before this
			// row and their keys are available for CffId and TmpId.
			if(_crewContractFormField!=null)
			{
				toReturn.Add(_crewContractFormField);
			}
			if(_crewContractTemplate!=null)
			{
				toReturn.Add(_crewContractTemplate);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections which store entities of a subtype of this entity. Is recursive, so subtypes of found instances are found as well. </summary>
		/// <returns>List with 0 or more IEntityCollections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A mapping marked for deletion is serialized without its related entities, so a
				// deleted link does not drag the form field or template along with it.
				info.AddValue("_crewContractFormField", (!this.MarkedForDeletion?_crewContractFormField:null));
				info.AddValue("_crewContractTemplate", (!this.MarkedForDeletion?_crewContractTemplate:null));
			}
			base.GetObjectData(info, context);
		}
	
		/// <summary>
		/// Gets the Relations collection with all the relations this Entity has.
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewFormFieldTemplateMappingRelations().GetAllRelations();
		}

		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains all predicates necessary to get a 1:1 related entity which is the opposite of this entity.
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractFormField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current CffId value, so an unsaved or changed key fetches
			// whatever form field matches that value right now.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)HelperClasses.CrewContractFormFieldFields.CffId, null, ComparisonOperator.Equal, this.CffId));
			return bucket;
		}
		
		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains all predicates necessary to get a 1:1 related entity which is the opposite of this entity.
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)HelperClasses.CrewContractTemplateFields.TmpId, null, ComparisonOperator.Equal, this.TmpId));
			return bucket;
		}
		
		#region Custom Entity Factory (IEntity2) methods
		/// <summary>
		/// Creates a new IEntityFactory2 instance for the type this object represents.
		/// </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewFormFieldTemplateMappingEntityFactory));
		}
		#endregion
		#region Custom IEntityCollection creation

		/// <summary>Adds the queue items; stored in bool and collectionsQueue parameters to the queue passed in through addToQueue, which is a different queue. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the queue items from the queue and puts it in the bool target and IEntityCollection target</summary>
		/// <param name="collectionsQueue">min 1 element queue with the indicated types in it</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Checks if contained member EntityCollections have data and return the result</summary>
		/// <returns>true if one of the collections has been (pre)loaded with data</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">min 1 element queue with the indicated types in it</param>
		/// <param name="requiredQueue">min 1 element queue with the indicated types in it</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		#endregion
		
		/// <summary>Gets all related data objects, related to this entity, keyed by property name</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContractFormField", _crewContractFormField);
			toReturn.Add("CrewContractTemplate", _crewContractTemplate);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _crewContractFormField</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewContractFormField(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewContractFormField, new PropertyChangedEventHandler(OnCrewContractFormFieldPropertyChanged), "CrewContractFormField", StaticCrewFormFieldTemplateMappingRelations.CrewContractFormFieldEntityUsingCffIdStatic, true, signalRelatedEntity, "CrewFormFieldTemplateMappings", resetFKFields, new int[] { (int)CrewFormFieldTemplateMappingFieldIndex.CffId });
			_crewContractFormField = null;
		}

		/// <summary> Sets up the sync logic for member _crewContractFormField</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewContractFormField(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids unhooking and rehooking
			// its events and resetting CffId.
			if(_crewContractFormField!=relatedEntity)
			{
				// The old link is fully detached first, with its foreign key reset and the old
				// entity told to drop this mapping, before the new one is attached and its key
				// copied in.
				DesetupSyncCrewContractFormField(true, true);
				_crewContractFormField = (CrewContractFormFieldEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewContractFormField, new PropertyChangedEventHandler(OnCrewContractFormFieldPropertyChanged), "CrewContractFormField", StaticCrewFormFieldTemplateMappingRelations.CrewContractFormFieldEntityUsingCffIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewContractFormFieldPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewContractTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewContractTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewContractTemplate, new PropertyChangedEventHandler(OnCrewContractTemplatePropertyChanged), "CrewContractTemplate", StaticCrewFormFieldTemplateMappingRelations.CrewContractTemplateEntityUsingTmpIdStatic, true, signalRelatedEntity, "CrewFormFieldTemplateMappings", resetFKFields, new int[] { (int)CrewFormFieldTemplateMappingFieldIndex.TmpId });
			_crewContractTemplate = null;
		}

		/// <summary> Sets up the sync logic for member _crewContractTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewContractTemplate(IEntityCore relatedEntity)
		{
			// Same rule as for the form field: reassigning the current template does nothing, and
			// a different one first detaches the old link and resets TmpId.
			if(_crewContractTemplate!=relatedEntity)
			{
				DesetupSyncCrewContractTemplate(true, true);
				_crewContractTemplate = (CrewContractTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewContractTemplate, new PropertyChangedEventHandler(OnCrewContractTemplatePropertyChanged), "CrewContractTemplate", StaticCrewFormFieldTemplateMappingRelations.CrewContractTemplateEntityUsingTmpIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewContractTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
			
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator to use.</param>
		/// <param name="fields">Fields object to set in the entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the caller are used as they are; otherwise a fresh, empty set is
			// created for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClass
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>Gets the instance of the Relation object which embodies the relations this Entity has.</summary>
		public static CrewFormFieldTemplateMappingRelations Relations
		{
			// A new relations object is built on every access; callers should keep a local copy
			// when using it repeatedly.
			get	{ return new CrewFormFieldTemplateMappingRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the related entity of type 'CrewContractFormFieldEntity' which has to be added to the global collection of related entities for the EntityRelation specified. Will set the related entity as a property with the specified propertyName, using add-relation semantics. Use this method if the lifetime of the related entity is depending on this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractFormField
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractFormFieldEntityFactory))), 
					(IEntityRelation)GetRelationsForField("CrewContractFormField")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormFieldTemplateMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractFormFieldEntity, 0, null, null, null, null, "CrewContractFormField", RelationType.ManyToOne);
			}
		}

			
		/// <summary>Gets the related entity of type 'CrewContractTemplateEntity' which has to be added to the global collection of related entities for the EntityRelation specified. Will set the related entity as a property with the specified propertyName, using add-relation semantics. Use this method if the lifetime of the related entity is depending on this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractTemplate
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractTemplateEntityFactory))), 
					(IEntityRelation)GetRelationsForField("CrewContractTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormFieldTemplateMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractTemplateEntity, 0, null, null, null, null, "CrewContractTemplate", RelationType.ManyToOne);
			}
		}
		
		/// <summary>The custom properties for this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewFormFieldTemplateMappingEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Neither are sorted.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewFormFieldTemplateMappingEntity.FieldsCustomProperties;}
		}

		/// <summary>ONLY USE INTERNALLY, IN ADAPTER INTERNAL HELPER FILES<br/><br/>Dummy function in base entity class so that setting a relationship doesn't need to use Reflection to check if the field is a directional typefield.<br/><br/>
		/// Returns always false, but can be overriden by utility classes if the utility class represents the hierarchy of a supertype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; } 
		}

		/// <summary>Gets the EntityType enum value of this entity.</summary>
		/// <remarks>ONLY USE INTERNALLY!</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormFieldTemplateMappingEntity; }
		}

		/// <summary> The FftmId property of the Entity CrewFormFieldTemplateMapping, its primary key.</summary>
		public virtual System.String FftmId
		{
			get { return (System.String)GetValue((int)CrewFormFieldTemplateMappingFieldIndex.FftmId, true); }
			set { SetValue((int)CrewFormFieldTemplateMappingFieldIndex.FftmId, value); }		}
		/// <summary> The CffId property of the Entity CrewFormFieldTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormFieldTemplateMapping"."CffId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String CffId
		{
			get { return (System.String)GetValue((int)CrewFormFieldTemplateMappingFieldIndex.CffId, true); }
			set	{ SetValue((int)CrewFormFieldTemplateMappingFieldIndex.CffId, value); }
		}

		/// <summary> The FftmCancelled property of the Entity CrewFormFieldTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormFieldTemplateMapping"."FftmCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Boolean FftmCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewFormFieldTemplateMappingFieldIndex.FftmCancelled, true); }
			set	{ SetValue((int)CrewFormFieldTemplateMappingFieldIndex.FftmCancelled, value); }
		}

		/// <summary> The FftmCreatedBy property of the Entity CrewFormFieldTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormFieldTemplateMapping"."FftmCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String FftmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewFormFieldTemplateMappingFieldIndex.FftmCreatedBy, true); }
			set	{ SetValue((int)CrewFormFieldTemplateMappingFieldIndex.FftmCreatedBy, value); }
		}

		/// <summary> The FftmCreatedOn property of the Entity CrewFormFieldTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormFieldTemplateMapping"."FftmCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.DateTime FftmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewFormFieldTemplateMappingFieldIndex.FftmCreatedOn, true); }
			set	{ SetValue((int)CrewFormFieldTemplateMappingFieldIndex.FftmCreatedOn, value); }
		}

		/// <summary> The FftmFormFieldName property of the Entity CrewFormFieldTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormFieldTemplateMapping"."FftmFormFieldName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String FftmFormFieldName
		{
			get { return (System.String)GetValue((int)CrewFormFieldTemplateMappingFieldIndex.FftmFormFieldName, true); }
			set	{ SetValue((int)CrewFormFieldTemplateMappingFieldIndex.FftmFormFieldName, value); }
		}

		/// <summary> The FftmUpdatedBy property of the Entity CrewFormFieldTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormFieldTemplateMapping"."FftmUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String FftmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewFormFieldTemplateMappingFieldIndex.FftmUpdatedBy, true); }
			set	{ SetValue((int)CrewFormFieldTemplateMappingFieldIndex.FftmUpdatedBy, value); }
		}

		/// <summary> The FftmUpdatedOn property of the Entity CrewFormFieldTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormFieldTemplateMapping"."FftmUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.DateTime FftmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewFormFieldTemplateMappingFieldIndex.FftmUpdatedOn, true); }
			set	{ SetValue((int)CrewFormFieldTemplateMappingFieldIndex.FftmUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewFormFieldTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormFieldTemplateMapping"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewFormFieldTemplateMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewFormFieldTemplateMappingFieldIndex.Rowguid, value); }
		}
		/// <summary> The TmpId property of the Entity CrewFormFieldTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormFieldTemplateMapping"."TmpId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String TmpId
		{
			get { return (System.String)GetValue((int)CrewFormFieldTemplateMappingFieldIndex.TmpId, true); }
			set	{ SetValue((int)CrewFormFieldTemplateMappingFieldIndex.TmpId, value); }
		}


		/// <summary> Gets / sets related entity of type 'CrewContractFormFieldEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewContractFormFieldEntity CrewContractFormField
		{
			get	{ return _crewContractFormField; }
			set
			{
				// During deserialization the link is wired directly. The relation manager path is
				// avoided so it does not re-add this mapping to the related entity's
				// CrewFormFieldTemplateMappings collection while the object graph is still being
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCrewContractFormField(value);
				}
				else
				{
					// Outside deserialization the relation manager also updates the related
					// entity's CrewFormFieldTemplateMappings collection, keeping both sides in
					// sync.
					SetSingleRelatedEntityNavigator(value, "CrewFormFieldTemplateMappings", "CrewContractFormField", _crewContractFormField, true); 
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'CrewContractTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewContractTemplateEntity CrewContractTemplate
		{
			get	{ return _crewContractTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewContractTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewFormFieldTemplateMappings", "CrewContractTemplate", _crewContractTemplate, true); 
				}
			}
		}


		/// <summary>Gets the InheritanceHierarchyType value of the corresponding enum value for this class.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>
		/// Raised when validation state changes
		/// </summary>
		public event System.EventHandler ValidationChanged;

		private bool _isValid;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips, so repeated
				// validations with the same outcome raise no events.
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
		/// Performs any entity validation based on metadata defined in the property validation rules dictionary. Calls OnPropertyChanged on any fields that need to have DataErrorInfo errors refreshed.
		/// </summary>
		/// <returns>True if the entity is in a valid state (has no validation errors). False otherwise</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null/empty when it passes. Only failures are
			// recorded here; a passing rule does not clear an error an earlier run left on its
			// field.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is taken from every field error currently held, not only from the rules run
			// just now. An error set through SetRelatedEntityFieldError or by the framework
			// therefore also makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Automatically sets Audit Fields
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save, so a locator
			// provider must be configured before any save of this entity or this line throws.
			var usr = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Columns are matched by name suffix rather than by field index. Any column whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, including ones
			// added to the table later.
			var fieldNameArray = Fields.GetFieldNames();

			foreach (String fieldName in fieldNameArray)
			{
                // Created columns are stamped only while the record is new, so later saves never
                // overwrite the original author or time. Updated columns are stamped on every
                // save, including the first one.
                if (IsNew)
                {
                    // When the current user has no id, the CreatedBy and UpdatedBy columns keep
                    // their existing value and are not cleared. The dated columns are stamped
                    // regardless.
                    if (fieldName.EndsWith("CreatedBy") && usr.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = usr.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is the server's local time, not UTC.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

			    if (fieldName.EndsWith("UpdatedBy") && usr.GetCurrentUser().UserId != null)
                {
                    Fields[fieldName].CurrentValue = usr.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
		}

		/// <summary>
		/// Allows a user to opt out of the auto header auditing for a specific save operation
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called just before the entity is saved to the database. Ensures that Audit fields are set. Validates the entity before a save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// Setting ByPassAutoAuditing keeps whatever audit values the caller put in. These
			// columns are not nullable, so a new record saved with the bypass on must have them
			// filled in beforehand.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			

			// Ensures that the save is valid, throwing a specialised exception if this is not the case.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var field in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(field.Value);
                    }
                }
                // Every collected field message is joined on its own line, so one failed save
                // reports all failing fields at once, and the exception carries this entity so
                // callers can read its per-field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// If this is a new entity that uses a primary key identity that follows the EvraTo convention. This ensures that this convention is applied.
			if (this.IsNew)
			{
				// A standard identifier is only generated for a single string primary key that is
				// still null. Composite keys, non-string keys and keys the caller already set are
				// left as they are, and the generator decides whether this entity follows the
				// convention at all.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance <EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								var result = idGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = result;
							}						
						}
					}
				}
			}
		} 

		/// <summary>
		/// Sets an error flag against a specific field on a related entity and raises the appropriate events to ensure that related Controls can update
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The change notification lets bound controls pick up the new error straight away. The
			// error also makes the next ValidateThis return false.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		
		// __LLBLGENPRO_USER_CODE_REGION_END

        /// <summary>
        /// Contains string constants for the names of the navigation
        /// properties.
        /// </summary>
        public static class MemberNames
        {
            /// <summary>   
            /// Member name CrewContractFormField.
            /// </summary>
            public static readonly string CrewContractFormField =
                @"CrewContractFormField";

            /// <summary>   
            /// Member name CrewContractTemplate.
            /// </summary>
            public static readonly string CrewContractTemplate =
                @"CrewContractTemplate";
        }
		#endregion
	}
}
