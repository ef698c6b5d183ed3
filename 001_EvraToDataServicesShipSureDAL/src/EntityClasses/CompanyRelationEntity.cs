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
	/// <summary>Entity class which represents the entity 'CompanyRelation'.<br/><br/></summary>
	[Serializable]
	public class CompanyRelationEntity : CommonEntityBase
	{
		private CMPRelationTypeEntity _cMPRelationType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		static CompanyRelationEntity()
		{
			// The custom property tables are built once per type and shared by every instance. One
			// empty table is registered per mapped field name.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="CompanyRelationEntity"/> class.</summary>
		public CompanyRelationEntity():base("CompanyRelationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CompanyRelationEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CompanyRelationEntity(IEntityFields2 fields):base("CompanyRelationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CompanyRelationEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CompanyRelationEntity</param>
		public CompanyRelationEntity(IValidator validator):base("CompanyRelationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CompanyRelationEntity"/> class.</summary>
		/// <param name="relId">PK value for CompanyRelation which data should be fetched into this CompanyRelation object</param>
		public CompanyRelationEntity(System.String relId):base("CompanyRelationEntity")
		{
			InitClassEmpty(null, null);
			// Setting RelId here only assigns the key value; nothing is fetched from the database.
			this.RelId = relId;
		}

		/// <summary> Initializes a new instance of the <see cref="CompanyRelationEntity"/> class.</summary>
		/// <param name="relId">PK value for CompanyRelation which data should be fetched into this CompanyRelation object</param>
		/// <param name="validator">The custom validator object for this CompanyRelationEntity</param>
		public CompanyRelationEntity(System.String relId, IValidator validator):base("CompanyRelationEntity")
		{
			InitClassEmpty(validator, null);
			this.RelId = relId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CompanyRelationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips field initializers, so the rules dictionary has to be created
			// here. Otherwise ValidateThis would fail on a null dictionary.
			this._validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related CMPRelationType is neither written nor read, so
			// a deserialized copy has no related entity and only the RtyId field. This must stay
			// in step with GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_cMPRelationType = (CMPRelationTypeEntity)info.GetValue("_cMPRelationType", typeof(CMPRelationTypeEntity));
				if(_cMPRelationType!=null)
				{
					// The handler is reattached by hand because event handlers are not serialized.
					_cMPRelationType.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the setting up of the entity object when a foreign key field has changed. It will check whether RelatedEntity objects have to be unset / set on this entity because of the change in value of the fk field with the fieldIndex passed.</summary>
		/// <param name="fieldIndex">Index of the field in the Fields collection which value changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CompanyRelationFieldIndex)fieldIndex)
			{
				// Changing RtyId detaches the cached CMPRelationType, which would otherwise point
				// at the old type. The FK fields are not reset, because the new value was just
				// assigned.
				case CompanyRelationFieldIndex.RtyId:
					DesetupSyncCMPRelationType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CMPRelationType":
					this.CMPRelationType = (CMPRelationTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relation collection</param>
		/// <returns>the relation collection for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations collection for the field with the fieldname specified. Static.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relation collection</param>
		/// <returns>the relation collection for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CMPRelationType":
					toReturn.Add(Relations.CMPRelationTypeEntityUsingRtyId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the passed property is one of the one-way fields.</summary>
		/// <param name="propertyName">Property name to check for</param>
		/// <returns>True if the propertyname is a one-way field, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined here, so this always defers to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity object related to the passed in fieldName. A single sided or double sided set action can take place.<br/>
		/// The properties which are available to set the related entity object for this entity.
		/// <br/><br/>
		/// CMPRelationType
		/// </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which has to be used to set the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CMPRelationType":
					SetupSyncCMPRelationType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic between the related entity and this entity. It will remove them from each others collections, or unset them.
		/// The properties which can be used to remove the sync logic are:
		/// <br/><br/>
		/// CMPRelationType
		/// </summary>
		/// <param name="relatedEntity">Entity which is currently related to this entity and which has to be unsynced.</param>
		/// <param name="fieldName">Name of the field which is related to the relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">bool which is set to true when the caller is RelatedEntity.OnEntityPropertyChanged and the value of the field which links the entity changed as well, causing a back-reference to null</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CMPRelationType":
					// Unlinking from the relation type side resets RtyId, so the field and the
					// reference stay consistent.
					DesetupSyncCMPRelationType(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a List of all entity dependencies. An entity dependency is an entity which either has to be saved before this entity (dependent on) or after this entity (this entity is dependent on it), because it is a requirement child or parent of this entity. This method does not recurse over the graph. </summary>
		/// <returns>List with entity dependencies for this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all entities this entity has a dependency on. These entities have to be saved first because otherwise this entity can't be saved as it has an inherent requirement to save those entities first. This method does not recurse over the graph./// </summary>
		/// <returns>
		/// List of all required entities for this Entity. 
		/// </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The relation type must be saved before this row, because RtyId takes its key.
			if(_cMPRelationType!=null)
			{
				toReturn.Add(_cMPRelationType);
			}
			return toReturn;
		}

		/// <summary>Gets a List of all the member entity collections of this entity, including those of any 
		/// embeddable collaterals and subtypes in the entity hierarchy.
		/// </summary>
		/// <returns>List with references to all the EntityCollections this Entity contains directly,
		/// inclusive those on the instances of embeddable collaterals and on subtypes.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null relation type so the related
				// graph is not carried along with it.
				info.AddValue("_cMPRelationType", (!this.MarkedForDeletion?_cMPRelationType:null));
			}
			base.GetObjectData(info, context);
		}

		#region Custom Entity code

		
		/// <summary>
		/// constructs a filter which uniquely filters on the current values of the unique constraint fields
		/// </summary>
		public IPredicateExpression ConstructFilterForUCCmpChildCmpParent()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter matches on current, unsaved values, so it finds the row that would clash
			// with this entity's pending child and parent pair.
			filter.Add(CompanyRelationFields.CmpChild == this.Fields.GetCurrentValue((int)CompanyRelationFieldIndex.CmpChild));
			filter.Add(CompanyRelationFields.CmpParent == this.Fields.GetCurrentValue((int)CompanyRelationFieldIndex.CmpParent));
			return filter;
		}
		/// <summary>
		/// constructs a filter which uniquely filters on the current values of the unique constraint fields
		/// </summary>
		public IPredicateExpression ConstructFilterForUCCmpChild()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(CompanyRelationFields.CmpChild == this.Fields.GetCurrentValue((int)CompanyRelationFieldIndex.CmpChild));
			return filter;
		}
		/// <summary>
		/// constructs a filter which uniquely filters on the current values of the unique constraint fields
		/// </summary>
		public IPredicateExpression ConstructFilterForUCRowguid()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(CompanyRelationFields.Rowguid == this.Fields.GetCurrentValue((int)CompanyRelationFieldIndex.Rowguid));
			return filter;
		}

		/// <summary>Gets all relations of this entity which leads into entities which are not directly targetted by a relation from this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CompanyRelationRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to follow the relation
		/// to the entity 'CMPRelationType'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCMPRelationType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current RtyId. A null RtyId yields a predicate that compares
			// with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CMPRelationTypeFields.RtyId, null, ComparisonOperator.Equal, this.RtyId));
			return bucket;
		}

		/// <summary>Creates and returns a new EntityFactory object which will create objects of the right type by using
		/// the passed in Dataset, which should contain the results of the execution of a query for this EntityType</summary>
		/// <returns>A new EntityFactory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CompanyRelationEntityFactory));
		}

		/// <summary>Adds the member collections queue to the queue specified with member collections which have to be refetched like the related collections buffered inside this collection, or the related collections of related entities directly related to this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from the queue passed in, the collections this entity instance will have to have refreshed after a save</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has datamembers with a non-empty value.</summary>
		/// <returns>true if there is data set in any of the fields or in member(s) (collections, related entities), otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>This method returns a dictionary with 0 or more items in it, representing the data in this entity. This dictionary is
		/// used by dynamic list logic to retrieve data of entities without using the .NET reflection mechanism. It therefore can also be used
		/// to retrieve custom calculated values from the entity, which are not kept in member variables. The keys used
		/// have to match the names specified in the entity's field mapping. When a relation is followed, because property names are unique in LLBLGen Pro, 
		/// the key names in the collection returned are unique for the whole graph.
		/// </summary>
		/// <returns>dictionary with name value pairs which represent the data in this object and the related entity objects related to this object.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when no relation type is loaded, in which case its value is
			// null.
			toReturn.Add("CMPRelationType", _cMPRelationType);
			return toReturn;
		}
	
		#endregion
		
		#region Included code
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitialized, so injected members are available to
			// initialization handlers.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Attribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpChild", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		/// <summary> removes the sync logic for member _cMPRelationType</summary>
		private void DesetupSyncCMPRelationType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _cMPRelationType, new PropertyChangedEventHandler( OnCMPRelationTypePropertyChanged ), "CMPRelationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelationRelations.CMPRelationTypeEntityUsingRtyIdStatic, true, signalRelatedEntity, "CompanyRelations", resetFKFields, new int[] { (int)CompanyRelationFieldIndex.RtyId } );
			// The reference is cleared only after the base call, which still needs the old entity
			// to unhook its handler.
			_cMPRelationType = null;
		}

		/// <summary> sets the sync logic for member _cMPRelationType</summary>
		private void SetupSyncCMPRelationType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, which stops the old link being torn down
			// and rebuilt. Otherwise the old link is removed first, resetting its FK, before the
			// new one is attached.
			if(_cMPRelationType!=relatedEntity)
			{		
				DesetupSyncCMPRelationType(true, true);
				_cMPRelationType = (CMPRelationTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _cMPRelationType, new PropertyChangedEventHandler( OnCMPRelationTypePropertyChanged ), "CMPRelationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelationRelations.CMPRelationTypeEntityUsingRtyIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from related entities.</summary>
		/// <param name="sender">The sender of this event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCMPRelationTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propertyName = e.PropertyName;
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CompanyRelationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given. Otherwise a fresh empty field set is created, so
			// the entity starts as new.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}




		#endregion

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyRelationRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyRelationRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Creates a new IPrefetchPathElement object which contains all the information to prefetch the related entities of type 'CMPRelationType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCMPRelationType { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CMPRelationTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CMPRelationType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyRelationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CMPRelationTypeEntity, 0, null, null, null, null, "CMPRelationType", RelationType.ManyToOne);}}
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
		/// <summary>The custom properties for the fields of this entity type.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}
		#endregion
		
		#region Class Property Declarations
		/// <summary>Gets / sets the field Attribute. <br/><br/></summary>
		public virtual Int32 Attribute
		{
			get { return (Int32)GetValue((int)CompanyRelationFieldIndex.Attribute, true); }
			set	{ SetValue((int)CompanyRelationFieldIndex.Attribute, value); }
		}
		/// <summary>Gets / sets the field CmpChild. <br/><br/></summary>
		public virtual System.String CmpChild
		{
			get { return (System.String)GetValue((int)CompanyRelationFieldIndex.CmpChild, true); }
			set	{ SetValue((int)CompanyRelationFieldIndex.CmpChild, value); }
		}
		/// <summary>Gets / sets the field CmpParent. <br/><br/></summary>
		public virtual System.String CmpParent
		{
			get { return (System.String)GetValue((int)CompanyRelationFieldIndex.CmpParent, true); }
			set	{ SetValue((int)CompanyRelationFieldIndex.CmpParent, value); }
		}
		/// <summary>Gets / sets the field FromDate. <br/><br/></summary>
		public virtual Nullable<System.DateTime> FromDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CompanyRelationFieldIndex.FromDate, false); }
			set	{ SetValue((int)CompanyRelationFieldIndex.FromDate, value); }
		}
		/// <summary>Gets / sets the field RelId. <br/><br/></summary>
		public virtual System.String RelId
		{
			get { return (System.String)GetValue((int)CompanyRelationFieldIndex.RelId, true); }
			set	{ SetValue((int)CompanyRelationFieldIndex.RelId, value); }
		}
		/// <summary>Gets / sets the field Rowguid. <br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CompanyRelationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CompanyRelationFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets / sets the field RtyId. <br/><br/></summary>
		public virtual System.String RtyId
		{
			get { return (System.String)GetValue((int)CompanyRelationFieldIndex.RtyId, true); }
			set	{ SetValue((int)CompanyRelationFieldIndex.RtyId, value); }
		}
		/// <summary>Gets / sets the field ToDate. <br/><br/></summary>
		public virtual Nullable<System.DateTime> ToDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CompanyRelationFieldIndex.ToDate, false); }
			set	{ SetValue((int)CompanyRelationFieldIndex.ToDate, value); }
		}
		/// <summary>Gets / sets the field UpdatedBy. <br/><br/></summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CompanyRelationFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CompanyRelationFieldIndex.UpdatedBy, value); }
		}
		/// <summary>Gets / sets the field UpdatedOn. <br/><br/></summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CompanyRelationFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CompanyRelationFieldIndex.UpdatedOn, value); }
		}
		/// <summary>Gets / sets related entity of type 'CMPRelationTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual CMPRelationTypeEntity CMPRelationType
		{
			get { return _cMPRelationType; }
			set
			{
				// While deserializing, the link is wired directly without signalling the other
				// side, since that side is still being rebuilt. At other times the navigator keeps
				// both ends and RtyId in sync.
				if(this.IsDeserializing)
				{
					SetupSyncCMPRelationType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CompanyRelations", "CMPRelationType", _cMPRelationType, true); 
				}
			}
		}
		#endregion
		
		#region Custom Entity code
		/// <summary>Initializes hierarchy information for this entity object. The passed in field will be set with hierarchy information. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyRelationEntity; }
		}
		#endregion

		#region Custom Entity logic

		#region Validation
		/// <summary>
		/// Called when [initialized].
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity 
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, not every time
				// ValidateThis runs.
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
		/// Validates the this.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// call the rules added by property name

			foreach (var rule in _validationRules)
			{
				var result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// With no rules registered, the entity counts as valid unless some field error was set
			// elsewhere, for example through SetRelatedEntityFieldError.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		#endregion

		#region Auditing

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
        private void SetAuditFields()
        {
            
            EvraTo.DataServices.Shared.Interfaces.IContextUserService userService;
            // The user service is resolved through the service locator on every save, so a
            // registration must exist before any save, even if no audit field would change.
            userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped. This entity defines only UpdatedBy and UpdatedOn,
            // so on it the Created branches never match.
            foreach (string fldName in Fields.GetFieldNames())
            {
                // Creation stamps are written only on the first save. Update stamps are written on
                // every save, new or not.
                if (IsNew)
                {
                    if (fldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing UpdatedBy value in place rather than
                        // clearing it. The current user is fetched again for each check and each
                        // assignment.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (fldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, and each field reads the
                        // clock separately, so two stamps in one save can differ slightly.
                        Fields[fldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                if (fldName.EndsWith("UpdatedOn"))
                {
                    Fields[fldName].CurrentValue = DateTime.Now;
                }
            }
        }

		/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic auditing].
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing {get;set;}

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit fields are stamped before validation, so rules that check UpdatedBy or
			// UpdatedOn see the values about to be saved. Setting ByPassAutoAuditing leaves
			// whatever values the caller assigned.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation throws before the primary key is generated, so an invalid new
			// entity is never given a key. The message lists one error per field, each on its own
			// line.
			if (!ValidateThis())
			{
				var message = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no field error was ever set, so the
				// loop is guarded.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(keyValuePair.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message, this);
			}
			// A key is generated only for a new entity with exactly one string key field that is
			// still null. A caller-assigned RelId, including an empty string, is kept as is.
			if(IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier format. When it returns false, RelId stays null and the
							// save goes ahead without a generated key.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								string pk = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}	
			}
			
			
		}
		#endregion

		/// <summary>
		/// Sets an error for the field specified and signals the change of that field.
		/// </summary>
		/// <param name="fieldname">The name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records the error like a failed rule does. It counts toward validity on the
			// next ValidateThis, since passing rules never clear errors.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Provides a redirect list of all localized member names of the corresponding entity.<br/><br/></summary>
		public static class MemberNames
		{
			public static readonly string CMPRelationType = "CMPRelationType";
		}
	}
}
