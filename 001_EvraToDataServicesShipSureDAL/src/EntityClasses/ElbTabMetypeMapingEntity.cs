using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ElbTabMetypeMaping'.<br/><br/>
	/// 
	/// </summary>
    [Serializable]
    public class ElbTabMetypeMapingEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private ElbTabStructureEntity _elbTabStructure;
		private VesmetypeEntity _vesmetype;
		private VesselComponentEntity _vesselComponent;
        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
		#endregion
		
		#region Statics
		/// <summary>
		/// The static constructor fills the shared custom property tables once per type, before any
		/// instance reads them.
		/// </summary>
		static ElbTabMetypeMapingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

        /// <summary>
        /// This dictionary collects the validation rules.
        /// This dictionary's key is the name of a field. The value is a delegate returning an error message, or null or empty when the field is valid.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

        #region Constructors
        /// <summary>
        /// Creates a new ElbTabMetypeMapingEntity object.
        /// </summary>
        public ElbTabMetypeMapingEntity() : base("ElbTabMetypeMapingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Creates a new ElbTabMetypeMapingEntity object.</summary>
		/// <param name="fields">Fields object to use for this entity. Will be merged with the internal field container. May be null, in which case the internal field container is used as-is. If not null, fields defined with 'preferred' will overrule the equally named already present field objects in the internal field container.</param>
		public ElbTabMetypeMapingEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("ElbTabMetypeMapingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Creates a new ElbTabMetypeMapingEntity object using a validator.</summary>
		/// <param name="validator">Validator to use for this entity</param>
		public ElbTabMetypeMapingEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ElbTabMetypeMapingEntity")
		{
            InitClassEmpty(validator, null);
		}
				
		/// <summary> Creates a new ElbTabMetypeMapingEntity object.</summary>
		/// <param name="etmId">PK value for ElbTabMetypeMaping which data should be fetched into this ElbTabMetypeMaping object</param>
		/// <param name="etsId">PK value for ElbTabMetypeMaping which data should be fetched into this ElbTabMetypeMaping object</param>
		/// <param name="metId">PK value for ElbTabMetypeMaping which data should be fetched into this ElbTabMetypeMaping object</param>
		/// <param name="pgrId">PK value for ElbTabMetypeMaping which data should be fetched into this ElbTabMetypeMaping object</param>
		public ElbTabMetypeMapingEntity(System.String etmId, System.String etsId, System.String metId, System.String pgrId) : base("ElbTabMetypeMapingEntity")
		{
			// The key values are assigned after initialization, so they go through SetValue on the
			// new field set rather than being overwritten by it.
			InitClassEmpty(null, null);
			this.EtmId = etmId;
			this.EtsId = etsId;
			this.MetId = metId;
			this.PgrId = pgrId;
		}

		/// <summary> Creates a new ElbTabMetypeMapingEntity object.</summary>
		/// <param name="etmId">PK value for ElbTabMetypeMaping which data should be fetched into this ElbTabMetypeMaping object</param>
		/// <param name="etsId">PK value for ElbTabMetypeMaping which data should be fetched into this ElbTabMetypeMaping object</param>
		/// <param name="metId">PK value for ElbTabMetypeMaping which data should be fetched into this ElbTabMetypeMaping object</param>
		/// <param name="pgrId">PK value for ElbTabMetypeMaping which data should be fetched into this ElbTabMetypeMaping object</param>
		/// <param name="validator">Validator to use for this entity</param>
		public ElbTabMetypeMapingEntity(System.String etmId, System.String etsId, System.String metId, System.String pgrId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ElbTabMetypeMapingEntity")
		{
            InitClassEmpty(validator, null);
			this.EtmId = etmId;
			this.EtsId = etsId;
			this.MetId = metId;
			this.PgrId = pgrId;
		}

        /// <summary>Private constructor, for (de)serialization</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected ElbTabMetypeMapingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Deserialization skips the field initializer, so the rule dictionary has to be
            // created here. Without it, ValidateThis would throw on a deserialized entity.
            _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
            // With fast optimization, related entities are not written by GetObjectData, so there
            // is nothing to read back here. Both sides must use the same setting or these lookups
            // fail.
            if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
            { 
                _elbTabStructure = (ElbTabStructureEntity)info.GetValue("_elbTabStructure", typeof(ElbTabStructureEntity));
                if(_elbTabStructure!=null)
                {
                    // Event handlers are not serialized, so the after-save hook is attached again
                    // for each related entity that came back.
                    _elbTabStructure.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                _vesmetype = (VesmetypeEntity)info.GetValue("_vesmetype", typeof(VesmetypeEntity));
                if(_vesmetype!=null)
                {
                    _vesmetype.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                _vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
                if(_vesselComponent!=null)
                {
                    _vesselComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                // This runs once all three related entities are restored, so field state is fixed
                // up against a complete graph.
                this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The FK field index which value changed.</param>
		/// <remarks>Used by the active sync feature. Some entities have more than one FK to a single entity. When setting up the sync, we need to trigger/setup syncs only for one of those relations, namely the one which maps onto the field represented by this entity. For example, the OrderDetailsEntity has two functional FKs to OrdersEntity, one for the OrderId and one for the ShippedFromOrderId field.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed FK field cuts the link to the related entity it pointed at. The false
			// second argument keeps the new FK value from being reset.
			switch((ElbTabMetypeMapingFieldIndex)fieldIndex)
			{
				case ElbTabMetypeMapingFieldIndex.EtsId:
					DesetupSyncElbTabStructure(true, false);
					break;
				case ElbTabMetypeMapingFieldIndex.MetId:
					DesetupSyncVesmetype(true, false);
					break;
				case ElbTabMetypeMapingFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data-binding and serializers.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ElbTabStructure":
					this.ElbTabStructure = (ElbTabStructureEntity)entity;
					break;
				case "Vesmetype":
					this.Vesmetype = (VesmetypeEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				default:
					// Unknown names are passed on to the extension hook rather than raising an
					// error.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for a field of a type which represents a m:1 or a 1:1 relation. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the added relation for all relations in the internal RelationCollection which relate this entity's PK to the entity the field represents.</returns>
		/// <remarks>Used by assosiation processing logics.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for a field which represents a m:1 or a 1:1 relation. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the added relation for all relations in the internal RelationCollection which relate this entity's PK to the entity the field represents.</returns>
		/// <remarks>Used by assosiation processing logics.</remarks>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "ElbTabStructure":
					toReturn.Add(ElbTabMetypeMapingEntity.Relations.ElbTabStructureEntityUsingEtsId);
					break;
				case "Vesmetype":
					toReturn.Add(ElbTabMetypeMapingEntity.Relations.VesmetypeEntityUsingMetId);
					break;
				case "VesselComponent":
					toReturn.Add(ElbTabMetypeMapingEntity.Relations.VesselComponentEntityUsingPgrId);
					break;
			}
			return toReturn;
		}


		/// <summary>Checks the one-way relations of this entity for the property specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfProblems = 0;
			switch(propertyName)
			{
				case null:
					// The null case covers a check of all relations. This class adds no problems
					// of its own and defers to the base.
					return (numberOfProblems > 0 || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by the setrelated routine</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field. This must be a field which represents an FK related field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ElbTabStructure":
					SetupSyncElbTabStructure(relatedEntity);
					break;
				case "Vesmetype":
					SetupSyncVesmetype(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
			}		
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field. This must be a field which represents an FK related field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ElbTabStructure":
					// The related side already asked for removal, so it is not signalled back. The
					// FK field is reset to match the cleared reference.
					DesetupSyncElbTabStructure(false, true);
					break;
				case "Vesmetype":
					DesetupSyncVesmetype(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// These are the entities this mapping depends on, so they are saved before it. Unset
			// references are left out, which gives an empty list when none are set.
			if(_elbTabStructure!=null)
			{
				toReturn.Add(_elbTabStructure);
			}
			if(_vesmetype!=null)
			{
				toReturn.Add(_vesmetype);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so the
				// deleted row does not carry its graph along. The key names must match the reads
				// in the deserialization constructor.
				info.AddValue("_elbTabStructure", (!this.MarkedForDeletion?_elbTabStructure:null));
				info.AddValue("_vesmetype", (!this.MarkedForDeletion?_vesmetype:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
			}
			// The base runs last, after this class has added its own values to the same info
			// object.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ElbTabMetypeMapingRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ElbTabStructure' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoElbTabStructure()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The predicate matches on the current EtsId value. A null key compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(ElbTabStructureFields.EtsId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vesmetype' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesmetype()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(VesmetypeFields.MetId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MetId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselComponent' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(VesselComponentFields.PgrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbTabMetypeMapingEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// All three names are always present, with null values for relations that are not
			// loaded.
			toReturn.Add("ElbTabStructure", _elbTabStructure);
			toReturn.Add("Vesmetype", _vesmetype);
			toReturn.Add("VesselComponent", _vesselComponent);
			return toReturn;
		}
		
		/// <summary>Removes the sync logic for member _elbTabStructure</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the previously related entity.</param>
		private void DesetupSyncElbTabStructure(bool signalRelatedEntity, bool resetFKFields)
		{
			// This passes the reverse navigator name "ElbTabMetypeMapings", so the related entity
			// can take this mapping out of its own collection.
			this.PerformDesetupSyncRelatedEntity( _elbTabStructure, new PropertyChangedEventHandler( OnElbTabStructurePropertyChanged ), "ElbTabStructure", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbTabMetypeMapingRelations.ElbTabStructureEntityUsingEtsIdStatic, true, signalRelatedEntity, "ElbTabMetypeMapings", resetFKFields, new int[] { (int)ElbTabMetypeMapingFieldIndex.EtsId } );
			_elbTabStructure = null;
		}
		
		/// <summary>setups the sync logic for member _elbTabStructure</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncElbTabStructure(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. This avoids tearing down and rebuilding
			// the sync for no change.
			if(_elbTabStructure!=relatedEntity)
			{		
				// The old relation is removed first, with its FK reset and the old entity
				// signalled, before the new one is attached. This way a mapping is never listed
				// under two structures at once.
				DesetupSyncElbTabStructure(true, true);
				_elbTabStructure = (ElbTabStructureEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _elbTabStructure, new PropertyChangedEventHandler( OnElbTabStructurePropertyChanged ), "ElbTabStructure", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbTabMetypeMapingRelations.ElbTabStructureEntityUsingEtsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are it receives from related entities it's holding a reference to</summary>
		private void OnElbTabStructurePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{

            switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesmetype</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the previously related entity.</param>
		private void DesetupSyncVesmetype(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesmetype, new PropertyChangedEventHandler( OnVesmetypePropertyChanged ), "Vesmetype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbTabMetypeMapingRelations.VesmetypeEntityUsingMetIdStatic, true, signalRelatedEntity, "ElbTabMetypeMapings", resetFKFields, new int[] { (int)ElbTabMetypeMapingFieldIndex.MetId } );
			_vesmetype = null;
		}
		
		/// <summary>setups the sync logic for member _vesmetype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesmetype(IEntityCore relatedEntity)
		{
			// The same rule applies as for the table structure: the same instance is ignored, and
			// a different one replaces the old link only after a full teardown.
			if(_vesmetype!=relatedEntity)
			{		
				DesetupSyncVesmetype(true, true);
				_vesmetype = (VesmetypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesmetype, new PropertyChangedEventHandler( OnVesmetypePropertyChanged ), "Vesmetype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbTabMetypeMapingRelations.VesmetypeEntityUsingMetIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are it receives from related entities it's holding a reference to</summary>
		private void OnVesmetypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{

            switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesselComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the previously related entity.</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbTabMetypeMapingRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "ElbTabMetypeMapings", resetFKFields, new int[] { (int)ElbTabMetypeMapingFieldIndex.PgrId } );
			_vesselComponent = null;
		}
		
		/// <summary>setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			// The same rule applies as for the table structure: the same instance is ignored, and
			// a different one replaces the old link only after a full teardown.
			if(_vesselComponent!=relatedEntity)
			{		
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbTabMetypeMapingRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are it receives from related entities it's holding a reference to</summary>
		private void OnVesselComponentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{

            switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
            PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

        /// <summary>
        /// Initializes the hashtables for the entity type and entity field custom properties.
        /// </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // There is one empty table per field, so lookups by any of the five field names
            // succeed and return no entries.
            _customProperties = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
            System.Collections.Generic.Dictionary<string, string> fieldHashtable;
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("EtmId", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("EtsId", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("MetId", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("PgrId", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this ElbTabMetypeMapingEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
        {
            OnInitializing();
            // A null fields argument gets a freshly created field set. Otherwise the supplied
            // fields are used as they are.
            this.Fields = fields ?? CreateFields();
            Validator = validator;

            // Class members are set up after Fields and Validator are assigned, so any injected
            // dependencies find them in place.
            InitClassMembers();

            OnInitialized();
        }

        #region Custom Property Hashtable Setup
        #endregion


		#region Custom Methods
		#endregion

		#region Custom Properties
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ElbTabMetypeMapingRelations Relations
		{
			// Each access builds a new relations object, so callers should keep the result if they
			// use it repeatedly.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ElbTabMetypeMapingRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
        public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Prefetch path element creator for the 'ElbTabStructure' relation.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathElbTabStructure
		{
            // Index 0 is the single relation that GetRelationsForField adds for this name. The
            // element loads many-to-one with no limit, filter or sort.
            get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbTabStructureEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ElbTabStructure")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTabMetypeMapingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTabStructureEntity, 0, null, null, null, null, "ElbTabStructure", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary> Prefetch path element creator for the 'Vesmetype' relation.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesmetype
		{
            get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesmetypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vesmetype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTabMetypeMapingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesmetypeEntity, 0, null, null, null, null, "Vesmetype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary> Prefetch path element creator for the 'VesselComponent' relation.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselComponent
		{
            get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTabMetypeMapingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ElbTabMetypeMapingEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Don't use this property, use the exposed constant fields instead. </summary>
        public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Don't use this property, use the exposed constant fields instead. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ElbTabMetypeMapingEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the field EtmId. </summary>
		public virtual System.String EtmId
		{
			get { return (System.String)GetValue((int)ElbTabMetypeMapingFieldIndex.EtmId, true); }
			set	{ SetValue((int)ElbTabMetypeMapingFieldIndex.EtmId, value);}
		}

		/// <summary> Gets / sets the value of the field EtsId. </summary>
		public virtual System.String EtsId
		{
			get { return (System.String)GetValue((int)ElbTabMetypeMapingFieldIndex.EtsId, true); }
			set	{ SetValue((int)ElbTabMetypeMapingFieldIndex.EtsId, value);}
		}

		/// <summary> Gets / sets the value of the field MetId. </summary>
		public virtual System.String MetId
		{
			get { return (System.String)GetValue((int)ElbTabMetypeMapingFieldIndex.MetId, true); }
			set	{ SetValue((int)ElbTabMetypeMapingFieldIndex.MetId, value);}
		}

		/// <summary> Gets / sets the value of the field PgrId. </summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)ElbTabMetypeMapingFieldIndex.PgrId, true); }
			set	{ SetValue((int)ElbTabMetypeMapingFieldIndex.PgrId, value);}
		}

		/// <summary> Gets / sets the value of the field Rowguid. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ElbTabMetypeMapingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbTabMetypeMapingFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets related entity of type 'ElbTabStructureEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ElbTabStructureEntity ElbTabStructure
		{
			get { return _elbTabStructure; }
			set
			{
				// During deserialization the sync is wired directly, without the navigator logic.
				// This avoids touching a reverse collection that may not be restored yet.
				if(base.IsDeserializing)
				{
					SetupSyncElbTabStructure(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the reverse
					// "ElbTabMetypeMapings" collection and the FK field.
					SetSingleRelatedEntityNavigator(value, "ElbTabMetypeMapings", "ElbTabStructure", _elbTabStructure, true); 
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'VesmetypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesmetypeEntity Vesmetype
		{
			get { return _vesmetype; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesmetype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbTabMetypeMapings", "Vesmetype", _vesmetype, true); 
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'VesselComponentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesselComponent(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbTabMetypeMapings", "VesselComponent", _vesselComponent, true); 
				}
			}
		}

		/// <inheritdoc />
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get	{ return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <inheritdoc />
		protected override bool LLBLGenProIsSubType 
		{
			get	{ return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[System.ComponentModel.Browsable(false), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming","CA1720:IdentifiersShouldNotContainTypeNames", MessageId="long", Justification="Allowed due to backwards compatibility")]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get	
            {
                return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTabMetypeMapingEntity; 
            }
		}

		/// <summary> Method which is called at the end of the constructor chain. useful for doing setup work, like attaching event handlers. Called at the end of: Dao construction (CreateNewEntity) and Entity construction (any of them)</summary>
        protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Custom  code

    public event System.EventHandler ValidationChanged;

    public bool IsValidEntity
    {
      get
      {
        return _isValid;
      }
      set
      {
        // The event fires only on an actual change, so repeated validation with the same outcome
        // stays quiet.
        if (_isValid != value)
        {
          _isValid = value;
          if (ValidationChanged != null)
          {
            ValidationChanged(this, System.EventArgs.Empty);
          }
        }
      }
    }

    public bool ValidateThis()
    {
      // Every rule runs, even after one fails, so all field errors are gathered in a single pass.
      // A rule that returns null or an empty string adds nothing.
      foreach (System.Collections.Generic.KeyValuePair<string, System.Func<string>> kv in _validationRules)
      {
        string error = kv.Value();

        if (!string.IsNullOrEmpty(error))
        {
          // Errors are only set here, never cleared. A field error from an earlier run stays until
          // something else clears it, and keeps the entity invalid.
          this.SetEntityFieldError(kv.Key, error, false);
          // The property change notice lets bound UIs pick up the new error text for that field.
          this.OnPropertyChanged(kv.Key);
        }
      }
      // Validity depends on the stored per-field errors, not just on this run's rules. A null
      // error dictionary counts as valid.
      IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
      return IsValidEntity;
    }

    private void SetAuditFields()
    {
      // The user service is resolved through the global service locator. A container without it
      // registered makes every audited save throw here.
      EvraTo.DataServices.Shared.Interfaces.IContextUserService currentUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
      // Audit columns are matched by name suffix, so any field ending in "CreatedBy", "CreatedOn",
      // "UpdatedBy" or "UpdatedOn" is stamped, whatever its prefix. A name that ends in none of
      // these is left untouched.
      foreach (string fieldName in Fields.GetFieldNames())
      {
        // Created fields are written only for new entities, so the original creator and creation
        // time survive later saves.
        if (IsNew)
        {
          if (fieldName.EndsWith("CreatedBy"))
          {
            // A null user id leaves the field at its previous value rather than overwriting it
            // with null. The current user is looked up again for each use.
            if (currentUser.GetCurrentUser().UserId != null)
            {
              Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
            }
          }

          if (fieldName.EndsWith("CreatedOn"))
          {
            // DateTime.Now is local server time. Created and updated values on the same save are
            // read separately, so they can differ by a few ticks.
            Fields[fieldName].CurrentValue = DateTime.Now;
          }
        }

        if (fieldName.EndsWith("UpdatedBy"))
        {
          if (currentUser.GetCurrentUser().UserId != null)
          {
            Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
          }
        }

        if (fieldName.EndsWith("UpdatedOn"))
        {
          Fields[fieldName].CurrentValue = DateTime.Now;
        }
      }
    }

    public bool ByPassAutoAuditing { get; set; }

    protected override void OnBeforeEntitySave()
    {
      // Base processing runs first, so its changes are in place before auditing and validation
      // read the fields.
      base.OnBeforeEntitySave();

      // Callers that copy or import rows can set this to keep their own audit values. Validation
      // and key generation still run when it is set.
      if (ByPassAutoAuditing == false)
      {
        SetAuditFields();
      }

      // Validation runs after the audit stamp, so rules that read the audit fields see the values
      // about to be written. A failed check throws before any key is generated, so an invalid new
      // entity keeps its null key.
      if (!ValidateThis())
      {
        var sb = new System.Text.StringBuilder();
        // The message lists one error per line in dictionary order. With no per-field errors, the
        // text ends after the fixed lead-in.
        if (this.DataErrorInfoErrorsPerField != null)
        {
          foreach (System.Collections.Generic.KeyValuePair<string, string> e in this.DataErrorInfoErrorsPerField)
          {
            sb.Append(System.Environment.NewLine);
            sb.Append(e.Value);
          }
        }
        throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb.ToString(), this);
      }
      if (this.IsNew)
      {
        if (this.PrimaryKeyFields.Count == 1)
        {
          if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
          {
            // A key is generated only when the entity is new, has exactly one primary key field,
            // that field is a string, and its value is still null. An empty string counts as a
            // supplied key and is kept as it is.
            if (this.PrimaryKeyFields[0].CurrentValue == null)
            {
              //We are a candidate for auto generation of the primary key
              EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator valueGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
              // The generator decides whether this entity follows the standard identifier scheme.
              // If it does not, the key stays null and the save goes on without one.
              if (valueGenerator.IsEvraToStandardIdentifier(this))
              {
                var newKey = valueGenerator.GeneratePrimaryKey(this);
                this.PrimaryKeyFields[0].CurrentValue = newKey;
              }
            }
          }
        }
      }
    }
    #endregion

    public void SetRelatedEntityFieldError(string fieldname, string result)
    {
      // The error is set without clearing other field errors. The change notice then refreshes any
      // bound display.
      this.SetEntityFieldError(fieldname, result, false);
      this.OnPropertyChanged(fieldname);
    }

    /// <summary>
    /// Holds the names of properties for this entity.
    /// Used by DAO methods like FetchEntityUsingPrimaryKey to not use 'magic' strings.
    /// </summary>
    public static class MemberNames
    {
      public static readonly string ElbTabStructure = "ElbTabStructure";
      public static readonly string Vesmetype = "Vesmetype";
      public static readonly string VesselComponent = "VesselComponent";
    }
  }
}
