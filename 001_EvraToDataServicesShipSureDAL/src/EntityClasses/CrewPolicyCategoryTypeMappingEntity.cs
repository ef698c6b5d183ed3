using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPolicyCategoryTypeMapping'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewPolicyCategoryTypeMappingEntity : CommonEntityBase
	{
		private CrewPolicyCategoryEntity _crewPolicyCategory;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END


		#region Statics

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		static CrewPolicyCategoryTypeMappingEntity()
		{
			// The field property tables are filled once per type before any instance exists. They
			// are shared by all instances and are read-only at run time.
			SetupCustomPropertyHashtables();
		}

		#endregion

		private bool _isValid;
		 /// <summary>
		 /// Rule key is the field name the error is attached to, and the value returns an error
		 /// message, or null or empty when the field is fine. The dictionary is empty unless rules
		 /// are added elsewhere, and then ValidateThis passes on stored errors alone.
		 /// </summary>
		 private readonly Dictionary<string, Func<System.String>> _validationRules = new Dictionary<string, Func<System.String>>();

		/// <summary> Initializes a new instance of the <see cref="CrewPolicyCategoryTypeMappingEntity"/> class.</summary>
		public CrewPolicyCategoryTypeMappingEntity() : base("CrewPolicyCategoryTypeMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPolicyCategoryTypeMappingEntity"/> class using the fields specified.</summary>
		/// <param name="fields">Database viewable fields values in this entity</param>
		public CrewPolicyCategoryTypeMappingEntity(IEntityFields2 fields) : base("CrewPolicyCategoryTypeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPolicyCategoryTypeMappingEntity"/> class using the validator specified.</summary>
		/// <param name="validator">The custom validator object for this CrewPolicyCategoryTypeMappingEntity</param>
		public CrewPolicyCategoryTypeMappingEntity(IValidator validator) : base("CrewPolicyCategoryTypeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPolicyCategoryTypeMappingEntity"/> class.</summary>
		/// <param name="ctmId">PK value for CrewPolicyCategoryTypeMapping which data should be fetched into this CrewPolicyCategoryTypeMapping object</param>
		public CrewPolicyCategoryTypeMappingEntity(System.String ctmId) : base("CrewPolicyCategoryTypeMappingEntity")
		{
			InitClassEmpty(null, null);
			CtmId = ctmId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPolicyCategoryTypeMappingEntity"/> class.</summary>
		/// <param name="ctmId">PK value for CrewPolicyCategoryTypeMapping which data should be fetched into this CrewPolicyCategoryTypeMapping object</param>
		/// <param name="validator">The custom validator object for this CrewPolicyCategoryTypeMappingEntity</param>
		public CrewPolicyCategoryTypeMappingEntity(System.String ctmId, IValidator validator) : base("CrewPolicyCategoryTypeMappingEntity")
		{
			InitClassEmpty(validator, null);
			CtmId = ctmId;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPolicyCategoryTypeMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips field initializers, so the rule dictionary has to be recreated
			// here or ValidateThis would fail on a null collection.
			_validationRules = new Dictionary<string, Func<System.String>>();
			// In Fast serialization mode the related category is not written by GetObjectData, so
			// it is only read back in the other modes. Both sides must use the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPolicyCategory = (CrewPolicyCategoryEntity)info.GetValue("_crewPolicyCategory", typeof(CrewPolicyCategoryEntity));
				if(_crewPolicyCategory!=null)
				{
					// The handler is re-attached so this entity still reacts when the deserialized
					// category is saved, as it did before serialization.
					_crewPolicyCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This method will synchronize 1:1 relations and will setup the required variables for FK relationship changes.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PreDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch((CrewPolicyCategoryTypeMappingFieldIndex)fieldIndex)
			{
				// Changing the SfcId foreign key directly detaches the in-memory category, so the
				// navigator never points at a category whose key no longer matches.
				case CrewPolicyCategoryTypeMappingFieldIndex.SfcId:
					DesetupSyncCrewPolicyCategory(true, false);
					break;
				default:
					break;
			}

			// __LLBLGENPRO_USER_CODE_REGION_START PostDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}


		/// <summary> Sets the related entity property to the entity specified. If the propertyName is "Fake", it will be ignored.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END

			switch(propertyName)
			{
				case "CrewPolicyCategory":
					this.CrewPolicyCategory = (CrewPolicyCategoryEntity)entity;
					break;


				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}

			// __LLBLGENPRO_USER_CODE_REGION_START AfterSetRelatedEntityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary> Gets the relations collection for a given referenced fieldname.</summary>
		/// <param name="fieldName">Name of the Field. it can't be null</param>
		/// <returns>Relations for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary> Gets the relations collection for a given referenced fieldname. Static so it can be re-used by the QuerySpec api.</summary>
		/// <param name="fieldName">Name of the Field. it can't be null</param>
		/// <returns>Relations for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPolicyCategory":
					toReturn.Add(Relations.CrewPolicyCategoryEntityUsingSfcId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the one way relations for this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		///   <br />
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			System.Int32 numberToReturn = 0;
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(propertyName)
			{
				case null:
					return ((numberToReturn > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}





		/// <summary> Sets the related entity for a field of type 'CrewPolicyCategory'. This can be a single entity (embedded or many-to-one) or a value in an entity collection (m:1 or 1:n)</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPolicyCategory":
					SetupSyncCrewPolicyCategory(relatedEntity);
					break;
				default:
					break;
			}

			// __LLBLGENPRO_USER_CODE_REGION_START AfterSetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Called when the related entity is changed</summary>
		/// <param name="relatedEntity">Entity which is set as the related entity</param>
		/// <param name="fieldName">Name of the field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true and the relation is m:1, the referenced entity should receive a signal to add the current entity to its collection</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPolicyCategory":
					DesetupSyncCrewPolicyCategory(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by this entity through a M:1 relation (so via FKs in this entity). Used by the serializer to check for circular references. </summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities referenced by this entity which didn't set the sender of the event to itself. Used during a save action.</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The category is returned here so it is saved before this row, which needs its SfcId.
			if(_crewPolicyCategory!=null)
			{
				toReturn.Add(_crewPolicyCategory);
			}
			return toReturn;
		}


		/// <summary> Gets a list of all entity collections which are available in this instance and which should be persisted on a save (recursively, so all collections in those collections are returned as well).</summary>
		/// <returns>List with member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}




		/// <summary> Gets the info required for (de) serialization purposes</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A category related to an entity that is marked for deletion is written as null,
				// so deleted rows do not drag their category along.
				info.AddValue("_crewPolicyCategory", (!this.MarkedForDeletion?_crewPolicyCategory:null));
			}

			base.GetObjectData(info, context);

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		   /// <summary> Gets a collection of all relations this Entity type has to other Entity types</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPolicyCategoryTypeMappingRelations().GetAllRelations();
		}
		  /// <summary> Returns a new IRelationPredicateBucket object which contains the information to fetch the related entity of type 'CrewPolicyCategory'</summary> 
		/// <returns>
		///   <br />
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Fetches the category by this row's current SfcId. A null SfcId compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyCategoryFields.SfcId, null, ComparisonOperator.Equal, this.SfcId));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoCrewPolicyCategory
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 (or a collection of InheritanceInfoProviderInstance instances if the entity is in an inheritance hierarchy) using the class implementing the factory. </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyCategoryTypeMappingEntityFactory));
		}



		/// <summary> Adds elements to the queue with member entity collections which have to be saved after this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue 
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary> Gets the queue with member entity collections which have to be saved after this entity from the given queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue 
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary>Returns true if there are populated member entity collections in this entity.</summary>
		/// <returns>true if there are populated member entity collections in this entity, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections 
			// __LLBLGENPRO_USER_CODE_REGION_END
			return false
				|| base.HasPopulatedMemberEntityCollections();
			}



		/// <summary> Creates the queues of member entity collections which have to be saved after this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue 
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary>
		/// Gets all related data objects, stored in the Related- dictionary which are directly related to this entity. Used by generic entity collections for prefetch path building, but can also be used
		/// for other purposes. 
		/// </summary>
		/// <returns>Dictionary with per 
		/// <br />
		/// Relation object (key) 
		/// <br />
		/// the related entity or entity collection (value), or null if the relation isn't set.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPolicyCategory", _crewPolicyCategory);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers 
			// __LLBLGENPRO_USER_CODE_REGION_END
				
			OnInitClassMembersComplete();
		}

		/// <summary>Called from the static constructor</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtmIsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfcType", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewPolicyCategory</summary>
		private void DesetupSyncCrewPolicyCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPolicyCategory, new PropertyChangedEventHandler( OnCrewPolicyCategoryPropertyChanged ), "CrewPolicyCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyCategoryTypeMappingRelations.CrewPolicyCategoryEntityUsingSfcIdStatic, true, signalRelatedEntity, "CrewPolicyCategoryTypeMappings", resetFKFields, new int[] { (int)CrewPolicyCategoryTypeMappingFieldIndex.SfcId } );
			// Cleared after detaching so GetDependentRelatedEntities stops returning the old
			// category for saving.
			_crewPolicyCategory = null;
		}

		/// <summary> setups the sync logic for member _crewPolicyCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewPolicyCategory(IEntityCore relatedEntity)
		{
			// The reference comparison makes assigning the same category again a no-op. A
			// different category is first fully detached, with its FK reset, before the new one is
			// attached.
			if(_crewPolicyCategory!=relatedEntity)
			{		
				DesetupSyncCrewPolicyCategory(true, true);
				_crewPolicyCategory = (CrewPolicyCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPolicyCategory, new PropertyChangedEventHandler( OnCrewPolicyCategoryPropertyChanged ), "CrewPolicyCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyCategoryTypeMappingRelations.CrewPolicyCategoryEntityUsingSfcIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Handles property change notifications from the objects it's in a relationship with</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPolicyCategoryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPolicyCategoryTypeMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are, and otherwise a fresh empty field set is
			// created, so a new instance always has fields before members are initialized.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Returns the CrewPolicyCategoryTypeMappingRelations object which contains all the relations of this entity.</summary>
		public static CrewPolicyCategoryTypeMappingRelations Relations
		{
			get	{ return new CrewPolicyCategoryTypeMappingRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets a prefetch path element, which can be used to fetch a related entity or related entity collection, for this entity. </summary>
		/// <returns>IPrefetchPathElement2 instance, ready to be used in prefetch path building</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPolicyCategory
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyCategoryEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewPolicyCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyCategoryTypeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyCategoryEntity, 0, null, null, null, null, "CrewPolicyCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewPolicyCategoryTypeMappingEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewPolicyCategoryTypeMappingEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the CtmCreatedBy property of the Entity CrewPolicyCategoryTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyCategoryTypeMapping"."CtmCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CtmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.CtmCreatedBy, true); }
			set	{ SetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.CtmCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CtmCreatedOn property of the Entity CrewPolicyCategoryTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyCategoryTypeMapping"."CtmCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime CtmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.CtmCreatedOn, true); }
			set	{ SetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.CtmCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CtmId property of the Entity CrewPolicyCategoryTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyCategoryTypeMapping"."CtmId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String CtmId
		{
			get { return (System.String)GetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.CtmId, true); }
			set	{ SetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.CtmId, value); }
		}

		/// <summary>Gets / sets the value of the CtmIsCancelled property of the Entity CrewPolicyCategoryTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyCategoryTypeMapping"."CtmIsCancelled".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> CtmIsCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.CtmIsCancelled, false); }
			set	{ SetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.CtmIsCancelled, value); }
		}

		/// <summary>Gets / sets the value of the CtmUpdatedBy property of the Entity CrewPolicyCategoryTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyCategoryTypeMapping"."CtmUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CtmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.CtmUpdatedBy, true); }
			set	{ SetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.CtmUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CtmUpdatedOn property of the Entity CrewPolicyCategoryTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyCategoryTypeMapping"."CtmUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime CtmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.CtmUpdatedOn, true); }
			set	{ SetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.CtmUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid property of the Entity CrewPolicyCategoryTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyCategoryTypeMapping"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the SfcId property of the Entity CrewPolicyCategoryTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyCategoryTypeMapping"."SfcId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String SfcId
		{
			get { return (System.String)GetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.SfcId, true); }
			set	{ SetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.SfcId, value); }
		}

		/// <summary>Gets / sets the value of the SfcType property of the Entity CrewPolicyCategoryTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyCategoryTypeMapping"."SfcType".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> SfcType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.SfcType, false); }
			set	{ SetValue((int)CrewPolicyCategoryTypeMappingFieldIndex.SfcType, value); }
		}



		/// <summary> Gets / sets related entity of type 'CrewPolicyCategoryEntity' which has a many-to-one relation with this entity.</summary>
		[Browsable(false)]
		public virtual CrewPolicyCategoryEntity CrewPolicyCategory
		{
			get { return _crewPolicyCategory; }
			set	
			{ 
				// While deserializing, the relation is wired directly to avoid the navigator's
				// side effects on a half-built graph.
				if(IsDeserializing)	
				{
					SetupSyncCrewPolicyCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewPolicyCategoryTypeMappings", "CrewPolicyCategory", _crewPolicyCategory, true); 
				}
			}
		}

		/// <summary>Returns the InheritanceHierarchyType value for the property .</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Returns true if this element, which represents an entity class, is a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the hierarchy this entity is in. It will return the EntityType enum value belonging to the root entity of the hierarchy.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyCategoryTypeMappingEntity; } }



		/// <summary>Executes logic which has to be executed when the syncwithparent blueprint has to be executed AFTER the entity has been instantiated.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// Raises ValidationChanged only on an actual change, so repeated validations with
				// the same outcome stay quiet.
				if (_isValid != value)
				{
					_isValid = value;
					{
						ValidationChanged?.Invoke(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. A non-empty message is recorded as a field error under the
		/// rule's key, and a change notification is raised so bound UI refreshes.
		/// </summary>
		public bool ValidateThis()
		{
			// Only adds errors and never clears them, so an error set by an earlier call or by
			// SetRelatedEntityFieldError stays in place. The entity stays invalid until something
			// else removes it.
			foreach (var kvp in _validationRules)
			{
				var message = kvp.Value();
				if (!string.IsNullOrEmpty(message))
				{
					this.SetEntityFieldError(kvp.Key, message, false);
					OnPropertyChanged(kvp.Key);
				}
			}
			// Valid means no field errors are stored at all, whether or not they came from these
			// rules. Assigning IsValidEntity raises ValidationChanged only when the value actually
			// flips.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField?.Count == 0;
			return IsValidEntity;
		}


		/// <summary>
		/// Stamps audit fields by name suffix rather than by property, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is touched. Here those are CtmCreatedBy,
		/// CtmCreatedOn, CtmUpdatedBy and CtmUpdatedOn.
		/// </summary>
		void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. If no locator
			// or registration is configured, this throws before any field is changed.
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var name in Fields.GetFieldNames())
			{
				// Created fields are only written for new entities, so an update keeps the
				// original creator and creation time. Updated fields are written on every save,
				// inserts included.
				if (IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the By fields keep whatever value
						// they already had instead of being cleared.
						if (contextUser.GetCurrentUser().UserId != null)
						{
							Fields[name].CurrentValue = contextUser.GetCurrentUser().UserId;
						}
					}
					if (name.EndsWith("CreatedOn"))
					{
						// Local server time, not UTC, is stored.
						Fields[name].CurrentValue = System.DateTime.Now;
					}
				}
				if (name.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
					{
						Fields[name].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
				}
				if (name.EndsWith("UpdatedOn"))
				{
					Fields[name].CurrentValue = System.DateTime.Now;
				}
			}
		}
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Save pipeline order: audit stamps first, then validation, then key generation.
		/// Validation therefore sees the stamped audit values, and a record that fails validation
		/// never reaches key generation, so no key is drawn for data that will be rejected.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true leaves all four audit fields as the caller set
			// them. This covers loads or copies where the existing creator and timestamps must be
			// kept.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Any rule that returns a message, or any field error already recorded on the entity,
			// stops the save with an exception. The entity is left unsaved and keeps its errors
			// for display.
			if (!ValidateThis())
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField can be null even when ValidateThis returned false,
				// for example when a rule returned a message for a key that no error was stored
				// under. In that case the exception text ends after the fixed prefix.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kvp in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}
				// Each stored error message is put on its own line after the fixed prefix. With
				// two field errors, "A" and "B", the message ends in a newline, then "A", then a
				// newline, then "B".
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			// A key is only generated for new rows, so updates never change an existing CtmId.
			if (IsNew)
			{
				// Generation applies only to a single string key that is still null. An empty
				// string is not null, so a caller who sets CtmId to "" bypasses generation.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if ((string)PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkgen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard identifier
							// scheme applies. When it declines, CtmId stays null and the save
							// proceeds with a null key.
							if (pkgen.IsEvraToStandardIdentifier(this))
							{
								string newid = pkgen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newid;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Sets an error to a referenced entity (a related entity) property, can be used to set for 
		/// both single reference as well as entity references (collection)
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is attached under the given name even when no such field exists, and the
			// UI is notified. A later ValidateThis then reports the entity invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string CrewPolicyCategory = "CrewPolicyCategory";
		}
	}
}
