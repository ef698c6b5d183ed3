using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'QuestionVesTypeMapping'.<br/><br/></summary>
	[global::System.Serializable]
	public class QuestionVesTypeMappingEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private QuestionnaireLibraryEntity _questionnaireLibrary;
		private VesselGeneralTypeEntity _vesselGeneralType;
		private VestypeEntity _vestype;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Statics
		/// <summary>
		/// The custom property tables are built once per type, before any instance exists.
		/// </summary>
		static QuestionVesTypeMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		#region Constructors

		/// <summary>Initializes a new instance of the <see cref="QuestionVesTypeMappingEntity"/> class.</summary>
		public QuestionVesTypeMappingEntity():base("QuestionVesTypeMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="QuestionVesTypeMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public QuestionVesTypeMappingEntity(IEntityFields2 fields):base("QuestionVesTypeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="QuestionVesTypeMappingEntity"/> class using a custom validator object</summary>
		/// <param name="validator">Custom IValidator object.</param>
		public QuestionVesTypeMappingEntity(IValidator validator):base("QuestionVesTypeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="QuestionVesTypeMappingEntity"/> class and loads it with data from database with the specified primary key</summary>
		/// <param name="qvtId">PK value for QuestionVesTypeMapping which data should be fetched into this QuestionVesTypeMapping object</param>
		public QuestionVesTypeMappingEntity(System.String qvtId):base("QuestionVesTypeMappingEntity")
		{
			// The key is only assigned here; this constructor does not fetch anything from the
			// database.
			InitClassEmpty(null, null);
			this.QvtId = qvtId;
		}

		/// <summary> Initializes a new instance of the <see cref="QuestionVesTypeMappingEntity"/> class and loads it with data from database with the specified primary key</summary>
		/// <param name="qvtId">PK value for QuestionVesTypeMapping which data should be fetched into this QuestionVesTypeMapping object</param>
		/// <param name="validator">Custom IValidator object.</param>
		public QuestionVesTypeMappingEntity(System.String qvtId, IValidator validator):base("QuestionVesTypeMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.QvtId = qvtId;
		}

		/// <summary> Initializes a new instance of the <see cref="QuestionVesTypeMappingEntity"/> class</summary>
		/// <param name="info">The info object containing the serialized data</param>
		/// <param name="context">The context object containing the serialized data</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected QuestionVesTypeMappingEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Field initializers do not run when this serialization constructor is used, so the
			// rule dictionary is created here. Without it, ValidateThis would throw on a
			// deserialized instance.
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

			// Related entities are read back only when fast serialization is off. This must match
			// GetObjectData, which writes them under the same condition and the same names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_questionnaireLibrary = (QuestionnaireLibraryEntity)info.GetValue("_questionnaireLibrary", typeof(QuestionnaireLibraryEntity));
				if(_questionnaireLibrary!=null)
				{
					// After deserialization the entity listens to each related entity's AfterSave
					// again, because event subscriptions are not serialized.
					_questionnaireLibrary.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_vesselGeneralType = (VesselGeneralTypeEntity)info.GetValue("_vesselGeneralType", typeof(VesselGeneralTypeEntity));
				if(_vesselGeneralType!=null)
				{
					_vesselGeneralType.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_vestype = (VestypeEntity)info.GetValue("_vestype", typeof(VestypeEntity));
				if(_vestype!=null)
				{
					_vestype.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				
				// Fix-up runs after all three related entities are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field which will be changed.</param>
		/// <remarks>Used by UpdateRelatedData() during database insert / update procedures.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field detaches the matching related entity without
			// resetting the field, so the new key value is kept. Non-key fields are passed to the
			// base.
			switch((QuestionVesTypeMappingFieldIndex)fieldIndex)
			{
				case QuestionVesTypeMappingFieldIndex.QudId:
					// Arguments are signalRelatedEntity = true and resetFKFields = false: the
					// related entity drops this mapping from its collection, but QudId keeps its
					// new value.
					DesetupSyncQuestionnaireLibrary(true, false);
					break;
				case QuestionVesTypeMappingFieldIndex.VgtId:
					DesetupSyncVesselGeneralType(true, false);
					break;
				case QuestionVesTypeMappingFieldIndex.VtyId:
					DesetupSyncVestype(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "QuestionnaireLibrary":
					this.QuestionnaireLibrary = (QuestionnaireLibraryEntity)entity;
					break;
				case "VesselGeneralType":
					this.VesselGeneralType = (VesselGeneralTypeEntity)entity;
					break;
				case "Vestype":
					this.Vestype = (VestypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with other entities for the field with fieldname specified.</summary>
		/// <param name="fieldName">Name of the field of which the relations are to be returned.</param>
		/// <returns>RelationCollection with relations for 'fieldName'.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with other entities for the field with fieldname specified.</summary>
		/// <param name="fieldName">Name of the field of which the relations are to be returned.</param>
		/// <returns>RelationCollection with relations for 'fieldName'.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "QuestionnaireLibrary":
					toReturn.Add(QuestionVesTypeMappingEntity.Relations.QuestionnaireLibraryEntityUsingQudId);
					break;
				case "VesselGeneralType":
					toReturn.Add(QuestionVesTypeMappingEntity.Relations.VesselGeneralTypeEntityUsingVgtId);
					break;
				case "Vestype":
					toReturn.Add(QuestionVesTypeMappingEntity.Relations.VestypeEntityUsingVtyId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks whether some related entity of this entity is dirty (new/modifed/deleted) or has one or more of its own related entities dirty.</summary>
		/// <param name="propertyName">Name of the related entity property to check</param>
		/// <returns>true if this entity does have a property with the name specified, which has related entities which are dirty, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined for this entity, so the result always comes from
			// the base check.
			int numberOfRelationsToCheckAt2Level = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfRelationsToCheckAt2Level > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field that holds the relation between</param>
		/// <remarks>Used by DataAccessAdapter to set synced entities</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "QuestionnaireLibrary":
					SetupSyncQuestionnaireLibrary(relatedEntity);
					break;
				case "VesselGeneralType":
					SetupSyncVesselGeneralType(relatedEntity);
					break;
				case "Vestype":
					SetupSyncVestype(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field that holds the relation between</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the removal</param>
		/// <remarks>Used by DataAccessAdapter to set synced entities</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "QuestionnaireLibrary":
					// The related side started the removal here, so it is not signalled back. The
					// foreign key field is reset because the link is gone.
					DesetupSyncQuestionnaireLibrary(false, true);
					break;
				case "VesselGeneralType":
					DesetupSyncVesselGeneralType(false, true);
					break;
				case "Vestype":
					DesetupSyncVestype(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities which depend on this entity, meaning entities where this entity is used in the relation as a PK entity</summary>
		/// <returns>List with all dependent entities.</returns>
		/// <remarks>This method creates a new list on every call</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing refers to this mapping through a foreign key, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a list of all entities which are depending on this entity, meaning entities where this entity is used in the relation as a FK entity. So the entities returned are the target of the relations.<br/>
		/// For example: Order.GetDependentRelatedEntities will return a list with OrderDetails entities, because they're FK related to the Order.
		/// </summary>
		/// <returns>List with all dependent entities</returns>
		/// <remarks>This method creates a new list on every call</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the entities this mapping refers to through its foreign keys. A null
			// navigator is left out, so the list holds zero to three items.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_questionnaireLibrary!=null)
			{
				toReturn.Add(_questionnaireLibrary);
			}
			if(_vesselGeneralType!=null)
			{
				toReturn.Add(_vesselGeneralType);
			}
			if(_vestype!=null)
			{
				toReturn.Add(_vestype);
			}
			return toReturn;
		}
		/// <summary> Gets a list of all entities which are directly related to this entity, on which this entity has a one-way or mutually referential dependency.<br/>
		/// The entities returned are the target of the relations.
		/// </summary>
		/// <returns>List with all related entities.</returns>
		/// <remarks>This method creates a new list on every call</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Function which does nothing in this class but which will perform the <i>GetObjectData</i> method when needed.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">the streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for its related entities, so the
				// deleted entity does not carry its graph along.
				info.AddValue("_questionnaireLibrary", (!this.MarkedForDeletion?_questionnaireLibrary:null));
				info.AddValue("_vesselGeneralType", (!this.MarkedForDeletion?_vesselGeneralType:null));
				info.AddValue("_vestype", (!this.MarkedForDeletion?_vestype:null));
			}
			
			base.GetObjectData(info, context);
		}

		#endregion

		#region Custom Entity code
		#region Class Property Declarations
		#endregion // Class Property Declarations

		#region Custom Methods

		/// <summary>Will return all the relations this entity has.</summary>
		/// <returns>List with IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new QuestionVesTypeMappingRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related QuestionnaireLibrary entity</summary>
		/// <remarks>Used for Prefetch Path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoQuestionnaireLibrary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter is built from the current QudId. If the key is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(QuestionnaireLibraryFields.QudId == this.QudId);
			
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related VesselGeneralType entity</summary>
		/// <remarks>Used for Prefetch Path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselGeneralType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(VesselGeneralTypeFields.VgtId == this.VgtId);
			
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related Vestype entity</summary>
		/// <remarks>Used for Prefetch Path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(VestypeFields.VtyId == this.VtyId);
			
			return bucket;
		}

		/// <summary>Creates a new entity factory instance used to instantiated new entities.</summary>
		/// <returns>The new entity factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(QuestionVesTypeMappingEntityFactory));
		}

		/// <summary> Adds the member entity collections to the collections queue.<br/>
		/// Used by DataAccessAdapter.DeleteEntityGraph to control proper order of deletes</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from the collections queue the collection which were there enqueued via AddToDepedentCollectionsQueue.<br/>
		/// Used by DataAccessAdapter.DeleteEntityGraph to control proper order of deletes</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Checks whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> CreatesEntityCollections's which contain this entity as a dependent entity and will add them to the collectionsQueue</summary>
		/// <param name="collectionsQueue">Queue to enqueue new EntityCollections in</param>
		/// <param name="requiredQueue">Required queue indicating whether the enqueued elements are required (true) or optional (false) dependencies. A required dependency (a,b) means that b should be deleted before a, if both a and b are selected for deletion.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary> Gets the related entities of this entity, keyed by the name of the property that refers to them</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All three keys are always present; a value is null when the related entity is not
			// loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("QuestionnaireLibrary", _questionnaireLibrary);
			toReturn.Add("VesselGeneralType", _vesselGeneralType);
			toReturn.Add("Vestype", _vestype);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty table of its own. Field-level custom properties are looked
			// up by these names, so they must match the field names exactly.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QudId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QvtCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QvtCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QvtDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QvtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QvtUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QvtUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}





		/// <summary> Removes the sync logic for member _questionnaireLibrary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncQuestionnaireLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related entity's collection of these mappings is named
			// "QuestionVesTypeMappings". The field to reset is QudId. The same pattern applies to
			// the other two relations.
			base.PerformDesetupSyncRelatedEntity( _questionnaireLibrary, new PropertyChangedEventHandler( OnQuestionnaireLibraryPropertyChanged ), "QuestionnaireLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticQuestionVesTypeMappingRelations.QuestionnaireLibraryEntityUsingQudIdStatic, true, signalRelatedEntity, "QuestionVesTypeMappings", resetFKFields, new int[] { (int)QuestionVesTypeMappingFieldIndex.QudId } );
			_questionnaireLibrary = null;
		}
		
		/// <summary> setups the sync logic for member _questionnaireLibrary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncQuestionnaireLibrary(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing, which avoids detaching and reattaching
			// it.
			if(_questionnaireLibrary!=relatedEntity)
			{		
				// The old related entity is detached, signalled and its key reset before the new
				// one is attached. Reversing this order would unhook the new entity instead.
				DesetupSyncQuestionnaireLibrary(true, true);
				_questionnaireLibrary = (QuestionnaireLibraryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _questionnaireLibrary, new PropertyChangedEventHandler( OnQuestionnaireLibraryPropertyChanged ), "QuestionnaireLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticQuestionVesTypeMappingRelations.QuestionnaireLibraryEntityUsingQudIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changes in the member _questionnaireLibrary</summary>
		private void OnQuestionnaireLibraryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}					
		}
		

		/// <summary> Removes the sync logic for member _vesselGeneralType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselGeneralType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselGeneralType, new PropertyChangedEventHandler( OnVesselGeneralTypePropertyChanged ), "VesselGeneralType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticQuestionVesTypeMappingRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, signalRelatedEntity, "QuestionVesTypeMappings", resetFKFields, new int[] { (int)QuestionVesTypeMappingFieldIndex.VgtId } );
			_vesselGeneralType = null;
		}
		
		/// <summary> setups the sync logic for member _vesselGeneralType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselGeneralType(IEntityCore relatedEntity)
		{
			// Same rule as for the questionnaire library: identical instances are ignored,
			// otherwise detach first, then attach.
			if(_vesselGeneralType!=relatedEntity)
			{		
				DesetupSyncVesselGeneralType(true, true);
				_vesselGeneralType = (VesselGeneralTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselGeneralType, new PropertyChangedEventHandler( OnVesselGeneralTypePropertyChanged ), "VesselGeneralType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticQuestionVesTypeMappingRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changes in the member _vesselGeneralType</summary>
		private void OnVesselGeneralTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}					
		}
		

		/// <summary> Removes the sync logic for member _vestype</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticQuestionVesTypeMappingRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "QuestionVesTypeMappings", resetFKFields, new int[] { (int)QuestionVesTypeMappingFieldIndex.VtyId } );
			_vestype = null;
		}
		
		/// <summary> setups the sync logic for member _vestype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVestype(IEntityCore relatedEntity)
		{
			// Same rule as above for the vessel type relation.
			if(_vestype!=relatedEntity)
			{		
				DesetupSyncVestype(true, true);
				_vestype = (VestypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticQuestionVesTypeMappingRelations.VestypeEntityUsingVtyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changes in the member _vestype</summary>
		private void OnVestypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}					
		}
		




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this QuestionVesTypeMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters here: fields are in place before the validator is assigned and before
			// dependency injection runs in InitClassMembers.
			OnInitializing();
			// Fields supplied by the caller are used as they are; otherwise a fresh field set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
		#endregion
		
		#region Custom  Events
		#endregion
		#endregion

		#region Included code

		#region Properties

		/// <summary>Gets the relations collection with all the possible relations this entity has.</summary>
		public static QuestionVesTypeMappingRelations Relations
		{
			// A new relations object is returned on every access.
			get { return new QuestionVesTypeMappingRelations();}
		}
		
		/// <summary>Gets the hashtable with the custom properties for this EntityType.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Gets the prefetch path object for the QuestionnaireLibrary relation.</summary>
		/// <remarks>This function is treated by LLBLGen Pro as a Prefetch Path generation shortcut</remarks>
		public static IPrefetchPathElement2 PrefetchPathQuestionnaireLibrary
		{
			get
			{
				// Indexing [0] relies on GetRelationsForField returning exactly one relation for
				// this name. Renaming the case label there would break this with an out-of-range
				// error.
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.QuestionnaireLibraryEntityFactory))),
					(IEntityRelation)GetRelationsForField("QuestionnaireLibrary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionVesTypeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionnaireLibraryEntity, 0, null, null, null, null, "QuestionnaireLibrary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the prefetch path object for the VesselGeneralType relation.</summary>
		/// <remarks>This function is treated by LLBLGen Pro as a Prefetch Path generation shortcut</remarks>
		public static IPrefetchPathElement2 PrefetchPathVesselGeneralType
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselGeneralTypeEntityFactory))),
					(IEntityRelation)GetRelationsForField("VesselGeneralType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionVesTypeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, 0, null, null, null, null, "VesselGeneralType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the prefetch path object for the Vestype relation.</summary>
		/// <remarks>This function is treated by LLBLGen Pro as a Prefetch Path generation shortcut</remarks>
		public static IPrefetchPathElement2 PrefetchPathVestype
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VestypeEntityFactory))),
					(IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionVesTypeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return QuestionVesTypeMappingEntity.CustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return QuestionVesTypeMappingEntity.FieldsCustomProperties;}
		}

		/// <summary>The QudId property of the Entity QuestionVesTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "QuestionVesTypeMapping"."QudID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 30, 0, 0.<br/></remarks>
		public virtual System.String QudId
		{
			// Reads go through GetValue on the field index. A null column value can be returned as
			// null for the string fields.
			get { return (System.String)GetValue((int)QuestionVesTypeMappingFieldIndex.QudId, true); }
			set	{ SetValue((int)QuestionVesTypeMappingFieldIndex.QudId, value); }
		}

		/// <summary>The QvtCreatedBy property of the Entity QuestionVesTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "QuestionVesTypeMapping"."QvtCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 30, 0, 0.<br/></remarks>
		public virtual System.String QvtCreatedBy
		{
			get { return (System.String)GetValue((int)QuestionVesTypeMappingFieldIndex.QvtCreatedBy, true); }
			set	{ SetValue((int)QuestionVesTypeMappingFieldIndex.QvtCreatedBy, value); }
		}

		/// <summary>The QvtCreatedOn property of the Entity QuestionVesTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "QuestionVesTypeMapping"."QvtCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime QvtCreatedOn
		{
			get { return (System.DateTime)GetValue((int)QuestionVesTypeMappingFieldIndex.QvtCreatedOn, true); }
			set	{ SetValue((int)QuestionVesTypeMappingFieldIndex.QvtCreatedOn, value); }
		}

		/// <summary>The QvtDeleted property of the Entity QuestionVesTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "QuestionVesTypeMapping"."QvtDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public virtual System.Boolean QvtDeleted
		{
			get { return (System.Boolean)GetValue((int)QuestionVesTypeMappingFieldIndex.QvtDeleted, true); }
			set	{ SetValue((int)QuestionVesTypeMappingFieldIndex.QvtDeleted, value); }
		}

		/// <summary>The QvtId property of the Entity QuestionVesTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "QuestionVesTypeMapping"."QvtID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String QvtId
		{
			// QvtId is the only primary key field. A new record with a null QvtId may have it
			// generated at save time.
			get { return (System.String)GetValue((int)QuestionVesTypeMappingFieldIndex.QvtId, true); }
			set	{ SetValue((int)QuestionVesTypeMappingFieldIndex.QvtId, value); }
		}

		/// <summary>The QvtUpdatedBy property of the Entity QuestionVesTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "QuestionVesTypeMapping"."QvtUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 30, 0, 0.<br/></remarks>
		public virtual System.String QvtUpdatedBy
		{
			get { return (System.String)GetValue((int)QuestionVesTypeMappingFieldIndex.QvtUpdatedBy, true); }
			set	{ SetValue((int)QuestionVesTypeMappingFieldIndex.QvtUpdatedBy, value); }
		}

		/// <summary>The QvtUpdatedOn property of the Entity QuestionVesTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "QuestionVesTypeMapping"."QvtUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime QvtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)QuestionVesTypeMappingFieldIndex.QvtUpdatedOn, true); }
			set	{ SetValue((int)QuestionVesTypeMappingFieldIndex.QvtUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity QuestionVesTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "QuestionVesTypeMapping"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)QuestionVesTypeMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)QuestionVesTypeMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>The VgtId property of the Entity QuestionVesTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "QuestionVesTypeMapping"."VgtID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/></remarks>
		public virtual System.String VgtId
		{
			get { return (System.String)GetValue((int)QuestionVesTypeMappingFieldIndex.VgtId, true); }
			set	{ SetValue((int)QuestionVesTypeMappingFieldIndex.VgtId, value); }
		}

		/// <summary>The VtyId property of the Entity QuestionVesTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "QuestionVesTypeMapping"."VtyID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 30, 0, 0.<br/></remarks>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)QuestionVesTypeMappingFieldIndex.VtyId, true); }
			set	{ SetValue((int)QuestionVesTypeMappingFieldIndex.VtyId, value); }
		}


		/// <summary>Gets / sets related entity of type 'QuestionnaireLibraryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual QuestionnaireLibraryEntity QuestionnaireLibrary
		{
			get
			{
				return _questionnaireLibrary;
			}
			set
			{
				// During deserialization the sync is set up directly instead of going through the
				// navigator, so the related side is not told about the change while the graph is
				// still being rebuilt.
				if(IsDeserializing)
				{
					SetupSyncQuestionnaireLibrary(value);
				}
				else
				{
					// Outside deserialization the navigator updates both this entity and the
					// related entity's "QuestionVesTypeMappings" collection.
					SetSingleRelatedEntityNavigator(value, "QuestionVesTypeMappings", "QuestionnaireLibrary", _questionnaireLibrary, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesselGeneralTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselGeneralTypeEntity VesselGeneralType
		{
			get
			{
				return _vesselGeneralType;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVesselGeneralType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "QuestionVesTypeMappings", "VesselGeneralType", _vesselGeneralType, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VestypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VestypeEntity Vestype
		{
			get
			{
				return _vestype;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVestype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "QuestionVesTypeMappings", "Vestype", _vestype, true);
				}
			}
		}



		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the entity type value of this entity.</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionVesTypeMappingEntity; } 
		}

		#endregion

		#region PreSets Tracking
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>(); 

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		public event EventHandler ValidationChanged;

		private bool _isValid;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change of validity, not on every ValidateThis
				// call.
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
		/// Runs each registered rule and records a non-empty message as a field error on the rule's
		/// key. Validity is then judged from all recorded field errors, so errors set earlier by
		/// SetRelatedEntityFieldError also make the entity invalid.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var pair in _validationRules) 
			{
				var result = pair.Value.Invoke();
				// A null or empty result means the rule passed. A passing rule does not clear an
				// error recorded for that field earlier.
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(pair.Key, result, false);
					OnPropertyChanged(pair.Key);
				}
			}
			
			// No rules are registered in this class, so with no prior field errors the entity is
			// valid. A null error dictionary also counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		#region Audit & Concurrency

		/// <summary>
		///     Sets the entity properties by introspection.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on every save, so a
			// locator must be configured before any entity is saved.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit columns are found by name suffix rather than by fixed index. Any field ending
			// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, including fields added
			// later that happen to match.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new, so updates keep the
				// original creator and creation time.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
{
						// A null user id leaves the created-by value as it was instead of
						// overwriting it with null. GetCurrentUser is called twice, so both calls
						// must return the same user.
						if (contextUserService.GetCurrentUser().UserId != null) Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Created and updated stamps
						// on a new row come from separate calls and can differ by a few ticks.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				// Updated fields are stamped on every save, new or existing, unless
				// ByPassAutoAuditing is set.
				if (field.EndsWith("UpdatedBy"))
{
					if (contextUserService.GetCurrentUser().UserId != null) Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}				
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips audit stamping entirely, so the caller's own created
		/// and updated values are saved unchanged.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Performs private operation relating to the validity of the entity.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so any validation rule that checks the audit
			// fields sees the values about to be saved.
			if (!ByPassAutoAuditing) SetAuditFields();

			if (!ValidateThis())
			{
				var innerMessages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						innerMessages.Append(Environment.NewLine);
						innerMessages.Append(pair.Value);
					}
				}
				// Validation failure aborts the save by throwing, so audit fields set above stay
				// on the in-memory entity even though nothing is written. The message lists every
				// per-field error, each on its own line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + innerMessages.ToString(), this);
			}


			// A key is generated only for a new entity with exactly one string primary key field
			// that is still null. A composite key, a non-string key or a key the caller already
			// set is left as it is.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only null triggers generation; an empty string counts as a
						// caller-supplied key and is kept.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it says no, the key stays null and the save
							// goes ahead with it.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var id = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// Records an error for a named field and raises change notification. The error counts
        /// toward the next ValidateThis call and blocks saving until it is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

		#region Custom Property Referral

		#endregion

		#endregion

        #region Member Names class
	    /// <summary>Member names class, which is meant to provide intellisense support when using hardcoded string references to member fields, properties or navigators</summary>
	    public static class MemberNames
	    {
            ///<summary>Member name QuestionnaireLibrary</summary>
            public static readonly string QuestionnaireLibrary = "QuestionnaireLibrary";
			///<summary>Member name VesselGeneralType</summary>
            public static readonly string VesselGeneralType = "VesselGeneralType";
			///<summary>Member name Vestype</summary>
            public static readonly string Vestype = "Vestype";

        }
        #endregion

	}
}
