using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MstMainEngine'.<br/><br/></summary>
	[Serializable]
	public class MstMainEngineEntity : CommonEntityBase
	{
		private EntityCollection<VesselCharacteristicsEntity> _vesselCharacteristics;
		private MSTEngineCategoryEntity _mSTEngineCategory;
		private ParticularTypeEntity _particularType;
		private VesmetypeEntity _vesmetype;
		private VesselPartDesignTypeEntity _vesselPartDesignType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Validation Rule Infrastructure
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary>Initializes a new instance of the <see cref="MstMainEngineEntity"/> class.</summary>
		public MstMainEngineEntity() : base("MstMainEngineEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		public MstMainEngineEntity(IEntityFields2 fields) : base("MstMainEngineEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		public MstMainEngineEntity(IValidator validator) : base("MstMainEngineEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public MstMainEngineEntity(System.String mmcId) : base("MstMainEngineEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, because InitClassEmpty replaces the fields
			// and would discard any value set earlier.
			this.MmcId = mmcId;
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public MstMainEngineEntity(System.String mmcId, IValidator validator) : base("MstMainEngineEntity")
		{
			InitClassEmpty(validator, null);
			this.MmcId = mmcId;
		}

		static MstMainEngineEntity()
		{

			// The per-field dictionaries are filled once per type and shared by every instance.
			// Both the custom property dictionaries stay empty apart from the field name keys.
			SetupCustomPropertyHashtables();
		}
				
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MstMainEngineEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Empty instantiation needed to get all defined validation rules
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization these members are neither read here nor written in
			// GetObjectData. In that mode the base class is left to restore related entities.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselCharacteristics = (EntityCollection<VesselCharacteristicsEntity>)info.GetValue("_vesselCharacteristics", typeof(EntityCollection<VesselCharacteristicsEntity>));
				_mSTEngineCategory = (MSTEngineCategoryEntity)info.GetValue("_mSTEngineCategory", typeof(MSTEngineCategoryEntity));
				if(_mSTEngineCategory!=null)
				{
					// The AfterSave handlers are attached again because event handlers are not
					// serialized. Without them this entity would not be notified when a
					// deserialized related entity is saved.
					_mSTEngineCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_particularType = (ParticularTypeEntity)info.GetValue("_particularType", typeof(ParticularTypeEntity));
				if(_particularType!=null)
				{
					_particularType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesmetype = (VesmetypeEntity)info.GetValue("_vesmetype", typeof(VesmetypeEntity));
				if(_vesmetype!=null)
				{
					_vesmetype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselPartDesignType = (VesselPartDesignTypeEntity)info.GetValue("_vesselPartDesignType", typeof(VesselPartDesignTypeEntity));
				if(_vesselPartDesignType!=null)
				{
					_vesselPartDesignType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed. </summary>
		/// <param name="fieldIndex">The index of the FK field which value is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value changes directly, the matching related entity reference is
			// dropped, so the reference and the key cannot disagree. The related entity is
			// signalled, but the foreign key field itself is not reset, since it already holds the
			// new value.
			switch((MstMainEngineFieldIndex)fieldIndex)
			{
				case MstMainEngineFieldIndex.EdtId:
					DesetupSyncVesselPartDesignType(true, false);
					break;
				case MstMainEngineFieldIndex.MetId:
					DesetupSyncVesmetype(true, false);
					break;
				case MstMainEngineFieldIndex.MseId:
					DesetupSyncMSTEngineCategory(true, false);
					break;
				case MstMainEngineFieldIndex.PptId:
					DesetupSyncParticularType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MSTEngineCategory":
					this.MSTEngineCategory = (MSTEngineCategoryEntity)entity;
					break;
				case "ParticularType":
					this.ParticularType = (ParticularTypeEntity)entity;
					break;
				case "Vesmetype":
					this.Vesmetype = (VesmetypeEntity)entity;
					break;
				case "VesselPartDesignType":
					this.VesselPartDesignType = (VesselPartDesignTypeEntity)entity;
					break;
				case "VesselCharacteristics":
					// A collection member is added to the collection rather than assigned, so
					// setting the same entity twice can add it twice unless the collection rejects
					// duplicates.
					this.VesselCharacteristics.Add((VesselCharacteristicsEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity for the field specified which have to be updated when the field changes. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A IRelationCollection instance with the related relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for the field specified which have to be updated when the field changes. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A IRelationCollection instance with the related relations.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MSTEngineCategory":
					toReturn.Add(Relations.MSTEngineCategoryEntityUsingMseId);
					break;
				case "ParticularType":
					toReturn.Add(Relations.ParticularTypeEntityUsingPptId);
					break;
				case "Vesmetype":
					toReturn.Add(Relations.VesmetypeEntityUsingMetId);
					break;
				case "VesselPartDesignType":
					toReturn.Add(Relations.VesselPartDesignTypeEntityUsingEdtId);
					break;
				case "VesselCharacteristics":
					toReturn.Add(Relations.VesselCharacteristicsEntityUsingMmcId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether this entity has one-way relations for the property specified, or for any property if none is specified.</summary>
		/// <param name="propertyName">Name of the property, or null to check all properties.</param>
		/// <returns>true if a one-way relation is present, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName )
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer always
					// comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MSTEngineCategory":
					SetupSyncMSTEngineCategory(relatedEntity);
					break;
				case "ParticularType":
					SetupSyncParticularType(relatedEntity);
					break;
				case "Vesmetype":
					SetupSyncVesmetype(relatedEntity);
					break;
				case "VesselPartDesignType":
					SetupSyncVesselPartDesignType(relatedEntity);
					break;
				case "VesselCharacteristics":
					this.VesselCharacteristics.Add((VesselCharacteristicsEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property of name specified if an instance of relatedEntity is set to that property.</summary>
		/// <param name="relatedEntity">The entity instance to unset a related entity property for</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true signals related entity the many to one relation which is defined for this related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MSTEngineCategory":
					// When the related side requests the unset, it is not signalled back, which
					// keeps the two sides from calling each other endlessly. The foreign key field
					// is reset here because the reference is being removed.
					DesetupSyncMSTEngineCategory(false, true);
					break;
				case "ParticularType":
					DesetupSyncParticularType(false, true);
					break;
				case "Vesmetype":
					DesetupSyncVesmetype(false, true);
					break;
				case "VesselPartDesignType":
					DesetupSyncVesselPartDesignType(false, true);
					break;
				case "VesselCharacteristics":
					base.PerformRelatedEntityRemoval(this.VesselCharacteristics, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list of found dependecies to other entity instances of other Entity Types either as FK or as PK</summary>
		/// <returns>List of entities this entity instance has a dependency on, through FK and PK fields.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}	
		
		/// <summary>Returns a list of found dependents to this entity instance of other Entity Types either as FK or as PK</summary>
		/// <returns>List of entities which have a depency on this entity instance, through FK and PK fields</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_mSTEngineCategory!=null)
			{
				toReturn.Add(_mSTEngineCategory);
			}
			if(_particularType!=null)
			{
				toReturn.Add(_particularType);
			}
			if(_vesmetype!=null)
			{
				toReturn.Add(_vesmetype);
			}
			if(_vesselPartDesignType!=null)
			{
				toReturn.Add(_vesselPartDesignType);
			}
			return toReturn;
		}
		
		/// <summary> Collects the member collections which have to be serialized for this entity and puts them in the List.</summary>
		/// <returns>List with member entity collections to serialize</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(VesselCharacteristics);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any entity marked for deletion, is written as null, so
				// its related data is not carried across serialization.
				info.AddValue("_vesselCharacteristics", ((_vesselCharacteristics!=null) && (_vesselCharacteristics.Count>0) && !this.MarkedForDeletion)?_vesselCharacteristics:null);
				info.AddValue("_mSTEngineCategory", (!this.MarkedForDeletion?_mSTEngineCategory:null));
				info.AddValue("_particularType", (!this.MarkedForDeletion?_particularType:null));
				info.AddValue("_vesmetype", (!this.MarkedForDeletion?_vesmetype:null));
				info.AddValue("_vesselPartDesignType", (!this.MarkedForDeletion?_vesselPartDesignType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MstMainEngineRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesselCharacteristics' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCharacteristics()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The related rows are matched on this entity's MmcId. If MmcId is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCharacteristicsFields.MmcId, null, ComparisonOperator.Equal, this.MmcId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'MSTEngineCategory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMSTEngineCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MSTEngineCategoryFields.MseId, null, ComparisonOperator.Equal, this.MseId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ParticularType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoParticularType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ParticularTypeFields.PptId, null, ComparisonOperator.Equal, this.PptId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vesmetype' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesmetype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesmetypeFields.MetId, null, ComparisonOperator.Equal, this.MetId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselPartDesignType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPartDesignType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPartDesignTypeFields.EdtId, null, ComparisonOperator.Equal, this.EdtId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		/// <returns>The entity factory for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MstMainEngineEntityFactory));
		}

		/// <summary> Adds the member collections tot he ArrayList passed, so the change tracker can track the collections as well</summary>
		/// <param name="collectionsQueue">Queue to put the collections in</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The queue order has to match the order used when the collections are dequeued and
			// when they are created: base members first, then this collection. Any mismatch hands
			// the wrong collection to the wrong member.
			collectionsQueue.Enqueue(_vesselCharacteristics);
		}

		/// <summary> Gets from the queue passed the collections it needs</summary>
		/// <param name="collectionsQueue">Queue to get the collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_vesselCharacteristics = (EntityCollection<VesselCharacteristicsEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity instance has any populated member collections</summary>
		/// <returns>true if it has any member collections with data; otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This checks that the collection exists, not that it holds items, so a collection
			// that was only touched, even an empty one, counts as populated.
			toReturn |= (_vesselCharacteristics != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Updates the related data dictionary with "key->object" pairs of the related data the entity has. </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("MSTEngineCategory", _mSTEngineCategory);
			toReturn.Add("ParticularType", _particularType);
			toReturn.Add("Vesmetype", _vesmetype);
			toReturn.Add("VesselPartDesignType", _vesselPartDesignType);
			toReturn.Add("VesselCharacteristics", _vesselCharacteristics);
			return toReturn;
		}
		
		/// <summary> Initializes all collections in the entityCollectionsQueue which didn't get initialized during de-serialization, but are required.</summary>
		/// <param name="requiredQueue">Queue with collections which are required</param>
		/// <param name="collectionsQueue">queue with the collections to initialize from</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// A collection is created only when the required flag says so. Otherwise null is
			// enqueued, and the slot is still kept so the order is preserved.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<VesselCharacteristicsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCharacteristicsEntityFactory))) : null));
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the static list of custom properties for the entity target</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Per Field dictionary initialization, if any
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmcIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MseId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _mSTEngineCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMSTEngineCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is nulled after the framework call, because the call needs the current
			// instance so it can detach the handler and signal the other side.
			this.PerformDesetupSyncRelatedEntity( _mSTEngineCategory, new PropertyChangedEventHandler( OnMSTEngineCategoryPropertyChanged ), "MSTEngineCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMstMainEngineRelations.MSTEngineCategoryEntityUsingMseIdStatic, true, signalRelatedEntity, "MstMainEngines", resetFKFields, new int[] { (int)MstMainEngineFieldIndex.MseId } );
			_mSTEngineCategory = null;
		}
		
		/// <summary>setups the sync logic for member _mSTEngineCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMSTEngineCategory(IEntityCore relatedEntity)
		{
			// Reassigning the same instance returns early, so the handler is not detached and
			// reattached and the foreign key field is not reset and then set again.
			if(_mSTEngineCategory==relatedEntity)
			{
				return;
			}
			// The old related entity is unhooked first, with its foreign key fields reset, before
			// the new one is stored. If this order were reversed, the new entity would be unhooked
			// along with the old one.
			DesetupSyncMSTEngineCategory(true, true);
			_mSTEngineCategory = (MSTEngineCategoryEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _mSTEngineCategory, new PropertyChangedEventHandler( OnMSTEngineCategoryPropertyChanged ), "MSTEngineCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMstMainEngineRelations.MSTEngineCategoryEntityUsingMseIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Event handler for signalling _mSTEngineCategory that a property changed on this instance. </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The SimpleFieldChangedEventArgs instance containing event data.</param>
		private void OnMSTEngineCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _particularType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncParticularType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _particularType, new PropertyChangedEventHandler( OnParticularTypePropertyChanged ), "ParticularType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMstMainEngineRelations.ParticularTypeEntityUsingPptIdStatic, true, signalRelatedEntity, "MstMainEngines", resetFKFields, new int[] { (int)MstMainEngineFieldIndex.PptId } );
			_particularType = null;
		}
		
		/// <summary>setups the sync logic for member _particularType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncParticularType(IEntityCore relatedEntity)
		{
			if(_particularType==relatedEntity)
			{
				return;
			}
			DesetupSyncParticularType(true, true);
			_particularType = (ParticularTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _particularType, new PropertyChangedEventHandler( OnParticularTypePropertyChanged ), "ParticularType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMstMainEngineRelations.ParticularTypeEntityUsingPptIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Event handler for signalling _particularType that a property changed on this instance. </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The SimpleFieldChangedEventArgs instance containing event data.</param>
		private void OnParticularTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _vesmetype</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesmetype(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesmetype, new PropertyChangedEventHandler( OnVesmetypePropertyChanged ), "Vesmetype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMstMainEngineRelations.VesmetypeEntityUsingMetIdStatic, true, signalRelatedEntity, "MstMainEngines", resetFKFields, new int[] { (int)MstMainEngineFieldIndex.MetId } );
			_vesmetype = null;
		}
		
		/// <summary>setups the sync logic for member _vesmetype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesmetype(IEntityCore relatedEntity)
		{
			if(_vesmetype==relatedEntity)
			{
				return;
			}
			DesetupSyncVesmetype(true, true);
			_vesmetype = (VesmetypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesmetype, new PropertyChangedEventHandler( OnVesmetypePropertyChanged ), "Vesmetype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMstMainEngineRelations.VesmetypeEntityUsingMetIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Event handler for signalling _vesmetype that a property changed on this instance. </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The SimpleFieldChangedEventArgs instance containing event data.</param>
		private void OnVesmetypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _vesselPartDesignType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselPartDesignType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselPartDesignType, new PropertyChangedEventHandler( OnVesselPartDesignTypePropertyChanged ), "VesselPartDesignType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMstMainEngineRelations.VesselPartDesignTypeEntityUsingEdtIdStatic, true, signalRelatedEntity, "MstMainEngines", resetFKFields, new int[] { (int)MstMainEngineFieldIndex.EdtId } );
			_vesselPartDesignType = null;
		}
		
		/// <summary>setups the sync logic for member _vesselPartDesignType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselPartDesignType(IEntityCore relatedEntity)
		{
			if(_vesselPartDesignType==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselPartDesignType(true, true);
			_vesselPartDesignType = (VesselPartDesignTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselPartDesignType, new PropertyChangedEventHandler( OnVesselPartDesignTypePropertyChanged ), "VesselPartDesignType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMstMainEngineRelations.VesselPartDesignTypeEntityUsingEdtIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Event handler for signalling _vesselPartDesignType that a property changed on this instance. </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The SimpleFieldChangedEventArgs instance containing event data.</param>
		private void OnVesselPartDesignTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MstMainEngineEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, they are used as they are. Otherwise a fresh field set is
			// created, and that makes the entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static MstMainEngineRelations Relations
		{
			// A new relations object is returned on every access, and nothing is cached.
			get	{ return new MstMainEngineRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get {return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselCharacteristics' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCharacteristics
		{
			// Only the first relation returned for the field is used. Each of these fields maps to
			// exactly one relation in GetRelationsForField.
			get	{ return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCharacteristicsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCharacteristicsEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCharacteristics")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MstMainEngineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCharacteristicsEntity, 0, null, null, null, null, "VesselCharacteristics", RelationType.OneToMany);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'MSTEngineCategory' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMSTEngineCategory
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MSTEngineCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("MSTEngineCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MstMainEngineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MSTEngineCategoryEntity, 0, null, null, null, null, "MSTEngineCategory", RelationType.ManyToOne);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'ParticularType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathParticularType
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ParticularTypeEntityFactory))), (IEntityRelation)GetRelationsForField("ParticularType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MstMainEngineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularTypeEntity, 0, null, null, null, null, "ParticularType", RelationType.ManyToOne);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Vesmetype' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesmetype
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesmetypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vesmetype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MstMainEngineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesmetypeEntity, 0, null, null, null, null, "Vesmetype", RelationType.ManyToOne);}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VesselPartDesignType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPartDesignType
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselPartDesignTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPartDesignType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MstMainEngineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPartDesignTypeEntity, 0, null, null, null, null, "VesselPartDesignType", RelationType.ManyToOne);}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a Hashtable which contains name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a Hashtable which contains name-value pairs.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The EdtId property of the Entity MstMainEngine<br/><br/></summary>
		public virtual System.String EdtId
		{
			get { return (System.String)GetValue((int)MstMainEngineFieldIndex.EdtId, true); }
			set	{ SetValue((int)MstMainEngineFieldIndex.EdtId, value); }
		}

		/// <summary>The MetId property of the Entity MstMainEngine<br/><br/></summary>
		public virtual System.String MetId
		{
			get { return (System.String)GetValue((int)MstMainEngineFieldIndex.MetId, true); }
			set	{ SetValue((int)MstMainEngineFieldIndex.MetId, value); }
		}

		/// <summary>The MmcId property of the Entity MstMainEngine<br/><br/></summary>
		public virtual System.String MmcId
		{
			get { return (System.String)GetValue((int)MstMainEngineFieldIndex.MmcId, true); }
			set	{ SetValue((int)MstMainEngineFieldIndex.MmcId, value); }
		}

		/// <summary>The MmcIsActive property of the Entity MstMainEngine<br/><br/></summary>
		public virtual System.Boolean MmcIsActive
		{
			get { return (System.Boolean)GetValue((int)MstMainEngineFieldIndex.MmcIsActive, true); }
			set	{ SetValue((int)MstMainEngineFieldIndex.MmcIsActive, value); }
		}

		/// <summary>The MmcUpdatedBy property of the Entity MstMainEngine<br/><br/></summary>
		public virtual System.String MmcUpdatedBy
		{
			get { return (System.String)GetValue((int)MstMainEngineFieldIndex.MmcUpdatedBy, true); }
			set	{ SetValue((int)MstMainEngineFieldIndex.MmcUpdatedBy, value); }
		}

		/// <summary>The MmcUpdatedOn property of the Entity MstMainEngine<br/><br/></summary>
		public virtual System.DateTime MmcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MstMainEngineFieldIndex.MmcUpdatedOn, true); }
			set	{ SetValue((int)MstMainEngineFieldIndex.MmcUpdatedOn, value); }
		}

		/// <summary>The MseId property of the Entity MstMainEngine<br/><br/></summary>
		public virtual System.String MseId
		{
			get { return (System.String)GetValue((int)MstMainEngineFieldIndex.MseId, true); }
			set	{ SetValue((int)MstMainEngineFieldIndex.MseId, value); }
		}

		/// <summary>The PptId property of the Entity MstMainEngine<br/><br/></summary>
		public virtual System.String PptId
		{
			get { return (System.String)GetValue((int)MstMainEngineFieldIndex.PptId, true); }
			set	{ SetValue((int)MstMainEngineFieldIndex.PptId, value); }
		}

		/// <summary>The Rowguid property of the Entity MstMainEngine<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="rowguid", Justification="Unfortunately this name is chosen by the database designer.")]
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MstMainEngineFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MstMainEngineFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'VesselCharacteristicsEntity' which are related to this entity via a 1:n relation.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1811:AvoidUncalledPrivateCode", Justification="Used by the (de)serialization system.")]
		[TypeContainedAttribute(typeof(VesselCharacteristicsEntity))]
		public virtual EntityCollection<VesselCharacteristicsEntity> VesselCharacteristics
		{
			// The collection is created on first access, so reading this property never returns
			// null, and a created collection makes HasPopulatedMemberEntityCollections report true
			// even when it is empty.
			get { return this.GetOrCreateEntityCollection<VesselCharacteristicsEntity, VesselCharacteristicsEntityFactory>("MstMainEngine", true, false, ref _vesselCharacteristics); }	
		}

		/// <summary>Gets / sets related entity of type 'MSTEngineCategoryEntity' which has a aan optional 1:n relation with this entity</summary>
		[Browsable(false)]
		public virtual MSTEngineCategoryEntity MSTEngineCategory
		{
			get { return _mSTEngineCategory; }
			// While deserializing, the reference is wired directly, because the navigator logic
			// would otherwise reset foreign keys and signal entities that are only partly
			// restored.
			set { if(IsDeserializing) { SetupSyncMSTEngineCategory(value); } else { SetSingleRelatedEntityNavigator(value, "MstMainEngines", "MSTEngineCategory", _mSTEngineCategory, true); } }
		}
		/// <summary>Gets / sets related entity of type 'ParticularTypeEntity' which has a aan optional 1:n relation with this entity</summary>
		[Browsable(false)]
		public virtual ParticularTypeEntity ParticularType
		{
			get { return _particularType; }
			set { if(IsDeserializing) { SetupSyncParticularType(value); } else { SetSingleRelatedEntityNavigator(value, "MstMainEngines", "ParticularType", _particularType, true); } }
		}
		/// <summary>Gets / sets related entity of type 'VesmetypeEntity' which has a aan optional 1:n relation with this entity</summary>
		[Browsable(false)]
		public virtual VesmetypeEntity Vesmetype
		{
			get { return _vesmetype; }
			set { if(IsDeserializing) { SetupSyncVesmetype(value); } else { SetSingleRelatedEntityNavigator(value, "MstMainEngines", "Vesmetype", _vesmetype, true); } }
		}
		/// <summary>Gets / sets related entity of type 'VesselPartDesignTypeEntity' which has a aan optional 1:n relation with this entity</summary>
		[Browsable(false)]
		public virtual VesselPartDesignTypeEntity VesselPartDesignType
		{
			get { return _vesselPartDesignType; }
			set { if(IsDeserializing) { SetupSyncVesselPartDesignType(value); } else { SetSingleRelatedEntityNavigator(value, "MstMainEngines", "VesselPartDesignType", _vesselPartDesignType, true); } }
		}

		/// <summary>Returns the InheritanceHierarchyType value which defines this entity class's role in an inheritance hierarchy.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1811:AvoidUncalledPrivateCode", Justification="Used by the framework.")]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Determines whether this entity is a subtype</summary>
		/// <returns>false, entity is not a subtype</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		/// <summary>Returns the EntityType property of this entity instance.<br/><br/>
		/// Will return the exact type of the Entity Type which will be persisted by this entity instance.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1811:AvoidUncalledPrivateCode", Justification="Used by the framework.")]
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MstMainEngineEntity; }
		}
		
		#region Custom Entity code
		//------------------------------------------------------------
		//  Custom entity code for entity of type MstMainEngineEntity.
		//------------------------------------------------------------

		public static class MemberNames
		{
			public static readonly string MSTEngineCategory = "MSTEngineCategory";
			public static readonly string ParticularType = "ParticularType";
			public static readonly string Vesmetype = "Vesmetype";
			public static readonly string VesselPartDesignType = "VesselPartDesignType";
			public static readonly string VesselCharacteristics = "VesselCharacteristics";
		}
		#endregion

        #region Validation Which Follows Metadata Attributes

        // this code is called after the initializer has run, so after the user-defined c'tor as well.
        protected override void OnInitialized()
        { 
            base.OnInitialized();
        }

        public event EventHandler ValidationChanged;

        private bool _isValid;

        public bool IsValidEntity {
            get { return _isValid; }
            set {
                // ValidationChanged is raised only when the validity value actually changes, so
                // repeated validations with the same outcome do not raise it again.
                if (_isValid == value) return;

                _isValid = value;
                if(ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Validates this instance using the validation rules provided, and returns the result. 
        /// Any errors can be found in the DataErrorErrorsPerField collection.
        /// </summary>
        /// <returns>True if the instance passes validation, false otherwise.</returns>
        public bool ValidateThis()
        {
            // A rule that returns null or empty counts as passing. A non-empty result is stored as
            // the error for the field named by the rule's key.
            foreach (KeyValuePair<string, System.Func<string>> kv in _validationRules) {
                var x = kv.Value();
                if (!String.IsNullOrEmpty(x)) {
                    // Errors are only ever added here, never cleared. A field error set by an
                    // earlier call, or through SetRelatedEntityFieldError, keeps the entity
                    // invalid until something else clears it.
                    this.SetEntityFieldError(kv.Key, x, false);
                    OnPropertyChanged(kv.Key);
                }
            }

            // The entity is valid only when no field errors are recorded at all, including errors
            // that did not come from these rules.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #endregion

        /// <summary>
        /// Sets the audit fields
        /// </summary>
        private void SetAuditFields()
        {
            var info = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are matched by name suffix, so any field ending in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means MmcUpdatedBy and
            // MmcUpdatedOn on every save, and the created fields would be stamped only while IsNew
            // is true.
            foreach(string fieldWithAudit in this.Fields.GetFieldNames()) {
                if (IsNew) {
                    if (fieldWithAudit.EndsWith("CreatedBy")) {
                        // When the current user id is null, the by-fields keep whatever value they
                        // already held instead of being cleared. The current user is fetched again
                        // for each read, once for the check and once for the assignment.
                        if (info.GetCurrentUser().UserId != null)
                            this.Fields[fieldWithAudit].CurrentValue = info.GetCurrentUser().UserId;
                    }

                    // DateTime.Now is local server time, and it is read separately for each field,
                    // so a created value and an updated value set in the same pass can differ
                    // slightly.
                    if (fieldWithAudit.EndsWith("CreatedOn"))
                        this.Fields[fieldWithAudit].CurrentValue = DateTime.Now;
                }

                if (fieldWithAudit.EndsWith("UpdatedBy"))
                {
                    if (info.GetCurrentUser().UserId != null)
                        this.Fields[fieldWithAudit].CurrentValue = info.GetCurrentUser().UserId;
                }

                if (fieldWithAudit.EndsWith("UpdatedOn"))
                    this.Fields[fieldWithAudit].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// If this property is being set to true the automated auditing will be switched off for this savind this object.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Called before the entity it saved. This is now where the auditing magic happens.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            
            // Setting ByPassAutoAuditing skips only the audit stamping. Validation and primary key
            // generation below still run on every save.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are set, so a rule that checks the updated-by
            // or updated-on values sees the values about to be saved rather than the values from
            // before this save.
            if (!ValidateThis())
            {
                System.Text.StringBuilder msg = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kv in DataErrorInfoErrorsPerField)
                    {
                        msg.Append(Environment.NewLine);
                        msg.Append(kv.Value);
                    }
                }

                // Save is aborted here, after the audit fields have already been written, so a
                // failed validation leaves the updated-by and updated-on values changed on the
                // in-memory entity even though nothing reaches the database. The message joins
                // every per-field error with a new line, and if DataErrorInfoErrorsPerField is
                // null the message carries only the header text.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msg.ToString(), this);
            }

            // A key is generated only for a new entity with a single string primary key that is
            // still null. An empty string is not null, so it passes through unchanged, and
            // composite or non-string keys are never touched here.
            if (IsNew)
            {
                if(PrimaryKeyFields.Count == 1) 
                {
                    if(PrimaryKeyFields[0].DataType == typeof(string))
                    {
                      if(PrimaryKeyFields[0].CurrentValue == null)
                      {
                            var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                          // Whether a key is generated at all is left to the generator. When it
                          // declines, the null key goes on to the save as it stands.
                          if(pkGenerator.IsEvraToStandardIdentifier((IEntity2)this))
                            {
                                var generatedPrimaryKey = pkGenerator.GeneratePrimaryKey((IEntity2)this);
                                PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey; 
                            }
                       }
                   }
               }
          }
        }
        /// <summary>
        /// Set the related entity field error, marking the validation as new.
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is added without clearing existing errors, and a property change is raised
            // so that bound UI picks it up.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}
