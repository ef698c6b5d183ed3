namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;

	/// <summary>Entity class which represents the entity 'Vesmetype'.<br/><br/></summary>
	[global::System.Serializable]
	public class VesmetypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbTabMetypeMapingEntity> _elbTabMetypeMapings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity> _mstMainEngines;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity> _vessels;
		private VesselComponentEntity _vesselComponent;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics
		/// <summary>
		/// Fills the static custom-property tables once per type; every field entry is an empty
		/// dictionary, so lookups find the field but no properties.
		/// </summary>
		static VesmetypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>
			_validationRules =
				new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="VesmetypeEntity"/> class.</summary>
		public VesmetypeEntity():base("VesmetypeEntity")
		{
			InitClassEmpty(null, null);

		}

		/// <summary> Initializes a new instance of the <see cref="VesmetypeEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public VesmetypeEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("VesmetypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="VesmetypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesmetypeEntity</param>
		public VesmetypeEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("VesmetypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesmetypeEntity"/> class.</summary>
		/// <param name="metId">PK value for Vesmetype which data should be fetched into this Vesmetype object</param>
		public VesmetypeEntity(System.String metId):base("VesmetypeEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key; no fetch happens here, so the other fields stay empty until an
			// adapter fills the entity.
			this.MetId = metId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesmetypeEntity"/> class.</summary>
		/// <param name="metId">PK value for Vesmetype which data should be fetched into this Vesmetype object</param>
		/// <param name="validator">The custom validator object for this VesmetypeEntity</param>
		public VesmetypeEntity(System.String metId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("VesmetypeEntity")
		{
			InitClassEmpty(validator, null);
			this.MetId = metId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected VesmetypeEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// The rule dictionary is not serialized, so it is recreated empty here; any rules
			// added before serialization are gone after deserialization.
			this._validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// With the Fast optimization these related members are written and read by the
			// framework itself, so this block must mirror GetObjectData exactly; the keys used
			// here must match the names written there.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_elbTabMetypeMapings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbTabMetypeMapingEntity>)info.GetValue("_elbTabMetypeMapings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbTabMetypeMapingEntity>));
				_mstMainEngines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity>)info.GetValue("_mstMainEngines", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity>));
				_vessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)info.GetValue("_vessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>));
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					// The related component's AfterSave is hooked again because event
					// subscriptions do not survive serialization.
					_vesselComponent.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing the PgrId foreign key detaches the cached VesselComponent, so the navigator
			// never points to a component that no longer matches the key; the FK value itself is
			// kept.
			switch((VesmetypeFieldIndex)fieldIndex)
			{
				case VesmetypeFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				case "ElbTabMetypeMapings":
					this.ElbTabMetypeMapings.Add((ElbTabMetypeMapingEntity)entity);
					break;
				case "MstMainEngines":
					this.MstMainEngines.Add((MstMainEngineEntity)entity);
					break;
				case "Vessels":
					this.Vessels.Add((VesselEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, which represent a relationship with a field. That field is returned if it's available in the entity.</summary>
		/// <returns>a RelationCollection with the relations of this entity to other entities, where the relation represent a relationship with a field</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, which represent a relationship with a field. That field is returned if it's available in the entity. Static version.</summary>
		/// <param name="fieldName">Name of the field for which a relation is requested. This can be either a clean name or the full uppercase name.</param>
		/// <returns>a RelationCollection with the relations of this entity to other entities, where the relation represent a relationship with a field</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "VesselComponent":
					relations.Add(VesmetypeEntity.Relations.VesselComponentEntityUsingPgrId);
					break;
				case "ElbTabMetypeMapings":
					relations.Add(VesmetypeEntity.Relations.ElbTabMetypeMapingEntityUsingMetId);
					break;
				case "MstMainEngines":
					relations.Add(VesmetypeEntity.Relations.MstMainEngineEntityUsingMetId);
					break;
				case "Vessels":
					relations.Add(VesmetypeEntity.Relations.VesselEntityUsingMetId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks the one way relations. It will return along which relations can be navigated from this entity object</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relations validated for one-way relations are walkable, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// No one-way relations are defined here, so the count stays zero and the outcome
				// always comes from the base class.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				case "ElbTabMetypeMapings":
					this.ElbTabMetypeMapings.Add((ElbTabMetypeMapingEntity)relatedEntity);
					break;
				case "MstMainEngines":
					this.MstMainEngines.Add((MstMainEngineEntity)relatedEntity);
					break;
				case "Vessels":
					this.Vessels.Add((VesselEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "VesselComponent":
					// Unlinking the component also resets PgrId, unlike the FK-change path, which
					// keeps the value the caller just set.
					DesetupSyncVesselComponent(false, true);
					break;
				case "ElbTabMetypeMapings":
					base.PerformRelatedEntityRemoval(this.ElbTabMetypeMapings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MstMainEngines":
					base.PerformRelatedEntityRemoval(this.MstMainEngines, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vessels":
					base.PerformRelatedEntityRemoval(this.Vessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of IEntity objects which are depending on this entity via defined database level relationships (e.g. RI relationships in a database).</summary>
		/// <returns>List with depending entities this entity has </returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, since no entity in these relations depends on this one through a
			// relation whose PK side is elsewhere.
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets a collection of IEntity objects which are depended on by this entity via defined database level relationships (e.g. RI relationships in a database).</summary>
		/// <returns>List with dependent entities this entity has</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The component is the primary-key side of the PgrId relation, so it is returned as
			// something this entity depends on and must be saved before it.
			if(this._vesselComponent!=null)
			{
				toReturn.Add(this._vesselComponent);
			}
			return toReturn;
		}
	
		/// <summary>Gets a collection of IEntityCollection objects which are related to this entity via a relation in the database which isn't a m:1 or 1:1 with the PK side being on this entity. </summary>
		/// <returns>List with member entity collections related to this entity</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.ElbTabMetypeMapings);
			toReturn.Add(this.MstMainEngines);
			toReturn.Add(this.Vessels);
			return toReturn;
		}

		/// <summary>GetObjectData implementation</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Empty collections and every related member of an entity marked for deletion are
				// written as null, so after deserialization the getters create fresh empty
				// collections instead of carrying stale data.
				info.AddValue("_elbTabMetypeMapings", ((_elbTabMetypeMapings!=null) && (_elbTabMetypeMapings.Count>0) && !this.MarkedForDeletion)?_elbTabMetypeMapings:null);
				info.AddValue("_mstMainEngines", ((_mstMainEngines!=null) && (_mstMainEngines.Count>0) && !this.MarkedForDeletion)?_mstMainEngines:null);
				info.AddValue("_vessels", ((_vessels!=null) && (_vessels.Count>0) && !this.MarkedForDeletion)?_vessels:null);
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Gets all relations of this entity.
		/// </summary>
		/// <returns>A list of all relations this entity has</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new VesmetypeRelations().GetAllRelations();
		}

		/// <summary>
		/// Gets the relation info for the related entity on which the collection represented by the property specified by propertyName, exists. 
		/// When the property specified by propertyName is a Collection, the related entity on which the collection exists should be returned, 
		/// when the specified property is a reference to an IEntity implementing type, this related entity itself should be returned.
		/// The IRelationPredicateBucket object should contain all predicates to filter the related entities.
		/// </summary>
		/// <returns>a fully filled IRelationPredicateBucket instance which has all info on the relation between this entity and the related entity based on the property propertyName</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoElbTabMetypeMapings()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The predicates compare against the current MetId; while MetId is still null on a new
			// entity, the related rows cannot be fetched by these buckets.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbTabMetypeMapingFields.MetId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MetId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info for the related entity on which the collection represented by the property specified by propertyName, exists. 
		/// When the property specified by propertyName is a Collection, the related entity on which the collection exists should be returned, 
		/// when the specified property is a reference to an IEntity implementing type, this related entity itself should be returned.
		/// The IRelationPredicateBucket object should contain all predicates to filter the related entities.
		/// </summary>
		/// <returns>a fully filled IRelationPredicateBucket instance which has all info on the relation between this entity and the related entity based on the property propertyName</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMstMainEngines()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MstMainEngineFields.MetId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MetId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info for the related entity on which the collection represented by the property specified by propertyName, exists. 
		/// When the property specified by propertyName is a Collection, the related entity on which the collection exists should be returned, 
		/// when the specified property is a reference to an IEntity implementing type, this related entity itself should be returned.
		/// The IRelationPredicateBucket object should contain all predicates to filter the related entities.
		/// </summary>
		/// <returns>a fully filled IRelationPredicateBucket instance which has all info on the relation between this entity and the related entity based on the property propertyName</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessels()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.MetId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MetId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info for the related entity on which the collection represented by the property specified by propertyName, exists. 
		/// When the property specified by propertyName is a Collection, the related entity on which the collection exists should be returned, 
		/// when the specified property is a reference to an IEntity implementing type, this related entity itself should be returned.
		/// The IRelationPredicateBucket object should contain all predicates to filter the related entities.
		/// </summary>
		/// <returns>a fully filled IRelationPredicateBucket instance which has all info on the relation between this entity and the related entity based on the property propertyName</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters on this entity's PgrId, so a null PgrId yields no component.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselComponentFields.PgrId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesmetypeEntityFactory));
		}

		/// <summary>Sets the member variable array of related entity collections to their defaults.</summary>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here, the dequeue order below and the order in
			// CreateMemberEntityCollectionsQueue must all stay the same: mappings, main engines,
			// vessels.
			collectionsQueue.Enqueue(this._elbTabMetypeMapings);
			collectionsQueue.Enqueue(this._mstMainEngines);
			collectionsQueue.Enqueue(this._vessels);
		}

		/// <summary>Gets the member variable array of related entity collections.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._elbTabMetypeMapings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbTabMetypeMapingEntity>)collectionsQueue.Dequeue();
			this._mstMainEngines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity>)collectionsQueue.Dequeue();
			this._vessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated any of the related entities by members in there queue.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True as soon as any of the three collections has been created, even if it is empty.
			toReturn |= this._elbTabMetypeMapings != null;
			toReturn |= this._mstMainEngines != null;
			toReturn |= this._vessels != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a new member entity collections queue and sets the queue in the IRelationPrefetcherParameterObject instance specified.</summary>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue decides whether a collection is created for that
			// relation; a false flag enqueues null so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbTabMetypeMapingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbTabMetypeMapingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MstMainEngineEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary containing the related entities which are up for deletion which are kept in fields of this object, keyed on the field name used to reference to these entities</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("VesselComponent", _vesselComponent);
			toReturn.Add("ElbTabMetypeMapings", _elbTabMetypeMapings);
			toReturn.Add("MstMainEngines", _mstMainEngines);
			toReturn.Add("Vessels", _vessels);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DatabaseSpecific property fetching framework.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MetId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MetType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MetUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MetUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vesselComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselComponent, new global::System.ComponentModel.PropertyChangedEventHandler(OnVesselComponentPropertyChanged), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesmetypeRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "Vesmetypes", resetFKFields, new int[] { (int)VesmetypeFieldIndex.PgrId } );
			_vesselComponent = null;
		}
		
		/// <summary>setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Setting the same component again is a no-op; a different one first unhooks the old
			// component and resets PgrId before the new one is synced.
			if(_vesselComponent!=relatedEntity)
			{
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				// The empty array means no property changes on the component are forwarded to this
				// entity, which matches the empty handler below.
				base.PerformSetupSyncRelatedEntity(_vesselComponent, new global::System.ComponentModel.PropertyChangedEventHandler(OnVesselComponentPropertyChanged), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesmetypeRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded downwards to this entity from a subentity related to this entity</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnVesselComponentPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
			
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesmetypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are; only a null argument gets a
			// fresh, empty field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Returns an instance of the relations collection which contain all possible relations this entity has with other entities.</summary>
		/// <returns>a relations collection instance</returns>
		public static VesmetypeRelations Relations { get { return new VesmetypeRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;} }


		/// <summary>Creates a PrefetchPathElement2 instance, to be used in an EntityCollection prefetch action, by a DataAccessAdapter or LinqMetaData object. Eager fetches the related entities found on this path.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathElbTabMetypeMapings
		{
			get
			{
				// Each prefetch element takes the first relation GetRelationsForField returns, so
				// every name used here must have a case in that switch, or indexing the empty
				// collection throws.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTabMetypeMapingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbTabMetypeMapingEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ElbTabMetypeMapings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesmetypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTabMetypeMapingEntity, 0, null, null, null, null, "ElbTabMetypeMapings", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a PrefetchPathElement2 instance, to be used in an EntityCollection prefetch action, by a DataAccessAdapter or LinqMetaData object. Eager fetches the related entities found on this path.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMstMainEngines
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MstMainEngineEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MstMainEngineEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MstMainEngines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesmetypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MstMainEngineEntity, 0, null, null, null, null, "MstMainEngines", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a PrefetchPathElement2 instance, to be used in an EntityCollection prefetch action, by a DataAccessAdapter or LinqMetaData object. Eager fetches the related entities found on this path.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessels
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesmetypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessels", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a PrefetchPathElement2 instance, to be used in an EntityCollection prefetch action, by a DataAccessAdapter or LinqMetaData object. Eager fetches the related entities found on this path.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesmetypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>A key-value pair of custom property name and the custom property value</returns>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return VesmetypeEntity.CustomProperties;} }
		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary of custom property name - custom property value pairs.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		/// <summary>Gets the custom properties for the fields of this entity type. The outer Dictionary has as key the fieldname, the value is the Dictionary of custom properties defined for that field. The inner Dictionary has as key the custom property name, with as value the custom property value itself</summary>
		/// <returns>A Dictionary with per field a Dictionary of fieldname - custom property value pairs.</returns>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VesmetypeEntity.FieldsCustomProperties;} }
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary> Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the entity, to be used by the compiler inferencer. </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesmetypeEntity; } }

		/// <summary>The MetId property of the Entity Vesmetype<br/><br/></summary>
		public virtual System.String MetId
		{
			// MetId is the primary key and the column that the mapping, main engine and vessel
			// relations match on.
			get { return (System.String)GetValue((int)VesmetypeFieldIndex.MetId, true); }
			set	{ SetValue((int)VesmetypeFieldIndex.MetId, value); }
		}

		/// <summary>The MetType property of the Entity Vesmetype<br/><br/></summary>
		public virtual System.String MetType
		{
			get { return (System.String)GetValue((int)VesmetypeFieldIndex.MetType, true); }
			set	{ SetValue((int)VesmetypeFieldIndex.MetType, value); }
		}

		/// <summary>The MetUpdatedBy property of the Entity Vesmetype<br/><br/></summary>
		public virtual System.String MetUpdatedBy
		{
			get { return (System.String)GetValue((int)VesmetypeFieldIndex.MetUpdatedBy, true); }
			set	{ SetValue((int)VesmetypeFieldIndex.MetUpdatedBy, value); }
		}

		/// <summary>The MetUpdatedOn property of the Entity Vesmetype<br/><br/></summary>
		public virtual System.DateTime MetUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesmetypeFieldIndex.MetUpdatedOn, true); }
			set	{ SetValue((int)VesmetypeFieldIndex.MetUpdatedOn, value); }
		}

		/// <summary>The PgrId property of the Entity Vesmetype<br/><br/></summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)VesmetypeFieldIndex.PgrId, true); }
			set	{ SetValue((int)VesmetypeFieldIndex.PgrId, value); }
		}

		/// <summary>The Rowguid property of the Entity Vesmetype<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesmetypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesmetypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets related entities of type 'ElbTabMetypeMapingEntity' which have a 1:n relation with this entity (one VesmetypeEntity has many ElbTabMetypeMapingEntity objects via MetId)</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElbTabMetypeMapingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbTabMetypeMapingEntity> ElbTabMetypeMapings
		{
			get
			{
				return this.GetOrCreateEntityCollection<ElbTabMetypeMapingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbTabMetypeMapingEntityFactory>("Vesmetype", true, false, ref _elbTabMetypeMapings);
			}
		}

		/// <summary>Gets related entities of type 'MstMainEngineEntity' which have a 1:n relation with this entity (one VesmetypeEntity has many MstMainEngineEntity objects via MetId)</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MstMainEngineEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MstMainEngineEntity> MstMainEngines
		{
			get
			{
				return this.GetOrCreateEntityCollection<MstMainEngineEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MstMainEngineEntityFactory>("Vesmetype", true, false, ref _mstMainEngines);
			}
		}

		/// <summary>Gets related entities of type 'VesselEntity' which have a 1:n relation with this entity (one VesmetypeEntity has many VesselEntity objects via MetId)</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity> Vessels
		{
			get
			{
				return this.GetOrCreateEntityCollection<VesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory>("Vesmetype", true, false, ref _vessels);
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselComponentEntity' which has a m:1 relation with this entity (many VesmetypeEntity objects have one VesselComponentEntity via PgrId)</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set
			{
				// During deserialization the sync is set up directly, because the navigator would
				// otherwise signal the other side and change FK fields while the graph is still
				// being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncVesselComponent(value);
				}
				else
				{
					// Outside deserialization the framework keeps both sides in step: this entity
					// joins the component's Vesmetypes collection and PgrId follows the
					// component's key.
					SetSingleRelatedEntityNavigator(value, "Vesmetypes", "VesselComponent", _vesselComponent, true);
				}
			}
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		public event EventHandler ValidationChanged;
		/// <summary>
		/// The setter raises ValidationChanged only when the value actually changes, so repeated
		/// validations with the same outcome fire no event.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				if (this._isValid == value)
					return;
				this._isValid = value;
				if (this.ValidationChanged != null)
				{
					this.ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs each registered rule and records a field error for every non-empty message; a rule
		/// returning null or an empty string counts as a pass.
		/// </summary>
		public bool ValidateThis()
		{
			// The rule dictionary starts empty and is never filled in this class, so with no rules
			// added the result depends only on field errors already set by other means.
			foreach (KeyValuePair<string, Func<string>> validationRule in this._validationRules)
			{
				string str = validationRule.Value();
				if (!string.IsNullOrEmpty(str))
				{
					this.SetEntityFieldError(validationRule.Key, str, false);
					// Raising PropertyChanged for the field lets bound UI pick up the new error
					// through the data-error info.
					this.OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is taken from all field errors currently recorded, not only those raised by
			// the rules above, so an error set through SetRelatedEntityFieldError also makes the
			// entity invalid.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by name suffix rather than by fixed field, so any field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is covered; for this entity those
		/// are MetUpdatedBy and MetUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The context user service must be registered with the service locator before any
			// audited save, since it is looked up unconditionally here.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService instance = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in (this.Fields).GetFieldNames())
			{
				// Created stamps are written only while the entity is new, so an update never
				// changes who created the row or when.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-field is left with its
						// previous value instead of being set to null, while the matching time
						// field is still stamped.
						if (instance.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = (object)instance.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC; every entity stamped through
						// this method uses the same clock, so values stay comparable with each
						// other.
						this.Fields[fieldName].CurrentValue = (object)DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (instance.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = (object)instance.GetCurrentUser().UserId;
						// Both branches continue because a field handled as UpdatedBy cannot also
						// be handled as UpdatedOn.
						continue;
					}
					continue;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = (object)DateTime.Now;
					continue;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before the adapter writes the entity, in three steps whose order matters:
		/// audit stamps first, so the validation rules and the key generator see the final field
		/// values; then validation, which throws and aborts the save on any error; then key
		/// generation, so a new row is only given a key once it is known to be valid.
		/// </summary>
		protected override void OnBeforeEntitySave() {
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true leaves the UpdatedBy and UpdatedOn style fields
			// exactly as the caller set them, which lets imports or migrations keep their own
			// audit values.
			if (!this.ByPassAutoAuditing)
				this.SetAuditFields();
			// ValidateThis only adds field errors and never clears them, so errors left from an
			// earlier failed attempt still block this save until they are cleared elsewhere.
			if (!this.ValidateThis())
			{
				StringBuilder stringBuilder = new StringBuilder();
				// Each error is placed on its own line after the fixed message text; with two
				// field errors the message is the fixed text, a newline, then the two messages,
				// each preceded by a newline.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> keyValuePair in this.DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(keyValuePair.Value);
					}
				}
				// Throwing here stops the save, so nothing is written for this entity and the
				// caller has to catch ORMEntityValidationException to read the collected messages.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString(), (IEntityCore)this);
			}
			// A key is generated only for a new entity with a single string primary key that is
			// still null; an existing row, a composite key, a non-string key or a caller-supplied
			// MetId is never overwritten.
			if (this.IsNew)
			{
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved through the service locator on every save,
							// so a registration for IPrimaryKeyGenerator must exist whenever a new
							// entity with a null key is saved, or the lookup fails.
							IPrimaryKeyGenerator instance = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard key format
							// applies; when it returns false the key stays null and the save goes
							// on with whatever the database does with it.
							if (instance.IsEvraToStandardIdentifier((IEntity2)this))
							{
								string str = instance.GeneratePrimaryKey((IEntity2)this);
								((IEntity2)this).PrimaryKeyFields[0].CurrentValue = (object)str;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside the entity attach an error to a field, for example one found on a
		/// related entity; the error then blocks the next save through ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		
		/// <summary>Member names strings to be used in code to indicate an object member name in e.g. OnPropertyChanged.</summary>
		public static class MemberNames
		{
			public static readonly string VesselComponent = "VesselComponent";
			public static readonly string ElbTabMetypeMapings = "ElbTabMetypeMapings";
			public static readonly string MstMainEngines = "MstMainEngines";
			public static readonly string Vessels = "Vessels";
		}

	}
}
