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
	/// <summary>
	/// Entity class which represents the entity 'CrewAppraisalFormMaintainer'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewAppraisalFormMaintainerEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalCommentEntity> _crewAppraisalComments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalFormMappedClientEntity> _crewAppraisalFormMappedClients;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemHeaderEntity> _crewAppraisalItemHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionMappingEntity> _crewAppraisalQuestionMapping;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalScaleEntity> _crewAppraisalScales;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity> _cRWOBAppraisals;
		private CrewAppraisalAttributeLookupEntity _crewAppraisalAttributeLookup;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrewAppraisalFormMaintainerEntity()
		{
			// Runs once per type, before any instance, so the shared property tables exist before
			// any entity asks for them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAppraisalFormMaintainerEntity"/> class.
		/// </summary>
		public CrewAppraisalFormMaintainerEntity() : base("CrewAppraisalFormMaintainerEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAppraisalFormMaintainerEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAppraisalFormMaintainerEntity(IEntityFields2 fields) : base("CrewAppraisalFormMaintainerEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAppraisalFormMaintainerEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this CrewAppraisalFormMaintainerEntity</param>
		public CrewAppraisalFormMaintainerEntity(IValidator validator) : base("CrewAppraisalFormMaintainerEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAppraisalFormMaintainerEntity"/> class.
		/// </summary>
		/// <param name="afmId">PK value for CrewAppraisalFormMaintainer which data should be fetched into this CrewAppraisalFormMaintainer object</param>
		public CrewAppraisalFormMaintainerEntity(System.String afmId) : base("CrewAppraisalFormMaintainerEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key; no data is fetched here.
			this.AfmId = afmId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAppraisalFormMaintainerEntity"/> class.
		/// </summary>
		/// <param name="afmId">PK value for CrewAppraisalFormMaintainer which data should be fetched into this CrewAppraisalFormMaintainer object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalFormMaintainerEntity</param>
		public CrewAppraisalFormMaintainerEntity(System.String afmId, IValidator validator) : base("CrewAppraisalFormMaintainerEntity")
		{
			InitClassEmpty(validator, null);
			this.AfmId = afmId;
		}
				

		/// <summary>
		/// Private constructor, for (de)serialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAppraisalFormMaintainerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// After deserialization the rule set is empty, so ValidateThis on such an instance
			// checks no rules unless rules are added again.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast optimization related data is not read here; the framework restores it
			// itself. This check must match the one in GetObjectData so the same values are
			// written and read.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAppraisalComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalCommentEntity>)info.GetValue("_crewAppraisalComments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalCommentEntity>));
				_crewAppraisalFormMappedClients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalFormMappedClientEntity>)info.GetValue("_crewAppraisalFormMappedClients", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalFormMappedClientEntity>));
				_crewAppraisalItemHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemHeaderEntity>)info.GetValue("_crewAppraisalItemHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemHeaderEntity>));
				_crewAppraisalQuestionMapping = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionMappingEntity>)info.GetValue("_crewAppraisalQuestionMapping", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionMappingEntity>));
				_crewAppraisalScales = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalScaleEntity>)info.GetValue("_crewAppraisalScales", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalScaleEntity>));
				_cRWOBAppraisals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>)info.GetValue("_cRWOBAppraisals", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>));
				// The lookup is the single related entity, stored whole, unlike the collections,
				// which are stored as null when empty.
				_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)info.GetValue("_crewAppraisalAttributeLookup", typeof(CrewAppraisalAttributeLookupEntity));
				if(_crewAppraisalAttributeLookup!=null)
				{
					// Re-subscribes to the lookup's save so this entity is told when the lookup is
					// saved, since event handlers are not restored by serialization.
					_crewAppraisalAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Restores the links between this entity and its related entities, which
				// serialization does not keep.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed due to a SyncRelatedEntityFields call</summary>
		/// <param name="fieldIndex">The field which changed</param>
		/// <remarks>Basically generated for all relations, however for any many-to-x relation it will do nothing, not required and not possible (no PK fields fetched)</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Only AalIdStatus is a foreign key here; changing it detaches the loaded lookup,
			// because that lookup no longer matches the key.
			switch((CrewAppraisalFormMaintainerFieldIndex)fieldIndex)
			{
				case CrewAppraisalFormMaintainerFieldIndex.AalIdStatus:
					// The lookup is told to drop this entity, but the foreign key is kept, since
					// it holds the new value just set.
					DesetupSyncCrewAppraisalAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is incorrect, the method will throw.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAppraisalAttributeLookup":
					this.CrewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)entity;
					break;
				case "CrewAppraisalComments":
					// Adds to the collection, creating it on first read, rather than replacing it.
					this.CrewAppraisalComments.Add((CrewAppraisalCommentEntity)entity);
					break;
				case "CrewAppraisalFormMappedClients":
					this.CrewAppraisalFormMappedClients.Add((CrewAppraisalFormMappedClientEntity)entity);
					break;
				case "CrewAppraisalItemHeaders":
					this.CrewAppraisalItemHeaders.Add((CrewAppraisalItemHeaderEntity)entity);
					break;
				case "CrewAppraisalQuestionMapping":
					this.CrewAppraisalQuestionMapping.Add((CrewAppraisalQuestionMappingEntity)entity);
					break;
				case "CrewAppraisalScales":
					this.CrewAppraisalScales.Add((CrewAppraisalScaleEntity)entity);
					break;
				case "CRWOBAppraisals":
					this.CRWOBAppraisals.Add((CRWOBAppraisalEntity)entity);
					break;
				default:
					// Names not known here are passed on, so other code can handle them.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations this entity has for a particular field. Is a wrapper around the (static) GetRelationsForField.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations</param>
		/// <returns>Relations for a field 'fieldName'</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for a field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					toReturn.Add(Relations.CrewAppraisalAttributeLookupEntityUsingAalIdStatus);
					break;
				case "CrewAppraisalComments":
					toReturn.Add(Relations.CrewAppraisalCommentEntityUsingAfmId);
					break;
				case "CrewAppraisalFormMappedClients":
					toReturn.Add(Relations.CrewAppraisalFormMappedClientEntityUsingAfmId);
					break;
				case "CrewAppraisalItemHeaders":
					toReturn.Add(Relations.CrewAppraisalItemHeaderEntityUsingAfmId);
					break;
				case "CrewAppraisalQuestionMapping":
					toReturn.Add(Relations.CrewAppraisalQuestionMappingEntityUsingAfmId);
					break;
				case "CrewAppraisalScales":
					toReturn.Add(Relations.CrewAppraisalScaleEntityUsingAfmId);
					break;
				case "CRWOBAppraisals":
					toReturn.Add(Relations.CRWOBAppraisalEntityUsingAfmId);
					break;
				default:
					break;
			}
			return toReturn;
		}
				
		/// <summary>
		/// Checks if a specific property name has a one-way relation with it's related entities
		/// </summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					SetupSyncCrewAppraisalAttributeLookup(relatedEntity);
					break;
				case "CrewAppraisalComments":
					this.CrewAppraisalComments.Add((CrewAppraisalCommentEntity)relatedEntity);
					break;
				case "CrewAppraisalFormMappedClients":
					this.CrewAppraisalFormMappedClients.Add((CrewAppraisalFormMappedClientEntity)relatedEntity);
					break;
				case "CrewAppraisalItemHeaders":
					this.CrewAppraisalItemHeaders.Add((CrewAppraisalItemHeaderEntity)relatedEntity);
					break;
				case "CrewAppraisalQuestionMapping":
					this.CrewAppraisalQuestionMapping.Add((CrewAppraisalQuestionMappingEntity)relatedEntity);
					break;
				case "CrewAppraisalScales":
					this.CrewAppraisalScales.Add((CrewAppraisalScaleEntity)relatedEntity);
					break;
				case "CRWOBAppraisals":
					this.CRWOBAppraisals.Add((CRWOBAppraisalEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property that matches the mapping with the fieldName specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call the method on the related entity (n:1) side</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					// Here the foreign key is reset as well, since the lookup is being removed,
					// not replaced by a new key.
					DesetupSyncCrewAppraisalAttributeLookup(false, true);
					break;
				case "CrewAppraisalComments":
					this.PerformRelatedEntityRemoval(this.CrewAppraisalComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalFormMappedClients":
					this.PerformRelatedEntityRemoval(this.CrewAppraisalFormMappedClients, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalItemHeaders":
					this.PerformRelatedEntityRemoval(this.CrewAppraisalItemHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalQuestionMapping":
					this.PerformRelatedEntityRemoval(this.CrewAppraisalQuestionMapping, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalScales":
					this.PerformRelatedEntityRemoval(this.CrewAppraisalScales, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAppraisals":
					this.PerformRelatedEntityRemoval(this.CRWOBAppraisals, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity references with a foreign key. Doesn't include subtype entities</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// none
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities reference this entity with a foreign key. Doesn't include subtype entities</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the lookup is returned here, since this entity's AalIdStatus points to it.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAppraisalAttributeLookup != null)
			{
				toReturn.Add(_crewAppraisalAttributeLookup);
			}

			return toReturn;
		}
				
		/// <summary>Gets the member entity collections.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading each property creates the collection if needed, so this list never holds
			// null, unlike the fields.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewAppraisalComments);
			toReturn.Add(this.CrewAppraisalFormMappedClients);
			toReturn.Add(this.CrewAppraisalItemHeaders);
			toReturn.Add(this.CrewAppraisalQuestionMapping);
			toReturn.Add(this.CrewAppraisalScales);
			toReturn.Add(this.CRWOBAppraisals);
			return toReturn;
		}



		/// <summary>
		/// GetObjectData implementation, used for serialization. Is a special GetObjectData which is 
		/// optimized for the framework based serialization. It will not serialize related entities 
		/// which are empty. This means that custom code executed in the constructor of an entity class 
		/// is NOT executed. As this framework will fill all collections and references with available data,
		/// this special GetObjectData will break the bi-directional references between the parent and the children
		/// in the relations, or with references to singly related entities. The framework applies fixes to the data after
		/// it has been deserialized, and an instance is fully constructed again, when it has been deserialized.
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The value names written here must match those read in the serialization constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only serialize if it will contain data. This will improve speed when doing many serialization cycles.
				// Additionally, this will prevent custom code in the constructor from being invoked during deserialization (e.g. NW Employee empty ctor)
				info.AddValue("_crewAppraisalComments", ((_crewAppraisalComments==null) || (_crewAppraisalComments.Count<=0) || base.MarkedForDeletion) ? null : _crewAppraisalComments);
				info.AddValue("_crewAppraisalFormMappedClients", ((_crewAppraisalFormMappedClients==null) || (_crewAppraisalFormMappedClients.Count<=0) || base.MarkedForDeletion) ? null : _crewAppraisalFormMappedClients);
				info.AddValue("_crewAppraisalItemHeaders", ((_crewAppraisalItemHeaders==null) || (_crewAppraisalItemHeaders.Count<=0) || base.MarkedForDeletion) ? null : _crewAppraisalItemHeaders);
				info.AddValue("_crewAppraisalQuestionMapping", ((_crewAppraisalQuestionMapping==null) || (_crewAppraisalQuestionMapping.Count<=0) || base.MarkedForDeletion) ? null : _crewAppraisalQuestionMapping);
				info.AddValue("_crewAppraisalScales", ((_crewAppraisalScales==null) || (_crewAppraisalScales.Count<=0) || base.MarkedForDeletion) ? null : _crewAppraisalScales);
				info.AddValue("_cRWOBAppraisals", ((_cRWOBAppraisals==null) || (_cRWOBAppraisals.Count<=0) || base.MarkedForDeletion) ? null : _cRWOBAppraisals);
				// A deleted entity drops its lookup reference, so it comes back without one.
				info.AddValue("_crewAppraisalAttributeLookup", (!this.MarkedForDeletion?_crewAppraisalAttributeLookup:null));
			}

			base.GetObjectData(info, context);
		}

				
		
		/// <summary>Gets all the relations of this Entity.</summary>
		/// <returns>List with all relations this entity has, informatively, collections that are empty</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalFormMaintainerRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, by their name</summary>
		/// <returns>Dictionary with name of the object as the key and the object as the value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Fields are used as they stand, so collections never read appear as null.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup);
			toReturn.Add("CrewAppraisalComments", _crewAppraisalComments);
			toReturn.Add("CrewAppraisalFormMappedClients", _crewAppraisalFormMappedClients);
			toReturn.Add("CrewAppraisalItemHeaders", _crewAppraisalItemHeaders);
			toReturn.Add("CrewAppraisalQuestionMapping", _crewAppraisalQuestionMapping);
			toReturn.Add("CrewAppraisalScales", _crewAppraisalScales);
			toReturn.Add("CRWOBAppraisals", _cRWOBAppraisals);
			return toReturn;
		}
				
		/// <summary>Gets the relation infos.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalComments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters children on their AfmId matching this entity's AfmId; with no AfmId set the
			// filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalCommentFields.AfmId, null, ComparisonOperator.Equal, this.AfmId));
			return bucket;
		}

		/// <summary>Gets the relation infos.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalFormMappedClients()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalFormMappedClientFields.AfmId, null, ComparisonOperator.Equal, this.AfmId));
			return bucket;
		}

		/// <summary>Gets the relation infos.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalItemHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalItemHeaderFields.AfmId, null, ComparisonOperator.Equal, this.AfmId));
			return bucket;
		}

		/// <summary>Gets the relation infos.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionMapping()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalQuestionMappingFields.AfmId, null, ComparisonOperator.Equal, this.AfmId));
			return bucket;
		}

		/// <summary>Gets the relation infos.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalScales()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalScaleFields.AfmId, null, ComparisonOperator.Equal, this.AfmId));
			return bucket;
		}

		/// <summary>Gets the relation infos.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAppraisals()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAppraisalFields.AfmId, null, ComparisonOperator.Equal, this.AfmId));
			return bucket;
		}

		/// <summary>Gets the relation infos.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters the lookup on AalId matching this entity's AalIdStatus.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalAttributeLookupFields.AalId, null, ComparisonOperator.Equal, this.AalIdStatus));
			return bucket;
		}
				

		/// <inheritdoc />
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalFormMaintainerEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crewAppraisalComments);
			collectionsQueue.Enqueue(this._crewAppraisalFormMappedClients);
			collectionsQueue.Enqueue(this._crewAppraisalItemHeaders);
			collectionsQueue.Enqueue(this._crewAppraisalQuestionMapping);
			collectionsQueue.Enqueue(this._crewAppraisalScales);
			collectionsQueue.Enqueue(this._cRWOBAppraisals);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the collections were added; the cast fails if the orders
			// differ.
			this._crewAppraisalComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalCommentEntity>) collectionsQueue.Dequeue();
			this._crewAppraisalFormMappedClients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalFormMappedClientEntity>) collectionsQueue.Dequeue();
			this._crewAppraisalItemHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemHeaderEntity>) collectionsQueue.Dequeue();
			this._crewAppraisalQuestionMapping = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionMappingEntity>) collectionsQueue.Dequeue();
			this._crewAppraisalScales = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalScaleEntity>) collectionsQueue.Dequeue();
			this._cRWOBAppraisals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts once it has been created, even if it is empty.
			toReturn |=(this._crewAppraisalComments != null);
			toReturn |=(this._crewAppraisalFormMappedClients != null);
			toReturn |=(this._crewAppraisalItemHeaders != null);
			toReturn |=(this._crewAppraisalQuestionMapping != null);
			toReturn |=(this._crewAppraisalScales != null);
			toReturn |=(this._cRWOBAppraisals != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			// Each flag in the required queue decides whether a new empty collection or null takes
			// that place; flags are read in the same order as the collections.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalCommentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalFormMappedClientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalFormMappedClientEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalItemHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalScaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalScaleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalEntityFactory))) : null);
		}
	
		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalFormMaintainerRelations Relations
		{
			// A new relations object is built on each read.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalFormMaintainerRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalComment' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalComments
		{
			// Indexing [0] relies on GetRelationsForField returning exactly one relation for this
			// name; a renamed case would make this throw.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalCommentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalComments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalCommentEntity, 0, null, null, null, null, "CrewAppraisalComments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalFormMappedClient' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalFormMappedClients
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalFormMappedClientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalFormMappedClientEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalFormMappedClients")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMappedClientEntity, 0, null, null, null, null, "CrewAppraisalFormMappedClients", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalItemHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalItemHeaders
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalItemHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalItemHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemHeaderEntity, 0, null, null, null, null, "CrewAppraisalItemHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalQuestionMapping' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionMapping
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalQuestionMapping")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionMappingEntity, 0, null, null, null, null, "CrewAppraisalQuestionMapping", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalScale' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalScales
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalScaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalScaleEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalScales")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalScaleEntity, 0, null, null, null, null, "CrewAppraisalScales", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAppraisal' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAppraisals
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAppraisals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, 0, null, null, null, null, "CRWOBAppraisals", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalAttributeLookup
		{
			// This path goes the other way from the others: many forms to one lookup, joined on
			// AalIdStatus.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, 0, null, null, null, null, "CrewAppraisalAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty entry, so a lookup by any field name finds a table, while
			// the type's own table stays empty.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalIdStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmIsActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmIsDefault", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmIsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmQuestionDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmQuestionTitle", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmSubmittedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmSubmittedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmVersionNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmVmsurlLink", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		

		/// <summary>Removes the sync logic for member _crewAppraisalAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching clears the reference in every case, even when no lookup was set.
			this.PerformDesetupSyncRelatedEntity( _crewAppraisalAttributeLookup, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookupPropertyChanged ), "CrewAppraisalAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalFormMaintainerRelations.CrewAppraisalAttributeLookupEntityUsingAalIdStatusStatic, true, signalRelatedEntity, "CrewAppraisalFormMaintainers", resetFKFields, new int[] { (int)CrewAppraisalFormMaintainerFieldIndex.AalIdStatus } );
			_crewAppraisalAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _crewAppraisalAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so no handlers are added twice.
			if(_crewAppraisalAttributeLookup!=relatedEntity)
			{
				// The old lookup is detached first, telling it and clearing the key, before the
				// new one is attached.
				DesetupSyncCrewAppraisalAttributeLookup(true, true);
				_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewAppraisalAttributeLookup, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookupPropertyChanged ), "CrewAppraisalAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalFormMaintainerRelations.CrewAppraisalAttributeLookupEntityUsingAalIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a new CrewAppraisalAttributeLookup instance is set, and this CrewAppraisalFormMaintainerEntity is contained in that instance</summary>
		/// <param name="sender">The CrewAppraisalAttributeLookupEntity instance which fired the event.</param>
		/// <param name="e">event arguments.</param>
		private void OnCrewAppraisalAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAppraisalFormMaintainerEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are; otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		
                /// <summary>Event which is raised when the validity of this entity has changed</summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>Gets or sets a value indicating whether this instance is a valid entity.</summary>
		public bool IsValidEntity { 
										get
			{
				return this._isValid;
			}
			set
			{
				// The event fires only on an actual change of the flag, so setting the same value
				// twice raises it once.
				if(this._isValid != value)
				{
					this._isValid = value;
					if(this.ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		
		
		#region Validation
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
        /// <summary>
        /// Runs the validations for this entity
        /// </summary>
        /// <returns>returns <c>true</c> if successfully validated, <c>false</c> otherwise</returns>
        public bool ValidateThis()
        {
            // Every rule runs; none stops the others. A rule reports a failure by returning
            // non-empty text, which is stored as that field's error.
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The error is recorded against the field name used as the rule's key, and a
                    // change is raised so bound views show it.
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            
            // Validity counts every stored field error, including ones added by
            // SetRelatedEntityFieldError or set before this call, not only those from this run.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
        #endregion

        #region Custom Auditing

        /// <summary>
        /// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped, here AfmCreatedBy, AfmCreatedOn, AfmUpdatedBy and
        /// AfmUpdatedOn. Renaming one of these fields would turn off its stamping without any
        /// error.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator, so saving with auditing on
            // needs a configured container.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (string field in this.Fields.GetFieldNames())
            {
                //creating, so only set on created fields
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field unchanged, so a value set by the caller,
                        // or the database default, remains.
                        if (contextUserService.GetCurrentUser().UserId != null) Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local server time is used, not UTC, for both the created and updated
                        // stamps.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                //always update updated fields, independent of if its new or existing
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null) Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }

            }
        }

        #endregion

        #region Custom Knobs

        /// <summary>
        /// Lets a caller keep audit stamps it has set itself; the default is false, so stamping is
        /// on.
        /// </summary>
        public bool ByPassAutoAuditing { set; get; }

        #endregion

        #region Custom LLBLGen Logic

        /// <summary>
        /// Order matters here: audit stamps are written before validation, so rules see the stamped
        /// values, and the key is generated only after validation passes, so rules on a new entity
        /// run while the key may still be null.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            #region Custom Validation
            // When set, CreatedBy/CreatedOn/UpdatedBy/UpdatedOn are left as the caller set them,
            // and validation still runs.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // A failed validation throws before the key is generated, so an invalid new entity
            // leaves the save without a key.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                // Each field's error text goes on its own line after the fixed heading; with no
                // per-field errors the message is just the heading.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }
            #endregion

            #region Automate Primary Key Generation
            // A key is generated only when all of these hold: the entity is new, the key is one
            // string field, it is still null, and the generator accepts this entity. In any other
            // case the key is left as it is.
            if (IsNew)
            {
                //PK must be a single field
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        //Only create PK if it has not been explicitly set
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved through the service locator on each save,
                            // so a container must be set up before any new entity is saved.
                            var PrimaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            //only evrato standard ids can be generated this way.
                            if (PrimaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newKey = PrimaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }
                    }
                }
            }
            #endregion
        }

        #endregion

        /// <summary>Sets the errors.</summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Stores the error the same way a validation rule does, so it makes the next
            // ValidateThis report the entity as invalid.
            SetEntityFieldError(fieldname, result, false);
                OnPropertyChanged(fieldname);
        }
        

        #region Custom Property Declarations
        /// <summary>Gets the custom properties for this entity type.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType {
            get { return CustomProperties; }
        }
        
        /// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
        public static Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {
            get { return _fieldsCustomProperties; }
        }
        
        /// <summary>The custom properties for the fields of the type of this entity instance.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType {
            get { return FieldsCustomProperties; }
        }


        /// <summary>Gets or sets the AalIdStatus field. </summary>
        public virtual System.String AalIdStatus {
            // Passing true reads the field as non-nullable.
            get { return (System.String)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.AalIdStatus, true); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.AalIdStatus, value); }
        }


        /// <summary>Gets or sets the AfmCreatedBy field. </summary>
        public virtual System.String AfmCreatedBy {
            get { return (System.String)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmCreatedBy, true); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmCreatedBy, value); }
        }


        /// <summary>Gets or sets the AfmCreatedOn field. </summary>
        public virtual System.DateTime AfmCreatedOn {
            get { return (System.DateTime)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmCreatedOn, true); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmCreatedOn, value); }
        }


        /// <summary>Gets or sets the AfmId field. </summary>
        public virtual System.String AfmId {
            get { return (System.String)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmId, true); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmId, value); }
        }


        /// <summary>Gets or sets the AfmIsActive field. </summary>
        public virtual System.Nullable<System.Boolean> AfmIsActive {
            // Passing false reads the field as nullable, so a database null comes back as null.
            get { return (System.Nullable<System.Boolean>)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmIsActive, false); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmIsActive, value); }
        }


        /// <summary>Gets or sets the AfmIsDefault field. </summary>
        public virtual System.Nullable<System.Boolean> AfmIsDefault {
            get { return (System.Nullable<System.Boolean>)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmIsDefault, false); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmIsDefault, value); }
        }


        /// <summary>Gets or sets the AfmIsDeleted field. </summary>
        public virtual System.Boolean AfmIsDeleted {
            get { return (System.Boolean)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmIsDeleted, true); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmIsDeleted, value); }
        }


        /// <summary>Gets or sets the AfmName field. </summary>
        public virtual System.String AfmName {
            get { return (System.String)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmName, true); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmName, value); }
        }


        /// <summary>Gets or sets the AfmQuestionDesc field. </summary>
        public virtual System.String AfmQuestionDesc {
            get { return (System.String)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmQuestionDesc, true); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmQuestionDesc, value); }
        }


        /// <summary>Gets or sets the AfmQuestionTitle field. </summary>
        public virtual System.String AfmQuestionTitle {
            get { return (System.String)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmQuestionTitle, true); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmQuestionTitle, value); }
        }


        /// <summary>Gets or sets the AfmSubmittedBy field. </summary>
        public virtual System.String AfmSubmittedBy {
            get { return (System.String)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmSubmittedBy, true); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmSubmittedBy, value); }
        }


        /// <summary>Gets or sets the AfmSubmittedOn field. </summary>
        public virtual System.Nullable<System.DateTime> AfmSubmittedOn {
            get { return (System.Nullable<System.DateTime>)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmSubmittedOn, false); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmSubmittedOn, value); }
        }


        /// <summary>Gets or sets the AfmUpdatedBy field. </summary>
        public virtual System.String AfmUpdatedBy {
            get { return (System.String)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmUpdatedBy, true); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmUpdatedBy, value); }
        }


        /// <summary>Gets or sets the AfmUpdatedOn field. </summary>
        public virtual System.DateTime AfmUpdatedOn {
            get { return (System.DateTime)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmUpdatedOn, true); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmUpdatedOn, value); }
        }


        /// <summary>Gets or sets the AfmVersionNumber field. </summary>
        public virtual System.String AfmVersionNumber {
            get { return (System.String)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmVersionNumber, true); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmVersionNumber, value); }
        }


        /// <summary>Gets or sets the AfmVmsurlLink field. </summary>
        public virtual System.String AfmVmsurlLink {
            get { return (System.String)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmVmsurlLink, true); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.AfmVmsurlLink, value); }
        }


        /// <summary>Gets or sets the Rowguid field. </summary>
        public virtual System.Guid Rowguid {
            get { return (System.Guid)GetValue((int)CrewAppraisalFormMaintainerFieldIndex.Rowguid, true); }
            set	{ SetValue((int)CrewAppraisalFormMaintainerFieldIndex.Rowguid, value); }
        }

        /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;CrewAppraisalCommentEntity&gt; collection the related entities of type 'CrewAppraisalComments' which are related to this entity via a relation of type '1:n'. <br/><br/></summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalCommentEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalCommentEntity> CrewAppraisalComments
        {
            get
            {
                // Created on first read and kept, so later reads return the same collection.
                return GetOrCreateEntityCollection<CrewAppraisalCommentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalCommentEntityFactory>("CrewAppraisalFormMaintainer", true, false, ref _crewAppraisalComments);
            }
        }

        /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;CrewAppraisalFormMappedClientEntity&gt; collection the related entities of type 'CrewAppraisalFormMappedClients' which are related to this entity via a relation of type '1:n'. <br/><br/></summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalFormMappedClientEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalFormMappedClientEntity> CrewAppraisalFormMappedClients
        {
            get
            {
                return GetOrCreateEntityCollection<CrewAppraisalFormMappedClientEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalFormMappedClientEntityFactory>("CrewAppraisalFormMaintainer", true, false, ref _crewAppraisalFormMappedClients);
            }
        }

        /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;CrewAppraisalItemHeaderEntity&gt; collection the related entities of type 'CrewAppraisalItemHeaders' which are related to this entity via a relation of type '1:n'. <br/><br/></summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalItemHeaderEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemHeaderEntity> CrewAppraisalItemHeaders
        {
            get
            {
                return GetOrCreateEntityCollection<CrewAppraisalItemHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalItemHeaderEntityFactory>("CrewAppraisalFormMaintainer", true, false, ref _crewAppraisalItemHeaders);
            }
        }

        /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;CrewAppraisalQuestionMappingEntity&gt; collection the related entities of type 'CrewAppraisalQuestionMapping' which are related to this entity via a relation of type '1:n'. <br/><br/></summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalQuestionMappingEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionMappingEntity> CrewAppraisalQuestionMapping
        {
            get
            {
                return GetOrCreateEntityCollection<CrewAppraisalQuestionMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionMappingEntityFactory>("CrewAppraisalFormMaintainer", true, false, ref _crewAppraisalQuestionMapping);
            }
        }

        /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;CrewAppraisalScaleEntity&gt; collection the related entities of type 'CrewAppraisalScales' which are related to this entity via a relation of type '1:n'. <br/><br/></summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalScaleEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalScaleEntity> CrewAppraisalScales
        {
            get
            {
                return GetOrCreateEntityCollection<CrewAppraisalScaleEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalScaleEntityFactory>("CrewAppraisalFormMaintainer", true, false, ref _crewAppraisalScales);
            }
        }

        /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;CRWOBAppraisalEntity&gt; collection the related entities of type 'CRWOBAppraisals' which are related to this entity via a relation of type '1:n'. <br/><br/></summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAppraisalEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity> CRWOBAppraisals
        {
            get
            {
                return GetOrCreateEntityCollection<CRWOBAppraisalEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalEntityFactory>("CrewAppraisalFormMaintainer", true, false, ref _cRWOBAppraisals);
            }
        }

        /// <summary>Gets / sets related entity of type 'CrewAppraisalAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrewAppraisalAttributeLookupEntity CrewAppraisalAttributeLookup
        {
            get
            {
                return _crewAppraisalAttributeLookup;
            }
            set
            {
                // While deserializing, the lookup is attached directly, since the other side is
                // being restored by the framework at the same time.
                if(this.IsDeserializing)
                {
                    SetupSyncCrewAppraisalAttributeLookup(value);
                }
                else
                {
                    // Outside deserialization, assigning goes through the framework so both sides
                    // of the relation and the AalIdStatus key stay in step; null removes the
                    // lookup.
                    SetSingleRelatedEntityNavigator(value, "CrewAppraisalFormMaintainers", "CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup, true); 
                }
            }
        }


        /// <summary>Returns the hierarchy type this entity is in.</summary>
		/// <returns>Hierarchy type this entity is in.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns if the entity is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType
	    {
			get { return false; }
		}

		/// <summary>Returns the type of this entity as an int. Is the actual value of a element of the enum EvraTo.DataServices.ShipSure.DAL.EntityType.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMaintainerEntity; }
		}

		#endregion
		

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Custom Entity Member Names
        /// <summary>Member names meant usable in expressions etc.</summary>
        public static class MemberNames
        {
			/// <summary>Member name CrewAppraisalAttributeLookup</summary>
			public static readonly string CrewAppraisalAttributeLookup = "CrewAppraisalAttributeLookup";
			/// <summary>Member name CrewAppraisalComments</summary>
			public static readonly string CrewAppraisalComments = "CrewAppraisalComments";
			/// <summary>Member name CrewAppraisalFormMappedClients</summary>
			public static readonly string CrewAppraisalFormMappedClients = "CrewAppraisalFormMappedClients";
			/// <summary>Member name CrewAppraisalItemHeaders</summary>
			public static readonly string CrewAppraisalItemHeaders = "CrewAppraisalItemHeaders";
			/// <summary>Member name CrewAppraisalQuestionMapping</summary>
			public static readonly string CrewAppraisalQuestionMapping = "CrewAppraisalQuestionMapping";
			/// <summary>Member name CrewAppraisalScales</summary>
			public static readonly string CrewAppraisalScales = "CrewAppraisalScales";
			/// <summary>Member name CRWOBAppraisals</summary>
			public static readonly string CRWOBAppraisals = "CRWOBAppraisals";
		}
		#endregion
	}
}
