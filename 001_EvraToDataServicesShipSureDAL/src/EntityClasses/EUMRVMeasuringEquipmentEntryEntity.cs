using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EUMRVMeasuringEquipmentEntry'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class EUMRVMeasuringEquipmentEntryEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntity> _eUMRVMeasuringEquipments;
		private VesselEntity _vessel;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// The static dictionaries are filled once per type before any instance exists, and are
		/// shared by all instances.
		/// </summary>
		static EUMRVMeasuringEquipmentEntryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

	
		public EUMRVMeasuringEquipmentEntryEntity() : base("EUMRVMeasuringEquipmentEntryEntity")
		{
			InitClassEmpty(null, null);
			}

		public EUMRVMeasuringEquipmentEntryEntity(IEntityFields2 fields) : base("EUMRVMeasuringEquipmentEntryEntity")
		{
			InitClassEmpty(null, fields);
		}

		public EUMRVMeasuringEquipmentEntryEntity(IValidator validator) : base("EUMRVMeasuringEquipmentEntryEntity")
		{
			InitClassEmpty(validator, null);
		}

		public EUMRVMeasuringEquipmentEntryEntity(System.String emeId) : base("EUMRVMeasuringEquipmentEntryEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after InitClassEmpty, because that call replaces Fields and would
			// discard an earlier value.
			this.EmeId = emeId;
		}

		public EUMRVMeasuringEquipmentEntryEntity(System.String emeId, IValidator validator) : base("EUMRVMeasuringEquipmentEntryEntity")
		{
			InitClassEmpty(validator, null);
			this.EmeId = emeId;
		}


		/// <summary>Private CTor, for (UN)Serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EUMRVMeasuringEquipmentEntryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Serialization bypasses the field initializer, so the rules dictionary must be
			// created here. Otherwise ValidateThis would enumerate a null dictionary after a round
			// trip.
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			    _eUMRVMeasuringEquipments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntity>)info.GetValue("_eUMRVMeasuringEquipments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntity>));
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				// A deserialized vessel is re-subscribed so this entry still reacts to the vessel
				// being saved. The Vessel setter is bypassed here because the entity is still
				// deserializing.
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after both related members are restored, so the field-info fixup sees
				// the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This method will subscribe to related entities if there are any and will reset the internal fields in this entity pointing to the related entities, to keep the data in this entity consistent</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((EUMRVMeasuringEquipmentEntryFieldIndex)fieldIndex)
			{
				// A change to VesId makes the cached Vessel stale. It is detached with a signal to
				// the vessel, but the FK fields are not reset because the caller just set the new
				// value.
				case EUMRVMeasuringEquipmentEntryFieldIndex.VesId:
					DesetupSyncVessel(true, false);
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
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "EUMRVMeasuringEquipments":
					this.EUMRVMeasuringEquipments.Add((EUMRVMeasuringEquipmentEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity with the name specified has for the field with the name specified. Used by prefetch path generation logic.</summary>
		/// <returns>A RelationCollection instance with related relations, or empty if not available.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return EUMRVMeasuringEquipmentEntryEntity.GetRelationsForField(fieldName);

		}

		/// <summary>Gets the relations the entity with the name specified has for the field with the name specified.</summary>
		/// <returns>A RelationCollection instance with related relations, or empty if not available.</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{

			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					relations.Add(EUMRVMeasuringEquipmentEntryEntity.Relations.VesselEntityUsingVesId);
					break;
				case "EUMRVMeasuringEquipments":
					relations.Add(EUMRVMeasuringEquipmentEntryEntity.Relations.EUMRVMeasuringEquipmentEntityUsingEmeId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary> Checks if a field has a one way relation in the opposite direction with the field specified. </summary>
		/// <remarks>Is used by the change notifier and property change subscription management logic, which deals with these lightweight object type links.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var r = 0;
			switch(propertyName)
			{
				default:
					return r > 0 ? true : base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by EntityCore.SyncNavigatorsMarkedForDeletion only.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "EUMRVMeasuringEquipments":
					this.EUMRVMeasuringEquipments.Add((EUMRVMeasuringEquipmentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <remarks>Used by EntityCore.SyncNavigatorsMarkedForDeletion only.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					// Here the FK field is reset as well, because the vessel itself is being
					// removed, not replaced by a new key.
					DesetupSyncVessel(false, true);
					break;
				case "EUMRVMeasuringEquipments":
					base.PerformRelatedEntityRemoval(this.EUMRVMeasuringEquipments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which are depending on this entity, and are referenced by a FK in their table.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because no entity holds a foreign key to this one that must be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		
		/// <summary>Gets a list of all entities which are referenced by this entity in a m:1 or 1:1 relation, by using a FK field. The entities returned are indirectly depended on by this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The vessel is returned so it is saved before this entry, which needs the vessel's
			// key in VesId.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Collects all member entity collections (1:1 and 1:n) which are referenced through a so called lightweight object type, which are available through reflection</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(EUMRVMeasuringEquipments);
			return toReturn;
		}

		/// <summary>
		/// Gets the info set. This can be the base info retrieved from ISerializable, otherwise it will redirect the call to the info object passed along if there is one, or otherwise
		/// it will subsequently call the passed down info object's base.GetObjectData() to be able to return an ISerializable implementing hierarchy.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any entity marked for deletion, serializes as null so
				// the graph does not carry related data that has nothing to say or is being
				// removed.
				info.AddValue("_eUMRVMeasuringEquipments", ((_eUMRVMeasuringEquipments!=null) && (_eUMRVMeasuringEquipments.Count>0) && !this.MarkedForDeletion)?_eUMRVMeasuringEquipments:null);
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			base.GetObjectData(info, context);
		}


		/// <summary>Returns all relations of this entity, for re-use by v-next persistence stack in ORMSupportClasses</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EUMRVMeasuringEquipmentEntryRelations().GetAllRelations();	
		}


		/// <summary>Returns an IRelationPredicateBucket object which holds the objects to create a filter for this entity based on a relation this entity has with the entity passed in.</summary>
		/// <remarks>Relation is specified by a predicate expression.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVMeasuringEquipments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter matches equipment rows whose EmeId equals this entry's EmeId. On a new
			// entry with no key yet, that comparison is against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVMeasuringEquipmentFields.EmeId, null, ComparisonOperator.Equal, this.EmeId));
			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which holds the objects to create a filter for this entity based on a relation this entity has with the entity passed in.</summary>
		/// <remarks>Relation is specified by a predicate expression.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVMeasuringEquipmentEntryEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must mirror the Dequeue in GetFromMemberEntityCollectionsQueue: base
			// collections first, then this one.
			collectionsQueue.Enqueue(_eUMRVMeasuringEquipments);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_eUMRVMeasuringEquipments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated, because only null
			// is tested.
			toReturn |=(_eUMRVMeasuringEquipments != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One queue entry is consumed from requiredQueue for each collection, in the same
			// order the base class uses. If the collection is not required, null is queued so the
			// positions stay aligned with GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVMeasuringEquipmentEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("EUMRVMeasuringEquipments", _eUMRVMeasuringEquipments);
			return toReturn;
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EUMRVMeasuringEquipmentEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEUMRVMeasuringEquipments
		{
			get
			{
				// Index [0] relies on GetRelationsForField returning exactly one relation for
				// "EUMRVMeasuringEquipments". An unknown name would give an empty collection and
				// throw.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVMeasuringEquipmentEntityFactory))),
					(IEntityRelation)GetRelationsForField("EUMRVMeasuringEquipments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVMeasuringEquipmentEntryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVMeasuringEquipmentEntity, 0, null, null, null, null, "EUMRVMeasuringEquipments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))),
					(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVMeasuringEquipmentEntryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary> CustomProperties of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Returns the custom properties defined on this entity's fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> CustomProperties of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The EmeAppliedTo property of the Entity EUMRVMeasuringEquipmentEntry<br/><br/></summary>
		public virtual Nullable<System.Int32> EmeAppliedTo
		{
			// Passing false leaves a missing value as null, unlike the other getters, which is how
			// this field stays nullable.
			get { return (Nullable<System.Int32>)GetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeAppliedTo, false); }
			set	{ SetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeAppliedTo, value);	}
		}

		/// <summary> The EmeCreatedBy property of the Entity EUMRVMeasuringEquipmentEntry<br/><br/></summary>
		public virtual System.String EmeCreatedBy
		{
			get { return (System.String)GetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeCreatedBy, true); }
			set	{ SetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeCreatedBy, value);	}
		}

		/// <summary> The EmeCreatedOn property of the Entity EUMRVMeasuringEquipmentEntry<br/><br/></summary>
		public virtual System.DateTime EmeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeCreatedOn, true); }
			set	{ SetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeCreatedOn, value);	}
		}

		/// <summary> The EmeDeleted property of the Entity EUMRVMeasuringEquipmentEntry<br/><br/></summary>
		public virtual System.Boolean EmeDeleted
		{
			get { return (System.Boolean)GetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeDeleted, true); }
			set	{ SetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeDeleted, value);	}
		}

		/// <summary> The EmeEquipmentName property of the Entity EUMRVMeasuringEquipmentEntry<br/><br/></summary>
		public virtual System.String EmeEquipmentName
		{
			get { return (System.String)GetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeEquipmentName, true); }
			set	{ SetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeEquipmentName, value);	}
		}

		/// <summary> The EmeId property of the Entity EUMRVMeasuringEquipmentEntry<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.String EmeId
		{
			get { return (System.String)GetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeId, true); }
			set	{ SetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeId, value);	}
		}

		/// <summary> The EmeOther property of the Entity EUMRVMeasuringEquipmentEntry<br/><br/></summary>
		public virtual System.String EmeOther
		{
			get { return (System.String)GetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeOther, true); }
			set	{ SetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeOther, value);	}
		}

		/// <summary> The EmeTechnicalDescription property of the Entity EUMRVMeasuringEquipmentEntry<br/><br/></summary>
		public virtual System.String EmeTechnicalDescription
		{
			get { return (System.String)GetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeTechnicalDescription, true); }
			set	{ SetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeTechnicalDescription, value);	}
		}

		/// <summary> The EmeUpdatedBy property of the Entity EUMRVMeasuringEquipmentEntry<br/><br/></summary>
		public virtual System.String EmeUpdatedBy
		{
			get { return (System.String)GetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeUpdatedBy, true); }
			set	{ SetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeUpdatedBy, value);	}
		}

		/// <summary> The EmeUpdatedOn property of the Entity EUMRVMeasuringEquipmentEntry<br/><br/></summary>
		public virtual System.DateTime EmeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeUpdatedOn, true); }
			set	{ SetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.EmeUpdatedOn, value);	}
		}

		/// <summary> The Rowguid property of the Entity EUMRVMeasuringEquipmentEntry<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.Rowguid, value);	}
		}

		/// <summary> The VesId property of the Entity EUMRVMeasuringEquipmentEntry<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.VesId, true); }
			set	{ SetValue((int)EUMRVMeasuringEquipmentEntryFieldIndex.VesId, value);	}
		}

		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntity> collection the related entities of type 'EUMRVMeasuringEquipmentEntity'</summary>
		[TypeContainedAttribute(typeof(EUMRVMeasuringEquipmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntity> EUMRVMeasuringEquipments
		{
			get { return GetOrCreateEntityCollection<EUMRVMeasuringEquipmentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVMeasuringEquipmentEntityFactory>("EUMRVMeasuringEquipmentEntry", true, false, ref _eUMRVMeasuringEquipments); }
		}


		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				// During deserialization, sync is wired directly instead of going through the
				// navigator. This avoids signalling the vessel's EUMRVMeasuringEquipmentEntries
				// side while the graph is only half built.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// "EUMRVMeasuringEquipmentEntries" must match the navigator name on
					// VesselEntity so both sides of the relation stay in step.
					SetSingleRelatedEntityNavigator(value, "EUMRVMeasuringEquipmentEntries", "Vessel", _vessel, true);
				}
			}
		}


		/// <summary>Returns the IntegerValue corresponding to the InheritanceHierarchyType value set in the HierarchyType property of this entity. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype in an Entity inheritance structure, false otherwise.<br/></summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Returns the value object of the enum 'EntityType' which corresponds to this entity class. Is of type <see cref="EntityType.EUMRVMeasuringEquipmentEntryEntity"/>. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVMeasuringEquipmentEntryEntity; }
		}



		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Performs dependency injection to inject dependencies in this instance</summary>
		partial void PerformDependencyInjection();

		/// <summary>Method which is called end in InitClassMembers.</summary>
		partial void OnInitClassMembersComplete();



		/// <summary>Sets the custom property HashTables. Is used for
		/// persistence framework purposes and user code. Don't call this method.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmeAppliedTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmeDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary, so per-field lookups never return null for
			// these names.
			_fieldsCustomProperties.Add("EmeEquipmentName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmeOther", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmeTechnicalDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only VesId is listed as the FK field to reset, since that is the single column
			// linking this entry to its vessel.
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVMeasuringEquipmentEntryRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EUMRVMeasuringEquipmentEntries", resetFKFields, new int[] { (int)EUMRVMeasuringEquipmentEntryFieldIndex.VesId } );
			_vessel = null;
		}
	
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Reassigning the same vessel is a no-op, which avoids unsubscribing and resubscribing
			// the property-changed handler.
			if(_vessel!=relatedEntity)
			{		
				// The old vessel is detached and its FK reset before the new one is attached.
				// Doing it in the other order would leave the old vessel's handler subscribed.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVMeasuringEquipmentEntryRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Event handler registered by this entity for the PropertyChanged event fired by member: 'Vessel'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EUMRVMeasuringEquipmentEntryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();



			// When fields are supplied, for example by a factory, they are used as given.
			// Otherwise a fresh empty field set marks this as a new entity.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();




			
			OnInitialized();
		}



		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		 public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.EUMRVMeasuringEquipmentEntryRelations Relations
		 {
			// A new relations object is built on every access, so callers should not rely on
			// getting the same instance back.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EUMRVMeasuringEquipmentEntryRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Event handling for entity validation changes

		/// <summary>Called when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid = false;

		/// <summary>Gets a value indicating whether this instance is valid.</summary>
		/// <value> <c>true</c> if this instance is valid; otherwise, <c>false</c>. </value>
		/// <returns>True if this instance is valid; otherwise, false.</returns>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// The event fires only on an actual change of state, so repeated validation with
				// the same outcome raises nothing.
				if (this._isValid == value) return;
				this._isValid = value;
				if (this.ValidationChanged != null)
				{
					this.ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validates this instance.</summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules only add errors and never clear them. An error set earlier stays in
			// DataErrorInfoErrorsPerField until something else removes it.
			foreach (var i in _validationRules)
            {
                // A rule returns null or an empty string for a pass, and any other text is the
                // message stored against the field named by its key.
                var s = i.Value();
                if (!string.IsNullOrEmpty(s))
                {
                    SetEntityFieldError(i.Key, s, false);
                    OnPropertyChanged(i.Key);
                }
            }

			 // Validity is derived from every recorded field error, not only the ones from this
			 // pass. Errors added through SetRelatedEntityFieldError therefore also block saving.
			 IsValidEntity = (base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Resolved on every save through the service locator. A container with no
			// IContextUserService registered makes the save fail here, before validation runs.
			var ctx = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Matching by name suffix means any field ending in CreatedBy, CreatedOn, UpdatedBy or
			// UpdatedOn is stamped, for example EmeCreatedOn and EmeUpdatedBy.
			var fields = this.Fields.GetFieldNames();

			foreach (var f in fields)
			{
				// Creation stamps are written only while the entity is new, so later saves keep
				// the original creator and time.
				if (IsNew && f.EndsWith("CreatedBy"))
				{
                    // A null user id leaves the existing value in place rather than overwriting it
                    // with null.
                    if (ctx.GetCurrentUser().UserId != null)
                    {
                        this.Fields[f].CurrentValue = ctx.GetCurrentUser().UserId;
                    }
				}
				if (IsNew && f.EndsWith("CreatedOn"))
				{
						// Local server time from DateTime.Now, not UTC.
						this.Fields[f].CurrentValue = DateTime.Now;
				}

				// Update stamps are written on every save, including the first. A new row
				// therefore gets matching created and updated values.
				if (f.EndsWith("UpdatedBy"))
				{
                    if (ctx.GetCurrentUser().UserId != null)
                    {
                        this.Fields[f].CurrentValue = ctx.GetCurrentUser().UserId;
                    }
				}
				if (f.EndsWith("UpdatedOn"))
				{
					this.Fields[f].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets a value indicating whether [by pass automatic auditing].</summary>
		/// <value>
		///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.</value>
		public bool ByPassAutoAuditing { get; set; }

        /// <summary>Called when [before entity save].</summary>
        protected override void OnBeforeEntitySave()
        {
            // The order matters: audit stamps come before validation so rules see the filled audit
            // fields. The key is generated last, only for data that has passed validation.
            base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps whatever audit values the caller assigned.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

            if (!this.ValidateThis())
            {
                var comment = new StringBuilder();
                // Each field error goes on its own line after the fixed message, so the exception
                // text lists every failing field.
                if (base.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in base.DataErrorInfoErrorsPerField)
                    {
                        comment.Append(Environment.NewLine);
                        comment.Append(item.Value);
                    }
                }
                // Throwing here aborts the save before anything is written.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + comment.ToString(), this);
            }

            if (IsNew)
            {
                // Key generation applies only to a single-column string key that is still null. A
                // key the caller already set, even an empty string, is kept.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(System.String)) //primary key Is a STRING
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier format. If it does not, the key stays null and the save
                            // goes on without one.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var pkValue = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>Sets the related entity field error.</summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion

		/// <summary>
		/// Models the member names of the related entity types
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Returns the member name of the specified member of the type.
			/// </summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>
			/// Returns the member name of the specified member of the type.
			/// </summary>
			public static readonly string EUMRVMeasuringEquipments = "EUMRVMeasuringEquipments";
		}
    }

}
