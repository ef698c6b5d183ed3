using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewDocumentStatus'.<br/><br/></summary>
	[Serializable]
	public class CrewDocumentStatusEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewArchiveDocumentEntity> _crewArchiveDocument;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentEntity> _crewDocuments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentArchivedEntity> _crewDocumentArchiveds;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity> _cRWDocVerificationTrackers;
		private CrewDocumentTypeGroupEntity _crewDocumentTypeGroup;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewDocumentStatusEntity()
		{
			// The static tables must exist before any instance reads the custom properties.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public CrewDocumentStatusEntity()
			: base("CrewDocumentStatusEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to use for the fields in this entity. Will be linked into this entity, so make sure you're using a clone if the fields are already in use.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		public CrewDocumentStatusEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("CrewDocumentStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewDocumentStatusEntity</param>
		public CrewDocumentStatusEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("CrewDocumentStatusEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="dstId">PK value for CrewDocumentStatus which data should be fetched into this CrewDocumentStatus object</param>
		public CrewDocumentStatusEntity(System.String dstId) : base("CrewDocumentStatusEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so that InitClassEmpty does not replace the
			// fields holding it.
			this.DstId = dstId;
		}

		/// <summary>CTor</summary>
		/// <param name="dstId">PK value for CrewDocumentStatus which data should be fetched into this CrewDocumentStatus object</param>
		/// <param name="validator">The custom validator object for this CrewDocumentStatusEntity</param>
		public CrewDocumentStatusEntity(System.String dstId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("CrewDocumentStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.DstId = dstId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewDocumentStatusEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// The field initializer does not run on this deserialization path, so the rule
			// dictionary must be created here. Without it, ValidateThis would throw on a
			// deserialized entity.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// In fast serialization mode the related data is carried by the ORM's own serializer.
			// In that mode, only this slow path reads the related members from the info bag.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewArchiveDocument = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewArchiveDocumentEntity>)info.GetValue("_crewArchiveDocument", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewArchiveDocumentEntity>));
				_crewDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentEntity>)info.GetValue("_crewDocuments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentEntity>));
				_crewDocumentArchiveds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentArchivedEntity>)info.GetValue("_crewDocumentArchiveds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentArchivedEntity>));
				_cRWDocVerificationTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity>)info.GetValue("_cRWDocVerificationTrackers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity>));
				_crewDocumentTypeGroup = (CrewDocumentTypeGroupEntity)info.GetValue("_crewDocumentTypeGroup", typeof(CrewDocumentTypeGroupEntity));
				// The AfterSave handler is re-attached to the deserialized group. Event
				// subscriptions are not serialized, so the link would otherwise be lost.
				if(_crewDocumentTypeGroup!=null)
				{
					_crewDocumentTypeGroup.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				// Must run after all related members are restored, so that the base class fixes up
				// fields against the loaded state.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field value has been changed. This function will look for the to be resetted related entity properties for the field
		/// with index fieldIndex, then will de-synchronize these properties. This function will furthermore call the base class with the same call, so inheritors can
		/// de-sync as well. </summary>
		/// <param name="fieldIndex">Type of the index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewDocumentStatusFieldIndex)fieldIndex)
			{
				// Changing CdtId detaches the loaded type group, since that group no longer
				// matches the new key value.
				case CrewDocumentStatusFieldIndex.CdtId:
					DesetupSyncCrewDocumentTypeGroup(true, false);
					break;
				default:
					// no FK in self, is handled by a RelatedEntity
					break;
			}

			// Always call the base method, even if the index can't be found here, it can be found by a derived class!
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Sets a single RelatedEntity property which has as target name 'targetPropertyName'. Used by prefetch path logic</summary>
		/// <param name="propertyName">Name of the property which will get the relation target specified</param>
		/// <param name="entity">Entity to assign to the property.</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMSetEntityFailedException">Thrown when the related entity assignment failed for some reason</exception>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewDocumentTypeGroup":
					this.CrewDocumentTypeGroup = (CrewDocumentTypeGroupEntity)entity;
					break;
				case "CrewArchiveDocument":
					this.CrewArchiveDocument.Add((CrewArchiveDocumentEntity)entity);
					break;
				case "CrewDocuments":
					this.CrewDocuments.Add((CrewDocumentEntity)entity);
					break;
				case "CrewDocumentArchiveds":
					this.CrewDocumentArchiveds.Add((CrewDocumentArchivedEntity)entity);
					break;
				case "CRWDocVerificationTrackers":
					this.CRWDocVerificationTrackers.Add((CRWDocVerificationTrackerEntity)entity);
					break;
				default:
					// Names not handled here are passed to the extension hook.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity for the fieldtype specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>
		/// IEntityRelation objects which represent the relations the field specified has with other elements in the model.
		/// </returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for the field specified. This function does the same as the instance method but is static so can be used by other static functions</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>IEntityRelation objects which represent the relations the entityfield has with other elements in the model.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection for an unknown field name, never null.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewDocumentTypeGroup":
					toReturn.Add(Relations.CrewDocumentTypeGroupEntityUsingCdtId);
					break;
				case "CrewArchiveDocument":
					toReturn.Add(Relations.CrewArchiveDocumentEntityUsingDstId);
					break;
				case "CrewDocuments":
					toReturn.Add(Relations.CrewDocumentEntityUsingDstId);
					break;
				case "CrewDocumentArchiveds":
					toReturn.Add(Relations.CrewDocumentArchivedEntityUsingDstId);
					break;
				case "CRWDocVerificationTrackers":
					toReturn.Add(Relations.CRWDocVerificationTrackerEntityUsingDstId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Determines whether the relations the entity has defined with other entities have to be walked to find other entities which are related to this entity, as well.</summary>
		/// <remarks>Only useful for recursive persistence logic, like in UnitOfWork2 instances.</remarks>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null name means a check over the whole entity. With no one-way relations
				// counted here, the result comes from the base class alone.
				case null:
					// No CS checks needed as all FK fields in this entity are mapped onto fields in targets which are 1:1 coupled.
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(propertyName);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set as a new property</param>
		/// <param name="fieldName">Name of the field mapping onto the property to set.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDocumentTypeGroup":
					SetupSyncCrewDocumentTypeGroup(relatedEntity);
					break;
				case "CrewArchiveDocument":
					this.CrewArchiveDocument.Add((CrewArchiveDocumentEntity)relatedEntity);
					break;
				case "CrewDocuments":
					this.CrewDocuments.Add((CrewDocumentEntity)relatedEntity);
					break;
				case "CrewDocumentArchiveds":
					this.CrewDocumentArchiveds.Add((CrewDocumentArchivedEntity)relatedEntity);
					break;
				case "CRWDocVerificationTrackers":
					this.CRWDocVerificationTrackers.Add((CRWDocVerificationTrackerEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which maps onto the fieldname specified and which is related to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Related entity which is currently related to this entity, in the property which maps onto fieldname. </param>
		/// <param name="fieldName">Name of the field mapping onto the property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation in the related entity</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewDocumentTypeGroup":
					DesetupSyncCrewDocumentTypeGroup(false, true);
					break;
				case "CrewArchiveDocument":
					base.PerformRelatedEntityRemoval(this.CrewArchiveDocument, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDocuments":
					base.PerformRelatedEntityRemoval(this.CrewDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDocumentArchiveds":
					base.PerformRelatedEntityRemoval(this.CrewDocumentArchiveds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWDocVerificationTrackers":
					base.PerformRelatedEntityRemoval(this.CRWDocVerificationTrackers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a collection of all the EntityRelation objects the type of this instance has with other entity types. </summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewDocumentStatusRelations().GetAllRelations();
		}
		

		/// <summary>Gets all related data objects, stored in properties with attribute FetchableAttribute</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because no related entity depends on this status as a single
			// reference.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets all related data objects, stored in properties with attribute FetchableAttribute</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The type group is the only entity this status depends on, so it is included only
			// when it has been loaded.
			if(_crewDocumentTypeGroup!=null)
			{
				toReturn.Add(_crewDocumentTypeGroup);
			}
			return toReturn;
		}

		/// <summary>Gets all related data collections, stored in properties with attribute FetchableAttribute</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.CrewArchiveDocument);
			toReturn.Add(this.CrewDocuments);
			toReturn.Add(this.CrewDocumentArchiveds);
			toReturn.Add(this.CRWDocVerificationTrackers);
			return toReturn;
		}

		/// <summary>Initiates a serialization action using the data passed.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// <remarks>Completed by overridden instances in inheritors of this class.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Must match the field names and mode condition read in the deserialization
			// constructor. A renamed key here would come back as a missing value on
			// deserialization.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Empty collections, and all related data of an entity marked for deletion, are
				// written as null so that they are not carried across.
				info.AddValue("_crewArchiveDocument", ((_crewArchiveDocument!=null) && (_crewArchiveDocument.Count>0) && !this.MarkedForDeletion) ? _crewArchiveDocument : null);
				info.AddValue("_crewDocuments", ((_crewDocuments!=null) && (_crewDocuments.Count>0) && !this.MarkedForDeletion) ? _crewDocuments : null);
				info.AddValue("_crewDocumentArchiveds", ((_crewDocumentArchiveds!=null) && (_crewDocumentArchiveds.Count>0) && !this.MarkedForDeletion) ? _crewDocumentArchiveds : null);
				info.AddValue("_cRWDocVerificationTrackers", ((_cRWDocVerificationTrackers!=null) && (_cRWDocVerificationTrackers.Count>0) && !this.MarkedForDeletion) ? _cRWDocVerificationTrackers : null);
				info.AddValue("_crewDocumentTypeGroup", (!this.MarkedForDeletion?_crewDocumentTypeGroup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewArchiveDocument()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters the archive documents by this status's DstId. If DstId is unset, the filter
			// compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewArchiveDocumentFields.DstId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DstId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewDocuments()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentFields.DstId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DstId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewDocumentArchiveds()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentArchivedFields.DstId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DstId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCRWDocVerificationTrackers()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWDocVerificationTrackerFields.DstId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DstId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewDocumentTypeGroup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters by this entity's CdtId, selecting the parent group rather than child rows.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentTypeGroupFields.CdtId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CdtId));
			return bucket;
		}



		/// <summary>Creates a new instance of the related entity class.</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentStatusEntityFactory));	
		}

		/// <summary>Adds the member collections to the collection queue (m2m).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of these four enqueues must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue.
			// Otherwise the casts fail or collections end up swapped.
			collectionsQueue.Enqueue(_crewArchiveDocument);
			collectionsQueue.Enqueue(_crewDocuments);
			collectionsQueue.Enqueue(_crewDocumentArchiveds);
			collectionsQueue.Enqueue(_cRWDocVerificationTrackers);
		}

		/// <summary>Gets the member collections from the collection queue (m2m).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue enqueues. The base
			// call runs first because the base's entries come first in the queue.
			_crewArchiveDocument = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewArchiveDocumentEntity>)collectionsQueue.Dequeue();
			_crewDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentEntity>)collectionsQueue.Dequeue();
			_crewDocumentArchiveds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentArchivedEntity>)collectionsQueue.Dequeue();
			_cRWDocVerificationTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has m:n related entities which are referenced using an in-memory, memory persisted construct (so no db tables).</summary>
		/// <returns>true if m:n entities are populated.</returns>
		/// <remarks>contains code and logic for specialActions during persistence, like delete/insert logic for in-db persistent m:n collections</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated as soon as it has been created, even if it is
			// empty. Reading any collection property creates it.
			toReturn |= this._crewArchiveDocument != null;
			toReturn |= this._crewDocuments != null;
			toReturn |= this._crewDocumentArchiveds != null;
			toReturn |= this._cRWDocVerificationTrackers != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		

		/// <summary>Creates the member em:n related entity collections and places them into the collectionsQueue so they can be used by a containing object</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue, taken in the same order as the collections, decides
			// whether a collection is created or a null is queued in its place.
			collectionsQueue.Enqueue((requiredQueue.Dequeue()? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewArchiveDocumentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewArchiveDocumentEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue()? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue()? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentArchivedEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentArchivedEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue()? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWDocVerificationTrackerEntityFactory))) : null));
		}

		/// <summary>Gets the relateddata of this entity for the purpose of serialization, it will return a collection of 0..n entries with every entry being a keyvaluepair of string and object, where the string is the key name and the object the related data ( an entity, an array of entities or a collection</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewDocumentTypeGroup", _crewDocumentTypeGroup);
			toReturn.Add("CrewArchiveDocument", _crewArchiveDocument);
			toReturn.Add("CrewDocuments", _crewDocuments);
			toReturn.Add("CrewDocumentArchiveds", _crewDocumentArchiveds);
			toReturn.Add("CRWDocVerificationTrackers", _cRWDocVerificationTrackers);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
	
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field starts with an empty custom-property table. The class-level table also
			// starts empty.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add(EvraTo.DataServices.ShipSure.DAL.CrewDocumentStatusFieldIndex.CdtId.ToString(), fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add(EvraTo.DataServices.ShipSure.DAL.CrewDocumentStatusFieldIndex.DstDescription.ToString(), fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add(EvraTo.DataServices.ShipSure.DAL.CrewDocumentStatusFieldIndex.DstId.ToString(), fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add(EvraTo.DataServices.ShipSure.DAL.CrewDocumentStatusFieldIndex.DstIsApplicableForCra.ToString(), fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add(EvraTo.DataServices.ShipSure.DAL.CrewDocumentStatusFieldIndex.DstIsApplicableForFullTerm.ToString(), fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add(EvraTo.DataServices.ShipSure.DAL.CrewDocumentStatusFieldIndex.DstOrder.ToString(), fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add(EvraTo.DataServices.ShipSure.DAL.CrewDocumentStatusFieldIndex.DstShortCode.ToString(), fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add(EvraTo.DataServices.ShipSure.DAL.CrewDocumentStatusFieldIndex.DstUpdatedBy.ToString(), fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add(EvraTo.DataServices.ShipSure.DAL.CrewDocumentStatusFieldIndex.DstUpdatedOn.ToString(), fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add(EvraTo.DataServices.ShipSure.DAL.CrewDocumentStatusFieldIndex.Rowguid.ToString(), fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewDocumentTypeGroup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentTypeGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and the relation sync for the current group.
			// When resetFKFields is true, CdtId is also cleared, and the local reference is
			// dropped afterwards.
			base.PerformDesetupSyncRelatedEntity( _crewDocumentTypeGroup, new PropertyChangedEventHandler( OnCrewDocumentTypeGroupPropertyChanged ), "CrewDocumentTypeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentStatusRelations.CrewDocumentTypeGroupEntityUsingCdtIdStatic, true, signalRelatedEntity, "CrewDocumentStatuses", resetFKFields, new int[] { (int)CrewDocumentStatusFieldIndex.CdtId } );		
			_crewDocumentTypeGroup = null;
		}

		/// <summary>setups the sync logic for member _crewDocumentTypeGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityTypeCrewDocumentTypeGroup</param>
		private void SetupSyncCrewDocumentTypeGroup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reassigning the same group does nothing. Otherwise the old group is detached, with
			// the related entity signalled and CdtId reset, before the new one is linked.
			if(_crewDocumentTypeGroup!=relatedEntity)
			{		
				DesetupSyncCrewDocumentTypeGroup(true, true);
				_crewDocumentTypeGroup = (CrewDocumentTypeGroupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewDocumentTypeGroup, new PropertyChangedEventHandler( OnCrewDocumentTypeGroupPropertyChanged ), "CrewDocumentTypeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentStatusRelations.CrewDocumentTypeGroupEntityUsingCdtIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entities</summary>
		/// <param name="sender">the sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewDocumentTypeGroupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No group property change needs handling at present. The handler exists so the sync
			// setup has a callback to hook and unhook.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewDocumentStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Uses the supplied fields when given, for prefetch use, and otherwise creates fresh
			// ones, so the entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns the relation objects to related entities.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewDocumentStatusRelations Relations
		{
			// Returns a new relations object on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewDocumentStatusRelations(); }
		}

		/// <summary>Returns a hashtable with custom properties set for this class. Key is the member name of this entity class for which the custom properties were defined, value is a dictionary with key the custom property name and value the custom property value.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns prefetch path elements</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewArchiveDocument
		{
			get
			{
				// The relation is taken as the first entry for the field name. Changing the key in
				// GetRelationsForField would make index 0 fail with an out-of-range error.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewArchiveDocumentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewArchiveDocumentEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewArchiveDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewArchiveDocumentEntity, 0, null, null, null, null, "CrewArchiveDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns prefetch path elements</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewDocuments
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, 0, null, null, null, null, "CrewDocuments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns prefetch path elements</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewDocumentArchiveds
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentArchivedEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentArchivedEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewDocumentArchiveds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentArchivedEntity, 0, null, null, null, null, "CrewDocumentArchiveds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns prefetch path elements</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCRWDocVerificationTrackers
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWDocVerificationTrackerEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CRWDocVerificationTrackers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWDocVerificationTrackerEntity, 0, null, null, null, null, "CRWDocVerificationTrackers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns prefetch path elements</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewDocumentTypeGroup
		{
			get
			{
				// This is many-to-one, so at most one group is loaded per status, unlike the
				// one-to-many paths above.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentTypeGroupEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentTypeGroupEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewDocumentTypeGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeGroupEntity, 0, null, null, null, null, "CrewDocumentTypeGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets a hashtable with custom properties set for the fields of this entity. Key is the field name, value is a dictionary with key the custom property name and value the custom property value.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets a hashtable with custom properties set for the fields of this entity. Key is the field name, value is a dictionary with key the custom property name and value the custom property value.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties; }
		}

		/// <summary>Gets a hashtable with custom properties set for the fields of this entity. Key is the field name, value is a dictionary with key the custom property name and value the custom property value.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CdtId property of the Entity CrewDocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on   table field: "CREW_DOCUMENT_STATUS"."CDT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CdtId
		{
			get { return (System.String)GetValue((int)CrewDocumentStatusFieldIndex.CdtId, true); }
			set	{ SetValue((int)CrewDocumentStatusFieldIndex.CdtId, value); }
		}

		/// <summary>The DstDescription property of the Entity CrewDocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on   table field: "CREW_DOCUMENT_STATUS"."DST_DESCRIPTION".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DstDescription
		{
			get { return (System.String)GetValue((int)CrewDocumentStatusFieldIndex.DstDescription, true); }
			set	{ SetValue((int)CrewDocumentStatusFieldIndex.DstDescription, value); }
		}

		/// <summary>The DstId property of the Entity CrewDocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on  Database primary key field "CREW_DOCUMENT_STATUS"."DST_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String DstId
		{
			get { return (System.String)GetValue((int)CrewDocumentStatusFieldIndex.DstId, true); }
			set	{ SetValue((int)CrewDocumentStatusFieldIndex.DstId, value); }
		}

		/// <summary>The DstIsApplicableForCra property of the Entity CrewDocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on   table field: "CREW_DOCUMENT_STATUS"."DST_IS_APPLICABLE_FOR_CRA".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean DstIsApplicableForCra
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentStatusFieldIndex.DstIsApplicableForCra, true); }
			set	{ SetValue((int)CrewDocumentStatusFieldIndex.DstIsApplicableForCra, value); }
		}

		/// <summary>The DstIsApplicableForFullTerm property of the Entity CrewDocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on   table field: "CREW_DOCUMENT_STATUS"."DST_IS_APPLICABLE_FOR_FULL_TERM".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean DstIsApplicableForFullTerm
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentStatusFieldIndex.DstIsApplicableForFullTerm, true); }
			set	{ SetValue((int)CrewDocumentStatusFieldIndex.DstIsApplicableForFullTerm, value); }
		}

		/// <summary>The DstOrder property of the Entity CrewDocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on   table field: "CREW_DOCUMENT_STATUS"."DST_ORDER".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 DstOrder
		{
			get { return (System.Int32)GetValue((int)CrewDocumentStatusFieldIndex.DstOrder, true); }
			set	{ SetValue((int)CrewDocumentStatusFieldIndex.DstOrder, value); }
		}

		/// <summary>The DstShortCode property of the Entity CrewDocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on   table field: "CREW_DOCUMENT_STATUS"."DST_SHORT_CODE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DstShortCode
		{
			get { return (System.String)GetValue((int)CrewDocumentStatusFieldIndex.DstShortCode, true); }
			set	{ SetValue((int)CrewDocumentStatusFieldIndex.DstShortCode, value); }
		}

		/// <summary>The DstUpdatedBy property of the Entity CrewDocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on   table field: "CREW_DOCUMENT_STATUS"."DST_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DstUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewDocumentStatusFieldIndex.DstUpdatedBy, true); }
			set	{ SetValue((int)CrewDocumentStatusFieldIndex.DstUpdatedBy, value); }
		}

		/// <summary>The DstUpdatedOn property of the Entity CrewDocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on   table field: "CREW_DOCUMENT_STATUS"."DST_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime DstUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewDocumentStatusFieldIndex.DstUpdatedOn, true); }
			set	{ SetValue((int)CrewDocumentStatusFieldIndex.DstUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewDocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on   table field: "CREW_DOCUMENT_STATUS"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewDocumentStatusFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewDocumentStatusFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewArchiveDocumentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewArchiveDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewArchiveDocumentEntity> CrewArchiveDocument
		{
			// The collection is created on first read, so this getter never returns null. Reading
			// it also causes HasPopulatedMemberEntityCollections to return true.
			get	{ return GetOrCreateEntityCollection<CrewArchiveDocumentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewArchiveDocumentEntityFactory>("CrewDocumentStatu", true, false, ref _crewArchiveDocument); }
		}

		/// <summary>Gets / sets related entity of type 'CrewDocumentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentEntity> CrewDocuments
		{
			get	{ return GetOrCreateEntityCollection<CrewDocumentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentEntityFactory>("CrewDocumentStatu", true, false, ref _crewDocuments); }
		}

		/// <summary>Gets / sets related entity of type 'CrewDocumentArchivedEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewDocumentArchivedEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentArchivedEntity> CrewDocumentArchiveds
		{
			get	{ return GetOrCreateEntityCollection<CrewDocumentArchivedEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentArchivedEntityFactory>("CrewDocumentStatu", true, false, ref _crewDocumentArchiveds); }
		}

		/// <summary>Gets / sets related entity of type 'CRWDocVerificationTrackerEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWDocVerificationTrackerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity> CRWDocVerificationTrackers
		{
			get	{ return GetOrCreateEntityCollection<CRWDocVerificationTrackerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWDocVerificationTrackerEntityFactory>("CrewDocumentStatu", true, false, ref _cRWDocVerificationTrackers); }
		}

		/// <summary>Gets / sets related entity of type 'CrewDocumentTypeGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocumentTypeGroupEntity CrewDocumentTypeGroup
		{
			get { return _crewDocumentTypeGroup; }
			set
			{
				// During deserialization the link is made directly, skipping the navigator logic
				// that would otherwise update the group's reverse collection.
				if(this.IsDeserializing)
				{
					SetupSyncCrewDocumentTypeGroup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewDocumentStatuses", "CrewDocumentTypeGroup", _crewDocumentTypeGroup, true); 
				}
			}
		}

		/// <summary>Returns the SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType value for this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> whether this entity has a subtype base or not</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the type of this entity as a number, when the entity is used in an inheritance hierarchy.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentStatusEntity; }
		}

		#region Validation code
		#region Custom Validation Extensions

		/// <summary>
		/// Event executed to notify the consumer of the class that Validation result state has been altered
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Check whether the entity is valid at field level and at entity level (if field level is valid)
		/// </summary>
		public bool IsValidEntity
		{
			// Returns the result of the last validation run, which starts as false.
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually changes. Repeated
				// validations with the same outcome do not notify listeners.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
	
		#endregion
		#endregion

		/// <summary>
		/// Runs every registered rule in turn. A rule returns null or an empty string to pass, or a
		/// message to fail. A failing message is recorded against the field named by the rule's
		/// key, and PropertyChanged is raised so that bound views can show it.
		/// </summary>
		public bool ValidateThis()
		{
			// With no rules registered, validity depends only on errors already present in
			// DataErrorInfoErrorsPerField.
			foreach (KeyValuePair<string, System.Func<string>> item in _validationRules)
			{
				string result = item.Value.Invoke();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}
				
			// Determine if all clean/valid
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}
		
		/// <summary>
		/// Stamps audit columns by field-name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is touched. For this entity that means DstUpdatedBy and
		/// DstUpdatedOn. Renaming a field so that it no longer has one of these suffixes stops it
		/// being stamped.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator, so a locator must
			// be configured before any save. Otherwise this call throws and the save fails.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created-by and created-on values are written only for inserts. Updated-by and
				// updated-on values are written on every save, inserts included.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// Only set if system user is available context
						if (userService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}

					// Always set created to current date
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// When the current user has no id, DstUpdatedBy keeps its previous value. On a new
				// row that value may be unset, although the column is not nullable.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// Only set if system user is available context
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				// Always set updated to current date
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// When set to true, OnBeforeEntitySave skips audit stamping and keeps whatever audit
		/// values the caller supplied. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before the ORM saves the entity, in three steps: audit stamping, then
		/// validation, then key generation. Stamping must come first so that the audit values are
		/// in place when the rules run. Any failing rule throws, so no key is generated and nothing
		/// is written for invalid data.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}
				
			// A false result means DataErrorInfoErrorsPerField holds at least one entry. Every
			// message is appended to the exception text on its own line, so the caller sees all
			// failures together rather than only the first.
			if (ValidateThis() == false)
			{
				System.Text.StringBuilder errorInformation = new System.Text.StringBuilder();
				// Guards the loop against a null error dictionary. If the dictionary is null, the
				// exception is still thrown, but with only the fixed lead-in text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> keyValue in DataErrorInfoErrorsPerField)
					{
						errorInformation.Append(System.Environment.NewLine);
						errorInformation.Append(keyValue.Value);
					}
				}
					
				// Throwing here aborts the save. The entity goes into the exception so that a
				// handler can read its per-field errors.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorInformation.ToString(), this);
			}

			// A key is generated only for new rows. Existing rows keep the key they were fetched
			// with.
			if (this.IsNew)
			{
				// Only auto primary key with custom policy if single and field by app (string)
				if (this.PrimaryKeyFields.Count == 1)
				{
					// Generation applies only to a single primary-key field of type string, which
					// here is DstId. Composite or non-string keys are left for the database or the
					// caller to fill.
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only set if not already set by app
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGeneratorService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator service decides whether this entity uses the standard
							// key scheme. If it declines, CurrentValue stays null and the save
							// goes ahead without a key from this code.
							if (primaryKeyGeneratorService.IsEvraToStandardIdentifier(this))
							{
								string key = primaryKeyGeneratorService.GeneratePrimaryKey(this);
								// The key is written straight into the field so that it goes out
								// in the same insert statement.
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Lets code outside the entity attach an error to a field. The error stays stored, so the
		/// next ValidateThis call reports the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		/// <summary>Called when the entity has initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Class which holds the names of the navigation properties of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewDocumentTypeGroup</summary>
			public static readonly string CrewDocumentTypeGroup = "CrewDocumentTypeGroup";
			/// <summary>Member name CrewArchiveDocument</summary>
			public static readonly string CrewArchiveDocument = "CrewArchiveDocument";
			/// <summary>Member name CrewDocuments</summary>
			public static readonly string CrewDocuments = "CrewDocuments";
			/// <summary>Member name CrewDocumentArchiveds</summary>
			public static readonly string CrewDocumentArchiveds = "CrewDocumentArchiveds";
			/// <summary>Member name CRWDocVerificationTrackers</summary>
			public static readonly string CRWDocVerificationTrackers = "CRWDocVerificationTrackers";
		}
	}
}
