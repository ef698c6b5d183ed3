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
	/// Entity class which represents the entity 'EnvmanInadportrecord'.<br/><br/></summary>
	[Serializable]
	public class EnvmanInadportrecordEntity : CommonEntityBase
	{
		private EnvironmentCategoryEntity _environmentCategoryProblem;
		private EnvironmentCategoryEntity _environmentCategoryType;
		private EnvmanInadportheaderEntity _envmanInadportheader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		private bool _isValid;

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance creation of this entity class or derived classes.
		/// </summary>
		static EnvmanInadportrecordEntity()
		{
			// The static tables are filled once per type, before any instance exists, so
			// CustomProperties and FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}


        private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public EnvmanInadportrecordEntity() : base("EnvmanInadportrecordEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EnvmanInadportrecordEntity(IEntityFields2 fields) : base("EnvmanInadportrecordEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EnvmanInadportrecordEntity</param>
		public EnvmanInadportrecordEntity(IValidator validator) : base("EnvmanInadportrecordEntity")
		{
			InitClassEmpty(validator, null);
		}



		/// <summary> CTor</summary>
		/// <param name="eniId">PK value for EnvmanInadportrecord which data should be fetched into this EnvmanInadportrecord object</param>
		public EnvmanInadportrecordEntity(System.String eniId) : base("EnvmanInadportrecordEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because InitClassEmpty replaces the field set
			// and would discard an earlier value.
			this.EniId = eniId;
		}

		/// <summary> CTor</summary>
		/// <param name="eniId">PK value for EnvmanInadportrecord which data should be fetched into this EnvmanInadportrecord object</param>
		/// <param name="validator">The custom validator object for this EnvmanInadportrecordEntity</param>
		public EnvmanInadportrecordEntity(System.String eniId, IValidator validator) : base("EnvmanInadportrecordEntity")
		{
			InitClassEmpty(validator, null);
			this.EniId = eniId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EnvmanInadportrecordEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run under the deserialization constructor, so the rules
			// dictionary must be created here. Without it, ValidateThis would throw a null
			// reference after a round trip.
			_validationRules = new Dictionary<string, System.Func<string>>();
			// In Fast mode the related entities are not written by GetObjectData, so none are read
			// back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_environmentCategoryProblem = (EnvironmentCategoryEntity)info.GetValue("_environmentCategoryProblem", typeof(EnvironmentCategoryEntity));
				if(_environmentCategoryProblem!=null)
				{
					// Re-attach the after-save handlers, since event subscriptions are not
					// serialized and the links would otherwise stop reacting after a round trip.
					_environmentCategoryProblem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_environmentCategoryType = (EnvironmentCategoryEntity)info.GetValue("_environmentCategoryType", typeof(EnvironmentCategoryEntity));
				if(_environmentCategoryType!=null)
				{
					_environmentCategoryType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanInadportheader = (EnvmanInadportheaderEntity)info.GetValue("_envmanInadportheader", typeof(EnvmanInadportheaderEntity));
				if(_envmanInadportheader!=null)
				{
					_envmanInadportheader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
	
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}

		/// <summary>Performs the code needed to unsync, if necessary, the related entity specified by the field index specified</summary>
		/// <param name="fieldIndex">Field index of the field which represents the related entity to desync</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field directly drops the matching loaded entity without
			// resetting the field just set. The new key value is kept, and the stale object
			// reference goes.
			switch((EnvmanInadportrecordFieldIndex)fieldIndex)
			{
				case EnvmanInadportrecordFieldIndex.EniProblem:
					DesetupSyncEnvironmentCategoryProblem(true, false);
					break;
				case EnvmanInadportrecordFieldIndex.EniType:
					DesetupSyncEnvironmentCategoryType(true, false);
					break;
				case EnvmanInadportrecordFieldIndex.EnpId:
					DesetupSyncEnvmanInadportheader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EnvironmentCategoryProblem":
					EnvironmentCategoryProblem = (EnvironmentCategoryEntity)entity;
					break;
				case "EnvironmentCategoryType":
					EnvironmentCategoryType = (EnvironmentCategoryEntity)entity;
					break;
				case "EnvmanInadportheader":
					EnvmanInadportheader = (EnvmanInadportheaderEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the fieldname specified of this entity type</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations for the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
        
		/// <summary>Gets the relations for the field with the fieldname specified of this entity type</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations for the field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvironmentCategoryProblem":
					toReturn.Add(EnvmanInadportrecordEntity.Relations.EnvironmentCategoryEntityUsingEniProblem);
					break;
				case "EnvironmentCategoryType":
					toReturn.Add(EnvmanInadportrecordEntity.Relations.EnvironmentCategoryEntityUsingEniType);
					break;
				case "EnvmanInadportheader":
					toReturn.Add(EnvmanInadportrecordEntity.Relations.EnvmanInadportheaderEntityUsingEnpId);
					break;
				default:
					break;
			}

			return toReturn;
		}
		

		/// <summary>Checks whether the relation mapping returns 1:1 between the type of this entity and the type of the related entity for the relation specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if it's a one :one relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// There are no one-way relations in this entity, so the count stays zero and the
			// decision always goes to the base class.
			return (numberOfOneWayRelations == 1) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set the related entity of.</param>
		/// <param name="fieldName">Name of the field which targets the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvironmentCategoryProblem":
					SetupSyncEnvironmentCategoryProblem(relatedEntity);
					break;
				case "EnvironmentCategoryType":
					SetupSyncEnvironmentCategoryType(relatedEntity);
					break;
				case "EnvmanInadportheader":
					SetupSyncEnvmanInadportheader(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the property with the name specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Called when the related side lets go. The foreign key field is reset but the
				// other entity is not signalled again, which keeps the two sides from calling each
				// other in a loop.
				case "EnvironmentCategoryProblem":
					DesetupSyncEnvironmentCategoryProblem(false, true);
					break;
				case "EnvironmentCategoryType":
					DesetupSyncEnvironmentCategoryType(false, true);
					break;
				case "EnvmanInadportheader":
					DesetupSyncEnvmanInadportheader(false, true);
					break;
				default:
					break;
			}
		}
	

		/// <summary>Returns a new list with all related entities of this entity, which
		/// are depending on this entity, e.g. all entities which have to be saved AFTER this entity.</summary>
		/// <returns>List with all depending related entities, which should be saved after this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Returns a new list with all related entities of this entity, which
		/// are depending on this entity, e.g. all entities which have to be saved BEFORE this entity.</summary>
		/// <returns>List with all depending related entities, which should be saved before this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both categories and the header are saved before this record, so their keys exist
			// when EniProblem, EniType and EnpId are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_environmentCategoryProblem!=null)
			{
				toReturn.Add(_environmentCategoryProblem);
			}
			if(_environmentCategoryType!=null)
			{
				toReturn.Add(_environmentCategoryType);
			}
			if(_envmanInadportheader!=null)
			{
				toReturn.Add(_envmanInadportheader);
			}

			return toReturn;
		}


		/// <summary>Returns a list of all entity collections which store references to this entity as a different entity</summary>
		/// <returns></returns>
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
				// A record marked for deletion is serialized without its related entities, so they
				// do not travel with a deletion.
				info.AddValue("_environmentCategoryProblem", (!this.MarkedForDeletion?_environmentCategoryProblem:null));
				info.AddValue("_environmentCategoryType", (!this.MarkedForDeletion?_environmentCategoryType:null));
				info.AddValue("_envmanInadportheader", (!this.MarkedForDeletion?_envmanInadportheader:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EnvmanInadportrecordRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EnvironmentCategory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvironmentCategoryProblem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate compares with the current EniProblem. When that is null, the bucket
			// matches on a null key rather than on no row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvironmentCategoryFields.EncId, null, ComparisonOperator.Equal, this.EniProblem));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EnvironmentCategory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvironmentCategoryType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvironmentCategoryFields.EncId, null, ComparisonOperator.Equal, this.EniType));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EnvmanInadportheader' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInadportheader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanInadportheaderFields.EnpId, null, ComparisonOperator.Equal, this.EnpId));
			return bucket;
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The removals queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Determines whether this instance has any populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Gets all related data objects which are directly related with this entity</summary>
		/// <returns>Dictionary which contains all related currently set directly related IEntity objects. Key of the dictionary is the name of the member variable holding the reference</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvironmentCategoryProblem", _environmentCategoryProblem);
			toReturn.Add("EnvironmentCategoryType", _environmentCategoryType);
			toReturn.Add("EnvmanInadportheader", _envmanInadportheader);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty entry, so a lookup by any field name succeeds
			// without a missing-key check.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EniAdditionalInfo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EniDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EniDischarge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EniId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EniIssueReported", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EniOtherDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EniPortFacilityAvailabile", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EniProblem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EniRejected", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EniReportedTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EniResponse", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EniType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EniUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EniUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _environmentCategoryProblem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvironmentCategoryProblem(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_environmentCategoryProblem, new PropertyChangedEventHandler( OnEnvironmentCategoryProblemPropertyChanged ), "EnvironmentCategoryProblem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInadportrecordRelations.EnvironmentCategoryEntityUsingEniProblemStatic, true, signalRelatedEntity, "EnvmanInadportrecordsProblem", resetFKFields, new int[] { (int)EnvmanInadportrecordFieldIndex.EniProblem } );
			_environmentCategoryProblem = null;
		}
	
		/// <summary>setups the sync logic for member _environmentCategoryProblem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvironmentCategoryProblem(IEntityCore relatedEntity)
		{
			// Assigning the entity already held is a no-op. This avoids unhooking and rehooking
			// handlers and resetting the EniProblem key needlessly.
			if(_environmentCategoryProblem==relatedEntity)
			{
				return;
			}
			// Detach the old category first and reset its foreign key field, so EniProblem never
			// points at the previous entity once the new one is synced.
			DesetupSyncEnvironmentCategoryProblem(true, true);
			_environmentCategoryProblem = (EnvironmentCategoryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _environmentCategoryProblem, new PropertyChangedEventHandler( OnEnvironmentCategoryProblemPropertyChanged ), "EnvironmentCategoryProblem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInadportrecordRelations.EnvironmentCategoryEntityUsingEniProblemStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications from related entity EnvironmentCategoryProblem</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event arguments</param>
		private void OnEnvironmentCategoryProblemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _environmentCategoryType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvironmentCategoryType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_environmentCategoryType, new PropertyChangedEventHandler( OnEnvironmentCategoryTypePropertyChanged ), "EnvironmentCategoryType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInadportrecordRelations.EnvironmentCategoryEntityUsingEniTypeStatic, true, signalRelatedEntity, "EnvmanInadportrecordsType", resetFKFields, new int[] { (int)EnvmanInadportrecordFieldIndex.EniType } );
			_environmentCategoryType = null;
		}
	
		/// <summary>setups the sync logic for member _environmentCategoryType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvironmentCategoryType(IEntityCore relatedEntity)
		{
			if(_environmentCategoryType==relatedEntity)
			{
				return;
			}
			// Same order as for the problem category: the old link and EniType are cleared before
			// the new entity is attached.
			DesetupSyncEnvironmentCategoryType(true, true);
			_environmentCategoryType = (EnvironmentCategoryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _environmentCategoryType, new PropertyChangedEventHandler( OnEnvironmentCategoryTypePropertyChanged ), "EnvironmentCategoryType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInadportrecordRelations.EnvironmentCategoryEntityUsingEniTypeStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications from related entity EnvironmentCategoryType</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event arguments</param>
		private void OnEnvironmentCategoryTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _envmanInadportheader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanInadportheader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_envmanInadportheader, new PropertyChangedEventHandler( OnEnvmanInadportheaderPropertyChanged ), "EnvmanInadportheader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInadportrecordRelations.EnvmanInadportheaderEntityUsingEnpIdStatic, true, signalRelatedEntity, "EnvmanInadportrecords", resetFKFields, new int[] { (int)EnvmanInadportrecordFieldIndex.EnpId } );
			_envmanInadportheader = null;
		}
	
		/// <summary>setups the sync logic for member _envmanInadportheader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanInadportheader(IEntityCore relatedEntity)
		{
			if(_envmanInadportheader==relatedEntity)
			{
				return;
			}
			// Same order: the old header and EnpId are cleared before the new header is attached.
			DesetupSyncEnvmanInadportheader(true, true);
		    _envmanInadportheader = (EnvmanInadportheaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _envmanInadportheader, new PropertyChangedEventHandler( OnEnvmanInadportheaderPropertyChanged ), "EnvmanInadportheader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInadportrecordRelations.EnvmanInadportheaderEntityUsingEnpIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications from related entity EnvmanInadportheader</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event arguments</param>
		private void OnEnvmanInadportheaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EnvmanInadportrecordEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When the caller passes fields, they are used as given. Only a null argument creates
			// a fresh set, which is how the key-taking constructors start from an empty new
			// entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Gets the EntityFactory to create new entity instances.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInadportrecordEntityFactory));
		}
		

		/// <summary>Adds the member collections to the collection queue (used for prefetch) </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collection queue (used for prefetch) </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EnvmanInadportrecordRelations Relations
		{
			// Each access builds a new relations object, so callers should keep a reference rather
			// than read this repeatedly in a loop.
			get { return new EnvmanInadportrecordRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EnvironmentCategory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvironmentCategoryProblem
		{
			// Index 0 is used because GetRelationsForField always returns exactly one relation for
			// this field name.
			get { return new PrefetchPathElement2((IEntityCollection2) (new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvironmentCategoryEntityFactory)))), (IEntityRelation)GetRelationsForField("EnvironmentCategoryProblem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInadportrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity, 0, null, null, null, null, "EnvironmentCategoryProblem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EnvironmentCategory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvironmentCategoryType
		{
			get { return new PrefetchPathElement2((IEntityCollection2) (new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvironmentCategoryEntityFactory)))), (IEntityRelation)GetRelationsForField("EnvironmentCategoryType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInadportrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity, 0, null, null, null, null, "EnvironmentCategoryType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EnvmanInadportheader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInadportheader
		{
			get { return new PrefetchPathElement2((IEntityCollection2) (new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInadportheaderEntityFactory)))), (IEntityRelation)GetRelationsForField("EnvmanInadportheader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInadportrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInadportheaderEntity, 0, null, null, null, null, "EnvmanInadportheader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#region Custom Property Hashtable Setup
		/// <summary> Returns custom properties matching the type of this object. Is used to initialize the Custom Properties with any found custom property which isn't mapped onto a field or Type Converter.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return EnvmanInadportrecordEntity.CustomProperties;}
		}

		/// <summary>Returns the field infos of custom properties with as key the propertyname and value the fieldname. Is used to initialize the Custom Properties with any FieldInfo object found for that field</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return EnvmanInadportrecordEntity.FieldsCustomProperties;}
		}
		#endregion

		#region Custom Properties

		/// <summary>This property returns a list of custom attributes, mapped by field name. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}


		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned by this property is read only.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion

		/// <summary>Gets / sets the value of the field EniAdditionalInfo. </summary>
		/// <remarks>Mapped on  table field: "ENVMAN_InadportRecord"."ENI_AdditionalInfo".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EniAdditionalInfo
		{
			get { return (System.String)GetValue((int)EnvmanInadportrecordFieldIndex.EniAdditionalInfo, true); }
			set	{ SetValue((int)EnvmanInadportrecordFieldIndex.EniAdditionalInfo, value); }		
		}
		/// <summary>Gets / sets the value of the field EniDeleted. </summary>
		/// <remarks>Mapped on  table field: "ENVMAN_InadportRecord"."ENI_Deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> EniDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)EnvmanInadportrecordFieldIndex.EniDeleted, false); }
			set	{ SetValue((int)EnvmanInadportrecordFieldIndex.EniDeleted, value); }		
		}
		/// <summary>Gets / sets the value of the field EniDischarge. </summary>
		/// <remarks>Mapped on  table field: "ENVMAN_InadportRecord"."ENI_Discharge".<br/>Table field type characteristics (type, precision, scale, length): Numeric, 18, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> EniDischarge
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanInadportrecordFieldIndex.EniDischarge, false); }
			set	{ SetValue((int)EnvmanInadportrecordFieldIndex.EniDischarge, value); }		
		}
		/// <summary>Gets / sets the value of the field EniId. </summary>
		/// <remarks>Mapped on  table field: "ENVMAN_InadportRecord"."ENI_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EniId
		{
			// EniId is the primary key and holds up to 100 characters. When it is left null on a
			// new record, the save may assign one.
			get { return (System.String)GetValue((int)EnvmanInadportrecordFieldIndex.EniId, true); }
			set	{ SetValue((int)EnvmanInadportrecordFieldIndex.EniId, value); }		
		}
		/// <summary>Gets / sets the value of the field EniIssueReported. </summary>
		/// <remarks>Mapped on  table field: "ENVMAN_InadportRecord"."ENI_IssueReported".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> EniIssueReported
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)EnvmanInadportrecordFieldIndex.EniIssueReported, false); }
			set	{ SetValue((int)EnvmanInadportrecordFieldIndex.EniIssueReported, value); }		
		}
		/// <summary>Gets / sets the value of the field EniOtherDesc. </summary>
		/// <remarks>Mapped on  table field: "ENVMAN_InadportRecord"."ENI_OtherDesc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EniOtherDesc
		{
			get { return (System.String)GetValue((int)EnvmanInadportrecordFieldIndex.EniOtherDesc, true); }
			set	{ SetValue((int)EnvmanInadportrecordFieldIndex.EniOtherDesc, value); }		
		}
		/// <summary>Gets / sets the value of the field EniPortFacilityAvailabile. </summary>
		/// <remarks>Mapped on  table field: "ENVMAN_InadportRecord"."ENI_PortFacilityAvailabile".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> EniPortFacilityAvailabile
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)EnvmanInadportrecordFieldIndex.EniPortFacilityAvailabile, false); }
			set	{ SetValue((int)EnvmanInadportrecordFieldIndex.EniPortFacilityAvailabile, value); }		
		}
		/// <summary>Gets / sets the value of the field EniProblem. </summary>
		/// <remarks>Mapped on  table field: "ENVMAN_InadportRecord"."ENI_Problem".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EniProblem
		{
			get { return (System.String)GetValue((int)EnvmanInadportrecordFieldIndex.EniProblem, true); }
			set	{ SetValue((int)EnvmanInadportrecordFieldIndex.EniProblem, value); }		
		}
		/// <summary>Gets / sets the value of the field EniRejected. </summary>
		/// <remarks>Mapped on  table field: "ENVMAN_InadportRecord"."ENI_Rejected".<br/>Table field type characteristics (type, precision, scale, length): Numeric, 18, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> EniRejected
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanInadportrecordFieldIndex.EniRejected, false); }
			set	{ SetValue((int)EnvmanInadportrecordFieldIndex.EniRejected, value); }		
		}
		/// <summary>Gets / sets the value of the field EniReportedTo. </summary>
		/// <remarks>Mapped on  table field: "ENVMAN_InadportRecord"."ENI_ReportedTo".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EniReportedTo
		{
			get { return (System.String)GetValue((int)EnvmanInadportrecordFieldIndex.EniReportedTo, true); }
			set	{ SetValue((int)EnvmanInadportrecordFieldIndex.EniReportedTo, value); }		
		}
		/// <summary>Gets / sets the value of the field EniResponse. </summary>
		/// <remarks>Mapped on  table field: "ENVMAN_InadportRecord"."ENI_Response".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EniResponse
		{
			get { return (System.String)GetValue((int)EnvmanInadportrecordFieldIndex.EniResponse, true); }
			set	{ SetValue((int)EnvmanInadportrecordFieldIndex.EniResponse, value); }		
		}
		/// <summary>Gets / sets the value of the field EniType. </summary>
		/// <remarks>Mapped on  table field: "ENVMAN_InadportRecord"."ENI_Type".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EniType
		{
			get { return (System.String)GetValue((int)EnvmanInadportrecordFieldIndex.EniType, true); }
			set	{ SetValue((int)EnvmanInadportrecordFieldIndex.EniType, value); }		
		}
		/// <summary>Gets / sets the value of the field EniUpdatedBy. </summary>
		/// <remarks>Mapped on  table field: "ENVMAN_InadportRecord"."ENI_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EniUpdatedBy
		{
			get { return (System.String)GetValue((int)EnvmanInadportrecordFieldIndex.EniUpdatedBy, true); }
			set	{ SetValue((int)EnvmanInadportrecordFieldIndex.EniUpdatedBy, value); }		
		}
		/// <summary>Gets / sets the value of the field EniUpdatedOn. </summary>
		/// <remarks>Mapped on  table field: "ENVMAN_InadportRecord"."ENI_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> EniUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EnvmanInadportrecordFieldIndex.EniUpdatedOn, false); }
			set	{ SetValue((int)EnvmanInadportrecordFieldIndex.EniUpdatedOn, value); }		
		}
		/// <summary>Gets / sets the value of the field EnpId. </summary>
		/// <remarks>Mapped on  table field: "ENVMAN_InadportRecord"."ENP_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EnpId
		{
			// EnpId is not nullable, so every record must belong to a header before it can be
			// inserted.
			get { return (System.String)GetValue((int)EnvmanInadportrecordFieldIndex.EnpId, true); }
			set	{ SetValue((int)EnvmanInadportrecordFieldIndex.EnpId, value); }		
		}
		/// <summary>Gets / sets the value of the field Rowguid. </summary>
		/// <remarks>Mapped on  table field: "ENVMAN_InadportRecord"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is not nullable and nothing here assigns it. The caller or the database
			// default has to supply it on insert.
			get { return (System.Guid)GetValue((int)EnvmanInadportrecordFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EnvmanInadportrecordFieldIndex.Rowguid, value); }		
		}

		/// <summary>Retrieves the related entity of type 'EnvironmentCategoryEntity', using the relation 'EnvironmentCategoryEntityUsingEniProblem', and returns it</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvironmentCategoryEntity EnvironmentCategoryProblem
		{
			get { return _environmentCategoryProblem; }
			set 
			{
				// While deserializing, the link is wired directly because the other side is being
				// restored too. Otherwise the navigator also updates the related entity's
				// back-reference collection.
				if(this.IsDeserializing)
				{
					SetupSyncEnvironmentCategoryProblem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanInadportrecordsProblem", "EnvironmentCategoryProblem", _environmentCategoryProblem, true);
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'EnvironmentCategoryEntity', using the relation 'EnvironmentCategoryEntityUsingEniType', and returns it</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvironmentCategoryEntity EnvironmentCategoryType
		{
			get { return _environmentCategoryType; }
			set 
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvironmentCategoryType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanInadportrecordsType", "EnvironmentCategoryType", _environmentCategoryType, true);
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'EnvmanInadportheaderEntity', using the relation 'EnvmanInadportheaderEntityUsingEnpId', and returns it</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvmanInadportheaderEntity EnvmanInadportheader
		{
			get { return _envmanInadportheader; }
			set 
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanInadportheader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanInadportrecords", "EnvmanInadportheader", _envmanInadportheader, true);
				}
			}
		}

		///<summary>Returns if this ObjectType is in the inheritance chain of an entity of type specified, and if it is reached by following a specific relation</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get {return InheritanceHierarchyType.None;}	}
		/// <summary>Returns true if this instance is in a inheritance chain</summary>
		protected override bool LLBLGenProIsSubType { get {return false;}	}
		///<summary>Returns the type of this entity as an int. This method is necessary to support entity inheritance in the unit of work adapter</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInadportrecordEntity; } }

		#region Custom Entity Event Handlers
		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change of value, so repeated validations with
				// the same outcome raise nothing.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// runs validation on this entity and returns true if there's no validation error.
		/// </summary>
		/// <returns>True if no validation error found, false otherwise</returns>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message mark a field. A rule that passes does not
			// clear an error set earlier. The empty rule dictionary means only errors already
			// recorded, for instance through SetRelatedEntityFieldError, can make the entity
			// invalid.
			foreach (var definition in _validationRules)
			{
				var result = definition.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(definition.Key, result, false);
					this.OnPropertyChanged(definition.Key);
				}
			}

			// Validity reflects every recorded field error, not just those from this run. A null
			// error dictionary counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		
		/// <summary>
		/// Parses the fields; if fields IsNew and names ends with "CreatedBy", sets current user Id to the field.
		/// if fields IsNew and names ends with "CreatedOn", sets current datetime to the field.
		/// if fields names ends with "UpdatedBy", sets current user Id to the field
		/// If fields names ends with "UpdatedOn", sets current datetime to the field.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved on every call, so a service locator must already be
			// configured before any save that audits. Otherwise this line throws before any field
			// is stamped.
			var auditService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created* stamps apply only to new rows, so an update never overwrites the
				// original creator or time. Updated* stamps apply on every save. This entity maps
				// EniUpdatedBy and EniUpdatedOn but no Created* fields, so only the update pair is
				// ever touched here.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place rather than writing
						// null. The current user is fetched twice, once for the test and once for
						// the assignment.
						if (auditService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = auditService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// The time is local server time, not UTC, and each field gets its own
						// DateTime.Now read.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (auditService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = auditService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}


		/// <summary>
		/// Gets or sets a value indicating whether auto auditing fields is on.
		/// </summary>
		/// <value>
		/// 	<c>true</c> to automatically set Created/Modified fields; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called before an entity is saved(insert or update).
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets callers save with audit values they set themselves,
			// for example when copying rows. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so rules that read UpdatedBy or
			// UpdatedOn see the values about to be saved. Any failure throws and aborts the save.
			// The key below is therefore never generated for a record that would be rejected.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in base.DataErrorInfoErrorsPerField)
					{
						// Each error starts on its own line, so the message reads as a header
						// followed by one line per field.
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				var exceptionMessage =
					string.Concat("An attempt to save invalid data was identified. Please review the following errors - ",
								  Environment.NewLine, errors.ToString());
				throw new ORMEntityValidationException(exceptionMessage, this);
			}

			// A key is generated only for a new entity with exactly one string primary key that is
			// still null. An EniId set through a constructor or property is kept as given. A
			// composite, non-string or already-filled key is left untouched.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether it applies. When it
							// declines, the key stays null and the save goes ahead with no key
							// assigned here.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var identity = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = identity;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets outside code record an error against a field of this entity. The next ValidateThis
		/// call sees it and blocks the save. The property-changed call lets bound UI show the
		/// message.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);

		}

	    #region Nested type: MemberNames

        /// <summary>
        /// Member names class, which is static and constant, so the names are available to be used by other systems, like databinding etc.
        /// </summary>
        public static class MemberNames
        {
            /// <summary>Member name EnvironmentCategoryProblem</summary>
            public static readonly string EnvironmentCategoryProblem = "EnvironmentCategoryProblem";
            /// <summary>Member name EnvironmentCategoryType</summary>
            public static readonly string EnvironmentCategoryType = "EnvironmentCategoryType";
            /// <summary>Member name EnvmanInadportheader</summary>
            public static readonly string EnvmanInadportheader = "EnvmanInadportheader";
        }
	    #endregion
    }
}
