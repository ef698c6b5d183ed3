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
	///<summary>
	/// Entity class which represents the entity 'InspectionTypeVesselTypeMapping'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class InspectionTypeVesselTypeMappingEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTypeEntity _inspectionType;
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGeneralTypeEntity _vesselGeneralType;
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.VestypeEntity _vestype;

		private static Dictionary<string, string>	_customProperties;
		private static  Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CToor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static InspectionTypeVesselTypeMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Maps a field name to a rule returning an error text. Nothing in this class adds entries,
		/// so an empty map adds no errors of its own in ValidateThis.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Initializes a new instance of the <see cref="InspectionTypeVesselTypeMappingEntity"/> class.
		/// </summary>
		public InspectionTypeVesselTypeMappingEntity() : base("InspectionTypeVesselTypeMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="InspectionTypeVesselTypeMappingEntity"/> class using the passed in Fields object.
		/// </summary>
		public InspectionTypeVesselTypeMappingEntity(IEntityFields2 fields) : base("InspectionTypeVesselTypeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="InspectionTypeVesselTypeMappingEntity"/> class using the passed in IValidator instance,
		/// </summary>
		public InspectionTypeVesselTypeMappingEntity(IValidator validator) : base("InspectionTypeVesselTypeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="InspectionTypeVesselTypeMappingEntity"/> class.</summary>
		/// <param name="ivmId">PK value for InspectionTypeVesselTypeMapping which data should be fetched into this InspectionTypeVesselTypeMapping object</param>
		public InspectionTypeVesselTypeMappingEntity(System.String ivmId) : base("InspectionTypeVesselTypeMappingEntity")
		{
			InitClassEmpty(null, null);
			this.IvmId = ivmId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="InspectionTypeVesselTypeMappingEntity"/> class.</summary>
		/// <param name="ivmId">PK value for InspectionTypeVesselTypeMapping which data should be fetched into this InspectionTypeVesselTypeMapping object</param>
		/// <param name="validator">The custom validator object for this InspectionTypeVesselTypeMappingEntity</param>
		public InspectionTypeVesselTypeMappingEntity(System.String ivmId, IValidator validator) : base("InspectionTypeVesselTypeMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.IvmId = ivmId;
		}
		
		/// <summary> Protected constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InspectionTypeVesselTypeMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
					// The field initializer does not run for the serialization constructor, so the
					// rules map is recreated here. Without it, ValidateThis would fail with a null
					// reference after deserialization.
					_validationRules = new Dictionary<string, Func<string>>();

			// Related entities are only stored in the stream when fast optimization is off,
			// matching GetObjectData. Both sides must agree on this, or reading the values fails.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				this._inspectionType = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTypeEntity)info.GetValue("_inspectionType", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTypeEntity));
				if(_inspectionType!=null)
				{
					// Reattaches the AfterSave handler, which is not restored by deserialization.
					// Without it, saving a related entity would no longer notify this one.
					_inspectionType.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				this._vesselGeneralType = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGeneralTypeEntity)info.GetValue("_vesselGeneralType", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGeneralTypeEntity));
				if(_vesselGeneralType!=null)
				{
					_vesselGeneralType.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				this._vestype = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.VestypeEntity)info.GetValue("_vestype", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.VestypeEntity));
				if(_vestype!=null)
				{
					_vestype.AfterSave+= new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a member of this entity is changed, which is a member of a referential uniqueconstraint, when this entity is the related entity in a 1:1 referential relation.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InspectionTypeVesselTypeMappingFieldIndex)fieldIndex)
			{
				case InspectionTypeVesselTypeMappingFieldIndex.VgtId:
					DesetupSyncVesselGeneralType(true, false);
					break;
				case InspectionTypeVesselTypeMappingFieldIndex.VrpId:
					DesetupSyncInspectionType(true, false);
					break;
				case InspectionTypeVesselTypeMappingFieldIndex.VtyId:
					DesetupSyncVestype(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InspectionType":
					this.InspectionType = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTypeEntity)entity;
					break;
				case "VesselGeneralType":
					this.VesselGeneralType = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGeneralTypeEntity)entity;
					break;
				case "Vestype":
					this.Vestype = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.VestypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations the entity has for the field FieldName</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations the entity has for the field FieldName</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(System.String fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InspectionType":
					toReturn.Add(InspectionTypeVesselTypeMappingEntity.Relations.InspectionTypeEntityUsingVrpId);
					break;
				case "VesselGeneralType":
					toReturn.Add(InspectionTypeVesselTypeMappingEntity.Relations.VesselGeneralTypeEntityUsingVgtId);
					break;
				case "Vestype":
					toReturn.Add(InspectionTypeVesselTypeMappingEntity.Relations.VestypeEntityUsingVtyId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks to see if there are unsaved updates to this entity by followign mat-ops wrt to 2-way relations.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. For m:1 or 1:1 relations.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InspectionType":
					SetupSyncInspectionType(relatedEntity);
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

		/// <summary>Unsets the related entity property to the entity specified. For m:1 or 1:1 relations.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InspectionType":
					DesetupSyncInspectionType(false, true);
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

		/// <summary>Gets the dependent related entities.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the dependent related entities.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_inspectionType!=null)
			{
				toReturn.Add(_inspectionType);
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

		/// <summary>Gets the member entity collections.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Method which is called by GetObjectData, to allow inheriting classes to add additional data to the ObjectData object.</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion writes null for its related entities, so they are
				// not carried along with it.
				info.AddValue("_inspectionType", (!this.MarkedForDeletion?_inspectionType:null));
				info.AddValue("_vesselGeneralType", (!this.MarkedForDeletion?_vesselGeneralType:null));
				info.AddValue("_vestype", (!this.MarkedForDeletion?_vestype:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entitytype in a list.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionTypeVesselTypeMappingRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InspectionType' </summary>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the VrpId value currently held by this record. A null VrpId gives a null
			// comparison, which finds no related row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTypeFields.VrpId, null, ComparisonOperator.Equal, this.VrpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselGeneralType' </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselGeneralType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGeneralTypeFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vestype' </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VestypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}

		/// <summary>Initializes a new instance of the <see cref="EntityFactory"/> class for entity InspectionTypeVesselTypeMappingEntity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeVesselTypeMappingEntityFactory));
		}

		/// <summary> Adds this entity's member collections to the queue passed in</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the datafrom the queue passed in</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related data of this instance.</summary>
		/// <returns>List of RelatedData objects which represent all data which is related to this entity. The schema is of the following format: &lt;related entityname&gt; for single 1:1/*:1 related entities or &lt;related entityname&gt;_plural_ for lists of 1:n/*:n related entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InspectionType", _inspectionType);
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
		
		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvmDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _inspectionType</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entities method DesetupSync, otherwise it will call the related entities UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_inspectionType, new PropertyChangedEventHandler( OnInspectionTypePropertyChanged ), "InspectionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeVesselTypeMappingRelations.InspectionTypeEntityUsingVrpIdStatic, true, signalRelatedEntity, "InspectionTypeVesselTypeMappings", resetFKFields, new int[] { (int)InspectionTypeVesselTypeMappingFieldIndex.VrpId } );
			_inspectionType = null;
		}
		
		/// <summary> setups the sync logic for member _inspectionType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionType(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Otherwise the desetup step below would
			// clear the foreign key and then set it up again for nothing.
			if(_inspectionType==relatedEntity)
			{
				return;
			}		
			// The old entity is detached and its foreign key reset before the new one is attached.
			// The following setup call then fills VrpId from the new entity.
			DesetupSyncInspectionType(true, true);
			_inspectionType = (InspectionTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_inspectionType, new PropertyChangedEventHandler( OnInspectionTypePropertyChanged ), "InspectionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeVesselTypeMappingRelations.InspectionTypeEntityUsingVrpIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property change notifications which are produced by related entities _inspectionType. These events are hooked up if a relation has been established, so related entities can produce events of this type</summary>
		/// <param name="sender">the related entity instance which fired the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnInspectionTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Removes the sync logic for member _vesselGeneralType</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entities method DesetupSync, otherwise it will call the related entities UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselGeneralType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselGeneralType, new PropertyChangedEventHandler( OnVesselGeneralTypePropertyChanged ), "VesselGeneralType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeVesselTypeMappingRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, signalRelatedEntity, "InspectionTypeVesselTypeMappings", resetFKFields, new int[] { (int)InspectionTypeVesselTypeMappingFieldIndex.VgtId } );
			_vesselGeneralType = null;
		}
		
		/// <summary> setups the sync logic for member _vesselGeneralType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselGeneralType(IEntityCore relatedEntity)
		{
			if(_vesselGeneralType==relatedEntity)
			{
				return;
			}		
			// Same order as for the inspection type: detach first, then attach, so VgtId comes
			// from the new entity.
			DesetupSyncVesselGeneralType(true, true);
			_vesselGeneralType = (VesselGeneralTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_vesselGeneralType, new PropertyChangedEventHandler( OnVesselGeneralTypePropertyChanged ), "VesselGeneralType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeVesselTypeMappingRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property change notifications which are produced by related entities _vesselGeneralType. These events are hooked up if a relation has been established, so related entities can produce events of this type</summary>
		/// <param name="sender">the related entity instance which fired the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnVesselGeneralTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Removes the sync logic for member _vestype</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entities method DesetupSync, otherwise it will call the related entities UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeVesselTypeMappingRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "InspectionTypeVesselTypeMappings", resetFKFields, new int[] { (int)InspectionTypeVesselTypeMappingFieldIndex.VtyId } );
			_vestype = null;
		}
		
		/// <summary> setups the sync logic for member _vestype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVestype(IEntityCore relatedEntity)
		{
			if(_vestype==relatedEntity)
			{
				return;
			}		
			// Same order as for the inspection type: detach first, then attach, so VtyId comes
			// from the new entity.
			DesetupSyncVestype(true, true);
			_vestype = (VestypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeVesselTypeMappingRelations.VestypeEntityUsingVtyIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property change notifications which are produced by related entities _vestype. These events are hooked up if a relation has been established, so related entities can produce events of this type</summary>
		/// <param name="sender">the related entity instance which fired the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnVestypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InspectionTypeVesselTypeMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns a new instance of the relations class of this entity.</summary>
		public static InspectionTypeVesselTypeMappingRelations Relations
		{
			// Creates a new relations object on each access. Cache it in a local variable when
			// using it in a loop.
			get	{ return new InspectionTypeVesselTypeMappingRelations(); }
		}

		/// <summary>Gets a Dictionary with custom properties. The keys and the values are of type string.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Prefetch path element for fetching the related entity of type 'InspectionType', using the relations specified in path element, with respect to this entity type.<br/> 
		/// When set to true, is a mandatory relation, otherwise optional.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionType
		{
			// Index 0 is valid because GetRelationsForField always returns exactly one relation
			// for "InspectionType".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeEntityFactory))),(IEntityRelation)GetRelationsForField("InspectionType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeVesselTypeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, 0, null, null, null,null, "InspectionType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Prefetch path element for fetching the related entity of type 'VesselGeneralType', using the relations specified in path element, with respect to this entity type.<br/> 
		/// When set to true, is a mandatory relation, otherwise optional.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselGeneralType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselGeneralTypeEntityFactory))),(IEntityRelation)GetRelationsForField("VesselGeneralType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeVesselTypeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, 0, null, null, null,null, "VesselGeneralType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Prefetch path element for fetching the related entity of type 'Vestype', using the relations specified in path element, with respect to this entity type.<br/> 
		/// When set to true, is a mandatory relation, otherwise optional.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVestype
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VestypeEntityFactory))),(IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeVesselTypeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null,null, "Vestype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the field custom properties dictionary, which contains a Dictionary per field of this entity, which contains the custom properties for that field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the IvmCreatedBy field. </summary>
		/// <remarks>Mapped on database field CreatedBy.<br/><br/>
		/// Mandatory. Maximum length: 50.</remarks>
		public virtual System.String IvmCreatedBy
		{
			get { return (System.String)GetValue((int)InspectionTypeVesselTypeMappingFieldIndex.IvmCreatedBy, true); }
			set	{ SetValue((int)InspectionTypeVesselTypeMappingFieldIndex.IvmCreatedBy, value); }
		}

		/// <summary>Gets or sets the IvmCreatedOn field. </summary>
		/// <remarks>Mapped on database field CreatedOn.<br/><br/>
		/// </remarks>
		public virtual System.DateTime IvmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)InspectionTypeVesselTypeMappingFieldIndex.IvmCreatedOn, true); }
			set	{ SetValue((int)InspectionTypeVesselTypeMappingFieldIndex.IvmCreatedOn, value); }
		}

		/// <summary>Gets or sets the IvmDeleted field. </summary>
		/// <remarks>Mapped on database field Deleted.<br/><br/>
		/// Mandatory.</remarks>
		public virtual System.Boolean IvmDeleted
		{
			get { return (System.Boolean)GetValue((int)InspectionTypeVesselTypeMappingFieldIndex.IvmDeleted, true); }
			set	{ SetValue((int)InspectionTypeVesselTypeMappingFieldIndex.IvmDeleted, value); }
		}

		/// <summary>Gets or sets the IvmId field. </summary>
		/// <remarks>Mapped on database field Id.<br/><br/>
		/// PK.</remarks>
		public virtual System.String IvmId
		{
			get { return (System.String)GetValue((int)InspectionTypeVesselTypeMappingFieldIndex.IvmId, true); }
			set	{ SetValue((int)InspectionTypeVesselTypeMappingFieldIndex.IvmId, value); }
		}

		/// <summary>Gets or sets the IvmUpdatedBy field. </summary>
		/// <remarks>Mapped on database field UpdatedBy.<br/><br/>
		/// Mandatory. Maximum length: 50.</remarks>
		public virtual System.String IvmUpdatedBy
		{
			get { return (System.String)GetValue((int)InspectionTypeVesselTypeMappingFieldIndex.IvmUpdatedBy, true); }
			set	{ SetValue((int)InspectionTypeVesselTypeMappingFieldIndex.IvmUpdatedBy, value); }
		}

		/// <summary>Gets or sets the IvmUpdatedOn field. </summary>
		/// <remarks>Mapped on database field UpdatedOn.<br/><br/>
		/// </remarks>
		public virtual System.DateTime IvmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)InspectionTypeVesselTypeMappingFieldIndex.IvmUpdatedOn, true); }
			set	{ SetValue((int)InspectionTypeVesselTypeMappingFieldIndex.IvmUpdatedOn, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on database field rowguid.<br/><br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InspectionTypeVesselTypeMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InspectionTypeVesselTypeMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the VgtId field. </summary>
		/// <remarks>Mapped on database field vgtId.<br/><br/>
		/// Mandatory. Maximum length: 36.</remarks>
		public virtual System.String VgtId
		{
			get { return (System.String)GetValue((int)InspectionTypeVesselTypeMappingFieldIndex.VgtId, true); }
			set	{ SetValue((int)InspectionTypeVesselTypeMappingFieldIndex.VgtId, value); }
		}

		/// <summary>Gets or sets the VrpId field. </summary>
		/// <remarks>Mapped on database field vrpId.<br/><br/>
		/// Mandatory. Maximum length: 36.</remarks>
		public virtual System.String VrpId
		{
			get { return (System.String)GetValue((int)InspectionTypeVesselTypeMappingFieldIndex.VrpId, true); }
			set	{ SetValue((int)InspectionTypeVesselTypeMappingFieldIndex.VrpId, value); }
		}

		/// <summary>Gets or sets the VtyId field. </summary>
		/// <remarks>Mapped on database field vtyId.<br/><br/>
		/// Mandatory. Maximum length: 36.</remarks>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)InspectionTypeVesselTypeMappingFieldIndex.VtyId, true); }
			set	{ SetValue((int)InspectionTypeVesselTypeMappingFieldIndex.VtyId, value); }
		}

		/// <summary>Gets or sets related entity of type 'InspectionTypeEntity' which has a m:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionTypeEntity InspectionType
		{
			get { return _inspectionType; }
			set
			{
				// While deserializing, the link is set directly, without notifying the other side.
				// The other side's collection is rebuilt from its own serialized data.
				if(this.IsDeserializing)
				{
					SetupSyncInspectionType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator( value, "InspectionTypeVesselTypeMappings", "InspectionType", _inspectionType, true); 
				}
			}
		}

		/// <summary>Gets or sets related entity of type 'VesselGeneralTypeEntity' which has a m:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselGeneralTypeEntity VesselGeneralType
		{
			get { return _vesselGeneralType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselGeneralType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator( value, "InspectionTypeVesselTypeMappings", "VesselGeneralType", _vesselGeneralType, true); 
				}
			}
		}

		/// <summary>Gets or sets related entity of type 'VestypeEntity' which has a m:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VestypeEntity Vestype
		{
			get { return _vestype; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVestype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator( value, "InspectionTypeVesselTypeMappings", "Vestype", _vestype, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity instance is a part of, or InheritanceHierarchyType.None when the entity instance isn't part of a hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets a value indicating whether this instance is a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeVesselTypeMappingEntity; } }

		/// <summary> Will be called from constructor when all members are initialized. Empty, do not use.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		///<summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		///</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// Only raised when the value actually changes. Validating twice with the same
					// result does not raise the event again.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		private bool _isValid;


		/// <summary>
		/// Validate the entity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, and an empty or null result means the rule passed.
			// Only failing rules write a field error. Passing rules never clear an error left from
			// an earlier run.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from all recorded field errors, not just the ones from this run.
			// An error set earlier through SetRelatedEntityFieldError also makes the entity
			// invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		

		/// <summary>
		/// Stamps audit fields by matching the end of each field name, not by fixed index. For
		/// example, IvmCreatedBy matches "CreatedBy" and IvmUpdatedOn matches "UpdatedOn". Any
		/// added field whose name ends the same way is stamped too.
		/// </summary>
		private void SetAuditFields()
		{
            // Resolved from the service locator on every save. It throws if no IContextUserService
            // is registered, and that stops the save.
            var contextServiceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            var fieldsNames = Fields.GetFieldNames();
			foreach (var fieldName in fieldsNames)
			{
                // Created fields are only written while the record is new. The Updated fields
                // below are written on every save, including the first.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value in place. A new record then
                        // keeps CreatedBy unset, even though that field is mandatory.
                        if (contextServiceLocator.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextServiceLocator.GetCurrentUser().UserId;
                        }

                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now, not UTC. Created and Updated read the
                        // clock separately, so on a new record they can differ by a few ticks.
                        Fields[fieldName].CurrentValue = System.DateTime.Now;
                    }
                }


                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextServiceLocator.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextServiceLocator.GetCurrentUser().UserId; 
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = System.DateTime.Now;
                }
			}
		}
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save. Audit stamping comes before validation, so rules see the filled
		/// audit fields. Validation comes before key generation, so a record that fails validation
		/// never requests a key. Any failed validation throws, which stops the save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the audit fields keep whatever the caller set. This
			// covers CreatedBy and UpdatedBy, which are mandatory and limited to 50 characters, so
			// the caller must supply them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				var errorText = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var validationErrorMessage in DataErrorInfoErrorsPerField)
					{
						errorText.Append(Environment.NewLine);
						errorText.Append(validationErrorMessage.Value);
					}
				}
				// The message lists one error per line, taken from every field error recorded so
				// far. That includes errors from earlier ValidateThis calls, because ValidateThis
				// never clears old errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorText.ToString(), this);
			}


            
            // A key is only generated for a new record with a single string primary key whose
            // value is still null. A caller-supplied IvmId, even an empty string, is kept as
            // given.
            if (IsNew )
            {
                // check If Primary Key Exists
                if (PrimaryKeyFields.Count == 1)
                {
                    if (((IFieldInfo)PrimaryKeyFields[0]).DataType == typeof(String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // Query automatic Id service
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // Is the Id of evraTo Standard format or compatible
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                // Key generation runs after validation. A rule that requires IvmId
                                // would therefore fail on a new record before a key exists.
                                string tableUniqueId = generator.GeneratePrimaryKey(this);
                                // Set the promary key.
                                PrimaryKeyFields[0].CurrentValue = tableUniqueId;

                            }
                        }
                    }
                }
            }

		}

		/// <summary>
		/// Lets outside code record an error on any field name, and raises a change notification
		/// for it. Such errors count toward ValidateThis until they are cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		///<summary>Models the names of the navigator properties in this entity.</summary>
		public static class MemberNames
		{
					///<summary>
			/// Member name InspectionType.
			///</summary>
			public static readonly string InspectionType = "InspectionType";

					///<summary>
			/// Member name VesselGeneralType.
			///</summary>
			public static readonly string VesselGeneralType = "VesselGeneralType";

					///<summary>
			/// Member name Vestype.
			///</summary>
			public static readonly string Vestype = "Vestype";

		}
	}
}
