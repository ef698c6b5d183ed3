using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EnvmanAdvnotificationrecord'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class EnvmanAdvnotificationrecordEntity : CommonEntityBase
	{
		private EnvironmentCategoryEntity _environmentCategory;
		private EnvmanAdvnotificationheaderEntity _envmanAdvnotificationheader;
		private PortEntity _port;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static EnvmanAdvnotificationrecordEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>CTor</summary>
		public EnvmanAdvnotificationrecordEntity():base("EnvmanAdvnotificationrecordEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EnvmanAdvnotificationrecordEntity(IEntityFields2 fields):base("EnvmanAdvnotificationrecordEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this EnvmanAdvnotificationrecordEntity</param>
		public EnvmanAdvnotificationrecordEntity(IValidator validator):base("EnvmanAdvnotificationrecordEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="endId">PK value for EnvmanAdvnotificationrecord which data should be fetched into this EnvmanAdvnotificationrecord object</param>
		public EnvmanAdvnotificationrecordEntity(System.String endId):base("EnvmanAdvnotificationrecordEntity")
		{
			InitClassEmpty(null, null);
			// Assigning EndId only sets the key on an empty entity, and no fetch happens here.
			EndId = endId;
		}
		/// <summary>CTor</summary>
		/// <param name="endId">PK value for EnvmanAdvnotificationrecord which data should be fetched into this EnvmanAdvnotificationrecord object</param>
		/// <param name="validator">The custom validator object for this EnvmanAdvnotificationrecordEntity</param>
		public EnvmanAdvnotificationrecordEntity(System.String endId, IValidator validator):base("EnvmanAdvnotificationrecordEntity")
		{
			InitClassEmpty(validator, null);
			EndId = endId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EnvmanAdvnotificationrecordEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run when deserialising, so the rule map must be created
			// here or ValidateThis would fail on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not written by GetObjectData, so none are read
			// back here. The two sides must use the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_environmentCategory = (EnvironmentCategoryEntity)info.GetValue("_environmentCategory", typeof(EnvironmentCategoryEntity));
				if(_environmentCategory!=null)
				{
					// The AfterSave handler is re-attached to each restored related entity, since
					// event subscriptions are not carried through serialisation.
					_environmentCategory.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_envmanAdvnotificationheader = (EnvmanAdvnotificationheaderEntity)info.GetValue("_envmanAdvnotificationheader", typeof(EnvmanAdvnotificationheaderEntity));
				if(_envmanAdvnotificationheader!=null)
				{
					_envmanAdvnotificationheader.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Fix-up runs only after all three references are restored, so the base can
				// re-link them with the restored fields.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs checks if private fields have to be set due to perspective setup or other fields. It will set the fields on the entity ready for use.</summary>
		/// <param name="fieldIndex">Index of the field which is to be checked, or EntityFieldCount if a desync was found and all fields should be checked.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// This is called when a foreign key field changes. The matching related entity is
			// detached without resetting the field just set, because resetting it would undo the
			// caller's new value.
			switch((EnvmanAdvnotificationrecordFieldIndex)fieldIndex)
			{
				case EnvmanAdvnotificationrecordFieldIndex.EndPort:
					DesetupSyncPort(true, false);
					break;
				case EnvmanAdvnotificationrecordFieldIndex.EndType:
					DesetupSyncEnvironmentCategory(true, false);
					break;
				case EnvmanAdvnotificationrecordFieldIndex.EnnId:
					DesetupSyncEnvmanAdvnotificationheader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EnvironmentCategory":
					this.EnvironmentCategory = (EnvironmentCategoryEntity)entity;
					break;
				case "EnvmanAdvnotificationheader":
					this.EnvmanAdvnotificationheader = (EnvmanAdvnotificationheaderEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Returns the relationcollection associated with the field specified by its index</summary>
		/// <param name="fieldName">Name of the field of which to find the relations</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relationcollection associated with the field specified by its fieldname</summary>
		/// <param name="fieldName">Name of the field of which to find the relations</param>
		/// <returns>An empty RelationCollection if the field is unknown or has no relations, otherwise a RelationCollection with the relation of the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection. The PrefetchPath properties index
			// [0] and therefore rely on the three known names.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvironmentCategory":
					toReturn.Add(Relations.EnvironmentCategoryEntityUsingEndType);
					break;
				case "EnvmanAdvnotificationheader":
					toReturn.Add(Relations.EnvmanAdvnotificationheaderEntityUsingEnnId);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingEndPort);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the entity has one way relations present.</summary>
		/// <param name="propertyName">The name of the property signalling that there is at least one entity which references this instance.</param>
		/// <returns>True if there is at least one one-way relation which references this entity.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return ((numberOfOneWayRelations> 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. This method looks up in fieldname which property to set.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity property. </param>
		/// <param name="fieldName">Name of the field for which to set the related entity property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvironmentCategory":
					SetupSyncEnvironmentCategory(relatedEntity);
					break;
				case "EnvmanAdvnotificationheader":
					SetupSyncEnvmanAdvnotificationheader(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity property. </param>
		/// <param name="fieldName">Name of the field for which to unset the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified so it can update it's references.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EnvironmentCategory":
					// When the base unsets a relation, the FK field is cleared as well. The
					// related side is not signalled back, which avoids a loop, since the call
					// already comes from that side.
					DesetupSyncEnvironmentCategory(false, true);
					break;
				case "EnvmanAdvnotificationheader":
					DesetupSyncEnvmanAdvnotificationheader(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity using depending relationships.</summary>
		/// <returns>List of all depending entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity using dependent relationships.</summary>
		/// <returns>List of all dependent entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The category, header and port are the entities this record depends on, so they are
			// saved before it. Null references are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_environmentCategory!=null)
			{
				toReturn.Add(_environmentCategory);
			}
			if(_envmanAdvnotificationheader!=null)
			{
				toReturn.Add(_envmanAdvnotificationheader);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections required to be refetched which are stored as member variables. Sub-Type should override this method to supply entity collections stored in those classes. </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		/// <summary>Implementation of the GetObjectData function which is called by the base class' GetObjectData</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialised without its related entities, so
				// deleted rows do not carry their graph across.
				info.AddValue("_environmentCategory", (!this.MarkedForDeletion?_environmentCategory:null));
				info.AddValue("_envmanAdvnotificationheader", (!this.MarkedForDeletion?_envmanAdvnotificationheader:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
			}
			base.GetObjectData(info, context);
		}
		/// <summary>
		/// Returns all relations of this entity
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EnvmanAdvnotificationrecordRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket which can be used to fetch the related EnvironmentCategory entity.</summary>
		/// <returns>IRelationPredicateBucket with the filter which leads to the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvironmentCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current EndType. If that is null, the bucket
			// compares with null and will not match a row by key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvironmentCategoryFields.EncId, null, ComparisonOperator.Equal, this.EndType));
			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket which can be used to fetch the related EnvmanAdvnotificationheader entity.</summary>
		/// <returns>IRelationPredicateBucket with the filter which leads to the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdvnotificationheader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAdvnotificationheaderFields.EnnId, null, ComparisonOperator.Equal, this.EnnId));
			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket which can be used to fetch the related Port entity.</summary>
		/// <returns>IRelationPredicateBucket with the filter which leads to the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.EndPort));
			return bucket;
		}
		/// <summary>Returns the type used as the factory for this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdvnotificationrecordEntityFactory));
		}
		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if there are populated collections, otherwise false (base impl)</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}
		/// <summary>Creates the entity collections queue for the member collections, which have to be refetched</summary>
		/// <param name="collectionsQueue">Queue to add collections to</param>
		/// <param name="requiredQueue">Queue to add bool switches to which indicate if a collection has to be refetched</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary> Gets a dictionary of data which will be used to fill the related properties in a paged data or typed view</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All three keys are always present, with null values when the relation is not loaded.
			toReturn.Add("EnvironmentCategory", _environmentCategory);
			toReturn.Add("EnvmanAdvnotificationheader", _envmanAdvnotificationheader);
			toReturn.Add("Port", _port);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty map, so callers can look up any field name listed
			// here without a missing-key check.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndDischarge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndDischargedToPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndGenerated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndOtherDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndQuantityOnArrival", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndRetained", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndStorage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _environmentCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvironmentCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_environmentCategory, new PropertyChangedEventHandler( OnEnvironmentCategoryPropertyChanged ), "EnvironmentCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanAdvnotificationrecordRelations.EnvironmentCategoryEntityUsingEndTypeStatic, true, signalRelatedEntity, "EnvmanAdvnotificationrecords", resetFKFields, new int[] { (int)EnvmanAdvnotificationrecordFieldIndex.EndType } );
			_environmentCategory = null;
		}

		/// <summary>setups the sync logic for member _environmentCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvironmentCategory(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing. Otherwise the old entity is fully
			// detached, its FK field reset, and the related side signalled before the new one is
			// attached and its key copied into EndType.
			if(_environmentCategory!=relatedEntity)
			{
				DesetupSyncEnvironmentCategory(true, true);
				_environmentCategory = (EnvironmentCategoryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_environmentCategory, new PropertyChangedEventHandler( OnEnvironmentCategoryPropertyChanged ), "EnvironmentCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanAdvnotificationrecordRelations.EnvironmentCategoryEntityUsingEndTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications from the entity this EntityClass instance is synchronized with.</summary>
		/// <param name="sender">The entity which raised the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnEnvironmentCategoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _envmanAdvnotificationheader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAdvnotificationheader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_envmanAdvnotificationheader, new PropertyChangedEventHandler( OnEnvmanAdvnotificationheaderPropertyChanged ), "EnvmanAdvnotificationheader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanAdvnotificationrecordRelations.EnvmanAdvnotificationheaderEntityUsingEnnIdStatic, true, signalRelatedEntity, "EnvmanAdvnotificationrecords", resetFKFields, new int[] { (int)EnvmanAdvnotificationrecordFieldIndex.EnnId } );
			_envmanAdvnotificationheader = null;
		}

		/// <summary>setups the sync logic for member _envmanAdvnotificationheader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAdvnotificationheader(IEntityCore relatedEntity)
		{
			// This follows the same replace rule as the category relation. The header key is
			// copied into EnnId.
			if(_envmanAdvnotificationheader!=relatedEntity)
			{
				DesetupSyncEnvmanAdvnotificationheader(true, true);
				_envmanAdvnotificationheader = (EnvmanAdvnotificationheaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_envmanAdvnotificationheader, new PropertyChangedEventHandler( OnEnvmanAdvnotificationheaderPropertyChanged ), "EnvmanAdvnotificationheader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanAdvnotificationrecordRelations.EnvmanAdvnotificationheaderEntityUsingEnnIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications from the entity this EntityClass instance is synchronized with.</summary>
		/// <param name="sender">The entity which raised the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnEnvmanAdvnotificationheaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanAdvnotificationrecordRelations.PortEntityUsingEndPortStatic, true, signalRelatedEntity, "EnvmanAdvnotificationrecords", resetFKFields, new int[] { (int)EnvmanAdvnotificationrecordFieldIndex.EndPort } );
			_port = null;
		}

		/// <summary>setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			// This follows the same replace rule as the category relation. The port key is copied
			// into EndPort.
			if(_port!=relatedEntity)
			{
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanAdvnotificationrecordRelations.PortEntityUsingEndPortStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications from the entity this EntityClass instance is synchronized with.</summary>
		/// <param name="sender">The entity which raised the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new EnvmanAdvnotificationrecordEntity.</summary>
		/// <param name="validator">The validator object for this EnvmanAdvnotificationrecordEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields take precedence, and fresh fields are created only when none are
			// given. Fields must exist before InitClassMembers runs.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		/// <summary>Returns a new relations object which contains the relations of this entity</summary>
		public static RelationClasses.EnvmanAdvnotificationrecordRelations Relations
		{
			get	{ return new RelationClasses.EnvmanAdvnotificationrecordRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains information to prefetch path 'EnvironmentCategory' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvironmentCategory		{ get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvironmentCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("EnvironmentCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity, 0, null, null, null, null, "EnvironmentCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains information to prefetch path 'EnvmanAdvnotificationheader' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdvnotificationheader		{ get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdvnotificationheaderEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAdvnotificationheader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, 0, null, null, null, null, "EnvmanAdvnotificationheader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains information to prefetch path 'Port' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPort		{ get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationrecordEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Mapping class can be used in UI controls to support user based databinding. Will contain all names of the collectable fields defined in the enum class. Is null if the enum class is not present!</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return EnvmanAdvnotificationrecordEntity.CustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Mapping class can be used in UI controls to support user based databinding. Will contain all names of the collectable fields defined in the enum class. Is null if the enum class is not present!</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return EnvmanAdvnotificationrecordEntity.FieldsCustomProperties;}}

		/// <summary>The EndDeleted property of the Entity EnvmanAdvnotificationrecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMAN_ADVNOTIFICATIONRECORD"."END_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Boolean> EndDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndDeleted, false); }
			set	{ SetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndDeleted, value); }
		}

		/// <summary>The EndDischarge property of the Entity EnvmanAdvnotificationrecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMAN_ADVNOTIFICATIONRECORD"."END_DISCHARGE".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 12, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Decimal> EndDischarge
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndDischarge, false); }
			set	{ SetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndDischarge, value); }
		}

		/// <summary>The EndDischargedToPort property of the Entity EnvmanAdvnotificationrecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMAN_ADVNOTIFICATIONRECORD"."END_DISCHARGED_TO_PORT".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.Boolean EndDischargedToPort
		{
			get { return (System.Boolean)GetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndDischargedToPort, true); }
			set	{ SetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndDischargedToPort, value); }
		}

		/// <summary>The EndGenerated property of the Entity EnvmanAdvnotificationrecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMAN_ADVNOTIFICATIONRECORD"."END_GENERATED".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 12, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Decimal> EndGenerated
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndGenerated, false); }
			set	{ SetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndGenerated, value); }
		}

		/// <summary>The EndId property of the Entity EnvmanAdvnotificationrecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMAN_ADVNOTIFICATIONRECORD"."END_ID".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String EndId
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndId, true); }
			set	{ SetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndId, value); }
		}

		/// <summary>The EndOtherDesc property of the Entity EnvmanAdvnotificationrecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMAN_ADVNOTIFICATIONRECORD"."END_OTHER_DESC".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String EndOtherDesc
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndOtherDesc, true); }
			set	{ SetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndOtherDesc, value); }
		}

		/// <summary>The EndPort property of the Entity EnvmanAdvnotificationrecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMAN_ADVNOTIFICATIONRECORD"."END_PORT".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String EndPort
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndPort, true); }
			set	{ SetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndPort, value); }
		}

		/// <summary>The EndQuantityOnArrival property of the Entity EnvmanAdvnotificationrecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMAN_ADVNOTIFICATIONRECORD"."END_QUANTITY_ON_ARRIVAL".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 12, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Decimal> EndQuantityOnArrival
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndQuantityOnArrival, false); }
			set	{ SetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndQuantityOnArrival, value); }
		}

		/// <summary>The EndRetained property of the Entity EnvmanAdvnotificationrecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMAN_ADVNOTIFICATIONRECORD"."END_RETAINED".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 12, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Decimal> EndRetained
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndRetained, false); }
			set	{ SetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndRetained, value); }
		}

		/// <summary>The EndStorage property of the Entity EnvmanAdvnotificationrecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMAN_ADVNOTIFICATIONRECORD"."END_STORAGE".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 12, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Decimal> EndStorage
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndStorage, false); }
			set	{ SetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndStorage, value); }
		}

		/// <summary>The EndType property of the Entity EnvmanAdvnotificationrecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMAN_ADVNOTIFICATIONRECORD"."END_TYPE".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String EndType
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndType, true); }
			set	{ SetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndType, value); }
		}

		/// <summary>The EndUpdatedBy property of the Entity EnvmanAdvnotificationrecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMAN_ADVNOTIFICATIONRECORD"."END_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String EndUpdatedBy
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndUpdatedBy, true); }
			set	{ SetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndUpdatedBy, value); }
		}

		/// <summary>The EndUpdatedOn property of the Entity EnvmanAdvnotificationrecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMAN_ADVNOTIFICATIONRECORD"."END_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.DateTime> EndUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndUpdatedOn, false); }
			set	{ SetValue((int)EnvmanAdvnotificationrecordFieldIndex.EndUpdatedOn, value); }
		}

		/// <summary>The EnnId property of the Entity EnvmanAdvnotificationrecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMAN_ADVNOTIFICATIONRECORD"."ENN_ID".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String EnnId
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationrecordFieldIndex.EnnId, true); }
			set	{ SetValue((int)EnvmanAdvnotificationrecordFieldIndex.EnnId, value); }
		}

		/// <summary>The Rowguid property of the Entity EnvmanAdvnotificationrecord<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMAN_ADVNOTIFICATIONRECORD"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EnvmanAdvnotificationrecordFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EnvmanAdvnotificationrecordFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'EnvironmentCategoryEntity' which has to be set using a fetch action earlier. If not set, it is Nothing.<br/><br/></summary>
		[Browsable(false)]
		public virtual EnvironmentCategoryEntity EnvironmentCategory
		{
			get { return _environmentCategory; }
			set	
			{
				// While deserialising, the sync is set directly, because the navigator logic would
				// try to update the reverse collections before they exist.
				if(base.IsDeserializing)
				{
					SetupSyncEnvironmentCategory(value);
				}
				else
				{
					// Outside deserialisation, the base navigator keeps the
					// "EnvmanAdvnotificationrecords" collection on the other side in step with
					// this reference.
					SetSingleRelatedEntityNavigator(value, "EnvmanAdvnotificationrecords", "EnvironmentCategory", _environmentCategory, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'EnvmanAdvnotificationheaderEntity' which has to be set using a fetch action earlier. If not set, it is Nothing.<br/><br/></summary>
		[Browsable(false)]
		public virtual EnvmanAdvnotificationheaderEntity EnvmanAdvnotificationheader
		{
			get { return _envmanAdvnotificationheader; }
			set	
			{
				if(base.IsDeserializing)
				{
					SetupSyncEnvmanAdvnotificationheader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanAdvnotificationrecords", "EnvmanAdvnotificationheader", _envmanAdvnotificationheader, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If not set, it is Nothing.<br/><br/></summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set	
			{
				if(base.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanAdvnotificationrecords", "Port", _port, true); 
				}
			}
		}

		/// <summary>Determines the inheritance depth level of the entity: 0 = Standalone entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationrecordEntity; } }

		/// <summary>Called when this entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		/// <summary>
		/// Fires when the IsValidEntity property has changed.
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Indicates whether an entity has passed its business rule validation checks.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise no notification.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Calls the validation rules and sets the error messages for the entity
		/// </summary>
		public bool ValidateThis()
		{
			// Rules only add errors and never clear them, so an error set by an earlier call or by
			// SetRelatedEntityFieldError keeps the entity invalid until it is cleared elsewhere.
			// With no rules registered, validity depends only on existing field errors.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The rule key is used as the field name. A rule keyed to a name that is not a
					// field still records an error and blocks the save.
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Inform whether the entity is currently valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the created by name, created on date, updated by name, and updated on date fields base on the current context user service.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are matched by name suffix. This entity has EndUpdatedBy and
			// EndUpdatedOn but no CreatedBy or CreatedOn fields, so only the update pair is ever
			// written here.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					// Audit fields  set for newly created entities which have not been saved to the database yet.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place instead of blanking
						// it. GetCurrentUser is called again for the assignment, so it must return
						// a stable user.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue =
								contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn")) this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Audit fields set every time the entity is saved.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				// This uses local time and is written on every save, new or existing, even when
				// the user id is null.
				if (fieldName.EndsWith("UpdatedOn")) this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Can be used to bypass the auditing mechanism set in place.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Will take place after the entity fields have been set and before it persists in the database.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the audit fields keep whatever values the caller gave
			// them. Validation and key generation still run.
			if (!ByPassAutoAuditing) SetAuditFields();
			// Validation runs after the audit fields are filled, so rules see the final audit
			// values. Any failure throws before the key is generated, so a rejected new entity
			// keeps a null primary key.
			if (!ValidateThis())
			{
				// Each error message goes on its own line in the exception text. When the error
				// map is null, the message carries only the header.
				var strValidationMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						strValidationMessage.Append(Environment.NewLine);
						strValidationMessage.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + strValidationMessage.ToString(), this);
			}

			// A key is generated only for a new entity whose single string primary key is still
			// null. A caller-supplied EndId is never overwritten, and composite or non-string keys
			// are left alone.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator may decline this entity. In that case EndId stays null
							// and the save goes ahead with whatever the database does with a null
							// key.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var keyValue = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = keyValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Set entity field error for the related entity
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This sets the same kind of error as a validation rule, so it also blocks the next
			// save until cleared.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		/// <summary>Member names class which enumerates all navigator properties (link to related entities) of the this entity. Can be used for pre-fetch paths and such.</summary>
		public static class MemberNames
		{
			/// <summary>Member name EnvironmentCategory</summary>
			public static readonly string EnvironmentCategory = "EnvironmentCategory";
			/// <summary>Member name EnvmanAdvnotificationheader</summary>
			public static readonly string EnvmanAdvnotificationheader = "EnvmanAdvnotificationheader";
			/// <summary>Member name Port</summary>
			public static readonly string Port = "Port";
		}
	}
}
