using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewTrainingMatrixItemSubstitution'.<br/><br/></summary>
	[Serializable()]
	public class CrewTrainingMatrixItemSubstitutionEntity : CommonEntityBase
	{
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewTrainingMatrixItemSubstitutionEntity()
		{
			// The shared custom-property tables are set up before any instance exists, so the
			// static properties are never null.
			SetupCustomPropertyHashtables();
		}

        /// <summary>Contains validation rules for this entity - should include any called base type rules.</summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();




    	/// <summary>
    	/// Each navigator field is changed only through SetupSync/DesetupSync, so event wiring and
    	/// key values stay consistent.
    	/// </summary>
    	private CrewTrainingMatrixComplianceEntity _crewTrainingMatrixCompliance;
		private CrewTrainingMatrixComplianceEntity _crewTrainingMatrixCompliance1;
		private CrewTrainingMatrixItemEntity _crewTrainingMatrixItem;
		private NationalityEntity _nationality;
		/// <summary>
		/// The custom property tables are static and shared across all instances of this entity.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

		/// <summary> Initializes a new instance of the <see cref="CrewTrainingMatrixItemSubstitutionEntity"/> class.</summary>
		public CrewTrainingMatrixItemSubstitutionEntity():base("CrewTrainingMatrixItemSubstitutionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewTrainingMatrixItemSubstitutionEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewTrainingMatrixItemSubstitutionEntity(IEntityFields2 fields):base("CrewTrainingMatrixItemSubstitutionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewTrainingMatrixItemSubstitutionEntity"/> class, using a <see cref="IValidator"/>.</summary>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixItemSubstitutionEntity</param>
		public CrewTrainingMatrixItemSubstitutionEntity(IValidator validator):base("CrewTrainingMatrixItemSubstitutionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewTrainingMatrixItemSubstitutionEntity"/> class.</summary>
		/// <param name="id">PK value for CrewTrainingMatrixItemSubstitution which data should be fetched into this CrewTrainingMatrixItemSubstitution object</param>
		public CrewTrainingMatrixItemSubstitutionEntity(System.Int32 id):base("CrewTrainingMatrixItemSubstitutionEntity")
		{
			InitClassEmpty(null, null);
			// Id is assigned after initialization. This only sets the key value; it does not fetch
			// data.
			this.Id = id;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewTrainingMatrixItemSubstitutionEntity"/> class, using a <see cref="IValidator"/>.</summary>
		/// <param name="id">PK value for CrewTrainingMatrixItemSubstitution which data should be fetched into this CrewTrainingMatrixItemSubstitution object</param>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixItemSubstitutionEntity</param>
		public CrewTrainingMatrixItemSubstitutionEntity(System.Int32 id, IValidator validator):base("CrewTrainingMatrixItemSubstitutionEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary> Protected constructor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewTrainingMatrixItemSubstitutionEntity(SerializationInfo info, StreamingContext context) :  base(info, context)
		{
            // Readonly fields are not set by a deserialization constructor's field initializers in
            // every path, so the rule dictionary is recreated here. Without it, ValidateThis would
            // fail on deserialized instances.
            _validationRules = new Dictionary<string, Func<string>>();

			// With fast serialization the related entities are not written by GetObjectData, so
			// nothing is read back. This branch must stay in step with the writer.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewTrainingMatrixCompliance = (CrewTrainingMatrixComplianceEntity)info.GetValue("_crewTrainingMatrixCompliance", typeof(CrewTrainingMatrixComplianceEntity));
				if(_crewTrainingMatrixCompliance!=null)
				{
					// The AfterSave handler is re-attached to each restored related entity,
					// because event subscriptions are not carried through serialization.
					_crewTrainingMatrixCompliance.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewTrainingMatrixCompliance1 = (CrewTrainingMatrixComplianceEntity)info.GetValue("_crewTrainingMatrixCompliance1", typeof(CrewTrainingMatrixComplianceEntity));
				if(_crewTrainingMatrixCompliance1!=null)
				{
					_crewTrainingMatrixCompliance1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewTrainingMatrixItem = (CrewTrainingMatrixItemEntity)info.GetValue("_crewTrainingMatrixItem", typeof(CrewTrainingMatrixItemEntity));
				if(_crewTrainingMatrixItem!=null)
				{
					_crewTrainingMatrixItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all four related entities are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field detaches the matching related entity, so the navigator
			// never points at a row the key no longer names. The first flag signals the related
			// side; the false second flag keeps the just-set key from being reset.
			switch((CrewTrainingMatrixItemSubstitutionFieldIndex)fieldIndex)
			{
				case CrewTrainingMatrixItemSubstitutionFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				case CrewTrainingMatrixItemSubstitutionFieldIndex.SubstituteTmcId:
					DesetupSyncCrewTrainingMatrixCompliance1(true, false);
					break;
				case CrewTrainingMatrixItemSubstitutionFieldIndex.TmcId:
					DesetupSyncCrewTrainingMatrixCompliance(true, false);
					break;
				case CrewTrainingMatrixItemSubstitutionFieldIndex.TmiId:
					DesetupSyncCrewTrainingMatrixItem(true, false);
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
				// Prefetch results are routed by property name. The names must match the prefetch
				// element names. Unknown names fall through to OnSetRelatedEntityProperty.
				case "CrewTrainingMatrixCompliance":
					this.CrewTrainingMatrixCompliance = (CrewTrainingMatrixComplianceEntity)entity;
					break;
				case "CrewTrainingMatrixCompliance1":
					this.CrewTrainingMatrixCompliance1 = (CrewTrainingMatrixComplianceEntity)entity;
					break;
				case "CrewTrainingMatrixItem":
					this.CrewTrainingMatrixItem = (CrewTrainingMatrixItemEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations collection for a particular field of this entity. Used for prefetch path logic. For example, for CustomerEntity, fieldName 'Orders' will return the relations collection which represents the relations this entity has with OrderEntity, fieldname 'Products' will return the relations collection with ProductsEntity and fieldname 'Employee', 'CreatedByEmployee' and 'UpdatedByEmployee' will all three return the relations collection to EmployeeEntity. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations collection</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName) { return GetRelationsForField(fieldName); }
		
		/// <summary>Gets the relations collection for the field specified.</summary>
		/// <param name="fieldName">Fieldname.</param>
		/// <returns>RelationCollection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection. The prefetch path properties
			// index [0] and would throw on such a name, so their names must stay listed here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewTrainingMatrixCompliance":
					toReturn.Add(Relations.CrewTrainingMatrixComplianceEntityUsingTmcId);
					break;
				case "CrewTrainingMatrixCompliance1":
					toReturn.Add(Relations.CrewTrainingMatrixComplianceEntityUsingSubstituteTmcId);
					break;
				case "CrewTrainingMatrixItem":
					toReturn.Add(Relations.CrewTrainingMatrixItemEntityUsingTmiId);
					break;
				case "Nationality":
					toReturn.Add(Relations.NationalityEntityUsingNatId);
					break;

				default:
					break;
			}
			return toReturn;
		}



		/// <summary>Checks the integrity of one-way relations used for traversal whether the project and this assembly represent the same model.</summary>
		/// <param name="propertyName">The property name.</param>
		/// <returns>true if the one way relations check went ok, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// make sure in all cases base is called
			int numberOfCorrectNotifications = 0;
			// With a null name, the counter stays zero, so the result is always the base check.
			if(propertyName == null)
			{
				return numberOfCorrectNotifications > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		/// <summary>Sets the internal member variable of the related entity referenced by FieldName, to NULL. If this entity object doesn't have a reference to a related entity for the field specified, nothing is set.</summary>
		/// <param name="relatedEntity">Entity which has to be set to NULL, can be NULL.</param>
		/// <param name="fieldName">Name of the field which maps to the member variable of the related entity, to set to NULL.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewTrainingMatrixCompliance":
					SetupSyncCrewTrainingMatrixCompliance(relatedEntity);
					break;
				case "CrewTrainingMatrixCompliance1":
					SetupSyncCrewTrainingMatrixCompliance1(relatedEntity);
					break;
				case "CrewTrainingMatrixItem":
					SetupSyncCrewTrainingMatrixItem(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
			}
		}
		/// <summary>Unsets the related entity pointed to by the entity field with fieldname 'fieldName'. If the entity field with the fieldname specified is not a field which points to another entity, the call is ignored.
		/// The related entity (pointed to by the entity field 'fieldName') will have the reference to this entity set to NULL, and the entity field 'fieldName' pointing to the related entity will be set to NULL as well.</summary>
		/// <param name="fieldName">Name of fieldname of the field which points to the related entity, which has to be removed.<br/><br/>
		/// </param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will notify the manytoone related entity. Only use for entity graph disconnects.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewTrainingMatrixCompliance":
					// Unsetting from the related side resets this entity's key field. It does not
					// signal back, which avoids a loop between the two sides.
					DesetupSyncCrewTrainingMatrixCompliance(false, true);
					break;
				case "CrewTrainingMatrixCompliance1":
					DesetupSyncCrewTrainingMatrixCompliance1(false, true);
					break;
				case "CrewTrainingMatrixItem":
					DesetupSyncCrewTrainingMatrixItem(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities referenced by properties of this entity. This method is used for recursive graph saving.</summary>
		/// <returns>List of all entities referenced by properties of this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so graph saving writes no children after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which depend on this entity by properties of those entities. This method is used for recursive graph saving.</summary>
		/// <returns>List of all entities which depend on this entity by properties of those entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The four related entities are parents referenced by foreign keys. Listing them as
			// dependent makes a recursive save write them before this row.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewTrainingMatrixCompliance!=null)
			{
				toReturn.Add(_crewTrainingMatrixCompliance);
			}
			if(_crewTrainingMatrixCompliance1!=null)
			{
				toReturn.Add(_crewTrainingMatrixCompliance1);
			}
			if(_crewTrainingMatrixItem!=null)
			{
				toReturn.Add(_crewTrainingMatrixItem);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive graph saving.</summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entities of this entity, unless the entity is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for its related entities, so
				// deleted rows do not drag their graph along.
				info.AddValue("_crewTrainingMatrixCompliance", (!this.MarkedForDeletion?_crewTrainingMatrixCompliance:null));
				info.AddValue("_crewTrainingMatrixCompliance1", (!this.MarkedForDeletion?_crewTrainingMatrixCompliance1:null));
				info.AddValue("_crewTrainingMatrixItem", (!this.MarkedForDeletion?_crewTrainingMatrixItem:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTrainingMatrixItemSubstitutionRelations().GetAllRelations();
		}


		/// <summary>Gets the custom properties for this entity type. These custom properties are supposed to be used by ORM tools on top of this library, not by the user.</summary>
		/// <remarks>The user can add custom properties to entities which will be passed to the dataaccessadapter and therefore are available in queries, inside the adapter.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrewTrainingMatrixItemSubstitutionEntity.CustomProperties;}}
		/// <summary>Gets the custom properties for the fields for this entity type. These custom properties are supposed to be used by ORM tools on top of this library, not by the user.</summary>
		/// <remarks>The user can add custom properties to entities fields which will be passed to the dataaccessadapter and therefore are available in queries, inside the adapter.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties for the fields for this entity type. These custom properties are supposed to be used by ORM tools on top of this library, not by the user.</summary>
		/// <remarks>The user can add custom properties to entities fields which will be passed to the dataaccessadapter and therefore are available in queries, inside the adapter.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewTrainingMatrixItemSubstitutionEntity.FieldsCustomProperties;} }


		/// <summary>Retrieves the related entity of type 'CrewTrainingMatrixComplianceEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched related entity of type 'CrewTrainingMatrixComplianceEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixCompliance()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current TmcId value. A later change to TmcId is not reflected in
			// a bucket built earlier.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixComplianceFields.Id, null, ComparisonOperator.Equal, this.TmcId));
			return bucket;
		}



		/// <summary>Retrieves the related entity of type 'CrewTrainingMatrixComplianceEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched related entity of type 'CrewTrainingMatrixComplianceEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixCompliance1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The substitute compliance is found through SubstituteTmcId against the same
			// compliance Id field as the primary relation.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixComplianceFields.Id, null, ComparisonOperator.Equal, this.SubstituteTmcId));
			return bucket;
		}



		/// <summary>Retrieves the related entity of type 'CrewTrainingMatrixItemEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched related entity of type 'CrewTrainingMatrixItemEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixItemFields.Id, null, ComparisonOperator.Equal, this.TmiId));
			return bucket;
		}



		/// <summary>Retrieves the related entity of type 'NationalityEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched related entity of type 'NationalityEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// NatId is nullable. When it is null, the filter compares against null and may match
			// no nationality.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			return bucket;
		}

	
	
	
		/// <summary>Creates a new IEntityFactory2 object which is capable of creating new instances of this entity.</summary>
		/// <returns>Newly created IEntityFactory2 object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemSubstitutionEntityFactory));
		}	
		/// <summary> Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary> Gets the member entity collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}



		/// <summary> Creates the member entity collections queue of all populated member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}



		/// <summary>Gets the related data to this entity, stored in fields which aren't contained by this entity but are retrieved by a query. It also returns the fields belonging to this related data. Used to store the related data into a datatable for example.</summary>
		/// <returns>Empty dictionary if this entity has no related values stored. Otherwise it will return a dictionary of key-value pairs, where the value part is the related data specified by the key.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Keys are added even when the related entity is null, so consumers see all four names
			// with possibly null values.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();		
			toReturn.Add("CrewTrainingMatrixCompliance", _crewTrainingMatrixCompliance);
			toReturn.Add("CrewTrainingMatrixCompliance1", _crewTrainingMatrixCompliance1);
			toReturn.Add("CrewTrainingMatrixItem", _crewTrainingMatrixItem);
			toReturn.Add("Nationality", _nationality);


			return toReturn;
		}




		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
            // __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            this.PerformDependencyInjection();
            // __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
            // These tables are built once in the static constructor and shared by every instance.
            // Entries added at runtime affect all entities of this type.
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RankId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SubstituteTmcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedDate", fieldHashtable);
		}

		#region Custom Property Hashtable Setup

		#region Class Property Declarations
		/// <summary>Gets the custom properties hashtable of the type specific collection class.</summary>
		/// <remarks>This property can be used to add custom properties to an entity at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;} }
		#endregion

		#endregion
		

		/// <summary>Removes the sync logic for member _crewTrainingMatrixCompliance</summary>
		private void DesetupSyncCrewTrainingMatrixCompliance(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name given here must match the property on the related entity,
			// or the back-reference is not removed.
			this.PerformDesetupSyncRelatedEntity( _crewTrainingMatrixCompliance, new PropertyChangedEventHandler( OnCrewTrainingMatrixCompliancePropertyChanged ), "CrewTrainingMatrixCompliance", StaticCrewTrainingMatrixItemSubstitutionRelations.CrewTrainingMatrixComplianceEntityUsingTmcIdStatic, true, signalRelatedEntity, "CrwtrainingMatricesItemSubstitution", resetFKFields, new int[] { (int)CrewTrainingMatrixItemSubstitutionFieldIndex.TmcId } );
			_crewTrainingMatrixCompliance = null;
		}
		
		/// <summary>setups the sync logic for member _crewTrainingMatrixCompliance</summary>
		private void SetupSyncCrewTrainingMatrixCompliance(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. This prevents detaching and then
			// re-attaching the entity, which would null its key field for a moment.
			if(_crewTrainingMatrixCompliance!=relatedEntity)
			{		
				// The old entity is detached with its key reset before the new one is attached.
				// The new entity's key is then synchronized by the setup call.
				DesetupSyncCrewTrainingMatrixCompliance(true, true);
				_crewTrainingMatrixCompliance = (CrewTrainingMatrixComplianceEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewTrainingMatrixCompliance, new PropertyChangedEventHandler( OnCrewTrainingMatrixCompliancePropertyChanged ), "CrewTrainingMatrixCompliance", StaticCrewTrainingMatrixItemSubstitutionRelations.CrewTrainingMatrixComplianceEntityUsingTmcIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events of the related entity of type 'CrewTrainingMatrixCompliance'. These events resulted from sync actions executed by this entity or by the related entity.</summary>
		void OnCrewTrainingMatrixCompliancePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
            switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _crewTrainingMatrixCompliance1</summary>
		private void DesetupSyncCrewTrainingMatrixCompliance1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The substitute compliance uses its own relation and reverse name, distinct from the
			// primary compliance, even though both target the same entity type.
			this.PerformDesetupSyncRelatedEntity( _crewTrainingMatrixCompliance1, new PropertyChangedEventHandler( OnCrewTrainingMatrixCompliance1PropertyChanged ), "CrewTrainingMatrixCompliance1", StaticCrewTrainingMatrixItemSubstitutionRelations.CrewTrainingMatrixComplianceEntityUsingSubstituteTmcIdStatic, true, signalRelatedEntity, "CrwtrainingMatricesItemSubstitution1", resetFKFields, new int[] { (int)CrewTrainingMatrixItemSubstitutionFieldIndex.SubstituteTmcId } );
			_crewTrainingMatrixCompliance1 = null;
		}
		
		/// <summary>setups the sync logic for member _crewTrainingMatrixCompliance1</summary>
		private void SetupSyncCrewTrainingMatrixCompliance1(IEntityCore relatedEntity)
		{
			if(_crewTrainingMatrixCompliance1!=relatedEntity)
			{		
				DesetupSyncCrewTrainingMatrixCompliance1(true, true);
				_crewTrainingMatrixCompliance1 = (CrewTrainingMatrixComplianceEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewTrainingMatrixCompliance1, new PropertyChangedEventHandler( OnCrewTrainingMatrixCompliance1PropertyChanged ), "CrewTrainingMatrixCompliance1", StaticCrewTrainingMatrixItemSubstitutionRelations.CrewTrainingMatrixComplianceEntityUsingSubstituteTmcIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events of the related entity of type 'CrewTrainingMatrixCompliance'. These events resulted from sync actions executed by this entity or by the related entity.</summary>
		void OnCrewTrainingMatrixCompliance1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
            switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _crewTrainingMatrixItem</summary>
		private void DesetupSyncCrewTrainingMatrixItem(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewTrainingMatrixItem, new PropertyChangedEventHandler( OnCrewTrainingMatrixItemPropertyChanged ), "CrewTrainingMatrixItem", StaticCrewTrainingMatrixItemSubstitutionRelations.CrewTrainingMatrixItemEntityUsingTmiIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesItemSubstitution", resetFKFields, new int[] { (int)CrewTrainingMatrixItemSubstitutionFieldIndex.TmiId } );
			_crewTrainingMatrixItem = null;
		}
		
		/// <summary>setups the sync logic for member _crewTrainingMatrixItem</summary>
		private void SetupSyncCrewTrainingMatrixItem(IEntityCore relatedEntity)
		{
			if(_crewTrainingMatrixItem!=relatedEntity)
			{		
				DesetupSyncCrewTrainingMatrixItem(true, true);
				_crewTrainingMatrixItem = (CrewTrainingMatrixItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewTrainingMatrixItem, new PropertyChangedEventHandler( OnCrewTrainingMatrixItemPropertyChanged ), "CrewTrainingMatrixItem", StaticCrewTrainingMatrixItemSubstitutionRelations.CrewTrainingMatrixItemEntityUsingTmiIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events of the related entity of type 'CrewTrainingMatrixItem'. These events resulted from sync actions executed by this entity or by the related entity.</summary>
		void OnCrewTrainingMatrixItemPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
            switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _nationality</summary>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse name "CrwtrainingMatricesItemSubstitution" is the same as the one used
			// for the primary compliance. Each related type resolves it on its own entity.
			this.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", StaticCrewTrainingMatrixItemSubstitutionRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "CrwtrainingMatricesItemSubstitution", resetFKFields, new int[] { (int)CrewTrainingMatrixItemSubstitutionFieldIndex.NatId } );
			_nationality = null;
		}
		
		/// <summary>setups the sync logic for member _nationality</summary>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			if(_nationality!=relatedEntity)
			{		
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", StaticCrewTrainingMatrixItemSubstitutionRelations.NationalityEntityUsingNatIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events of the related entity of type 'Nationality'. These events resulted from sync actions executed by this entity or by the related entity.</summary>
		void OnNationalityPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
            switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewTrainingMatrixItemSubstitutionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as-is. Fresh fields are created only when none are passed
			// in.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members, including dependency injection, are initialized after Fields and Validator
			// are set, so injected code can rely on them.
			InitClassMembers();

			OnInitialized();
		}
        /// <summary>Gets a new instance of the RelationFactory class with which prefetch paths can be build.</summary>
        /// <returns>RelationFactory</returns>
        /// <remarks>This property is useful when you want to build a prefetch path with a minimum of code. You can use a using() statement with the code which uses
        /// the relationfactory to write field filters on a specific level.
        /// </remarks>
	    public static CrewTrainingMatrixItemSubstitutionRelations Relations {get	{ return new CrewTrainingMatrixItemSubstitutionRelations(); }}

		/// <summary>Gets a new instance of the PrefetchPathElement class which represents the relation the specified entity type has with the target entity type.
		/// The returned object can be used to include related entities in a prefetch path
		/// </summary>
		/// <returns>relation object</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixCompliance
		{
			get 
			{ 
				// The relation comes from GetRelationsForField("CrewTrainingMatrixCompliance"), so
				// this string must match that case label exactly.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixComplianceEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixCompliance")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemSubstitutionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixComplianceEntity, 0, null, null, null, null, "CrewTrainingMatrixCompliance", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			}
		}

		/// <summary>Gets a new instance of the PrefetchPathElement class which represents the relation the specified entity type has with the target entity type.
		/// The returned object can be used to include related entities in a prefetch path
		/// </summary>
		/// <returns>relation object</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixCompliance1
		{
			get 
			{ 
				// The name "CrewTrainingMatrixCompliance1" must also match
				// SetRelatedEntityProperty, so prefetched rows land on the substitute navigator.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixComplianceEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixCompliance1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemSubstitutionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixComplianceEntity, 0, null, null, null, null, "CrewTrainingMatrixCompliance1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			}
		}

		/// <summary>Gets a new instance of the PrefetchPathElement class which represents the relation the specified entity type has with the target entity type.
		/// The returned object can be used to include related entities in a prefetch path
		/// </summary>
		/// <returns>relation object</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixItem
		{
			get 
			{ 
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemSubstitutionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemEntity, 0, null, null, null, null, "CrewTrainingMatrixItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			}
		}

		/// <summary>Gets a new instance of the PrefetchPathElement class which represents the relation the specified entity type has with the target entity type.
		/// The returned object can be used to include related entities in a prefetch path
		/// </summary>
		/// <returns>relation object</returns>
		public static IPrefetchPathElement2 PrefetchPathNationality
		{
			get 
			{ 
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory))), (IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemSubstitutionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			}
		}


		/// <summary> The Active property of the Entity CrewTrainingMatrixItemSubstitution<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemSubstitution"."ACTIVE".<br/>Table field type characteristics (type, precision, scale, length): bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False.</remarks>
		public virtual System.Boolean Active
		{
			// Non-nullable fields return a default value when the database value is null, because
			// GetValue is called with true.
			get { return (bool)GetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.Active, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.Active, value); }
		}

		/// <summary> The CreatedBy property of the Entity CrewTrainingMatrixItemSubstitution<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemSubstitution"."CREATEDBY".<br/>Table field type characteristics (type, precision, scale, length): nvarchar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is readonly): False, False.</remarks>
		public virtual System.String CreatedBy
		{
			get { return (string)GetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedDate property of the Entity CrewTrainingMatrixItemSubstitution<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemSubstitution"."CREATEDDATE".<br/>Table field type characteristics (type, precision, scale, length): smalldatetime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False.</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.CreatedDate, value); }
		}

		/// <summary> The DocId property of the Entity CrewTrainingMatrixItemSubstitution<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemSubstitution"."DOCID".<br/>Table field type characteristics (type, precision, scale, length): char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): False, False.</remarks>
		public virtual System.String DocId
		{
			get { return (string)GetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.DocId, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.DocId, value); }
		}

		/// <summary> The Id property of the Entity CrewTrainingMatrixItemSubstitution<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemSubstitution"."ID".<br/>Table field type characteristics (type, precision, scale, length): int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False.<br/>Table field primary key.</remarks>
		public virtual System.Int32 Id
		{
			get { return (int)GetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.Id, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.Id, value); }
		}

		/// <summary> The NatId property of the Entity CrewTrainingMatrixItemSubstitution<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemSubstitution"."NATID".<br/>Table field type characteristics (type, precision, scale, length): char, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.</remarks>
		public virtual System.String NatId
		{
			get { return (string)GetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.NatId, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.NatId, value); }
		}

		/// <summary> The RankId property of the Entity CrewTrainingMatrixItemSubstitution<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemSubstitution"."RANKID".<br/>Table field type characteristics (type, precision, scale, length): char, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.</remarks>
		public virtual System.String RankId
		{
			get { return (string)GetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.RankId, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.RankId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewTrainingMatrixItemSubstitution<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemSubstitution"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): uniqueidentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.Rowguid, value); }
		}

		/// <summary> The SubstituteTmcId property of the Entity CrewTrainingMatrixItemSubstitution<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemSubstitution"."SUBSTITUTETMCID".<br/>Table field type characteristics (type, precision, scale, length): char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): False, False.</remarks>
		public virtual System.String SubstituteTmcId
		{
			get { return (string)GetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.SubstituteTmcId, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.SubstituteTmcId, value); }
		}

		/// <summary> The TmcId property of the Entity CrewTrainingMatrixItemSubstitution<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemSubstitution"."TMCID".<br/>Table field type characteristics (type, precision, scale, length): char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): False, False.</remarks>
		public virtual System.String TmcId
		{
			get { return (string)GetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.TmcId, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.TmcId, value); }
		}

		/// <summary> The TmiId property of the Entity CrewTrainingMatrixItemSubstitution<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemSubstitution"."TMIID".<br/>Table field type characteristics (type, precision, scale, length): char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): False, False.</remarks>
		public virtual System.String TmiId
		{
			get { return (string)GetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.TmiId, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.TmiId, value); }
		}

		/// <summary> The UpdatedBy property of the Entity CrewTrainingMatrixItemSubstitution<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemSubstitution"."UPDATEDBY".<br/>Table field type characteristics (type, precision, scale, length): nvarchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): False, False.</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (string)GetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedDate property of the Entity CrewTrainingMatrixItemSubstitution<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemSubstitution"."UPDATEDDATE".<br/>Table field type characteristics (type, precision, scale, length): smalldatetime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.</remarks>
		public virtual Nullable<System.DateTime> UpdatedDate
		{
			// GetValue is called with false here, so a null database value comes back as null
			// rather than a default date.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.UpdatedDate, false); }
			set	{ SetValue((int)CrewTrainingMatrixItemSubstitutionFieldIndex.UpdatedDate, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewTrainingMatrixComplianceEntity' which has to be set using a fetch action earlier. If a new instance is set, the 'IsNew' flag is set to false.</summary>
		/// <remarks>Will return null if the related entity is not set and there was no attempt to fetch the related entity or the related entity field is empty. In that case use the corresponding GetSingle* routine in the datafactory.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewTrainingMatrixComplianceEntity CrewTrainingMatrixCompliance
		{
			get { return _crewTrainingMatrixCompliance; }
			set
			{
				// During deserialization, setup is done directly and the navigator logic is
				// bypassed, since the related side may not be fully rebuilt yet.
				if(this.IsDeserializing)
				{
					SetupSyncCrewTrainingMatrixCompliance(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the navigator so both sides
					// and the TmcId key are kept in step.
					SetSingleRelatedEntityNavigator(value, "CrwtrainingMatricesItemSubstitution", "CrewTrainingMatrixCompliance", _crewTrainingMatrixCompliance, true);
				}
			}
		}		

		/// <summary> Gets / sets related entity of type 'CrewTrainingMatrixComplianceEntity' which has to be set using a fetch action earlier. If a new instance is set, the 'IsNew' flag is set to false.</summary>
		/// <remarks>Will return null if the related entity is not set and there was no attempt to fetch the related entity or the related entity field is empty. In that case use the corresponding GetSingle* routine in the datafactory.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewTrainingMatrixComplianceEntity CrewTrainingMatrixCompliance1
		{
			get { return _crewTrainingMatrixCompliance1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewTrainingMatrixCompliance1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwtrainingMatricesItemSubstitution1", "CrewTrainingMatrixCompliance1", _crewTrainingMatrixCompliance1, true);
				}
			}
		}		

		/// <summary> Gets / sets related entity of type 'CrewTrainingMatrixItemEntity' which has to be set using a fetch action earlier. If a new instance is set, the 'IsNew' flag is set to false.</summary>
		/// <remarks>Will return null if the related entity is not set and there was no attempt to fetch the related entity or the related entity field is empty. In that case use the corresponding GetSingle* routine in the datafactory.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewTrainingMatrixItemEntity CrewTrainingMatrixItem
		{
			get { return _crewTrainingMatrixItem; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewTrainingMatrixItem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesItemSubstitution", "CrewTrainingMatrixItem", _crewTrainingMatrixItem, true);
				}
			}
		}		

		/// <summary> Gets / sets related entity of type 'NationalityEntity' which has to be set using a fetch action earlier. If a new instance is set, the 'IsNew' flag is set to false.</summary>
		/// <remarks>Will return null if the related entity is not set and there was no attempt to fetch the related entity or the related entity field is empty. In that case use the corresponding GetSingle* routine in the datafactory.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get { return _nationality; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncNationality(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwtrainingMatricesItemSubstitution", "Nationality", _nationality, true);
				}
			}
		}		
	
		/// <summary>Returns the hierarchy type of this entity. If it is not a subtype, it will return InheritanceHierarchyType.None. If it's in a hierarchy, it will return
		/// either InheritanceHierarchyType.TargetPerEntityHierarchy or InheritanceHierarchyType.TargetPerEntityHierarchy. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>
		/// Gets a value indicating whether this entity is a subtype
		/// </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Gets the type of the hierarchy this entity is in. In an inheritance hierarchy this will return the entity typeof of the root entity in that hierarchy.
		/// TargetPerEntityHierarchy. If the entity isn't in a hierarchy, it will return the typeof(this entity) (this object)</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {	return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemSubstitutionEntity; } }

		/// <summary>Called when initialization of this entity / element completes (so just before it gets handed to the caller). Some adapter base element objects implement
		/// their own version of this method, and some entity objects. Must be called in base classes!</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
		/// <summary>Occurs when the validation state of the entity changes.</summary>
		public event EventHandler ValidationChanged;

        /// <summary>Gets or sets a value indicating whether this entity is valid.</summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the value actually flips. Repeated saves with
                // the same outcome raise no event.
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

        /// <summary> Validates the entity.</summary>
        /// <returns>true if the entity is valid; otherwise, false.</returns>
        public bool ValidateThis()
        {
            // An empty rule dictionary runs nothing. The result then depends only on errors
            // already present.
            foreach (var kvp in _validationRules)
            {
                var resultError = kvp.Value();

                // only set the error if the validation has failed.
                if (!string.IsNullOrEmpty(resultError))
                {
                    SetEntityFieldError(kvp.Key, resultError, false);
                    this.OnPropertyChanged(kvp.Key);
                }
            }

            // Set IsValid indicator
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        /// <summary>Sets the CreatedBy and CreatedDate and UpdatedBy and UpdatedDate fields automatically if there's a current user signed in.</summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the global service locator on every save. A
            // missing registration throws out of OnBeforeEntitySave and stops the save.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Get the field names
            var fieldNames = Fields.GetFieldNames();

            foreach (var fName in fieldNames)
            {
                // if is insert
                if (IsNew)
                {
                    // if field name ends with "CreatedBy"
                    if (fName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, CreatedBy keeps whatever value was
                        // set before the save.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    // if field name ends with "CreatedOn" or "CreatedDate"
                    if (fName.EndsWith("CreatedOn") || fName.EndsWith("CreatedDate"))
                    {
                        Fields[fName].CurrentValue = DateTime.Now;
                    }
                }

                // if field name ends with "UpdatedBy"
                if (fName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                // if field name ends with "UpdatedOn" or "UpdatedDate"
                if (fName.EndsWith("UpdatedOn") || fName.EndsWith("UpdatedDate"))
                {
                    Fields[fName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary> Gets or sets a value indicating whether [by pass automatic auditing].</summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>Called before the entity is about to be saved through a call to Save() in the DataAccessAdapter. Can be used to perform extra logic before an entity is saved,
        /// for example synchronizing typed view fields. This implementation validates the entity and throws an exception if the entity is invalid.</summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so any work it does happens before auditing and
            // validation.
            base.OnBeforeEntitySave();

            // only set if not disabled
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are stamped, so rules see the stamped values.
            // A failure throws and aborts the save before any key is generated.
            if (!ValidateThis())
            {
                var errorMessage = new System.Text.StringBuilder();

                // The error list can be null even when validation failed. In that case the
                // exception message carries only the fixed lead text.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(kvp.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
            }

            // Only a new entity whose single primary-key field is a string and still null gets a
            // generated key. Composite, numeric or already-set keys are left untouched. This
            // entity's Id is an int, so this branch never assigns a key here.
            if (IsNew)
            {
                // primary key strings can be generated for the ones who doesn't have.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. When it declines, the key stays null and the save
                            // goes on without one.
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

        /// <summary>Sets the error message for a related entity.</summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The error message.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // A related-entity error is stored like a field error, so it counts toward
            // IsValidEntity on the next validation. A rule passing later does not remove it.
            this.SetEntityFieldError(fieldname, result, false);
            // PropertyChanged is raised so bound editors refresh their error display.
            this.OnPropertyChanged(fieldname);
        }
		/// <summary>The names of the members which relate this entity to others.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewTrainingMatrixCompliance.</summary>
			public static readonly string CrewTrainingMatrixCompliance = "CrewTrainingMatrixCompliance";
			/// <summary>Member name CrewTrainingMatrixCompliance1.</summary>
			public static readonly string CrewTrainingMatrixCompliance1 = "CrewTrainingMatrixCompliance1";
			/// <summary>Member name CrewTrainingMatrixItem.</summary>
			public static readonly string CrewTrainingMatrixItem = "CrewTrainingMatrixItem";
			/// <summary>Member name Nationality.</summary>
			public static readonly string Nationality = "Nationality";
		}
	}
}
