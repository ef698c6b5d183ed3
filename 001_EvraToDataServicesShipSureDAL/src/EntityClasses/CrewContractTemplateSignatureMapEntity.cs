using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;


using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewContractTemplateSignatureMap'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewContractTemplateSignatureMapEntity : CommonEntityBase
	{
		/// <summary>
		/// Holds the template this placement belongs to. It is kept in step with TmpId by the sync
		/// methods below, and it stays null until it is set or fetched.
		/// </summary>
		private CrewContractTemplateEntity _crewContractTemplate;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// All names of navigators as defined in the entity model. Useful for navigator access.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewContractTemplate.</summary>
			public static readonly string CrewContractTemplate = "CrewContractTemplate";
		}

		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static CrewContractTemplateSignatureMapEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="CrewContractTemplateSignatureMapEntity"/> class.</summary>
		public CrewContractTemplateSignatureMapEntity()
			: base("CrewContractTemplateSignatureMapEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewContractTemplateSignatureMapEntity"/> class using a custom field collection and validator if specified</summary>
		/// <param name="fields">Custom Field collection for the Entity to use </param>
		public CrewContractTemplateSignatureMapEntity(IEntityFields2 fields)
			: base("CrewContractTemplateSignatureMapEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewContractTemplateSignatureMapEntity"/> class using a Validator </summary>
		/// <param name="validator">Validator for IsValid evaluation</param>
		public CrewContractTemplateSignatureMapEntity(IValidator validator)
			: base("CrewContractTemplateSignatureMapEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewContractTemplateSignatureMapEntity"/> class using an existing PK Value </summary>
		/// <param name="tsmId">PK value for CrewContractTemplateSignatureMap which data should be fetched into this CrewContractTemplateSignatureMap object</param>
		public CrewContractTemplateSignatureMapEntity(System.String tsmId)
			: base("CrewContractTemplateSignatureMapEntity")
		{
			InitClassEmpty(null, null);
			// Setting TsmId after initialisation only fills the key value. Nothing is fetched
			// here, and the entity still counts as new until the framework fetches or saves it.
			this.TsmId = tsmId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewContractTemplateSignatureMapEntity"/> class using an existing PK Value </summary>
		/// <param name="validator">Validator for IsValid evaluation</param>
		/// <param name="tsmId">PK value for CrewContractTemplateSignatureMap which data should be fetched into this CrewContractTemplateSignatureMap object</param>
		public CrewContractTemplateSignatureMapEntity(System.String tsmId, IValidator validator)
			: base("CrewContractTemplateSignatureMapEntity")
		{
			InitClassEmpty(validator, null);
			this.TsmId = tsmId;
		}
	
		/// <summary>Private constructor, for use during deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewContractTemplateSignatureMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule set starts empty after deserialization, so ValidateThis only reports errors
			// already stored on the entity until rules are added again.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization optimization the related template is never read back. The
			// placement then comes back without its template object, and only the TmpId field
			// value survives.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewContractTemplate = (CrewContractTemplateEntity)info.GetValue("_crewContractTemplate", typeof(CrewContractTemplateEntity));
				if(_crewContractTemplate!=null)
				{
					// The AfterSave handler is wired up again here because event subscriptions are
					// not serialized. Without it, saving the restored template would not notify
					// this placement.
					_crewContractTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs a desync setup cycle starting for this entity when the field fieldIndex changed, which points to a related entity. This method performs recursive calls. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewContractTemplateSignatureMapFieldIndex)fieldIndex)
			{
				// When TmpId is changed directly, the template object is detached without
				// resetting FK fields. Resetting them would wipe out the TmpId value that was just
				// assigned.
				case CrewContractTemplateSignatureMapFieldIndex.TmpId:
					DesetupSyncCrewContractTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewContractTemplate":
					this.CrewContractTemplate = (CrewContractTemplateEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns all the relations which are relevant for the field fieldName, which has to be of type entity (so not a value type).</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>relation collection with the relations to navigate from the entity of this type to the entity in the field fieldName's type</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns all the relations which are relevant for the field fieldName, which has to be of type entity (so not a value type).</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>relation collection with the relations to navigate from the entity of this type to the entity in the field fieldName's type</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContractTemplate":
					// This is the only relation this entity has. Any other field name yields an
					// empty collection rather than an error.
					toReturn.Add(CrewContractTemplateSignatureMapEntity.Relations.CrewContractTemplateEntityUsingTmpId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Checks one way relations to determine whether a along the relation not-yet-saved entities are stored and updates references.
		/// </summary>
		/// <param name="propertyName">Name of the property. Will be null if not to be checked on property name</param>
		/// <returns>True if FKs have been updated because of save actions, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfChangesMade = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared, so only the base class can report FK updates.
			return numberOfChangesMade>0 || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <remarks>Used by QuerySpec logic. For set actions in code, always the concrete property implementation is preferred.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContractTemplate":
					SetupSyncCrewContractTemplate(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity, specified by the property name.</summary>
		/// <remarks>Used by QuerySpec logic. For set actions in code, always the concrete property implementation is preferred.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContractTemplate":
					// Here the FK fields are reset, because the relation is being removed rather
					// than pointed at another template.
					DesetupSyncCrewContractTemplate(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets all related data objects, stored in variables, for lazy loaded relations</summary>
		/// <returns></returns>
		/// <remarks>Used by entity fetch logic.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in variables, for lazy loaded relations</summary>
		/// <returns></returns>
		/// <remarks>Used by entity fetch logic.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The template is the entity that this placement's TmpId refers to, so it is returned
			// here as something that must exist before this row is saved.
			if(_crewContractTemplate!=null)
			{
				toReturn.Add(_crewContractTemplate);
			}
			return toReturn;
		}

		/// <summary>Gets a List with all EntityCollections this object got as members, and all the EntityCollections of the entities this obect references, recursively</summary>
		/// <returns>a List of all EntityCollections this entity references as well as its members.</returns>
		/// <remarks>Used by entity insert manager logic.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		/// Gets the object data for the serialization process. Internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A placement marked for deletion is written without its template. This keeps the
				// related graph from travelling with a row that is about to be removed.
				info.AddValue("_crewContractTemplate", (!this.MarkedForDeletion?_crewContractTemplate:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewContractTemplateSignatureMapRelations().GetAllRelations();
		}


	
		/// <summary>Gets the relation RelationInfoCrewContractTemplate which has to be navigated to fecth the related entity while fetching this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares the template's TmpId with this placement's TmpId. On a new
			// placement whose TmpId is still null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractTemplateFields.TmpId, null, ComparisonOperator.Equal, this.TmpId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoCrewContractTemplate
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance of the type which is related to this entity.</summary>
		/// <remarks>Used by EntityCollections to create new instances of entities when fetching data into it.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewContractTemplateSignatureMapEntityFactory));
		}


		#region Custom Methods I

		/// <summary>Adds the member collections to queue, which have to be saved/deleted after this entity. Only adds one level of EntityCollections, this
		/// method doesn't recurse.</summary>
		/// <param name="collectionsQueue">queue to add the member collections to.</param>
		/// <remarks>Used by DataAccessAdapter to be able to save this objects member collections.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets from the queue the collections which have to be saved after this entity was saved</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <remarks>Used by DataAccessAdapter to be able to save this objects member collections.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Determines whether there are populated member collections. </summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{

			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return false ||  base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue with all EntityCollections which should be processed before saving this entity. If the queue is empty there are no subordinate collections
		/// which have to be processed.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The queue with flags specifying if the items in the collections queue have to be processed or processed if dirty.</param>
		/// <remarks>The queue is essential for a correct execution of a Save() routine. Entities in the queue will be processed by the DataAccessAdapter to save them before this entity is
		/// processed. First all entities on level 0 in the queue are processed, followed by all level 1 items, etc. When they are processed, their own subordinate collections are processed
		/// using a recursive call.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{

			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a DataTable with the related data objects, stored in field variables, of a certain type.</summary>
		/// <remarks>This method is used internally by framework logic, but can be used by developers to retrieve all related entities which
		/// have been fetched by a fetch-action in this Entity.</remarks>
		/// <returns>Dictionary with per name of related entity type a list of related entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when no template is loaded, so callers get the key with a
			// null value rather than a missing key.
			toReturn.Add("CrewContractTemplate", _crewContractTemplate);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Gets a new instance of the Relations class for this entity.</summary>
		public static CrewContractTemplateSignatureMapRelations Relations
		{
			// Each read creates a new Relations object, so callers should cache it when using it
			// in a loop.
			get { return new CrewContractTemplateSignatureMapRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks> Only available through a call to the static constructor.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns prefetch path element which will load the related element(s) specified.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path</returns>
		/// <remarks>Will perform eager-loading on the related CrewContractTemplate</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewContractTemplate
		{
			get
			{
				// Index [0] relies on GetRelationsForField returning exactly one relation for
				// "CrewContractTemplate". A second relation added there would not be used by this
				// prefetch path.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContractTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractTemplateSignatureMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractTemplateEntity, 0, null, null, null, null, "CrewContractTemplate", RelationType.ManyToOne);
			}
		}

		#endregion

		#region Custom Properties
		/// <summary> Gets the custom properties hashtable per field.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties; }
		}
		
		/// <summary> Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties; } 
		}
		
		/// <summary> Gets the custom properties hashtable per field.</summary>
		[Browsable(false),System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties; } 
		}
		#endregion

		/// <summary>Removes the sync logic for member _crewContractTemplate</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove the current sync logic and it will signal the entity currently set for a pending save</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewContractTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewContractTemplate, new PropertyChangedEventHandler(OnCrewContractTemplatePropertyChanged), "CrewContractTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractTemplateSignatureMapRelations.CrewContractTemplateEntityUsingTmpIdStatic, true, signalRelatedEntity, "CrewContractTemplateSignatureMaps", resetFKFields, new int[] { (int)CrewContractTemplateSignatureMapFieldIndex.TmpId } );
			_crewContractTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _crewContractTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewContractTemplate(IEntityCore relatedEntity)
		{
			// The reference comparison makes assigning the same template again a no-op. Handlers
			// are not rewired and no pending save is signalled.
			if(_crewContractTemplate!=relatedEntity)
			{		
				// The old template is released first, with its FK reset and a pending save
				// signalled, before the new one is wired in. This way a placement never stays
				// subscribed to two templates.
				DesetupSyncCrewContractTemplate(true, true);
				_crewContractTemplate = (CrewContractTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewContractTemplate, new PropertyChangedEventHandler(OnCrewContractTemplatePropertyChanged), "CrewContractTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractTemplateSignatureMapRelations.CrewContractTemplateEntityUsingTmpIdStatic, true, new string[] {  });
			}
		}
		
		/// <summary>Handles property changed events of related entities which require FK fields to be updated or require setting of variables.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewContractTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}

			// __LLBLGENPRO_USER_CODE_REGION_START OnCrewContractTemplatePropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		#region Eventhandlers

		#endregion
		#region Included Code

		#endregion

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">Validator to use.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters. Fields must exist before InitClassMembers runs dependency
			// injection, and OnInitialized fires only after everything is in place.
			OnInitializing();

			// Passing null fields gives a fresh field set, which is how the parameterless and
			// validator-only constructors create a new, empty entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>
		/// Setups up the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary. The keys must match the entity's
			// field names exactly, because lookups are made by field name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TsmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TsmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TsmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TsmHeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TsmPage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TsmSignerType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TsmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TsmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TsmWidth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TsmX", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TsmY", fieldHashtable);
		}
		
		/// <summary> Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "CrewContractTemplateSignatureMap"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 2, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewContractTemplateSignatureMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewContractTemplateSignatureMapFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets or sets the TmpId field. </summary>
		/// <remarks>Mapped on  table field: "CrewContractTemplateSignatureMap"."TmpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True , False</remarks>
		public virtual System.String TmpId
		{
			get { return (System.String)GetValue((int)CrewContractTemplateSignatureMapFieldIndex.TmpId, true); }
			set	{ SetValue((int)CrewContractTemplateSignatureMapFieldIndex.TmpId, value); }
		}

		/// <summary> Gets or sets the TsmCancelled field. </summary>
		/// <remarks>Mapped on  table field: "CrewContractTemplateSignatureMap"."TsmCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Boolean TsmCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmCancelled, true); }
			set	{ SetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmCancelled, value); }
		}

		/// <summary> Gets or sets the TsmCreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "CrewContractTemplateSignatureMap"."TsmCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String TsmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmCreatedBy, true); }
			set	{ SetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmCreatedBy, value); }
		}

		/// <summary> Gets or sets the TsmCreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "CrewContractTemplateSignatureMap"."TsmCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime TsmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmCreatedOn, true); }
			set	{ SetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmCreatedOn, value); }
		}

		/// <summary> Gets or sets the TsmHeight field. </summary>
		/// <remarks>Mapped on  table field: "CrewContractTemplateSignatureMap"."TsmHeight".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Int32 TsmHeight
		{
			get { return (System.Int32)GetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmHeight, true); }
			set	{ SetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmHeight, value); }
		}

		/// <summary> Gets or sets the TsmId field. </summary>
		/// <remarks>Mapped on  table field: "CrewContractTemplateSignatureMap"."TsmId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True , False</remarks>
		public virtual System.String TsmId
		{
			get { return (System.String)GetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmId, true); }
			set	{ SetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmId, value); }
		}

		/// <summary> Gets or sets the TsmPage field. </summary>
		/// <remarks>Mapped on  table field: "CrewContractTemplateSignatureMap"."TsmPage".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Int32 TsmPage
		{
			get { return (System.Int32)GetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmPage, true); }
			set	{ SetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmPage, value); }
		}

		/// <summary> Gets or sets the TsmSignerType field. </summary>
		/// <remarks>Mapped on view field: "CrewContractTemplateSignatureMap"."TsmSignerType".<br/>View field characteristics (type, precision, scale, length): Int, 10, 0, 0.</remarks>
		public virtual System.Int32 TsmSignerType
		{
			get { return (System.Int32)GetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmSignerType, true); }
			set	{ SetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmSignerType, value); }
		}

		/// <summary> Gets or sets the TsmUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "CrewContractTemplateSignatureMap"."TsmUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String TsmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmUpdatedBy, true); }
			set	{ SetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmUpdatedBy, value); }
		}

		/// <summary> Gets or sets the TsmUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "CrewContractTemplateSignatureMap"."TsmUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime TsmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmUpdatedOn, true); }
			set	{ SetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmUpdatedOn, value); }
		}

		/// <summary> Gets or sets the TsmWidth field. </summary>
		/// <remarks>Mapped on  table field: "CrewContractTemplateSignatureMap"."TsmWidth".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Int32 TsmWidth
		{
			get { return (System.Int32)GetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmWidth, true); }
			set	{ SetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmWidth, value); }
		}

		/// <summary> Gets or sets the TsmX field. </summary>
		/// <remarks>Mapped on  table field: "CrewContractTemplateSignatureMap"."TsmX".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Int32 TsmX
		{
			get { return (System.Int32)GetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmX, true); }
			set	{ SetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmX, value); }
		}

		/// <summary> Gets or sets the TsmY field. </summary>
		/// <remarks>Mapped on  table field: "CrewContractTemplateSignatureMap"."TsmY".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Int32 TsmY
		{
			get { return (System.Int32)GetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmY, true); }
			set	{ SetValue((int)CrewContractTemplateSignatureMapFieldIndex.TsmY, value); }
		}


		/// <summary> Gets or sets related entity of type 'CrewContractTemplateEntity' which has an n:1 relation with this entity (many to one). </summary>
		[Browsable(false)]
		public virtual CrewContractTemplateEntity CrewContractTemplate 
		{
			get
			{
				return _crewContractTemplate;
			}
			set
			{
				// While deserializing, the sync is set up directly rather than through the
				// navigator. The other side of the relation is rebuilt from its own stream, so
				// notifying it here could add this placement to its collection twice.
				if(this.IsDeserializing)
				{
					SetupSyncCrewContractTemplate(value);
				}
				else
				{
					// The last argument lets the framework keep the template's
					// CrewContractTemplateSignatureMaps collection consistent with this reference.
					SetSingleRelatedEntityNavigator(value, "CrewContractTemplateSignatureMaps", "CrewContractTemplate", _crewContractTemplate, true);
				}
			}
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethodsAndProperties

		/// <summary>Represents the type of inheritance this entity instance has. This can be an actual embedded type in the datamodel, or it could 
		/// be the 'catch-all' for code generated inheritance hierarchies.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Indication whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;	}
		}
		
		#region Custom Code

		#endregion

		/// <summary>Gets the value of the LLBLGenProEntityTypeValue field, if there is a type definition.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractTemplateSignatureMapEntity; }
		}
	
		#region Included Code

		#endregion

		/// <summary>
		/// Called after the initialization of this entity has completed successfully.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region IDataErrorInfo
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>> ();
		private bool _isValid;
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when validity actually flips, so repeated
				// validations with the same outcome stay silent.
				if (_isValid == value) return;
				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Rules only ever add errors; nothing here clears an earlier error. The result therefore
		/// reflects every stored field error, including ones set through
		/// SetRelatedEntityFieldError. With no rules and no stored errors, the entity counts as
		/// valid.
		/// </summary>
		public bool ValidateThis ()
		{
			foreach (var kvp in _validationRules)
			{
				var key = kvp.Key;
				var value = kvp.Value;
				var results = value();
				if (!string.IsNullOrEmpty(results))
				{
					// The final false argument is passed through to SetEntityFieldError unchanged.
					// OnPropertyChanged then lets bound views show the new error for that field.
					this.SetEntityFieldError(key, results, false);
					OnPropertyChanged(key);
				}
			}
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count==0;
			return IsValidEntity;
		}
		#endregion

		/// <summary>
		/// Audit fields are matched by name suffix, so TsmCreatedBy, TsmCreatedOn, TsmUpdatedBy and
		/// TsmUpdatedOn are all caught without naming them. Any future field ending in one of these
		/// suffixes would be stamped as well.
		/// </summary>
		private void SetAuditFields()
		{
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are filled only for new rows, which preserves the original
				// creator and time on later updates. Updated fields are stamped on every save,
				// including the first one.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field as it was. On a new row that means the
						// field stays at its default value.
						if (user.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Created and updated stamps
						// on a new row can therefore differ by the time spent in this loop.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// This flag is used by the framework.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// Auditing runs before validation, so the rules see the stamped user and time values.
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing leaves all four audit fields exactly as the caller set
			// them.
			if (!ByPassAutoAuditing)
			{

				SetAuditFields();
			}
			// An invalid entity throws here, before any key is generated. A failed save therefore
			// never takes a new primary key.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// Each stored field error goes on its own line after the fixed message. If the
				// error list is null, the message carries no details.
				if (base.DataErrorInfoErrorsPerField != null)
					foreach (var kvp in base.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb, this);
			}

			// A key is generated only when all of these hold: the row is new, there is a single
			// primary-key field, that field is a string, and it is still null. A caller-supplied
			// key is never overwritten.
			if (IsNew&& this.PrimaryKeyFields.Count==1 && this.PrimaryKeyFields[0].DataType== typeof(string) && this.PrimaryKeyFields[0].CurrentValue==null)
			{
				var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				// The generator decides whether this entity uses the standard identifier scheme.
				// If it does not, the key is left null for the caller or the database to handle.
				if (generator.IsEvraToStandardIdentifier(this))
				{
					var nextKey = generator.GeneratePrimaryKey(this);
					this.PrimaryKeyFields[0].CurrentValue = nextKey;
				}
			}
		}
		/// <summary>
		/// Lets related code attach an error to one of this entity's fields. The error counts
		/// toward the next ValidateThis result, and bound views are notified at once.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result,false);
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

	}
}
