using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAppraisalType'.</summary>
	[Serializable]
	public class CrewAppraisalTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalTemplateEntity> _crewAppraisalTemplates;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#region Class Constructors
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewAppraisalTypeEntity()
		{
			// Runs once per type, before any instance exists. The keys added below must match the
			// field names exactly.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public CrewAppraisalTypeEntity():base("CrewAppraisalTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAppraisalTypeEntity(IEntityFields2 fields):base("CrewAppraisalTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAppraisalTypeEntity</param>
		public CrewAppraisalTypeEntity(IValidator validator):base("CrewAppraisalTypeEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> CTor</summary>
		/// <param name="atyId">PK value for CrewAppraisalType which data should be fetched into this CrewAppraisalType object</param>
		public CrewAppraisalTypeEntity(System.String atyId):base("CrewAppraisalTypeEntity")
		{
			// Sets the key after initialization, so the value is a current field value on a new
			// entity. Nothing is fetched in this constructor.
			InitClassEmpty(null, null);
			this.AtyId = atyId;
		}
		/// <summary> CTor</summary>
		/// <param name="atyId">PK value for CrewAppraisalType which data should be fetched into this CrewAppraisalType object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalTypeEntity</param>
		public CrewAppraisalTypeEntity(System.String atyId, IValidator validator):base("CrewAppraisalTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.AtyId = atyId;
		}
		#endregion
		#region Deserialization constructor

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAppraisalTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the base class restores the collection through the
			// member-collection queue methods below, so only the slower path reads it here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAppraisalTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalTemplateEntity>)info.GetValue("_crewAppraisalTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalTemplateEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
	}
#endregion
		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is not an navigator property the
		/// method. will throw an exception.</summary>
		/// <param name="propertyName">Name of the related entity property to set</param>
		/// <param name="entity">entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAppraisalTemplates":
					// The cast throws InvalidCastException when prefetch logic hands over any
					// other entity type.
					this.CrewAppraisalTemplates.Add((CrewAppraisalTemplateEntity)entity);
					break;
				
				default:
					// Unknown names go to the partial hook rather than throwing here.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets a relationcollection based on the entity field passed in. Used by the DataAccessAdapter.PrefetchPath code</summary>
		/// <param name="fieldName">Name of the entityfield for which the relations are required.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAppraisalTemplates":
					relations.Add(CrewAppraisalTypeEntity.Relations.CrewAppraisalTemplateEntityUsingAtyId);
					break;
			}
			return relations;
		}
		
		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations, so the count stays zero and the answer
					// always comes from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the passed entity.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAppraisalTemplates":
					// Unknown field names are ignored silently here, unlike
					// SetRelatedEntityProperty.
					this.CrewAppraisalTemplates.Add((CrewAppraisalTemplateEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property with the passed entity.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> [signal related entity many to one].</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAppraisalTemplates":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> 
		/// This method will return all EntityReferences to other entites, which this entity references (is the FK of). 
		///            
		/// </summary>
		/// <returns> a List of IEntity objects</returns>
		/// <remarks>Used by entity transactions, entity isdirty logic</remarks>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity holds no foreign key to another entity.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		
		/// <summary> 
		/// This method will return all EntityCollections which exists in this Entity, and which have this Entity as a target of
		/// their relation.
		/// </summary>
		/// <returns> a List of IEntity objects</returns>
		/// <remarks>Used by entity transactions, entity isdirty logic</remarks>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary> 
		/// This method will return all member entity collections/ collections defined in an subclass. They will then later be used
		/// by e.g. the persistence layer to check for dirty objects and save them.
		/// </summary>
		/// <returns> a List of IEntityCollection objects</returns>
		/// <remarks>Used by entity transactions and isdirty</remarks>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The templates collection is listed so dirty templates are found and saved with this
			// entity. Reading the property here creates it if needed.
			toReturn.Add(this.CrewAppraisalTemplates);

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must mirror the deserialization constructor: both skip the collection under Fast
			// optimization and both use the key "_crewAppraisalTemplates".
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A null, empty or deletion-marked collection is written as null, so after
				// deserialization _crewAppraisalTemplates is null and is recreated on first access
				// of CrewAppraisalTemplates.
				info.AddValue("_crewAppraisalTemplates", ((_crewAppraisalTemplates != null) && (_crewAppraisalTemplates.Count > 0) && !this.MarkedForDeletion) ? _crewAppraisalTemplates : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalTypeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewAppraisalTemplate' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalTemplates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares on the current AtyId. With a null AtyId the predicate is built against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalTemplateFields.AtyId, null, ComparisonOperator.Equal, this.AtyId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are enqueued first. GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must dequeue in this same order, or collections
			// land on the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// May enqueue null when the collection was never created.
			collectionsQueue.Enqueue(this._crewAppraisalTemplates);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewAppraisalTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalTemplateEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A created but empty collection still counts as populated.
			toReturn |= (this._crewAppraisalTemplates != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one flag for this entity's single collection. A true flag creates
			// an empty collection, false leaves the slot null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalTemplateEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAppraisalTemplates", _crewAppraisalTemplates);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can rely on
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are shared by all instances. They are filled here and must not be
			// changed at runtime.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtyDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtyUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtyUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAppraisalTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given; only a null one causes fresh fields to be
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		
		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalTypeRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Returns a new IPrefetchPathElement object which contains in it the information of the field of the
		/// entity specified which should be used for a prefetch path for this entity. </summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalTemplates
		{
			// Takes element [0] because GetRelationsForField adds exactly one relation for
			// "CrewAppraisalTemplates". Renaming that case leaves the collection empty and this
			// throws.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalTemplateEntity, 0, null, null, null, null, "CrewAppraisalTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets the custom properties hashtable of this entity instance. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> Gets the custom field hashtable of this entity instance: hashtable per field, containing custom properties</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The AtyDesc property of the Entity CrewAppraisalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DorroVex_CrewAppTypes"."AtyDesc"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No<br/>
		/// </remarks>
		public virtual System.String AtyDesc
		{
			get	{ return (System.String)GetValue((int)CrewAppraisalTypeFieldIndex.AtyDesc, true); }
			set	{ SetValue((int)CrewAppraisalTypeFieldIndex.AtyDesc, value); }
		}

		/// <summary> The AtyId property of the Entity CrewAppraisalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DorroVex_CrewAppTypes"."AtyId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No<br/>
		/// </remarks>
		public virtual System.String AtyId
		{
			get	{ return (System.String)GetValue((int)CrewAppraisalTypeFieldIndex.AtyId, true); }
			set	{ SetValue((int)CrewAppraisalTypeFieldIndex.AtyId, value); }
		}

		/// <summary> The AtyUpdatedBy property of the Entity CrewAppraisalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DorroVex_CrewAppTypes"."AtyUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No<br/>
		/// </remarks>
		public virtual System.String AtyUpdatedBy
		{
			get	{ return (System.String)GetValue((int)CrewAppraisalTypeFieldIndex.AtyUpdatedBy, true); }
			set	{ SetValue((int)CrewAppraisalTypeFieldIndex.AtyUpdatedBy, value); }
		}

		/// <summary> The AtyUpdatedOn property of the Entity CrewAppraisalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DorroVex_CrewAppTypes"."AtyUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No<br/>
		/// </remarks>
		public virtual System.DateTime AtyUpdatedOn
		{
			get	{ return (System.DateTime)GetValue((int)CrewAppraisalTypeFieldIndex.AtyUpdatedOn, true); }
			set	{ SetValue((int)CrewAppraisalTypeFieldIndex.AtyUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewAppraisalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DorroVex_CrewAppTypes"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get	{ return (System.Guid)GetValue((int)CrewAppraisalTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAppraisalTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewAppraisalTemplateEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalTemplateEntity> CrewAppraisalTemplates
		{
			// Created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<CrewAppraisalTemplateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalTemplateEntityFactory>("CrewAppraisalType", true, false, ref _crewAppraisalTemplates); }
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
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalTypeEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

#region Custom Entity code
  
		/// <summary>
		/// Event occurring when validation status of an entity is changed
		/// </summary>
		[Browsable(false)]
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Property used to set flag indicating if entity is valid.  Sets the state of buttons for
		/// user edits in a custom form.
		/// 
		/// Raises notification to ViewModel.IsDirty to manage button states
		/// 
		/// </summary>

		[Browsable(false)]
		public bool IsValidEntity
		{
			get { return _isValid; }
			// The event fires only on an actual change of value, so repeated validation with the
			// same result raises nothing.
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
		/// Runs every registered rule and records each non-empty message as a field error on the
		/// rule's key. Nothing here clears earlier errors, so a field stays invalid until its error
		/// is removed elsewhere. With no rules registered, validity depends only on errors already
		/// recorded.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				// get the message from the rule
				var msg = rule.Value();

				// A null or empty message means the rule passed.
				if (!String.IsNullOrEmpty(msg))
				{
					// something wasn't valid
					// need bool to tell us this entity was not valid
					// set the error in the entity
					SetEntityFieldError(rule.Key, msg, false);
					// Raised per failing field so bound views refresh that field's error display.
					OnPropertyChanged(rule.Key);
				}
			}
			// if none of the validation rules generated a DataErrorInfoErrorsPerField count, then this is valid
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so any field ending in "UpdatedBy" or "UpdatedOn" is
		/// stamped. For this entity that is AtyUpdatedBy and AtyUpdatedOn. "CreatedBy" and
		/// "CreatedOn" fields are stamped only while the entity is new.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every save, so a locator with
			// IContextUserService registered must be set up before any save that does not bypass
			// auditing.
			var contextUserService = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
			// set audit properties

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is kept.
						// AtyUpdatedBy is not nullable, so a new entity saved this way must
						// already have it set.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC. Every stamped field in one call
						// may differ by the time the loop takes.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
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

		/// <summary>
		/// used to control the  behaviour of the  SetAuditFields method
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters: audit fields are stamped first so validation rules see the final values,
		/// and validation runs before key generation so an invalid entity never takes a key. Any
		/// validation failure throws, and the save stops here.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// auto set audit fields
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// if not valid then raise exception
			if (!ValidateThis())
			{
				// Builds one line per field error, each preceded by a newline, so the exception
				// message lists every failing field below the heading.
				var info = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField may be null even when validation failed, in which
				// case the message carries only the heading.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						info.Append(Environment.NewLine);
						info.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + info, this);
			}

			// generate primary key
			if (IsNew)
			{
				// primary key value has not been sepcifively set
				if (PrimaryKeyFields.Count == 1)
				{
					// do not check the type here... if this autogenerate isn't supported by the DbType it will have identified 
					// and managed upon registration of the field
					if (PrimaryKeyFields[0].DataType == typeof (String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// A key is generated only for a new entity with exactly one primary
							// key field, of type String, still null. The generator is asked
							// whether this entity uses its identifier scheme, and the key is left
							// unset if it does not. An empty string is not null, so it is kept as
							// the key.
							var pkGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var pk = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}

				}
			}
		}

		/// <summary>
		/// Records an error on a field from outside the entity and notifies binding. ValidateThis
		/// counts it, so the next save fails until the error is removed.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


#endregion

		#endregion


		/// <summary>Enumeration which contains all field names for this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAppraisalTemplates</summary>
			public static readonly string CrewAppraisalTemplates = "CrewAppraisalTemplates";
		}
	}
}
