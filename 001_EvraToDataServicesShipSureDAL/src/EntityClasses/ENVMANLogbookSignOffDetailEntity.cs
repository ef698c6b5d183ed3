using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

#pragma warning disable 1591

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ENVMANLogbookSignOffDetail'.<br/><br/></summary>
	[Serializable]
	public partial class ENVMANLogbookSignOffDetailEntity : CommonEntityBase
	{
        /// <summary>
        /// The collections stay null until a getter or deserialization creates them. Code that uses
        /// the fields directly must allow for null.
        /// </summary>
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity> _envmanGarbrecords;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity> _envmanOilheaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity> _envmanOzonrecords;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity> _envmanSewagerecords;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity> _posBunkers;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private EnvmanAttributeLookupEntity _envmanAttributeLookupAnnexure;
		private EnvmanAttributeLookupEntity _envmanAttributeLookupStatus;
		private VesselEntity _vessel;
		/// <summary>
		/// These are shared by every instance, filled once by the static constructor and never
		/// written again after that.
		/// </summary>
		static System.Collections.Generic.Dictionary<string, string> _customProperties;
		static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>_fieldsCustomProperties;

		#region SetEntityObject

        /// <summary>
        /// Fills the foreign keys and sign-off data in one call, and stamps LsdUpdatedUtc with the
        /// current UTC time. It does not set LsdId, which is left to the caller or to key
        /// generation on save. The annexure is optional and is stored as null when omitted.
        /// </summary>
        public void SetEntityObject(string vesselId, DateTime logbookSignoffDate, string logbookTypeId, string statusId, string roleIdentifier, string rankId, string? ealIdAnnexure = null)
		{
			VesId = vesselId;
            EalIdLogbookType = logbookTypeId;
			LsdLogbookSignOffDate = logbookSignoffDate;
			EalIdStatus = statusId;
			// This is the only place in this class that writes LsdUpdatedUtc. SetAuditFields does
			// not touch it because its name ends in UpdatedUtc, not UpdatedOn.
			LsdUpdatedUtc = DateTime.UtcNow;
			EalIdAnnexure = ealIdAnnexure;
			RoleIdentifier = roleIdentifier;
			RnkId = rankId;
		}

		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ENVMANLogbookSignOffDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Validation rules keyed by field name. Each delegate returns an error message, or null or
        /// empty when the field is valid. The set is per instance and is not shared between
        /// entities.
        /// </summary>
        private readonly Dictionary<string, Func<string?>> _validationRules = new();
        /// <summary> CTor</summary>
		public ENVMANLogbookSignOffDetailEntity():base("ENVMANLogbookSignOffDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ENVMANLogbookSignOffDetailEntity(IEntityFields2 fields):base("ENVMANLogbookSignOffDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ENVMANLogbookSignOffDetailEntity</param>
		public ENVMANLogbookSignOffDetailEntity(IValidator validator):base("ENVMANLogbookSignOffDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="lsdId">PK value for ENVMANLogbookSignOffDetail which data should be fetched into this ENVMANLogbookSignOffDetail object</param>
		public ENVMANLogbookSignOffDetailEntity(System.String lsdId):base("ENVMANLogbookSignOffDetailEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. Nothing is fetched here, and the entity stays new
			// until an adapter fills it.
			this.LsdId = lsdId;
		}

		/// <summary> CTor</summary>
		/// <param name="lsdId">PK value for ENVMANLogbookSignOffDetail which data should be fetched into this ENVMANLogbookSignOffDetail object</param>
		/// <param name="validator">The custom validator object for this ENVMANLogbookSignOffDetailEntity</param>
		public ENVMANLogbookSignOffDetailEntity(System.String lsdId, IValidator validator):base("ENVMANLogbookSignOffDetailEntity")
		{
			InitClassEmpty(validator, null);
            this.LsdId = lsdId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ENVMANLogbookSignOffDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Rules are not restored from serialized data. A deserialized instance starts with an
            // empty rule set.
            _validationRules = new();
            // With Fast serialization these members are not read here. Related entities and
            // collections are restored only on the non-Fast path.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._envmanGarbrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>)info.GetValue("_envmanGarbrecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>));
				this._envmanOilheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>)info.GetValue("_envmanOilheaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>));
				this._envmanOzonrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>)info.GetValue("_envmanOzonrecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>));
				this._envmanSewagerecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>)info.GetValue("_envmanSewagerecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>));
				this._posBunkers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>)info.GetValue("_posBunkers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>));
				this._envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				if(this._envmanAttributeLookup!=null)
				{
					// AfterSave is hooked to this entity again so that saves of the restored
					// related entity are reported to it. The same is done for each of the four m:1
					// members below.
					this._envmanAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._envmanAttributeLookupAnnexure = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookupAnnexure", typeof(EnvmanAttributeLookupEntity));
				if(this._envmanAttributeLookupAnnexure!=null)
				{
					this._envmanAttributeLookupAnnexure.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._envmanAttributeLookupStatus = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookupStatus", typeof(EnvmanAttributeLookupEntity));
				if(this._envmanAttributeLookupStatus!=null)
				{
					this._envmanAttributeLookupStatus.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// This must run last, after every related member has been assigned, so the base
				// can rebuild the relation bookkeeping from them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Performs the desync setup when a FK field changed. Used internally by the SyncNavigators, don't use in your own code.</summary>
		/// <param name="fieldIndex">Index in the Fields collection of the field which is a FK field which changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Called when a foreign key value changes directly. The navigator is detached with
			// resetFKFields false, so the new key value the caller just set is kept rather than
			// cleared.
			switch((ENVMANLogbookSignOffDetailFieldIndex)fieldIndex)
			{
				// The annexure, logbook type and status keys all point at
				// EnvmanAttributeLookupEntity, but each key is tied to its own navigator. Swapping
				// these cases would detach the wrong lookup.
				case ENVMANLogbookSignOffDetailFieldIndex.EalIdAnnexure:
					DesetupSyncEnvmanAttributeLookupAnnexure(true, false);
					break;
				// Note that the navigator named plainly EnvmanAttributeLookup is the one behind
				// EalIdLogbookType.
				case ENVMANLogbookSignOffDetailFieldIndex.EalIdLogbookType:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				case ENVMANLogbookSignOffDetailFieldIndex.EalIdStatus:
					DesetupSyncEnvmanAttributeLookupStatus(true, false);
					break;
				case ENVMANLogbookSignOffDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				// Changes to non-key fields need no navigator work.
				default:
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Used while filling prefetch paths. Single related entities replace the current
			// navigator, and collection entries are appended. Names not listed here go to the
			// partial hook OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanAttributeLookupAnnexure":
					this.EnvmanAttributeLookupAnnexure = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanAttributeLookupStatus":
					this.EnvmanAttributeLookupStatus = (EnvmanAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "EnvmanGarbrecords":
					this.EnvmanGarbrecords.Add((EnvmanGarbrecordEntity)entity);
					break;
				case "EnvmanOilheaders":
					this.EnvmanOilheaders.Add((EnvmanOilheaderEntity)entity);
					break;
				case "EnvmanOzonrecords":
					this.EnvmanOzonrecords.Add((EnvmanOzonrecordEntity)entity);
					break;
				case "EnvmanSewagerecords":
					this.EnvmanSewagerecords.Add((EnvmanSewagerecordEntity)entity);
					break;
				case "PosBunkers":
					this.PosBunkers.Add((PosBunkerEntity)entity);
					break;
				default:
					// OnSetRelatedEntityProperty is the extension point for navigators added in
					// partial class code.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, which aren't reflected as navigator properties.</summary>
		/// <param name="fieldName">Name of the field which represents the relation</param>
		/// <returns>Collection with zero or more relations which this entity has to another entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, which aren't reflected as navigator properties.</summary>
		/// <param name="fieldName">Name of the field which represents the relation</param>
		/// <returns>Collection with zero or more relations which this entity has to another entity</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Names that are not recognised return an empty collection, not null. The prefetch
			// path properties index [0], so they depend on these names matching exactly.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					// The logbook type relation is reached through the navigator named
					// EnvmanAttributeLookup, in line with GetRelationInfoEnvmanAttributeLookup.
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdLogbookType);
					break;
				case "EnvmanAttributeLookupAnnexure":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdAnnexure);
					break;
				case "EnvmanAttributeLookupStatus":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdStatus);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "EnvmanGarbrecords":
					toReturn.Add(Relations.EnvmanGarbrecordEntityUsingLsdId);
					break;
				case "EnvmanOilheaders":
					toReturn.Add(Relations.EnvmanOilheaderEntityUsingLsdId);
					break;
				case "EnvmanOzonrecords":
					toReturn.Add(Relations.EnvmanOzonrecordEntityUsingLsdId);
					break;
				case "EnvmanSewagerecords":
					toReturn.Add(Relations.EnvmanSewagerecordEntityUsingLsdId);
					break;
				case "PosBunkers":
					toReturn.Add(Relations.PosBunkerEntityUsingLsdId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks if for a particular propertyName one of the "DependentRelations.OneWay" classes (has to be deleted before this entity) need to be processed.</summary>
		/// <param name="propertyName">Name of the related property.</param>
		/// <returns>true if the check detemines the DependentRelation.OneWay need an extra processing step otherwise each processing step will be done.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This counter is never raised, so for a null name the result is decided by the base
			// alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// Only a null property name is handled here. Every named property goes straight to
				// the base.
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
		}

		/// <summary>Sets the related entity.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity, or null to reset the fk fields.</param>
		/// <param name="fieldName">Name of the field which will be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// For m:1 navigators this sets up full synchronisation, including the foreign key. For
			// 1:n collections the entity is just added, and the collection takes care of the child
			// side.
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "EnvmanAttributeLookupAnnexure":
					SetupSyncEnvmanAttributeLookupAnnexure(relatedEntity);
					break;
				case "EnvmanAttributeLookupStatus":
					SetupSyncEnvmanAttributeLookupStatus(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "EnvmanGarbrecords":
					this.EnvmanGarbrecords.Add((EnvmanGarbrecordEntity)relatedEntity);
					break;
				case "EnvmanOilheaders":
					this.EnvmanOilheaders.Add((EnvmanOilheaderEntity)relatedEntity);
					break;
				case "EnvmanOzonrecords":
					this.EnvmanOzonrecords.Add((EnvmanOzonrecordEntity)relatedEntity);
					break;
				case "EnvmanSewagerecords":
					this.EnvmanSewagerecords.Add((EnvmanSewagerecordEntity)relatedEntity);
					break;
				case "PosBunkers":
					this.PosBunkers.Add((PosBunkerEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity, if the field name is a field which represents an entity field.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field which will be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			// Unsetting an m:1 navigator resets its foreign key field (resetFKFields true).
			// Removing from a 1:n collection passes signalRelatedEntityManyToOne through, so the
			// child can be told to clear its own navigator.
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "EnvmanAttributeLookupAnnexure":
					DesetupSyncEnvmanAttributeLookupAnnexure(false, true);
					break;
				case "EnvmanAttributeLookupStatus":
					DesetupSyncEnvmanAttributeLookupStatus(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "EnvmanGarbrecords":
					base.PerformRelatedEntityRemoval(this.EnvmanGarbrecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanOilheaders":
					base.PerformRelatedEntityRemoval(this.EnvmanOilheaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanOzonrecords":
					base.PerformRelatedEntityRemoval(this.EnvmanOzonrecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanSewagerecords":
					base.PerformRelatedEntityRemoval(this.EnvmanSewagerecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosBunkers":
					base.PerformRelatedEntityRemoval(this.PosBunkers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities that depend on this entity, that means entities with an FK field pointing to this entity</summary>
		/// <returns>List with all entities depend on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity is reported as depending on this one here, so a recursive save does not
			// process the five child collections through this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities that this entity depends on, that means entities this entity points to with FK fields.</summary>
		/// <returns>List with all entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the entities that must be saved before this one because its foreign keys
			// point at them. Only navigators that are set are included, so an unset lookup or
			// vessel adds nothing.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_envmanAttributeLookup!=null)
			{
				toReturn.Add(_envmanAttributeLookup);
			}
			if(_envmanAttributeLookupAnnexure!=null)
			{
				toReturn.Add(_envmanAttributeLookupAnnexure);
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

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns> List with all 1:n related entity collections, for usage by prefetch path logic.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The getters are used here rather than the fields, so calling this creates any
			// missing empty collection as a side effect.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EnvmanGarbrecords);
			toReturn.Add(this.EnvmanOilheaders);
			toReturn.Add(this.EnvmanOzonrecords);
			toReturn.Add(this.EnvmanSewagerecords);
			toReturn.Add(this.PosBunkers);
			return toReturn;
		}

		/// <summary>Serializes the 1:N and 1:1 relations of this entity into the Info object so it can be deserialized properly by the CLR framework.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, has items, and this entity is not
				// marked for deletion. Otherwise null is written, and the getter creates an empty
				// collection again on first use after deserialization.
				info.AddValue("_envmanGarbrecords", ((this._envmanGarbrecords!=null) && (this._envmanGarbrecords.Count>0) && !this.MarkedForDeletion?this._envmanGarbrecords:null));
				info.AddValue("_envmanOilheaders", ((this._envmanOilheaders!=null) && (this._envmanOilheaders.Count>0) && !this.MarkedForDeletion?this._envmanOilheaders:null));
				info.AddValue("_envmanOzonrecords", ((this._envmanOzonrecords!=null) && (this._envmanOzonrecords.Count>0) && !this.MarkedForDeletion?this._envmanOzonrecords:null));
				info.AddValue("_envmanSewagerecords", ((this._envmanSewagerecords!=null) && (this._envmanSewagerecords.Count>0) && !this.MarkedForDeletion?this._envmanSewagerecords:null));
				info.AddValue("_posBunkers", ((this._posBunkers!=null) && (this._posBunkers.Count>0) && !this.MarkedForDeletion?this._posBunkers:null));
				// When this entity is marked for deletion, its m:1 related entities are not
				// carried across serialization.
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
				info.AddValue("_envmanAttributeLookupAnnexure", (!this.MarkedForDeletion?_envmanAttributeLookupAnnexure:null));
				info.AddValue("_envmanAttributeLookupStatus", (!this.MarkedForDeletion?_envmanAttributeLookupStatus:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				
			}
			// The base writes the fields after the relations. The deserialization constructor
			// reads them in the matching order through base(info, context) before reading its own
			// values.
			base.GetObjectData(info, context);
		}

		/// <summary> Gathers all Relation objects used in this entity for either deserializing or for database usage purposes. </summary>
		/// <returns> List with all 1:1 relations an instance of this entity type has, for deserialization purposes by the designated deserialization constructor</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ENVMANLogbookSignOffDetailRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanGarbrecords() 
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// The filter uses the current LsdId. Before the first save of a new entity, that is
			// whatever value has been set so far.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanGarbrecordFields.LsdId, null, ComparisonOperator.Equal, this.LsdId));
			return bucketToReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilheaders() 
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanOilheaderFields.LsdId, null, ComparisonOperator.Equal, this.LsdId));
			return bucketToReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOzonrecords() 
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanOzonrecordFields.LsdId, null, ComparisonOperator.Equal, this.LsdId));
			return bucketToReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanSewagerecords() 
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanSewagerecordFields.LsdId, null, ComparisonOperator.Equal, this.LsdId));
			return bucketToReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosBunkers() 
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosBunkerFields.LsdId, null, ComparisonOperator.Equal, this.LsdId));
			return bucketToReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup() 
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// The logbook type lookup is matched on EalIdLogbookType, the annexure on
			// EalIdAnnexure and the status on EalIdStatus. All three target the same EalId column.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdLogbookType));
			return bucketToReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookupAnnexure() 
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdAnnexure));
			return bucketToReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookupStatus() 
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdStatus));
			return bucketToReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel() 
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucketToReturn;
		}
		
		/// <summary>Creates a new DaoFactory specific for this entity type, required by infrastructure.</summary>
		/// <returns>ready to use factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffDetailEntityFactory));
		}

		/// <summary> Adds the members of this entity to the queue passed in. Used by prefetch path logic.</summary>
		/// <param name="queueToFill">Queue to fill with this instance's related entities as specified by the prefetch path logic.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> queueToFill)
		{
			// The base enqueues its collections first, and the five collections follow in a fixed
			// order. GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue
			// must use the same order, or collections are assigned to the wrong field.
			base.AddToMemberEntityCollectionsQueue(queueToFill);
			queueToFill.Enqueue(_envmanGarbrecords);
			queueToFill.Enqueue(_envmanOilheaders);
			queueToFill.Enqueue(_envmanOzonrecords);
			queueToFill.Enqueue(_envmanSewagerecords);
			queueToFill.Enqueue(_posBunkers);
		}
		
		/// <summary> Gets the queued collection. IMPORTANT: dequeue in the same order as they were AddToMemberEntityCollectionsQueue'd
		/// <returns>The next collection in the queue</returns>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionQueue)
		{
			// The base must dequeue first, because it enqueued first. The casts below fail if the
			// order differs from AddToMemberEntityCollectionsQueue.
			base.GetFromMemberEntityCollectionsQueue(collectionQueue);
			_envmanGarbrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>)collectionQueue.Dequeue();
			_envmanOilheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>)collectionQueue.Dequeue();
			_envmanOzonrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>)collectionQueue.Dequeue();
			_envmanSewagerecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>)collectionQueue.Dequeue();
			_posBunkers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>)collectionQueue.Dequeue();
		}
		
		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>True if this entity has populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even when it is empty.
			// Reading a collection property alone therefore makes this return true.
			toReturn |= (_envmanGarbrecords != null);
			toReturn |= (_envmanOilheaders != null);
			toReturn |= (_envmanOzonrecords != null);
			toReturn |= (_envmanSewagerecords != null);
			toReturn |= (_posBunkers != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Fills a queue with empty entity collections required to fetch prefetch path. used by prefetch path logic</summary>
		/// <param name="queueToFill">Queue to fill</param>
		/// <param name="requiredFlags">Which queues are required to fill. Flag values as dictated by the prefetch path head element code.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> queueToFill, Queue<bool> requiredFlags)
		{
			// One flag is taken per collection, in the same order as the queue methods. A false
			// flag enqueues null so that positions stay aligned. The caller must supply at least
			// five flags after those the base consumes.
			base.CreateMemberEntityCollectionsQueue(queueToFill, requiredFlags);
			queueToFill.Enqueue(requiredFlags.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanGarbrecordEntityFactory))) : null);
			queueToFill.Enqueue(requiredFlags.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilheaderEntityFactory))) : null);
			queueToFill.Enqueue(requiredFlags.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory))) : null);
			queueToFill.Enqueue(requiredFlags.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory))) : null);
			queueToFill.Enqueue(requiredFlags.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosBunkerEntityFactory))) : null);
		}
		
		/// <summary> Gets all related data objects in a structure which can be used for efficient prefetching</summary>
		/// <returns>A dictionary with per Id (of the PrefetchPathElement/ExcludeIncludeFieldsList element) the related data objects, which can be one of the following: IEntityCollection2 (for 1:n related data) or IEntity2 (for m:1 / 1:1 related data).</returns>
		/// <remarks>Only 1 level deep, so not recursive</remarks>
		protected override Dictionary<string, object?> GetRelatedData()
		{
			// Null navigators and null collections are included under their names, so the
			// dictionary always has all nine keys.
			var toReturn = new Dictionary<string, object?>();
			toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
			toReturn.Add("EnvmanAttributeLookupAnnexure", _envmanAttributeLookupAnnexure);
			toReturn.Add("EnvmanAttributeLookupStatus", _envmanAttributeLookupStatus);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("EnvmanGarbrecords", _envmanGarbrecords);
			toReturn.Add("EnvmanOilheaders", _envmanOilheaders);
			toReturn.Add("EnvmanOzonrecords", _envmanOzonrecords);
			toReturn.Add("EnvmanSewagerecords", _envmanSewagerecords);
			toReturn.Add("PosBunkers", _posBunkers);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so partial code in that
			// hook can use the injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once from the static constructor. Every field gets its own empty table,
			// and the type-level table stays empty. The names must match the field names used by
			// the property accessors.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdAnnexure", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdLogbookType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LsdCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LsdCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LsdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LsdLogbookSignOffDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LsdUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LsdUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LsdUpdatedUtc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		

		/// <summary> Removes the sync logic for member _envmanAttributeLookup</summary>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name, the relation and the key field index must belong to the
			// same relation. Passing the wrong set would detach or reset another key.
			base.PerformDesetupSyncRelatedEntity(_envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENVMANLogbookSignOffDetailRelations.EnvmanAttributeLookupEntityUsingEalIdLogbookTypeStatic, true, signalRelatedEntity, "ENVMANLogbookSignOffDetails", resetFKFields, new int[] { (int)ENVMANLogbookSignOffDetailFieldIndex.EalIdLogbookType } );
			// The member is cleared only after the base has removed the change handler, because
			// that call still needs the old instance.
			_envmanAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early. This avoids a detach and reattach
			// that would reset the foreign key and raise change events.
			if(_envmanAttributeLookup == relatedEntity)
			{
				return;
			}
			// The old lookup is detached, with signalling and key reset, before the new one is
			// stored. The new one's key is then copied in by PerformSetupSyncRelatedEntity.
			// Assigning null stops after the detach and leaves the key reset.
			DesetupSyncEnvmanAttributeLookup(true, true);
			_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENVMANLogbookSignOffDetailRelations.EnvmanAttributeLookupEntityUsingEalIdLogbookTypeStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events on related entities which are set using a FieldValue object, which is in a predicate. Used to keep related entities in sync, see also the SetupSyncXXXX methods.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnEnvmanAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related lookup is tracked, so its changes are ignored here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Removes the sync logic for member _envmanAttributeLookupAnnexure</summary>
		private void DesetupSyncEnvmanAttributeLookupAnnexure(bool signalRelatedEntity, bool resetFKFields)
		{
			// The annexure and status navigators use their own reverse names. Sharing one name
			// with the logbook type navigator would mix up the three lookups on the related side.
			base.PerformDesetupSyncRelatedEntity(_envmanAttributeLookupAnnexure, new PropertyChangedEventHandler( OnEnvmanAttributeLookupAnnexurePropertyChanged ), "EnvmanAttributeLookupAnnexure", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENVMANLogbookSignOffDetailRelations.EnvmanAttributeLookupEntityUsingEalIdAnnexureStatic, true, signalRelatedEntity, "EnvmanlogbookSignOffDetailsAnnexure", resetFKFields, new int[] { (int)ENVMANLogbookSignOffDetailFieldIndex.EalIdAnnexure } );
			_envmanAttributeLookupAnnexure = null;
		}
		
		/// <summary> setups the sync logic for member _envmanAttributeLookupAnnexure</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookupAnnexure(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookupAnnexure == relatedEntity)
			{
				return;
			}
			DesetupSyncEnvmanAttributeLookupAnnexure(true, true);
			_envmanAttributeLookupAnnexure = (EnvmanAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_envmanAttributeLookupAnnexure, new PropertyChangedEventHandler( OnEnvmanAttributeLookupAnnexurePropertyChanged ), "EnvmanAttributeLookupAnnexure", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENVMANLogbookSignOffDetailRelations.EnvmanAttributeLookupEntityUsingEalIdAnnexureStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events on related entities which are set using a FieldValue object, which is in a predicate. Used to keep related entities in sync, see also the SetupSyncXXXX methods.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnEnvmanAttributeLookupAnnexurePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Removes the sync logic for member _envmanAttributeLookupStatus</summary>
		private void DesetupSyncEnvmanAttributeLookupStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_envmanAttributeLookupStatus, new PropertyChangedEventHandler( OnEnvmanAttributeLookupStatusPropertyChanged ), "EnvmanAttributeLookupStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENVMANLogbookSignOffDetailRelations.EnvmanAttributeLookupEntityUsingEalIdStatusStatic, true, signalRelatedEntity, "EnvmanlogbookSignOffDetailsStatus", resetFKFields, new int[] { (int)ENVMANLogbookSignOffDetailFieldIndex.EalIdStatus } );
			_envmanAttributeLookupStatus = null;
		}
		
		/// <summary> setups the sync logic for member _envmanAttributeLookupStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookupStatus(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookupStatus == relatedEntity)
			{
				return;
			}
			DesetupSyncEnvmanAttributeLookupStatus(true, true);
			_envmanAttributeLookupStatus = (EnvmanAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_envmanAttributeLookupStatus, new PropertyChangedEventHandler( OnEnvmanAttributeLookupStatusPropertyChanged ), "EnvmanAttributeLookupStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENVMANLogbookSignOffDetailRelations.EnvmanAttributeLookupEntityUsingEalIdStatusStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events on related entities which are set using a FieldValue object, which is in a predicate. Used to keep related entities in sync, see also the SetupSyncXXXX methods.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnEnvmanAttributeLookupStatusPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENVMANLogbookSignOffDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "ENVMANLogbookSignOffDetails", resetFKFields, new int[] { (int)ENVMANLogbookSignOffDetailFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// As with the lookups, the same vessel instance is not synced again, so VesId stays as
			// it is.
			if(_vessel == relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENVMANLogbookSignOffDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events on related entities which are set using a FieldValue object, which is in a predicate. Used to keep related entities in sync, see also the SetupSyncXXXX methods.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ENVMANLogbookSignOffDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters here. Fields must exist before the validator and the members are
			// initialised, because dependency injection and the hooks may read field values.
			OnInitializing();
			// With null fields a fresh set of fields is created, which makes this a new entity.
			// Passed-in fields are used exactly as given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

            OnInitialized();
		}

        /// <summary> Initializes a new instance of the <see cref="ENVMANLogbookSignOffDetailRelations"/> relations object, to be used for special data fetching purposes.</summary> 
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ENVMANLogbookSignOffDetailRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ENVMANLogbookSignOffDetailRelations(); } }



		/// <summary> Gets a custom property hashtable which contains custom properties for the entity type to which this entity belongs  which were specified in the entity definition.  Don't use this directly, rather, use the exposed property CustomProperites of this entity. </summary> 
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		#region Class Property Declarations

		/// <summary> Gets the prefetch path element factory for the related entity ENVMANGarbrecord for this entity</summary>
		public  static IPrefetchPathElement2 PrefetchPathEnvmanGarbrecords { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanGarbrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanGarbrecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbrecordEntity, 0, null, null, null, null, "EnvmanGarbrecords", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary> Gets the prefetch path element factory for the related entity ENVMANOilheader for this entity</summary>
		public  static IPrefetchPathElement2 PrefetchPathEnvmanOilheaders { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilheaderEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOilheaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, 0, null, null, null, null, "EnvmanOilheaders", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary> Gets the prefetch path element factory for the related entity ENVMANOzonrecord for this entity</summary>
		public  static IPrefetchPathElement2 PrefetchPathEnvmanOzonrecords { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOzonrecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, 0, null, null, null, null, "EnvmanOzonrecords", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary> Gets the prefetch path element factory for the related entity ENVMANSewagerecord for this entity</summary>
		public  static IPrefetchPathElement2 PrefetchPathEnvmanSewagerecords { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanSewagerecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity, 0, null, null, null, null, "EnvmanSewagerecords", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary> Gets the prefetch path element factory for the related entity PosBunker for this entity</summary>
		public  static IPrefetchPathElement2 PrefetchPathPosBunkers { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosBunkerEntityFactory))), (IEntityRelation)GetRelationsForField("PosBunkers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosBunkerEntity, 0, null, null, null, null, "PosBunkers", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary> Gets the prefetch path element factory for the target related entity ENVMANAttributeLookup in what RelationType ENVMANAttributeLookup is target.</summary>
		public  static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

		/// <summary> Gets the prefetch path element factory for the target related entity ENVMANAttributeLookup in what ENVMANAttributeLookup is target.</summary>
		public  static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookupAnnexure { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookupAnnexure")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookupAnnexure", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

		/// <summary> Gets the prefetch path element factory for the target related entity ENVMANAttributeLookup in what ENVMANAttributeLookup is target.</summary>
		public  static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookupStatus { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookupStatus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookupStatus", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

		/// <summary> Gets the prefetch path element factory for the target related entity Vessel in what Vessel is target.</summary>
		public  static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }
		
		/// <summary>Gets custom propertyhashtable with custom properties for this elementtype, which are specified in the entity definition.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType => CustomProperties;

		/// <summary> Gets a field hashtable which contains custom properties for the fields of this entity. Per field a hashtable is available with custom properties.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		
		/// <summary>Gets field hashtable with custom properties for the fields of this entity for this elementtype, which are specified in the entity definition.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;
		
		#endregion
		#region Class Property Declarations
		/// <summary> The EalIdAnnexure property of the Entity ENVMANLogbookSignOffDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMANLogbookSignOffDetail"."Ealid_Annexure".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (was resolved by convention): <br/>- IsNullable property is true, because the table field is nullable in the database.</remarks>
		public virtual System.String EalIdAnnexure
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffDetailFieldIndex.EalIdAnnexure, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffDetailFieldIndex.EalIdAnnexure, value); }
		}
		/// <summary> The EalIdLogbookType property of the Entity ENVMANLogbookSignOffDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMANLogbookSignOffDetail"."Ealid_LogbookType".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (was resolved by convention): <br/>- IsNullable property is true, because the table field is nullable in the database.</remarks>
		public virtual System.String EalIdLogbookType
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffDetailFieldIndex.EalIdLogbookType, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffDetailFieldIndex.EalIdLogbookType, value); }
		}
		/// <summary> The EalIdStatus property of the Entity ENVMANLogbookSignOffDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMANLogbookSignOffDetail"."Ealid_Status".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (was resolved by convention): <br/>- IsNullable property is true, because the table field is nullable in the database.</remarks>
		public virtual System.String EalIdStatus
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffDetailFieldIndex.EalIdStatus, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffDetailFieldIndex.EalIdStatus, value); }
		}
		/// <summary> The LsdCreatedBy property of the Entity ENVMANLogbookSignOffDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMANLogbookSignOffDetail"."Lsd_CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (was resolved by convention): <br/>- IsNullable property is true, because the table field is nullable in the database.</remarks>
		public virtual System.String LsdCreatedBy
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffDetailFieldIndex.LsdCreatedBy, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffDetailFieldIndex.LsdCreatedBy, value); }
		}
		/// <summary> The LsdCreatedOn property of the Entity ENVMANLogbookSignOffDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMANLogbookSignOffDetail"."Lsd_CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (was resolved by convention): <br/>- IsNullable property is true, because the table field is nullable in the database.<br/>- IsDatabaseGenerated property is true, because the table field is annotated as a database generated field and the field wasn't defined as PK field.</remarks>
		public virtual System.DateTime LsdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ENVMANLogbookSignOffDetailFieldIndex.LsdCreatedOn, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffDetailFieldIndex.LsdCreatedOn, value); }
		}
		/// <summary> The LsdId property of the Entity ENVMANLogbookSignOffDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMANLogbookSignOffDetail"."Lsd_Id".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (was resolved by convention): <br/>- IsPrimaryKey property is true, because the table field is part of the primary key of the table field.<br/>- IsNullable property is false, because the table field is not nullable in the database.<br/>- IsDatabaseGenerated property is true, because the table field is annotated as a database generated field and the field is defined as PK field.</remarks>
		public virtual System.String LsdId
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffDetailFieldIndex.LsdId, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffDetailFieldIndex.LsdId, value); }
		}
		/// <summary> The LsdLogbookSignOffDate property of the Entity ENVMANLogbookSignOffDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMANLogbookSignOffDetail"."Lsd_LogbookSignOffDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (was resolved by convention): <br/>- IsNullable property is true, because the table field is nullable in the database.<br/>- IsDatabaseGenerated property is true, because the table field is annotated as a database generated field and the field wasn't defined as PK field.</remarks>
		public virtual System.DateTime LsdLogbookSignOffDate
		{
			get { return (System.DateTime)GetValue((int)ENVMANLogbookSignOffDetailFieldIndex.LsdLogbookSignOffDate, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffDetailFieldIndex.LsdLogbookSignOffDate, value); }
		}
		/// <summary> The LsdUpdatedBy property of the Entity ENVMANLogbookSignOffDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMANLogbookSignOffDetail"."Lsd_UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (was resolved by convention): <br/>- IsNullable property is true, because the table field is nullable in the database.</remarks>
		public virtual System.String LsdUpdatedBy
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffDetailFieldIndex.LsdUpdatedBy, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffDetailFieldIndex.LsdUpdatedBy, value); }
		}
		/// <summary> The LsdUpdatedOn property of the Entity ENVMANLogbookSignOffDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMANLogbookSignOffDetail"."Lsd_UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (was resolved by convention): <br/>- IsNullable property is true, because the table field is nullable in the database.</remarks>
		public virtual System.DateTime LsdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ENVMANLogbookSignOffDetailFieldIndex.LsdUpdatedOn, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffDetailFieldIndex.LsdUpdatedOn, value); }
		}
		/// <summary> The LsdUpdatedUtc property of the Entity ENVMANLogbookSignOffDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMANLogbookSignOffDetail"."Lsd_UpdatedUtc".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (was resolved by convention): <br/>- IsNullable property is true, because the table field is nullable in the database.</remarks>
		public virtual System.DateTime LsdUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)ENVMANLogbookSignOffDetailFieldIndex.LsdUpdatedUtc, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffDetailFieldIndex.LsdUpdatedUtc, value); }
		}
		/// <summary> The RnkId property of the Entity ENVMANLogbookSignOffDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMANLogbookSignOffDetail"."Rnk_Id".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (was resolved by convention): <br/>- IsNullable property is true, because the table field is nullable in the database.</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffDetailFieldIndex.RnkId, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffDetailFieldIndex.RnkId, value); }
		}
		/// <summary> The RoleIdentifier property of the Entity ENVMANLogbookSignOffDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMANLogbookSignOffDetail"."RoleIdentifier".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (was resolved by convention): <br/>- IsNullable property is true, because the table field is nullable in the database.</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffDetailFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffDetailFieldIndex.RoleIdentifier, value); }
		}
		/// <summary> The Rowguid property of the Entity ENVMANLogbookSignOffDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMANLogbookSignOffDetail"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (was resolved by convention): no characteristics.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ENVMANLogbookSignOffDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffDetailFieldIndex.Rowguid, value); }
		}
		/// <summary> The VesId property of the Entity ENVMANLogbookSignOffDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENVMANLogbookSignOffDetail"."Ves_Id".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (was resolved by convention): <br/>- IsNullable property is true, because the table field is nullable in the database.</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)ENVMANLogbookSignOffDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)ENVMANLogbookSignOffDetailFieldIndex.VesId, value); }
		}
		/// <summary> Gets / sets related entity of type 'EnvmanGarbrecordEntity' which has a 1:n relation to this entity.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanGarbrecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity> EnvmanGarbrecords
		{
			// The collection is created on first access and stored in the field. From then on,
			// GetObjectData and the queue methods see it.
			get	{ return GetOrCreateEntityCollection<EnvmanGarbrecordEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanGarbrecordEntityFactory>("ENVMANLogbookSignOffDetail", true, false, ref _envmanGarbrecords); }
		}
		/// <summary> Gets / sets related entity of type 'EnvmanOilheaderEntity' which has a 1:n relation to this entity.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanOilheaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity> EnvmanOilheaders
		{
			get	{ return GetOrCreateEntityCollection<EnvmanOilheaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilheaderEntityFactory>("ENVMANLogbookSignOffDetail", true, false, ref _envmanOilheaders); }
		}
		/// <summary> Gets / sets related entity of type 'EnvmanOzonrecordEntity' which has a 1:n relation to this entity.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanOzonrecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity> EnvmanOzonrecords
		{
			get	{ return GetOrCreateEntityCollection<EnvmanOzonrecordEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory>("ENVMANLogbookSignOffDetail", true, false, ref _envmanOzonrecords); }
		}
		/// <summary> Gets / sets related entity of type 'EnvmanSewagerecordEntity' which has a 1:n relation to this entity.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanSewagerecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity> EnvmanSewagerecords
		{
			get	{ return GetOrCreateEntityCollection<EnvmanSewagerecordEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory>("ENVMANLogbookSignOffDetail", true, false, ref _envmanSewagerecords); }
		}
		/// <summary> Gets / sets related entity of type 'PosBunkerEntity' which has a 1:n relation to this entity.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PosBunkerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity> PosBunkers
		{
			get	{ return GetOrCreateEntityCollection<PosBunkerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosBunkerEntityFactory>("ENVMANLogbookSignOffDetail", true, false, ref _posBunkers); }
		}
		/// <summary> Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get	{ return _envmanAttributeLookup; }
			set { 
					// While deserializing, the sync is set up directly without notifying the
					// reverse navigator. The related entity is still being rebuilt, and its
					// reverse side is restored from its own data.
					if(base.IsDeserializing)
					{
						SetupSyncEnvmanAttributeLookup(value);
					}
					else
					{
						// Outside deserialization the base handles both sides, including removing
						// this entity from the old lookup's reverse collection.
						base.SetSingleRelatedEntityNavigator(value, "ENVMANLogbookSignOffDetails", "EnvmanAttributeLookup", _envmanAttributeLookup, true);
					}
				}
		}
		
		/// <summary> Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookupAnnexure
		{
			get	{ return _envmanAttributeLookupAnnexure; }
			set { 
					if(base.IsDeserializing)
					{
						SetupSyncEnvmanAttributeLookupAnnexure(value);
					}
					else
					{
						base.SetSingleRelatedEntityNavigator(value, "EnvmanlogbookSignOffDetailsAnnexure", "EnvmanAttributeLookupAnnexure", _envmanAttributeLookupAnnexure, true);
					}
				}
		}
		
		/// <summary> Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookupStatus
		{
			get	{ return _envmanAttributeLookupStatus; }
			set { 
					if(base.IsDeserializing)
					{
						SetupSyncEnvmanAttributeLookupStatus(value);
					}
					else
					{
						base.SetSingleRelatedEntityNavigator(value, "EnvmanlogbookSignOffDetailsStatus", "EnvmanAttributeLookupStatus", _envmanAttributeLookupStatus, true);
					}
				}
		}
		
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set { 
					if(base.IsDeserializing)
					{
						SetupSyncVessel(value);
					}
					else
					{
						base.SetSingleRelatedEntityNavigator(value, "ENVMANLogbookSignOffDetails", "Vessel", _vessel, true);
					}
				}
		}
		
		/// <summary> Gets the InheritanceHierarchyType for this entity. If this entity doesn't have subtypes, it returns InheritanceHierarchyType.None.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the value object of the actually represented entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity; }
		}
		#endregion

		/// <summary>
		/// This only calls the base. It is the override point that runs at the end of
		/// InitClassEmpty.
		/// </summary>
		protected override void OnInitialized()
        {
            base.OnInitialized();
        }

		/// <summary>
		/// Raised by IsValidEntity whenever the validity value changes.
		/// </summary>
		public event EventHandler? ValidationChanged;

        private bool _isValid;
        public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// ValidationChanged fires only when validity actually flips. Repeated saves in the
				// same state raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
        }

        /// <summary>
        /// Runs the registered rules, records their errors, updates IsValidEntity and returns it.
        /// Every save calls this before writing.
        /// </summary>
        public bool ValidateThis()
        {
            // Rules run in dictionary order, and every rule runs even after one has failed, so all
            // errors are collected in a single pass. When the dictionary is empty, the result
            // depends only on errors already recorded.
            foreach (var rule in _validationRules)
            {
				var result = rule.Value();
                // A rule passes by returning null or an empty string. Any other text is recorded
                // as the error for the field named by the rule's key.
                if (!string.IsNullOrEmpty(result))
				{
                    SetEntityFieldError(rule.Key, result, false);
					// Raising the change for the field lets bound error displays refresh for that
					// field.
					OnPropertyChanged(rule.Key);
                }
            }
			// Validity is judged from all field errors currently recorded on the entity, not from
			// this run alone. ValidateThis only adds errors and never clears them. An error from
			// an earlier call, or one set through SetRelatedEntityFieldError, keeps the entity
			// invalid until it is removed elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps the audit columns by name suffix. Any field whose name ends in CreatedBy,
        /// CreatedOn, UpdatedBy or UpdatedOn is written, which here means the Lsd_ audit columns.
        /// </summary>
        private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save. A container
			// without an IContextUserService registration makes every audited save fail here.
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// This loops over every field name, so all four suffix checks run for each field.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// The created values are written only while the entity is new. The updated values
				// are written on every save, including the first.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the CreatedBy field keeps whatever
						// value it already had instead of being overwritten with null.
						if (currentUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Created and updated stamps use local time (DateTime.Now). LsdUpdatedUtc
						// is set to UTC in SetEntityObject, so the two kinds of stamp differ by
						// the server's offset.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					// This works like CreatedBy: with no UserId, UpdatedBy is left unchanged.
					if (currentUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// This is not persisted. It applies to each save of this instance while it is set.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes on the entity is already in place
			// before auditing and validation.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips only the audit stamping. Validation and key
			// generation still run on every save.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so rules that check the audit
			// fields see the values about to be written. A failure aborts the save by throwing,
			// and nothing after this block runs.
			if (!ValidateThis())
			{
				var builder = new System.Text.StringBuilder();
                // DataErrorInfoErrorsPerField may be null when no error was ever recorded. In that
                // case the message carries only its fixed text.
                if (DataErrorInfoErrorsPerField is not null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        builder.Append(Environment.NewLine);
                        builder.Append(item.Value);
                    }
                }
                // The message lists every field error held by the entity, one per line. It
                // includes errors set through SetRelatedEntityFieldError, not only those produced
                // by the rules in this class.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this);
			}

			// Key generation runs after validation. Validation rules therefore always see a new
			// entity without a generated key, and a failed validation throws before a key is used
			// up.
			if (IsNew)
			{
				// A key is generated only when the primary key is a single string field that has
				// no value yet. A caller that sets LsdId beforehand, for example through the LsdId
				// constructor, keeps that value and the generator is never asked.
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue is null)
				{
					var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The generator is consulted twice. It first decides whether this entity uses
					// the standard identifier, and only then produces a key. If it declines, a new
					// entity goes to the database with a null LsdId.
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						PrimaryKeyFields[0].CurrentValue = primaryKeyGenerator.GeneratePrimaryKey(this);
					}
				}
			}
		}

		/// <summary>
		/// Records an error raised by related-entity checks on a field of this entity. It stays
		/// recorded and makes the next ValidateThis report the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Navigator names as compile-time constants, for use where property names are passed as
		/// strings, such as prefetch paths and the related-entity switches above.
		/// </summary>
		public static class MemberNames {
			public static readonly string EnvmanAttributeLookup = nameof(EnvmanAttributeLookup);
			public static readonly string EnvmanAttributeLookupAnnexure = nameof(EnvmanAttributeLookupAnnexure);
			public static readonly string EnvmanAttributeLookupStatus = nameof(EnvmanAttributeLookupStatus);
			public static readonly string Vessel = nameof(Vessel);
			public static readonly string EnvmanGarbrecords = nameof(EnvmanGarbrecords);
			public static readonly string EnvmanOilheaders = nameof(EnvmanOilheaders);
			public static readonly string EnvmanOzonrecords = nameof(EnvmanOzonrecords);
			public static readonly string EnvmanSewagerecords = nameof(EnvmanSewagerecords);
			public static readonly string PosBunkers = nameof(PosBunkers);
		}
	}
}
#pragma warning restore 1591
