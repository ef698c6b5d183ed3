using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'VesselTankBilge'.<br/><br/></summary>
	[Serializable]
	public class VesselTankBilgeEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity> _envmanInternalWasteDischarges;
		/// <summary>
		/// Second collection of discharges, bound to the TbgIdToBilgeTank relation; the first one
		/// above is bound to TbgIdFromBilgeTank. The "1" suffix is the only thing that tells them
		/// apart.
		/// </summary>
		private DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity> _envmanInternalWasteDischarges1;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// GetErrorForField method. Returns error string (only those by explicit error set).
		/// </summary>
		public string GetErrorForField(string keyName)
		{
			// Only errors recorded on the entity are returned; null means either no errors at all
			// or none for this field.
			if (this.DataErrorInfoErrorsPerField == null)
				return null;
			if (this.DataErrorInfoErrorsPerField.ContainsKey(keyName))
				return this.DataErrorInfoErrorsPerField[keyName];
			return null;
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static VesselTankBilgeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary> Static dictionary of all the validation rules for this entity.</summary>
		private readonly Dictionary<string,Func<string>> _validationRules = new Dictionary<string,Func<string>> ();
		/// <summary>CTor</summary>
		public VesselTankBilgeEntity():base("VesselTankBilgeEntity")
		{
			// InitClassEmpty ends with OnInitialized, which creates the validation rules. Every
			// constructor must go through it, or the rules are never created.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselTankBilgeEntity(IEntityFields2 fields):base("VesselTankBilgeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VesselTankBilgeEntity</param>
		public VesselTankBilgeEntity(IValidator validator):base("VesselTankBilgeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="tbgId">PK value for VesselTankBilge which data should be fetched into this VesselTankBilge object</param>
		public VesselTankBilgeEntity(System.String tbgId):base("VesselTankBilgeEntity")
		{
			// The key is assigned after initialization, so the empty fields exist before TbgId is
			// written.
			InitClassEmpty(null, null);
			this.TbgId = tbgId;
		}

		/// <summary>CTor</summary>
		/// <param name="tbgId">PK value for VesselTankBilge which data should be fetched into this VesselTankBilge object</param>
		/// <param name="validator">The custom validator object for this VesselTankBilgeEntity</param>
		public VesselTankBilgeEntity(System.String tbgId, IValidator validator):base("VesselTankBilgeEntity")
		{
			InitClassEmpty(validator, null);
			this.TbgId = tbgId;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselTankBilgeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run for this constructor path, so the rules
			// dictionary is created here. Without it, ValidateThis would throw on a deserialized
			// entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization, related entities and collections are neither written nor
			// read here. They must be written and read under the same setting, because
			// GetObjectData mirrors this check.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_envmanInternalWasteDischarges = (DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)info.GetValue("_envmanInternalWasteDischarges", typeof(DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>));
				_envmanInternalWasteDischarges1 = (DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)info.GetValue("_envmanInternalWasteDischarges1", typeof(DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>));
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				// The AfterSave handler is re-attached because event subscriptions are not
				// restored by deserialization.
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesselTankBilgeFieldIndex)fieldIndex)
			{
				// Changing VesId detaches the in-memory Vessel without resetting the FK. This
				// keeps the new VesId value.
				case VesselTankBilgeFieldIndex.VesId:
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
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "EnvmanInternalWasteDischarges":
					this.EnvmanInternalWasteDischarges.Add((EnvmanInternalWasteDischargeEntity)entity);
					break;
				case "EnvmanInternalWasteDischarges1":
					this.EnvmanInternalWasteDischarges1.Add((EnvmanInternalWasteDischargeEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations objects for the field with the fieldname specificied, which references entity/entities of the type specified.</summary>
		/// <param name="fieldName">Name of the field which represents the referenced entity/entities.</param>
		/// <returns>IRelationCollection with relations which represent the relation with the field. The value can be an empty collection.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations objects for the field with the fieldname specificied, which references entity/entities of the type specified.</summary>
		/// <param name="fieldName">Name of the field which represents the referenced entity/entities.</param>
		/// <returns>IRelationCollection with relations which represent the relation with the field. The value can be an empty collection.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "EnvmanInternalWasteDischarges":
					toReturn.Add(Relations.EnvmanInternalWasteDischargeEntityUsingTbgIdFromBilgeTank);
					break;
				case "EnvmanInternalWasteDischarges1":
					toReturn.Add(Relations.EnvmanInternalWasteDischargeEntityUsingTbgIdToBilgeTank);
					break;
				default:
					break;
			}
			return toReturn;
		}




		/// <summary>Checks whether the property specified has one-way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if one-way relations were found.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfOneWayRelations = 0;
			// A null name is treated as empty, so the base check still runs.
			switch (propertyName ?? string.Empty)
			{
				default:
					break;
			}
			return
				(numberOfOneWayRelations > 0)
				|| base.CheckOneWayRelations(propertyName);
		}




		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "EnvmanInternalWasteDischarges":
					this.EnvmanInternalWasteDischarges.Add((EnvmanInternalWasteDischargeEntity)relatedEntity);
					break;
				case "EnvmanInternalWasteDischarges1":
					this.EnvmanInternalWasteDischarges1.Add((EnvmanInternalWasteDischargeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will notify the manytoone side, if applicable.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Vessel":
					// Unlinking the vessel also resets VesId, unlike the FK-change path above.
					DesetupSyncVessel(false, true);
					break;
				case "EnvmanInternalWasteDischarges":
					PerformRelatedEntityRemoval(this.EnvmanInternalWasteDischarges, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanInternalWasteDischarges1":
					PerformRelatedEntityRemoval(this.EnvmanInternalWasteDischarges1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities where this entity has a relation to and those related entities have to be persisted BEFORE this entity. </summary>
		/// <returns> List of entities where this entity has a pre-persist relation to (so they have to be persisted before this entity)</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a list of all entities where this entity has a relation to and those related entities have to be persisted AFTER this entity. </summary>
		/// <returns>List of entities where this entity has a post-persist relation to (so they have to be persisted after this entity)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The vessel appears in this list only once it has been set or fetched; a bare VesId
			// adds nothing.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Collects all member entity collections which are of the type 'entity' or a subtype of 'entity', and are marked as 'to be persisted' and returns them as a list.</summary>
		/// <returns>List with member entity collections of type entity or a subtype and marked as dirty</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EnvmanInternalWasteDischarges);
			toReturn.Add(this.EnvmanInternalWasteDischarges1);
			return toReturn;
		}






		/// <summary>ISerializable member. Does custom serialization of the related entities and collections.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After a round trip, such a collection reads back as null rather
				// than empty.
				info.AddValue("_envmanInternalWasteDischarges", ((_envmanInternalWasteDischarges!=null) && (_envmanInternalWasteDischarges.Count>0) && !this.MarkedForDeletion)?_envmanInternalWasteDischarges:null);
				info.AddValue("_envmanInternalWasteDischarges1", ((_envmanInternalWasteDischarges1!=null) && (_envmanInternalWasteDischarges1.Count>0) && !this.MarkedForDeletion)?_envmanInternalWasteDischarges1:null);
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
				/// <summary>Gets all relations of the VesselTankBilgeEntity as a list with IEntityRelation objects.</summary>
		/// <remarks>Used by the entity fetch logic.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
							return new DAL.RelationClasses.VesselTankBilgeRelations().GetAllRelations();
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'EnvmanInternalWasteDischargeEntity' which are related to this entity via a relation of type '1:n'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInternalWasteDischarges()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters on the From column. The method below is identical except that it uses the To
			// column. A null TbgId yields a predicate that matches on null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanInternalWasteDischargeFields.TbgIdFromBilgeTank, null, ComparisonOperator.Equal, this.TbgId));
			return toReturn;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'EnvmanInternalWasteDischargeEntity' which are related to this entity via a relation of type '1:n'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInternalWasteDischarges1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanInternalWasteDischargeFields.TbgIdToBilgeTank, null, ComparisonOperator.Equal, this.TbgId));
			return toReturn;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entity of type 'VesselEntity' which is related to this entity via a relation of type 'n:1'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}




		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselTankBilgeEntityFactory));
		}
		/// <summary>Adds the member collections which are filled with related entities (if any) to the collectionsQueue so they will me processed by the
		/// HasPopulatedMemberEntityCollections routine</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue.
			// Reordering one of them swaps the From and To collections in clones.
			collectionsQueue.Enqueue(_envmanInternalWasteDischarges);
			collectionsQueue.Enqueue(_envmanInternalWasteDischarges1);
		}

		/// <summary>Gets the member entity collections from queue, used by the CreateClone() method to set the fetched member collections into the new clone object.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_envmanInternalWasteDischarges = (DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)collectionsQueue.Dequeue();
			_envmanInternalWasteDischarges1 = (DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// HasPopulatedMemberEntityCollections, returns a boolean value if one or more member collections are populated with entities from the persistent storage, database</summary>
		/// <remarks>Is always true when member collections are setup for recursive saving or deleting (e.g. entity required is true)</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_envmanInternalWasteDischarges != null);
			toReturn |= (_envmanInternalWasteDischarges1 != null);
			// Any non-null collection counts as populated, even if it is empty.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member collections queue, filled with member entity collections which have to be persisted.</summary>
		/// <param name="collectionsQueue">The collections queue to fill with collections.</param>
		/// <param name="requiredQueue">The required queue of booleans to indicate which collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each call takes one flag from requiredQueue, in the same From-then-To order as the
			// collections.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInternalWasteDischargeEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInternalWasteDischargeEntityFactory))) : null));
		}

		/// <summary>Gets a dictionary with all the FK relations of this entity and their respective related entities.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("EnvmanInternalWasteDischarges", _envmanInternalWasteDischarges);
			toReturn.Add("EnvmanInternalWasteDischarges1", _envmanInternalWasteDischarges1);
			return toReturn;
		}
		/// <summary> Calls the different initialization routines for the members of this class.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table, so each field name key is always present.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbgCompart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbgDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbgIsIoppTank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbgRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbgSg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbgUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbgUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbgVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbgWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", DAL.RelationClasses.StaticVesselTankBilgeRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselTankBilges", resetFKFields, new int[] { (int)VesselTankBilgeFieldIndex.VesId } );		
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// The same instance is a no-op. This avoids detaching and re-attaching the change
			// handler.
			if(_vessel==relatedEntity)
			{
				return;
			}		
			// The old vessel is detached and VesId reset before the new one is wired, so the
			// previous vessel stops tracking this tank.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", DAL.RelationClasses.StaticVesselTankBilgeRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}


		/// <summary>Handles property change events of member _vessel and executes cross entity validation checks if necessary</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselTankBilgeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given; otherwise a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();

		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselTankBilgeRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new VesselTankBilgeRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per type (so per class implementing the type) </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Prefetch Path Element, used in a Prefetch Path for prefetching this type of entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInternalWasteDischarges
		{
			// Takes element [0] of GetRelationsForField; that method returns exactly one relation
			// for this name.
			get { return new PrefetchPathElement2(new DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInternalWasteDischargeEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanInternalWasteDischarges")[0], (int)ShipSure.DAL.EntityType.VesselTankBilgeEntity, (int)ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, 0, null, null, null, null, "EnvmanInternalWasteDischarges", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Prefetch Path Element, used in a Prefetch Path for prefetching this type of entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInternalWasteDischarges1
		{
			get { return new PrefetchPathElement2(new DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInternalWasteDischargeEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanInternalWasteDischarges1")[0], (int)ShipSure.DAL.EntityType.VesselTankBilgeEntity, (int)ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, 0, null, null, null, null, "EnvmanInternalWasteDischarges1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Prefetch Path Element, used in a Prefetch Path for prefetching this type of entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)ShipSure.DAL.EntityType.VesselTankBilgeEntity, (int)ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether the current entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, as an int. Required for entity inheritance support in projections.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)ShipSure.DAL.EntityType.VesselTankBilgeEntity; }
		}

		
		#region Custom Entity code

		/// <summary>
		/// CreateValidationRules method. Create all the rules for this entity.
		/// </summary>
		private void CreateValidationRules()
		{

		}

		/// <summary>
		///  Called when [initialized].
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// Runs after base initialization, so the fields exist when the rules are built.
			CreateValidationRules();
		}
		#endregion

		/// <summary>
		/// Events definition for Validation Notification.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Flags the entity as being in valid.
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Gets/sets whether the data in this enitity is valid (BR are respected)
		/// </summary>
		public bool IsValidEntity
		{
			set
			{
				// The event fires only on an actual change, not on every validation.
				if (_isValid == value)
				{
					return;
				}

				_isValid = value;

				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);

			}
			get
			{
				return _isValid;
			}
		}

		/// <summary>
		/// Validate this entity and set appropriate error messages
		/// </summary>
		public bool ValidateThis()
		{
			//validata base rules
			foreach (var rule in _validationRules)
			{
				var error = rule.Value();
				if (!string.IsNullOrEmpty(error))
				{
					// Rules are keyed by field name; each failing rule records its error against
					// that field and raises a change notification.
					SetEntityFieldError(rule.Key, error, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is taken from every field error recorded on the entity, not only the errors
			// set by the loop above. An error set earlier through SetRelatedEntityFieldError
			// therefore also marks the entity invalid. Recorded errors are never cleared here.
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Resolved through the service locator on every save, so a save fails if no
			// IContextUserService is registered. This happens even when the entity has no audit
			// fields.
			var userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created* fields are stamped only on insert, while Updated* fields are stamped on
				// every save. Matching is by name suffix, so any field ending in these words is
				// overwritten. This entity only has TbgUpdatedBy and TbgUpdatedOn.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place rather than clearing
						// it.
						if (userContext.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userContext.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When true, the audit fields keep whatever the caller set. Validation and key
			// assignment still run.
			if(this.ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so a rule that reads
			// TbgUpdatedBy or TbgUpdatedOn sees the values about to be written. Any error aborts
			// the save before a key is generated.
			if (ValidateThis() == false)
			{
				var errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
					
				// The message lists one error per line, each starting on a new line after the
				// fixed prefix.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors
					, this);
			}

			#region Idenifier Management
			
			// If there is only one PK and it is of type string and a entity is being created, then we will
			// attempt to assign a EvraTo standard identifier
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							Shared.Interfaces.IPrimaryKeyGenerator generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
							
							//check the PK to see if it is a identifier that EvraTo generates
							if(generator.IsEvraToStandardIdentifier(this))
							{
								//that was the case so we will generate a new PK for the identifier and put in it its place.
								string identifier = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = identifier;
							}
						}
					}
				}
			}
			#endregion


		}

		public void SetRelatedEntityFieldError(string fieldname, string result) 
		{
			// Lets other entities record an error against this one. Such an error makes the next
			// ValidateThis fail.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Class Property Declarations


		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (the key) a hashtable of custom properties per fieldname. If a field has no custom properties, the fieldname key is not present in the returned hashtable.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname (the key) a hashtable of custom properties per fieldname. If a field has no custom properties, the fieldname key is not present in the returned hashtable.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on database field: VesselTankBilge.rowguid</remarks>
		/// <remarks>This property is mapped on the following fields: VesselTankBilge.rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselTankBilgeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselTankBilgeFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets or sets the TbgCompart field. </summary>
		/// <remarks>Mapped on database field: VesselTankBilge.tbgCompart</remarks>
		/// <remarks>This property is mapped on the following fields: VesselTankBilge.tbgCompart</remarks>
		public virtual System.String TbgCompart
		{
			get { return (System.String)GetValue((int)VesselTankBilgeFieldIndex.TbgCompart, true); }
			set	{ SetValue((int)VesselTankBilgeFieldIndex.TbgCompart, value); }
		}
		/// <summary>Gets or sets the TbgDeleted field. </summary>
		/// <remarks>Mapped on database field: VesselTankBilge.tbgDeleted</remarks>
		/// <remarks>This property is mapped on the following fields: VesselTankBilge.tbgDeleted</remarks>
		public virtual System.Nullable<System.Boolean> TbgDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselTankBilgeFieldIndex.TbgDeleted, false); }
			set	{ SetValue((int)VesselTankBilgeFieldIndex.TbgDeleted, value); }
		}
		/// <summary>Gets or sets the TbgId field. </summary>
		/// <remarks>Mapped on database field: VesselTankBilge.tbgId</remarks>
		/// <remarks>This property is mapped on the following fields: VesselTankBilge.tbgId</remarks>
		public virtual System.String TbgId
		{
			get { return (System.String)GetValue((int)VesselTankBilgeFieldIndex.TbgId, true); }
			set	{ SetValue((int)VesselTankBilgeFieldIndex.TbgId, value); }
		}
		/// <summary>Gets or sets the TbgIsIoppTank field. </summary>
		/// <remarks>Mapped on database field: VesselTankBilge.tbgIsIoppTank</remarks>
		/// <remarks>This property is mapped on the following fields: VesselTankBilge.tbgIsIoppTank</remarks>
		public virtual System.Nullable<System.Boolean> TbgIsIoppTank
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselTankBilgeFieldIndex.TbgIsIoppTank, false); }
			set	{ SetValue((int)VesselTankBilgeFieldIndex.TbgIsIoppTank, value); }
		}
		/// <summary>Gets or sets the TbgRemarks field. </summary>
		/// <remarks>Mapped on database field: VesselTankBilge.tbgRemarks</remarks>
		/// <remarks>This property is mapped on the following fields: VesselTankBilge.tbgRemarks</remarks>
		public virtual System.String TbgRemarks
		{
			get { return (System.String)GetValue((int)VesselTankBilgeFieldIndex.TbgRemarks, true); }
			set	{ SetValue((int)VesselTankBilgeFieldIndex.TbgRemarks, value); }
		}
		/// <summary>Gets or sets the TbgSg field. </summary>
		/// <remarks>Mapped on database field: VesselTankBilge.tbgSg</remarks>
		/// <remarks>This property is mapped on the following fields: VesselTankBilge.tbgSg</remarks>
		public virtual System.Nullable<System.Single> TbgSg
		{
			get { return (System.Nullable<System.Single>)GetValue((int)VesselTankBilgeFieldIndex.TbgSg, false); }
			set	{ SetValue((int)VesselTankBilgeFieldIndex.TbgSg, value); }
		}
		/// <summary>Gets or sets the TbgUpdatedBy field. </summary>
		/// <remarks>Mapped on database field: VesselTankBilge.tbgUpdatedBy</remarks>
		/// <remarks>This property is mapped on the following fields: VesselTankBilge.tbgUpdatedBy</remarks>
		public virtual System.String TbgUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselTankBilgeFieldIndex.TbgUpdatedBy, true); }
			set	{ SetValue((int)VesselTankBilgeFieldIndex.TbgUpdatedBy, value); }
		}
		/// <summary>Gets or sets the TbgUpdatedOn field. </summary>
		/// <remarks>Mapped on database field: VesselTankBilge.tbgUpdatedOn</remarks>
		/// <remarks>This property is mapped on the following fields: VesselTankBilge.tbgUpdatedOn</remarks>
		public virtual System.Nullable<System.DateTime> TbgUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselTankBilgeFieldIndex.TbgUpdatedOn, false); }
			set	{ SetValue((int)VesselTankBilgeFieldIndex.TbgUpdatedOn, value); }
		}
		/// <summary>Gets or sets the TbgVolume field. </summary>
		/// <remarks>Mapped on database field: VesselTankBilge.tbgVolume</remarks>
		/// <remarks>This property is mapped on the following fields: VesselTankBilge.tbgVolume</remarks>
		public virtual System.Nullable<System.Single> TbgVolume
		{
			get { return (System.Nullable<System.Single>)GetValue((int)VesselTankBilgeFieldIndex.TbgVolume, false); }
			set	{ SetValue((int)VesselTankBilgeFieldIndex.TbgVolume, value); }
		}
		/// <summary>Gets or sets the TbgWeight field. </summary>
		/// <remarks>Mapped on database field: VesselTankBilge.tbgWeight</remarks>
		/// <remarks>This property is mapped on the following fields: VesselTankBilge.tbgWeight</remarks>
		public virtual System.Nullable<System.Single> TbgWeight
		{
			get { return (System.Nullable<System.Single>)GetValue((int)VesselTankBilgeFieldIndex.TbgWeight, false); }
			set	{ SetValue((int)VesselTankBilgeFieldIndex.TbgWeight, value); }
		}
		/// <summary>Gets or sets the VesId field. </summary>
		/// <remarks>Mapped on database field: VesselTankBilge.vesId</remarks>
		/// <remarks>This property is mapped on the following fields: VesselTankBilge.vesId</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselTankBilgeFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselTankBilgeFieldIndex.VesId, value); }
		}


		/// <summary>Gets the Entity object referenced by EnvmanInternalWasteDischarges property, which will link the two entities on a 1:n relation. If the objects hasn't been fetched yet, it will be fetched using the lazyloading process. The collection returned could be NULL if the PK of this entity is NULL!</summary>
		[TypeContainedAttribute(typeof(EnvmanInternalWasteDischargeEntity))]		
		public virtual DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity> EnvmanInternalWasteDischarges
		{
			get
			{
				// The string names the relation on the discharge side; "VesselTankBilge1" pairs
				// with the To collection.
				return GetOrCreateEntityCollection<EnvmanInternalWasteDischargeEntity, EnvmanInternalWasteDischargeEntityFactory>("VesselTankBilge", true, false, ref _envmanInternalWasteDischarges);
			}
		}
		/// <summary>Gets the Entity object referenced by EnvmanInternalWasteDischarges1 property, which will link the two entities on a 1:n relation. If the objects hasn't been fetched yet, it will be fetched using the lazyloading process. The collection returned could be NULL if the PK of this entity is NULL!</summary>
		[TypeContainedAttribute(typeof(EnvmanInternalWasteDischargeEntity))]		
		public virtual DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity> EnvmanInternalWasteDischarges1
		{
			get
			{
				return GetOrCreateEntityCollection<EnvmanInternalWasteDischargeEntity, EnvmanInternalWasteDischargeEntityFactory>("VesselTankBilge1", true, false, ref _envmanInternalWasteDischarges1);
			}
		}
		/// <summary>Gets or sets the related VesselEntity to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// During deserialization, sync is wired directly, without navigator bookkeeping on
				// the vessel's VesselTankBilges side.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselTankBilges", "Vessel", _vessel, true);
				}
			}
		}

		#endregion

		#region Custom Property Declarations
		#endregion

		public static class MemberNames
		{
			/// <summary>Member name Vessel.</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name EnvmanInternalWasteDischarges.</summary>
			public static readonly string EnvmanInternalWasteDischarges = "EnvmanInternalWasteDischarges";
			/// <summary>Member name EnvmanInternalWasteDischarges1.</summary>
			public static readonly string EnvmanInternalWasteDischarges1 = "EnvmanInternalWasteDischarges1";
		}
	}
}
