using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    /// <summary>Entity class which represents the entity 'PMSLibraryComponent'.<br /><br /></summary>
    [Serializable()]
    public partial class PMSLibraryComponentEntity : CommonEntityBase
    {
        #region Class Member Declarations
        /// <summary>
        /// The four child collections stay null until first read through their properties, which
        /// create them on demand; code using the fields directly must allow for null.
        /// </summary>
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentAlternateDetailEntity> _pMSLibraryComponentAlternateDetails;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentParameterEntity> _pMSLibraryComponentParameters;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryPartsConsumablesComponentEntity> _pMSLibraryPartsConsumablesComponents;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity> _pMSLibraryScheduleTasks;
        private ParticularTypeEntity _particularType;
        private PpmmakerEntity _ppmmaker;
        private VesselComponentEntity _vesselComponent;
        private VesselPartDesignTypeEntity _vesselPartDesignType;
        /// <summary>
        /// Shared by every instance and filled once by the static constructor; the per-instance
        /// property overrides hand out these same dictionaries.
        /// </summary>
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        #endregion

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
        static PMSLibraryComponentEntity()
        {
            // Must run before any instance exists, because CustomPropertiesOfType and
            // FieldsCustomPropertiesOfType return these static dictionaries and would give null
            // otherwise.
            SetupCustomPropertyHashtables();
        }

		/// <summary> Creates a new PMSLibraryComponentEntity instance</summary>
        public PMSLibraryComponentEntity() : base("PMSLibraryComponentEntity")
		{
			// Null fields make InitClassEmpty build a fresh field set, so the entity starts out
			// new with no values.
			InitClassEmpty(null, null);
        }

		/// <summary> Creates a new PMSLibraryComponentEntity instance</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PMSLibraryComponentEntity(IEntityFields2 fields):base("PMSLibraryComponentEntity")
		{
			// A supplied fields object is used as is instead of a freshly created one.
			InitClassEmpty(null, fields);
		}

		/// <summary> Creates a new PMSLibraryComponentEntity instance</summary>
		/// <param name="validator">The custom validator object for this PMSLibraryComponentEntity</param>
		public PMSLibraryComponentEntity(IValidator validator):base("PMSLibraryComponentEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ptrId">PK value for PMSLibraryComponent which data should be fetched into this PMSLibraryComponent object</param>
		public PMSLibraryComponentEntity(System.String ptrId):base("PMSLibraryComponentEntity")
		{
			// Initialization has to come first so the field set exists before the key is written
			// into it.
			InitClassEmpty(null, null);
			// Only the key is set here; nothing is fetched, and the entity stays new until a fetch
			// fills it.
			this.PtrId = ptrId;
		}

		/// <summary> CTor</summary>
		/// <param name="ptrId">PK value for PMSLibraryComponent which data should be fetched into this PMSLibraryComponent object</param>
		/// <param name="validator">The custom validator object for this PMSLibraryComponentEntity</param>
		public PMSLibraryComponentEntity(System.String ptrId, IValidator validator):base("PMSLibraryComponentEntity")
		{
			// Same order as the key-only constructor: build the fields and validator first, then
			// set the key.
			InitClassEmpty(validator, null);
			this.PtrId = ptrId;
		}

        /// <summary> Private CTor, for (UN)Serialization</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context that is currently used.</param>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        protected PMSLibraryComponentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			// Deserialization bypasses field initializers, so the rules dictionary is rebuilt
			// here; without it ValidateThis would hit a null dictionary on a deserialized entity.
			this._validationRules = new Dictionary<string, System.Func<String>>();
			// Under fast serialization these members are never written by GetObjectData, so they
			// are only read back when that mode is off; both sides must test the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				#region Class Property Declarations
				// The key names read here must match the ones GetObjectData writes, or GetValue
				// throws on a missing entry.
				this._pMSLibraryComponentAlternateDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentAlternateDetailEntity>)info.GetValue("_pMSLibraryComponentAlternateDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentAlternateDetailEntity>));
				this._pMSLibraryComponentParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentParameterEntity>)info.GetValue("_pMSLibraryComponentParameters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentParameterEntity>));
				this._pMSLibraryPartsConsumablesComponents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryPartsConsumablesComponentEntity>)info.GetValue("_pMSLibraryPartsConsumablesComponents", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryPartsConsumablesComponentEntity>));
				this._pMSLibraryScheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pMSLibraryScheduleTasks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>));
				// A related entity may be null when it was not loaded or the entity was marked for
				// deletion at serialization time.
				this._particularType = (ParticularTypeEntity)info.GetValue("_particularType", typeof(ParticularTypeEntity));
				if(this._particularType!=null)
				{
					// Event handlers are not serialized, so the after-save subscription is
					// restored by hand for each deserialized related entity.
					this._particularType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmmaker = (PpmmakerEntity)info.GetValue("_ppmmaker", typeof(PpmmakerEntity));
				if(this._ppmmaker!=null)
				{
					this._ppmmaker.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(this._vesselComponent!=null)
				{
					this._vesselComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesselPartDesignType = (VesselPartDesignTypeEntity)info.GetValue("_vesselPartDesignType", typeof(VesselPartDesignTypeEntity));
				if(this._vesselPartDesignType!=null)
				{
					this._vesselPartDesignType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				#endregion


				// Runs after all members are restored so the base class can rebuild its own links
				// over the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

				

			


	
		/// <summary> Performs the desync setup when a FK field value is set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When a foreign key field is changed directly, the related entity object it pointed
			// to is detached so the object and the key cannot disagree.
			switch((PMSLibraryComponentFieldIndex)fieldIndex)
			{
				case PMSLibraryComponentFieldIndex.EdtId:
					// Signals the related side but leaves the FK field alone, since the caller is
					// the one setting it.
					DesetupSyncVesselPartDesignType(true, false);
					break;
				case PMSLibraryComponentFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				case PMSLibraryComponentFieldIndex.PptId:
					DesetupSyncParticularType(true, false);
					break;
				case PMSLibraryComponentFieldIndex.PtrManufacturerId:
					DesetupSyncPpmmaker(true, false);
					break;
				default:
					// Fields without a relation fall through to the base implementation.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);	// for code inheriting this code.
					break;
			}
		}

		/// <summary> Sets the related property for the property with the name specified. This method doesn't do a 'deep' set, so it just sets the found related property value
		/// to the instance specified (entity). If entity is null, it will set the property's value to null. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set in the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <exception cref="ORMQueryConstructionException">If propertyName is unknown</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Single-valued relations are assigned; collection relations get the entity appended,
			// so repeated calls accumulate rather than replace.
			switch(propertyName)
			{
				case "ParticularType":
					this.ParticularType = (ParticularTypeEntity)entity;
					break;
				case "Ppmmaker":
					this.Ppmmaker = (PpmmakerEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				case "VesselPartDesignType":
					this.VesselPartDesignType = (VesselPartDesignTypeEntity)entity;
					break;
				case "PMSLibraryComponentAlternateDetails":
					this.PMSLibraryComponentAlternateDetails.Add((PMSLibraryComponentAlternateDetailEntity)entity);
					break;
				case "PMSLibraryComponentParameters":
					this.PMSLibraryComponentParameters.Add((PMSLibraryComponentParameterEntity)entity);
					break;
				case "PMSLibraryPartsConsumablesComponents":
					this.PMSLibraryPartsConsumablesComponents.Add((PMSLibraryPartsConsumablesComponentEntity)entity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)entity);
					break;
				default:
					// Names not known here go to the partial hook; the base documentation states
					// an unknown name throws.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a direct 1:n relation, ordered by the insert order of the entities.</summary>
		/// <param name="fieldName">Name of the field which has a relation with a 1:n relation. This is the referenced entity (so the pk side)</param>
		/// <returns>A collection element containing the relations of this entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance method just forwards to the static version so prefetch code can use
			// either.
			return PMSLibraryComponentEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a direct 1:n relation, ordered by the insert order of the entities.</summary>
		/// <param name="fieldName">Name of the field which has a relation with a 1:n relation. This is the referenced entity (so the pk side)</param>
		/// <returns>A collection element containing the relations of this entity.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection rather than an exception; callers
			// indexing [0] would then fail.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "ParticularType":
					relations.Add(PMSLibraryComponentEntity.Relations.ParticularTypeEntityUsingPptId);
					break;
				case "Ppmmaker":
					relations.Add(PMSLibraryComponentEntity.Relations.PpmmakerEntityUsingPtrManufacturerId);
					break;
				case "VesselComponent":
					relations.Add(PMSLibraryComponentEntity.Relations.VesselComponentEntityUsingPgrId);
					break;
				case "VesselPartDesignType":
					relations.Add(PMSLibraryComponentEntity.Relations.VesselPartDesignTypeEntityUsingEdtId);
					break;
				case "PMSLibraryComponentAlternateDetails":
					relations.Add(PMSLibraryComponentEntity.Relations.PMSLibraryComponentAlternateDetailEntityUsingPtrId);
					break;
				case "PMSLibraryComponentParameters":
					relations.Add(PMSLibraryComponentEntity.Relations.PMSLibraryComponentParameterEntityUsingPtrId);
					break;
				case "PMSLibraryPartsConsumablesComponents":
					relations.Add(PMSLibraryComponentEntity.Relations.PMSLibraryPartsConsumablesComponentEntityUsingPtrId);
					break;
				case "PMSLibraryScheduleTasks":
					relations.Add(PMSLibraryComponentEntity.Relations.PMSLibraryScheduleTaskEntityUsingPtrId);
					break;
			}
			return relations;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relations at all which
		/// are single sided / one way.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation is not present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays zero and the answer
			// comes from the base class alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					{
						return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
					}

				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field according to which the relation is mapped on the related field</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are silently ignored.
			switch(fieldName)
			{
				case "ParticularType":
					SetupSyncParticularType(relatedEntity);
					break;
				case "Ppmmaker":
					SetupSyncPpmmaker(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				case "VesselPartDesignType":
					SetupSyncVesselPartDesignType(relatedEntity);
					break;
				case "PMSLibraryComponentAlternateDetails":
					this.PMSLibraryComponentAlternateDetails.Add((PMSLibraryComponentAlternateDetailEntity)relatedEntity);
					break;
				case "PMSLibraryComponentParameters":
					this.PMSLibraryComponentParameters.Add((PMSLibraryComponentParameterEntity)relatedEntity);
					break;
				case "PMSLibraryPartsConsumablesComponents":
					this.PMSLibraryPartsConsumablesComponents.Add((PMSLibraryPartsConsumablesComponentEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field according to which the relation is mapped on the related field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity from the opposite side.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// For single relations the FK field is reset (second argument true) as the link is
			// removed.
			switch(fieldName)
			{
				case "ParticularType":
					// The related side is not signalled back here, because this call comes from
					// that side already.
					DesetupSyncParticularType(false, true);
					break;
				case "Ppmmaker":
					DesetupSyncPpmmaker(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				case "VesselPartDesignType":
					DesetupSyncVesselPartDesignType(false, true);
					break;
				case "PMSLibraryComponentAlternateDetails":
					// Removal from a collection passes the caller's flag on to decide whether the
					// removed child is told to drop its back reference.
					base.PerformRelatedEntityRemoval(this.PMSLibraryComponentAlternateDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryComponentParameters":
					base.PerformRelatedEntityRemoval(this.PMSLibraryComponentParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryPartsConsumablesComponents":
					base.PerformRelatedEntityRemoval(this.PMSLibraryPartsConsumablesComponents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryScheduleTasks":
					base.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity references, either directly or indirectly using an IRelationPredicateBucket instance, which stores relations between entities and predicates
		/// to indicate how an entity is indirectly related to a related entity.</summary>
		/// <returns>List with IRelationPredicateBucket instances.</returns>
		/// <remarks> Be aware that this method does NOT return the entities which have to be saved before this entity can be saved. For example, a OrderDetailEntity exposes a property
		/// Product which references an instance of ProductEntity. However, ProductEntity is also referenced by CategoryEntity through the property DefaultProduct. So to find all
		/// dependent entities, one also should call the methods returning those relations, e.g. CategoryEntity.GetDependentRelatedEntities() to be sure that all referenced entities
		/// are saved.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is empty because no related entity has to be saved after this one by way of
			// this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			// No dependingRelatedEntities fields.
			return toReturn;
		}

		/// <summary>Gets a list of all entities that depend on this entity, directly or indirectly, using an IRelationPredicateBucket instance, which stores relations between entities and predicates
		/// to indicate how an entity is indirectly related to a related entity.</summary>
		/// <returns>List with IRelationPredicateBucket instances.</returns>
		/// <remarks> Be aware that this method does NOT return the entities that have to be saved after this entity has been saved. For example, if the current instance is of type 
		/// CategoryEntity, it will return an empty list. However, ProductEntity instances depend on CategoryEntity instances, so after saving a new CategoryEntity, those entities
		/// creating the dependency have to be saved as well. To find those entities which also have to be saved, one also should call the methods returning those relations, e.g. for this
		/// CategoryEntity instance the method ProductEntity.GetDependingRelatedEntities() is to be called to be sure that all relations are scanned</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The four many-to-one parents are returned, so they are saved before this entity and
			// their keys exist for its FK fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_particularType!=null)
			{
				toReturn.Add(_particularType);
			}
			if(_ppmmaker!=null)
			{
				toReturn.Add(_ppmmaker);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			if(_vesselPartDesignType!=null)
			{
				toReturn.Add(_vesselPartDesignType);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive operations over all
		/// related entities. </summary>
		/// <returns>Entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading the properties here creates any collection still null, so the list never
			// contains null entries.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PMSLibraryComponentAlternateDetails);
			toReturn.Add(this.PMSLibraryComponentParameters);
			toReturn.Add(this.PMSLibraryPartsConsumablesComponents);
			toReturn.Add(this.PMSLibraryScheduleTasks);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context that is currently used.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must use the same condition as the deserialization constructor so both sides agree
			// on which keys exist.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and everything on an entity marked for deletion are written as
				// null to keep the serialized graph small.
				info.AddValue("_pMSLibraryComponentAlternateDetails", ((_pMSLibraryComponentAlternateDetails!=null) && (_pMSLibraryComponentAlternateDetails.Count>0) && !this.MarkedForDeletion)?_pMSLibraryComponentAlternateDetails:null);
				info.AddValue("_pMSLibraryComponentParameters", ((_pMSLibraryComponentParameters!=null) && (_pMSLibraryComponentParameters.Count>0) && !this.MarkedForDeletion)?_pMSLibraryComponentParameters:null);
				info.AddValue("_pMSLibraryPartsConsumablesComponents", ((_pMSLibraryPartsConsumablesComponents!=null) && (_pMSLibraryPartsConsumablesComponents.Count>0) && !this.MarkedForDeletion)?_pMSLibraryPartsConsumablesComponents:null);
				info.AddValue("_pMSLibraryScheduleTasks", ((_pMSLibraryScheduleTasks!=null) && (_pMSLibraryScheduleTasks.Count>0) && !this.MarkedForDeletion)?_pMSLibraryScheduleTasks:null);
				// Related entities are dropped from the payload when this entity is marked for
				// deletion.
				info.AddValue("_particularType", (!this.MarkedForDeletion?_particularType:null));
				info.AddValue("_ppmmaker", (!this.MarkedForDeletion?_ppmmaker:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
				info.AddValue("_vesselPartDesignType", (!this.MarkedForDeletion?_vesselPartDesignType:null));
			}
			// Called last so the base class serializes the fields and state after the members
			// above.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PMSLibraryComponentRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PMSLibraryComponentAlternateDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryComponentAlternateDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Children are matched on their PtrId against this entity's key; on a new entity with
			// no key yet, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryComponentAlternateDetailFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PMSLibraryComponentParameter' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryComponentParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryComponentParameterFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PMSLibraryPartsConsumablesComponent' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryPartsConsumablesComponents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryPartsConsumablesComponentFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PMSLibraryScheduleTask' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTasks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ParticularType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoParticularType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ParticularTypeFields.PptId, null, ComparisonOperator.Equal, this.PptId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Ppmmaker' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmmaker()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The maker relation joins the maker's CmpId to this entity's PtrManufacturerId, not
			// to a field of the same name.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmmakerFields.CmpId, null, ComparisonOperator.Equal, this.PtrManufacturerId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselComponent' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselPartDesignType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPartDesignType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPartDesignTypeFields.EdtId, null, ComparisonOperator.Equal, this.EdtId));
			return bucket;
		}

		/// <summary>Gets the type of the entity factory which is related to this entity. </summary>
		/// <returns>The factory to use.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentEntityFactory));
		}
  
		/// <summary>Adds the member collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Base collections come first; the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must
			// match this enqueue order exactly.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The raw fields are queued, so a collection never read is queued as null.
			collectionsQueue.Enqueue(_pMSLibraryComponentAlternateDetails);
			collectionsQueue.Enqueue(_pMSLibraryComponentParameters);
			collectionsQueue.Enqueue(_pMSLibraryPartsConsumablesComponents);
			collectionsQueue.Enqueue(_pMSLibraryScheduleTasks);
		}
		
		/// <summary>Gets the member collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Takes items in the same order AddToMemberEntityCollectionsQueue added them; a
			// different order would cast to the wrong collection type.
			_pMSLibraryComponentAlternateDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentAlternateDetailEntity>)collectionsQueue.Dequeue();
			_pMSLibraryComponentParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentParameterEntity>)collectionsQueue.Dequeue();
			_pMSLibraryPartsConsumablesComponents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryPartsConsumablesComponentEntity>)collectionsQueue.Dequeue();
			_pMSLibraryScheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entite has populated member entity collections</summary>
		/// <returns>true if this entinty has populated member entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// True when any collection was ever created, even one that is empty.
			bool toReturn = false;
			toReturn |= (_pMSLibraryComponentAlternateDetails != null);
			toReturn |= (_pMSLibraryComponentParameters != null);
			toReturn |= (_pMSLibraryPartsConsumablesComponents != null);
			toReturn |= (_pMSLibraryScheduleTasks != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue which are used by this entity.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag taken from requiredQueue decides whether the matching collection is
			// created or left null; four flags are consumed in the fixed member order.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentAlternateDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentAlternateDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentParameterEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryPartsConsumablesComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryPartsConsumablesComponentEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory))) : null));
		}
		
		/// <summary>Gets the related data of the related entities directly related to this entity, which doesn't include related data of related entities of those
		/// related entities</summary>
		/// <returns>DataTable with related data of related entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null entries are kept, so the dictionary always has all eight keys.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ParticularType", _particularType);
			toReturn.Add("Ppmmaker", _ppmmaker);
			toReturn.Add("VesselComponent", _vesselComponent);
			toReturn.Add("VesselPartDesignType", _vesselPartDesignType);
			toReturn.Add("PMSLibraryComponentAlternateDetails", _pMSLibraryComponentAlternateDetails);
			toReturn.Add("PMSLibraryComponentParameters", _pMSLibraryComponentParameters);
			toReturn.Add("PMSLibraryPartsConsumablesComponents", _pMSLibraryPartsConsumablesComponents);
			toReturn.Add("PMSLibraryScheduleTasks", _pMSLibraryScheduleTasks);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Runs on every normal construction path, after the fields and validator are set in
			// InitClassEmpty.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Every field gets an empty dictionary, so looking up any of the listed field names
            // never misses even with no custom properties.
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrAlternateName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrCritical", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrEventCounter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrManufacturerId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrRevolutionCounter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrRunningHoursCounter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrSortIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

		/// <summary>Removes the sync logic for member _particularType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncParticularType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The trailing array names the FK field that is cleared when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _particularType, new PropertyChangedEventHandler( OnParticularTypePropertyChanged ), "ParticularType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryComponentRelations.ParticularTypeEntityUsingPptIdStatic, true, signalRelatedEntity, "PMSLibraryComponents", resetFKFields, new int[] { (int)PMSLibraryComponentFieldIndex.PptId } );		
			// Cleared after the base call, which still needs the old reference to unsubscribe and
			// signal.
			_particularType = null;
		}
		
		/// <summary>setups the sync logic for member _particularType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncParticularType(IEntityCore relatedEntity)
		{
			// Reference comparison; setting the same instance again does nothing, so no detach and
			// reattach takes place.
			if(_particularType!=relatedEntity)
			{		
				// The old parent is detached with signalling and FK reset before the new one is
				// stored.
				DesetupSyncParticularType(true, true);
				_particularType = (ParticularTypeEntity)relatedEntity;
				// Subscribes to change events on the new parent and links both sides.
				this.PerformSetupSyncRelatedEntity( _particularType, new PropertyChangedEventHandler( OnParticularTypePropertyChanged ), "ParticularType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryComponentRelations.ParticularTypeEntityUsingPptIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications of the IEntity it is related to using the Off mode strategy. As the OnPropertyChanged mode is set to off
		/// it will only handle notifications from its PrimaryKey entity, and it will then fetch the new FK value from the IEntity object which fired the event</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnParticularTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			// No property is handled, so notifications from the parent are received and ignored.
			switch(propertyName)
			{
				default:
				{
					break;
				}
			}
		}
		/// <summary>Removes the sync logic for member _ppmmaker</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmmaker(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmmaker, new PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryComponentRelations.PpmmakerEntityUsingPtrManufacturerIdStatic, true, signalRelatedEntity, "PMSLibraryComponents", resetFKFields, new int[] { (int)PMSLibraryComponentFieldIndex.PtrManufacturerId } );		
			_ppmmaker = null;
		}
		
		/// <summary>setups the sync logic for member _ppmmaker</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmmaker(IEntityCore relatedEntity)
		{
			if(_ppmmaker!=relatedEntity)
			{		
				DesetupSyncPpmmaker(true, true);
				_ppmmaker = (PpmmakerEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmmaker, new PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryComponentRelations.PpmmakerEntityUsingPtrManufacturerIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications of the IEntity it is related to using the Off mode strategy. As the OnPropertyChanged mode is set to off
		/// it will only handle notifications from its PrimaryKey entity, and it will then fetch the new FK value from the IEntity object which fired the event</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPpmmakerPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
				{
					break;
				}
			}
		}
		/// <summary>Removes the sync logic for member _vesselComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryComponentRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "PMSLibraryComponents", resetFKFields, new int[] { (int)PMSLibraryComponentFieldIndex.PgrId } );		
			_vesselComponent = null;
		}
		
		/// <summary>setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent!=relatedEntity)
			{		
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryComponentRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications of the IEntity it is related to using the Off mode strategy. As the OnPropertyChanged mode is set to off
		/// it will only handle notifications from its PrimaryKey entity, and it will then fetch the new FK value from the IEntity object which fired the event</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselComponentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
				{
					break;
				}
			}
		}
		/// <summary>Removes the sync logic for member _vesselPartDesignType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselPartDesignType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselPartDesignType, new PropertyChangedEventHandler( OnVesselPartDesignTypePropertyChanged ), "VesselPartDesignType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryComponentRelations.VesselPartDesignTypeEntityUsingEdtIdStatic, true, signalRelatedEntity, "PMSLibraryComponents", resetFKFields, new int[] { (int)PMSLibraryComponentFieldIndex.EdtId } );		
			_vesselPartDesignType = null;
		}
		
		/// <summary>setups the sync logic for member _vesselPartDesignType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselPartDesignType(IEntityCore relatedEntity)
		{
			if(_vesselPartDesignType!=relatedEntity)
			{		
				DesetupSyncVesselPartDesignType(true, true);
				_vesselPartDesignType = (VesselPartDesignTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselPartDesignType, new PropertyChangedEventHandler( OnVesselPartDesignTypePropertyChanged ), "VesselPartDesignType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryComponentRelations.VesselPartDesignTypeEntityUsingEdtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications of the IEntity it is related to using the Off mode strategy. As the OnPropertyChanged mode is set to off
		/// it will only handle notifications from its PrimaryKey entity, and it will then fetch the new FK value from the IEntity object which fired the event</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPartDesignTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
				{
					break;
				}
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PMSLibraryComponentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument causes a new field set; a supplied one is taken over
			// unchanged.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Must follow setting Fields and Validator, because the member setup and its hooks may
			// read them.
			InitClassMembers();

			OnInitialized();
		}
	}
}
