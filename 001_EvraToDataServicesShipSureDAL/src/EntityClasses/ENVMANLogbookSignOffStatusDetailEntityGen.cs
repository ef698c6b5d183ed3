using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ENVMANLogbookSignOffStatusDetail'.
	/// </summary>
	[Serializable]
	public partial class ENVMANLogbookSignOffStatusDetailEntity : CommonEntityBase
	{
		/// <summary>
		/// Cached related entities, one for each many-to-one navigator. Each one matches the
		/// foreign key field of the same name: EalIdAnnexure, EalIdLogbookType, EalIdStatus and
		/// VesId.
		/// </summary>
		private EnvmanAttributeLookupEntity _envmanAttributeLookupAnnexure;
		private EnvmanAttributeLookupEntity _envmanAttributeLookupLogbookType;
		private EnvmanAttributeLookupEntity _envmanAttributeLookupStatus;
		private VesselEntity _vessel;
		/// <summary>
		/// Shared by all instances and filled once by the static constructor. Callers should treat
		/// these as read-only.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name EnvmanAttributeLookupAnnexure</summary>
			public static readonly string EnvmanAttributeLookupAnnexure = "EnvmanAttributeLookupAnnexure";
			/// <summary>Member name EnvmanAttributeLookupLogbookType</summary>
			public static readonly string EnvmanAttributeLookupLogbookType = "EnvmanAttributeLookupLogbookType";
			/// <summary>Member name EnvmanAttributeLookupStatus</summary>
			public static readonly string EnvmanAttributeLookupStatus = "EnvmanAttributeLookupStatus";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static ENVMANLogbookSignOffStatusDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#region Class Constructors
		/// <summary>Initializes a new instance of the <see cref="ENVMANLogbookSignOffStatusDetailEntity"/> class.</summary>
		public ENVMANLogbookSignOffStatusDetailEntity() : base("ENVMANLogbookSignOffStatusDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ENVMANLogbookSignOffStatusDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public ENVMANLogbookSignOffStatusDetailEntity(IEntityFields2 fields) : base("ENVMANLogbookSignOffStatusDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ENVMANLogbookSignOffStatusDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ENVMANLogbookSignOffStatusDetailEntity</param>
		public ENVMANLogbookSignOffStatusDetailEntity(IValidator validator) : base("ENVMANLogbookSignOffStatusDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ENVMANLogbookSignOffStatusDetailEntity"/> class.</summary>
		/// <param name="elsId">PK value for ENVMANLogbookSignOffStatusDetail which data should be fetched into this ENVMANLogbookSignOffStatusDetail object</param>
		public ENVMANLogbookSignOffStatusDetailEntity(System.String elsId) : base("ENVMANLogbookSignOffStatusDetailEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key on a new, empty entity. A fetch by an adapter is still needed
			// to load the rest of the row.
			this.ElsId = elsId;
		}

		/// <summary> Initializes a new instance of the <see cref="ENVMANLogbookSignOffStatusDetailEntity"/> class.</summary>
		/// <param name="elsId">PK value for ENVMANLogbookSignOffStatusDetail which data should be fetched into this ENVMANLogbookSignOffStatusDetail object</param>
		/// <param name="validator">The custom validator object for this ENVMANLogbookSignOffStatusDetailEntity</param>
		public ENVMANLogbookSignOffStatusDetailEntity(System.String elsId, IValidator validator) : base("ENVMANLogbookSignOffStatusDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.ElsId = elsId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never )]
		protected ENVMANLogbookSignOffStatusDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In fast serialization mode the related entities are not written by GetObjectData, so
			// none are read back here. Both methods must check the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_envmanAttributeLookupAnnexure = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookupAnnexure", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookupAnnexure!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// part of the serialized data.
					_envmanAttributeLookupAnnexure.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookupLogbookType = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookupLogbookType", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookupLogbookType!=null)
				{
					_envmanAttributeLookupLogbookType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookupStatus = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookupStatus", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookupStatus!=null)
				{
					_envmanAttributeLookupStatus.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after the related entities are restored, so the fixup sees them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary>Performs the desync setup when a FK field has been changed. This method can be used by inheriting classes to apply additional 
		/// sync logic when a FK field has been changed. Is called immediately after the field has been changed, before save, and is only called if the field is actually changed.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, the cached related entity no longer matches it, so
			// it is dropped. The first true tells the related side; FK fields are not reset
			// because the new value must stay.
			switch((ENVMANLogbookSignOffStatusDetailFieldIndex)fieldIndex)
			{
				case ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdAnnexure:
					DesetupSyncEnvmanAttributeLookupAnnexure(true, false);
					break;
				case ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdLogbookType:
					DesetupSyncEnvmanAttributeLookupLogbookType(true, false);
					break;
				case ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdStatus:
					DesetupSyncEnvmanAttributeLookupStatus(true, false);
					break;
				case ENVMANLogbookSignOffStatusDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Used by prefetch paths. The names must match those in GetRelationsForField and
			// GetRelatedData.
			switch(propertyName)
			{
				case "EnvmanAttributeLookupAnnexure":
					this.EnvmanAttributeLookupAnnexure = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanAttributeLookupLogbookType":
					this.EnvmanAttributeLookupLogbookType = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanAttributeLookupStatus":
					this.EnvmanAttributeLookupStatus = (EnvmanAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					// Unknown names go to the partial hook so hand-written code can handle extra
					// navigators.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the fieldName specified. Used by the prefetch path logic. Should not be used directly.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Provided relations type based on field name, empty relation collection if not found.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, with the fieldName specified. Should not be used directly.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Provided relations type based on field name, empty relation collection if not found.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, so the prefetch properties that
			// index [0] need a known name.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvmanAttributeLookupAnnexure":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdAnnexure);
					break;
				case "EnvmanAttributeLookupLogbookType":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdLogbookType);
					break;
				case "EnvmanAttributeLookupStatus":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdStatus);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;

				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Checks if the relation mapping for the related entity which property name is specified, is a one-way relation. This method is used by FetchUsingFK to determine
		/// if the relation sepeciffield can be used to set the fk field to the pk value of the related entity. 
		/// </summary>
		/// <remarks>Llblgen Pro runtime library use only.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one-way relation from the perspective of the entity / field name, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// There are no one-way relations here, so every name defers to the base.
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity which is mapped using the fieldname specified in the parameter.</summary>
		/// <remarks>Should not be used for any other reason than that. Be aware that passing an entity with the wrong type to this method will lead to errors.
		/// If the passed in entity is of a derived type, it will be converted to the necessary type.</remarks>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Fieldname which contains the name of the navigator property targeted.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookupAnnexure":
					SetupSyncEnvmanAttributeLookupAnnexure(relatedEntity);
					break;
				case "EnvmanAttributeLookupLogbookType":
					SetupSyncEnvmanAttributeLookupLogbookType(relatedEntity);
					break;
				case "EnvmanAttributeLookupStatus":
					SetupSyncEnvmanAttributeLookupStatus(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Unsets / removes the related entity which is mapped using the fieldname specified in the parameter.</summary>
		/// <remarks>Should not be used for any other reason than that. Be aware that passing an entity with the wrong type to this method will lead to errors.
		/// If the passed in entity is of a derived type, it will be converted to the necessary type. When signalRelatedEntityManyToOne is true, Dependent FK fields can be nullified. </remarks>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Fieldname which contains the name of the navigator property targeted.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag that defines if we also want to reset the Dependent FK fields.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookupAnnexure":
					// Unsetting does not signal the related entity back, which avoids a loop, but
					// it does reset the foreign key field.
					DesetupSyncEnvmanAttributeLookupAnnexure(false, true);
					break;
				case "EnvmanAttributeLookupLogbookType":
					DesetupSyncEnvmanAttributeLookupLogbookType(false, true);
					break;
				case "EnvmanAttributeLookupStatus":
					DesetupSyncEnvmanAttributeLookupStatus(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the depending related entities (PK side is not the current entity).</summary>
		/// <returns>list of depending related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty: no entity has its primary key side on this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the dependent related entities of this entity.</summary>
		/// <returns>list of the set related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Listed so that related entities already set can be saved before this row, which
			// needs their keys in its foreign key fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_envmanAttributeLookupAnnexure!=null)
			{
				toReturn.Add(_envmanAttributeLookupAnnexure);
			}
			if(_envmanAttributeLookupLogbookType!=null)
			{
				toReturn.Add(_envmanAttributeLookupLogbookType);
			}
			if(_envmanAttributeLookupStatus!=null)
			{
				toReturn.Add(_envmanAttributeLookupStatus);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Collects all member entity collections of this entity into a list</summary>
		/// <remarks>Method doesn't recurse into sub member collections.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary> Sets the data required for serialization of this instance onto the serialization info object passed in</summary>
		/// <param name="info">The serialization info object to write the data to</param>
		/// <param name="context">The streaming context to use. </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities.
				info.AddValue("_envmanAttributeLookupAnnexure", (!this.MarkedForDeletion?_envmanAttributeLookupAnnexure:null));
				info.AddValue("_envmanAttributeLookupLogbookType", (!this.MarkedForDeletion?_envmanAttributeLookupLogbookType:null));
				info.AddValue("_envmanAttributeLookupStatus", (!this.MarkedForDeletion?_envmanAttributeLookupStatus:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ENVMANLogbookSignOffStatusDetailRelations().GetAllRelations();
		}
		

			
			
		/// <summary> Gets a IRelationPredicateBucket object which contains a predicateexpression and related infrastructure, necessary
		/// to update related entities using an related entity field</summary>
		/// <returns> IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookupAnnexure()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current FK value. A null annexure id builds a predicate
			// comparing with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdAnnexure));
			return bucket;
		}
		/// <summary> Gets a IRelationPredicateBucket object which contains a predicateexpression and related infrastructure, necessary
		/// to update related entities using an related entity field</summary>
		/// <returns> IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookupLogbookType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdLogbookType));
			return bucket;
		}
		/// <summary> Gets a IRelationPredicateBucket object which contains a predicateexpression and related infrastructure, necessary
		/// to update related entities using an related entity field</summary>
		/// <returns> IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookupStatus()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdStatus));
			return bucket;
		}
		/// <summary> Gets a IRelationPredicateBucket object which contains a predicateexpression and related infrastructure, necessary
		/// to update related entities using an related entity field</summary>
		/// <returns> IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		
		/// <summary>Gets an instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ENVMANLogbookSignOffStatusDetailEntityFactory));
		}

		/// <summary>Adds the member collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from queue the member collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether any member entity collection is populated</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// There are no member collections, so only the base result counts.
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the queue of member entity collections</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gathers all the related entities by name, in a dictionary, which hasn't been initialized yet</summary>
		/// <returns>cleared dictionary with the related entities yet to initialize, keyed by preftech path propertyname</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null entries are added too, so every navigator name is always present.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvmanAttributeLookupAnnexure", _envmanAttributeLookupAnnexure);
			toReturn.Add("EnvmanAttributeLookupLogbookType", _envmanAttributeLookupLogbookType);
			toReturn.Add("EnvmanAttributeLookupStatus", _envmanAttributeLookupStatus);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table, so lookups by a mapped field name never
			// miss. Entity-level properties stay empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdAnnexure", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdLogbookType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElsLogbookStatusDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElsUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _envmanAttributeLookupAnnexure</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookupAnnexure(bool signalRelatedEntity, bool resetFKFields)
		{
			// The name passed here is the reverse navigator on the related entity. It has to match
			// the one used in the EnvmanAttributeLookupAnnexure setter.
			this.PerformDesetupSyncRelatedEntity( _envmanAttributeLookupAnnexure, new PropertyChangedEventHandler( OnEnvmanAttributeLookupAnnexurePropertyChanged ), "EnvmanAttributeLookupAnnexure", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENVMANLogbookSignOffStatusDetailRelations.EnvmanAttributeLookupEntityUsingEalIdAnnexureStatic, true, signalRelatedEntity, "EnvmanlogbookSignOffStatusDetailsAnnexure", resetFKFields, new int[] { (int)ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdAnnexure } );
			// The cache is cleared after the base call because that call still needs the old
			// instance.
			_envmanAttributeLookupAnnexure = null;
		}

		/// <summary> setups the sync logic for member _envmanAttributeLookupAnnexure</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookupAnnexure(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, which keeps handlers from being
			// attached twice.
			if(_envmanAttributeLookupAnnexure!=relatedEntity)
			{
				// The previous entity is detached and its FK fields reset before the new one is
				// attached, so the field is filled from the new entity's key.
				DesetupSyncEnvmanAttributeLookupAnnexure(true, true);
				_envmanAttributeLookupAnnexure = (EnvmanAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _envmanAttributeLookupAnnexure, new PropertyChangedEventHandler( OnEnvmanAttributeLookupAnnexurePropertyChanged ), "EnvmanAttributeLookupAnnexure", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENVMANLogbookSignOffStatusDetailRelations.EnvmanAttributeLookupEntityUsingEalIdAnnexureStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnEnvmanAttributeLookupAnnexurePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// There are no cases, so changes on the related entity are ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _envmanAttributeLookupLogbookType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookupLogbookType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The name passed here is the reverse navigator on the related entity. It has to match
			// the one used in the EnvmanAttributeLookupLogbookType setter.
			this.PerformDesetupSyncRelatedEntity( _envmanAttributeLookupLogbookType, new PropertyChangedEventHandler( OnEnvmanAttributeLookupLogbookTypePropertyChanged ), "EnvmanAttributeLookupLogbookType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENVMANLogbookSignOffStatusDetailRelations.EnvmanAttributeLookupEntityUsingEalIdLogbookTypeStatic, true, signalRelatedEntity, "EnvmanlogbookSignOffStatusDetailsLogbookType", resetFKFields, new int[] { (int)ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdLogbookType } );
			_envmanAttributeLookupLogbookType = null;
		}

		/// <summary> setups the sync logic for member _envmanAttributeLookupLogbookType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookupLogbookType(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookupLogbookType!=relatedEntity)
			{
				DesetupSyncEnvmanAttributeLookupLogbookType(true, true);
				_envmanAttributeLookupLogbookType = (EnvmanAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _envmanAttributeLookupLogbookType, new PropertyChangedEventHandler( OnEnvmanAttributeLookupLogbookTypePropertyChanged ), "EnvmanAttributeLookupLogbookType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENVMANLogbookSignOffStatusDetailRelations.EnvmanAttributeLookupEntityUsingEalIdLogbookTypeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnEnvmanAttributeLookupLogbookTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _envmanAttributeLookupStatus</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookupStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			// The name passed here is the reverse navigator on the related entity. It has to match
			// the one used in the EnvmanAttributeLookupStatus setter.
			this.PerformDesetupSyncRelatedEntity( _envmanAttributeLookupStatus, new PropertyChangedEventHandler( OnEnvmanAttributeLookupStatusPropertyChanged ), "EnvmanAttributeLookupStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENVMANLogbookSignOffStatusDetailRelations.EnvmanAttributeLookupEntityUsingEalIdStatusStatic, true, signalRelatedEntity, "EnvmanlogbookSignOffStatusDetailsStatus", resetFKFields, new int[] { (int)ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdStatus } );
			_envmanAttributeLookupStatus = null;
		}

		/// <summary> setups the sync logic for member _envmanAttributeLookupStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookupStatus(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookupStatus!=relatedEntity)
			{
				DesetupSyncEnvmanAttributeLookupStatus(true, true);
				_envmanAttributeLookupStatus = (EnvmanAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _envmanAttributeLookupStatus, new PropertyChangedEventHandler( OnEnvmanAttributeLookupStatusPropertyChanged ), "EnvmanAttributeLookupStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENVMANLogbookSignOffStatusDetailRelations.EnvmanAttributeLookupEntityUsingEalIdStatusStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnEnvmanAttributeLookupStatusPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// The name passed here is the reverse navigator on the related entity. It has to match
			// the one used in the Vessel setter.
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENVMANLogbookSignOffStatusDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "ENVMANLogbookSignOffStatusDetails", resetFKFields, new int[] { (int)ENVMANLogbookSignOffStatusDetailFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				// The previous vessel is detached and VesId is reset before the new vessel is
				// attached.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENVMANLogbookSignOffStatusDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ENVMANLogbookSignOffStatusDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh set is made, which gives the
			// empty state of a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ENVMANLogbookSignOffStatusDetailRelations Relations
		{
			// A new relations object is made on each access.
			get	{ return new ENVMANLogbookSignOffStatusDetailRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a prefetch path element which can be used by a new query, so it will fetch the related entity as well. </summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookupAnnexure
		{
			// The [0] index depends on GetRelationsForField returning exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("EnvmanAttributeLookupAnnexure")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffStatusDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookupAnnexure", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Returns a prefetch path element which can be used by a new query, so it will fetch the related entity as well. </summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookupLogbookType
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("EnvmanAttributeLookupLogbookType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffStatusDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookupLogbookType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Returns a prefetch path element which can be used by a new query, so it will fetch the related entity as well. </summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookupStatus
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("EnvmanAttributeLookupStatus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffStatusDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookupStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Returns a prefetch path element which can be used by a new query, so it will fetch the related entity as well. </summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),	(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffStatusDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ENVMANLogbookSignOffStatusDetailEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ENVMANLogbookSignOffStatusDetailEntity.FieldsCustomProperties;}
		}

		/// <summary> The EalIdAnnexure property of the Entity ENVMANLogbookSignOffStatusDetail<br/><br/></summary>
		public virtual System.String EalIdAnnexure
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdAnnexure, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdAnnexure, value); }		}

		/// <summary> The EalIdLogbookType property of the Entity ENVMANLogbookSignOffStatusDetail<br/><br/></summary>
		public virtual System.String EalIdLogbookType
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdLogbookType, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdLogbookType, value); }		}

		/// <summary> The EalIdStatus property of the Entity ENVMANLogbookSignOffStatusDetail<br/><br/></summary>
		public virtual System.String EalIdStatus
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdStatus, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdStatus, value); }		}

		/// <summary> The ElsCreatedBy property of the Entity ENVMANLogbookSignOffStatusDetail<br/><br/></summary>
		public virtual System.String ElsCreatedBy
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsCreatedBy, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsCreatedBy, value); }		}

		/// <summary> The ElsCreatedOn property of the Entity ENVMANLogbookSignOffStatusDetail<br/><br/></summary>
		public virtual System.DateTime ElsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsCreatedOn, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsCreatedOn, value); }		}

		/// <summary> The ElsId property of the Entity ENVMANLogbookSignOffStatusDetail<br/><br/></summary>
		public virtual System.String ElsId
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsId, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsId, value); }		}

		/// <summary> The ElsLogbookStatusDate property of the Entity ENVMANLogbookSignOffStatusDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> ElsLogbookStatusDate
		{
			// The false flag fits the nullable type, so an unset date reads as null and not as a
			// default value.
			get { return (Nullable<System.DateTime>)GetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsLogbookStatusDate, false); }
			set	{ SetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsLogbookStatusDate, value); }		}

		/// <summary> The ElsUpdatedBy property of the Entity ENVMANLogbookSignOffStatusDetail<br/><br/></summary>
		public virtual System.String ElsUpdatedBy
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsUpdatedBy, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsUpdatedBy, value); }		}

		/// <summary> The ElsUpdatedOn property of the Entity ENVMANLogbookSignOffStatusDetail<br/><br/></summary>
		public virtual System.DateTime ElsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsUpdatedOn, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsUpdatedOn, value); }		}

		/// <summary> The ElsUpdatedUtc property of the Entity ENVMANLogbookSignOffStatusDetail<br/><br/></summary>
		public virtual System.DateTime ElsUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsUpdatedUtc, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsUpdatedUtc, value); }		}

		/// <summary> The RnkId property of the Entity ENVMANLogbookSignOffStatusDetail<br/><br/></summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.RnkId, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.RnkId, value); }		}

		/// <summary> The RoleIdentifier property of the Entity ENVMANLogbookSignOffStatusDetail<br/><br/></summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.RoleIdentifier, value); }		}

		/// <summary> The Rowguid property of the Entity ENVMANLogbookSignOffStatusDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.Rowguid, value); }		}

		/// <summary> The VesId property of the Entity ENVMANLogbookSignOffStatusDetail<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffStatusDetailFieldIndex.VesId, value); }		}

		/// <summary> Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookupAnnexure
		{
			get {	return _envmanAttributeLookupAnnexure; }
			set
			{
				// During deserialization the sync is set up directly. The navigator path is
				// skipped because the related side is not yet fully restored.
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookupAnnexure(value);
				}
				else
				{
					// Outside deserialization, the base navigator logic updates both sides and the
					// EalIdAnnexure field. The reverse name must match the one in
					// DesetupSyncEnvmanAttributeLookupAnnexure.
					SetSingleRelatedEntityNavigator(value, "EnvmanlogbookSignOffStatusDetailsAnnexure", "EnvmanAttributeLookupAnnexure", _envmanAttributeLookupAnnexure, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookupLogbookType
		{
			get {	return _envmanAttributeLookupLogbookType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookupLogbookType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanlogbookSignOffStatusDetailsLogbookType", "EnvmanAttributeLookupLogbookType", _envmanAttributeLookupLogbookType, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookupStatus
		{
			get {	return _envmanAttributeLookupStatus; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookupStatus(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanlogbookSignOffStatusDetailsStatus", "EnvmanAttributeLookupStatus", _envmanAttributeLookupStatus, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get {	return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// The reverse navigator name must match the one in DesetupSyncVessel.
					SetSingleRelatedEntityNavigator(value, "ENVMANLogbookSignOffStatusDetails", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary> Returns true if this is entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns the value of the entity type for this entity, which is in fact the Entity Type number of this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffStatusDetailEntity; } }
		#endregion

		#region Custom Method Code
		/// <summary>Will be called right after all initialization actions of the constructor have been finished.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}
		#endregion


		#region Included Code

		#endregion
	}
}
