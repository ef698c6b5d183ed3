using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsVesselData'.<br/><br/></summary>
	[global::System.Serializable]
	public class ApsVesselDataEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselBankFileEntity> _apsVesselBankFiles;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselContributionSetEntity> _apsVesselContributionSets;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselPeriodEntity> _apsVesselPeriods;
		private ApsFundingOfficeEntity _apsFundingOffice;
		private ApsVesselGroupEntity _apsVesselGroup;
		private VesselEntity _vessel;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

			private bool _isValid;

		#endregion

		/// <summary> CLASS Shared Definition Area</summary>
		static ApsVesselDataEntity()
		{
			// The field names used as keys here must match the entity's field names, because
			// per-field custom property lookups go by name.
			SetupCustomPropertyHashtables();
		}
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary> CTor</summary>
		public ApsVesselDataEntity() : base("ApsVesselDataEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsVesselDataEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("ApsVesselDataEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApsVesselDataEntity</param>
		public ApsVesselDataEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ApsVesselDataEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="avdId">PK value for ApsVesselData which data should be fetched into this ApsVesselData object</param>
		public ApsVesselDataEntity(System.String avdId) : base("ApsVesselDataEntity")
		{
			InitClassEmpty(null, null);
			// This sets only the key value. No fetch happens here, so the other fields stay at
			// their defaults until an adapter fills them.
			this.AvdId = avdId;
		}

		/// <summary> CTor</summary>
		/// <param name="avdId">PK value for ApsVesselData which data should be fetched into this ApsVesselData object</param>
		/// <param name="validator">The custom validator object for this ApsVesselDataEntity</param>
		public ApsVesselDataEntity(System.String avdId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ApsVesselDataEntity")
		{
			InitClassEmpty(validator, null);
			this.AvdId = avdId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected ApsVesselDataEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
		{
            _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
            // With Fast serialization the related entities and collections are not read here. This
            // must mirror GetObjectData, which writes them under the same condition and names.
            if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_apsVesselBankFiles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselBankFileEntity>)info.GetValue("_apsVesselBankFiles", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselBankFileEntity>));
				_apsVesselContributionSets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselContributionSetEntity>)info.GetValue("_apsVesselContributionSets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselContributionSetEntity>));
				_apsVesselPeriods = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselPeriodEntity>)info.GetValue("_apsVesselPeriods", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselPeriodEntity>));
				_apsFundingOffice = (ApsFundingOfficeEntity)info.GetValue("_apsFundingOffice", typeof(ApsFundingOfficeEntity));
				// Event subscriptions are not part of the serialized data, so the AfterSave
				// handler is attached again to each restored parent entity.
				if(_apsFundingOffice!=null)
				{
					_apsFundingOffice.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_apsVesselGroup = (ApsVesselGroupEntity)info.GetValue("_apsVesselGroup", typeof(ApsVesselGroupEntity));
				if(_apsVesselGroup!=null)
				{
					_apsVesselGroup.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// This runs only on the non-Fast path, after all related members are restored, so
				// field info is reattached with the relations already in place.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The FK value has already changed, so the stale related entity is detached without
			// resetting the FK fields, which would undo the new value.
			switch((ApsVesselDataFieldIndex)fieldIndex)
			{
				case ApsVesselDataFieldIndex.AfoIdFundingOffice:
					DesetupSyncApsFundingOffice(true, false);
					break;
				case ApsVesselDataFieldIndex.AvgIdVesselGroup:
					DesetupSyncApsVesselGroup(true, false);
					break;
				case ApsVesselDataFieldIndex.VesIdVessel:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsFundingOffice":
					this.ApsFundingOffice = (ApsFundingOfficeEntity)entity;
					break;
				case "ApsVesselGroup":
					this.ApsVesselGroup = (ApsVesselGroupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "ApsVesselBankFiles":
					this.ApsVesselBankFiles.Add((ApsVesselBankFileEntity)entity);
					break;
				case "ApsVesselContributionSets":
					this.ApsVesselContributionSets.Add((ApsVesselContributionSetEntity)entity);
					break;
				case "ApsVesselPeriods":
					this.ApsVesselPeriods.Add((ApsVesselPeriodEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field of the specified type which have to be used for prefetches in entityfactories. Returns null if the fieldname is not available in this entity. </summary>
		/// <remarks>Used in prefetch path logic</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsVesselDataEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field. Used by EntityFields instance in GetRelationsForFieldOfType()</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name yields an empty collection, not null, despite the summary above.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "ApsFundingOffice":
					toReturn.Add(Relations.ApsFundingOfficeEntityUsingAfoIdFundingOffice);
					break;
				case "ApsVesselGroup":
					toReturn.Add(Relations.ApsVesselGroupEntityUsingAvgIdVesselGroup);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesIdVessel);
					break;
				case "ApsVesselBankFiles":
					toReturn.Add(Relations.ApsVesselBankFileEntityUsingAvdId);
					break;
				case "ApsVesselContributionSets":
					toReturn.Add(Relations.ApsVesselContributionSetEntityUsingAvdId);
					break;
				case "ApsVesselPeriods":
					toReturn.Add(Relations.ApsVesselPeriodEntityUsingAvdId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if for all 1:1 relations an instance is available. This method is used by the SetRelatedEntityProperty. If an 1:1 entity is available which isn't current set, not available anymore or not the same as the new value, it will be actively unset now. This means the queries will contain the new value and not the old value of the FK field. For subtypes it checks if the FK fields are fields inside the base type as well.</summary>
		/// <param name="propertyName">The property to skip during the check, because it will be set anyway.</param>
		/// <returns>true if all 1:1 relations were examined, otherwise false (dependency occured). If some 1:1 relations are still unexamined, they're examined by calling this base method and merging the results.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// for all others, check all 1:1s and if not complete, call base method with propertyname.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the member entity to the newly created relationship if the fieldName is known within the scope of this type</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsFundingOffice":
					SetupSyncApsFundingOffice(relatedEntity);
					break;
				case "ApsVesselGroup":
					SetupSyncApsVesselGroup(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "ApsVesselBankFiles":
					this.ApsVesselBankFiles.Add((ApsVesselBankFileEntity)relatedEntity);
					break;
				case "ApsVesselContributionSets":
					this.ApsVesselContributionSets.Add((ApsVesselContributionSetEntity)relatedEntity);
					break;
				case "ApsVesselPeriods":
					this.ApsVesselPeriods.Add((ApsVesselPeriodEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity of the member entity specified. If it doesn't exist, nothing is done.</summary>
		/// <param name="relatedEntity">The this instance related entity to remove.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unsetting a parent also resets the matching FK field, so the saved row no longer
				// points at it.
				case "ApsFundingOffice":
					DesetupSyncApsFundingOffice(false, true);
					break;
				case "ApsVesselGroup":
					DesetupSyncApsVesselGroup(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "ApsVesselBankFiles":
					base.PerformRelatedEntityRemoval(this.ApsVesselBankFiles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsVesselContributionSets":
					base.PerformRelatedEntityRemoval(this.ApsVesselContributionSets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsVesselPeriods":
					base.PerformRelatedEntityRemoval(this.ApsVesselPeriods, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets all related data objects, stored in member variables of this instance. Does not include data objects of subtypes, only for those entities which are in the same adapter sync 
		///scope as this instance is. They will be added to the collection passed in.</summary>
		/// <returns>Referential constraint paths applicable for this entity, so not the relations to contained subtypes or typed views, but the relations for this instance's actual type.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// No related entity depends on this one through a shared key, so the list is always
			// empty.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in member variables of this instance. Does not include data objects of subtypes, only for those entities which are in the same adapter sync scope as this instance is. They will be added to the collection passed in</summary>
		/// <remarks>Only FKs with no PK overlap are returned. Referential constraint paths applicable for this entity, so not the relations to contained subtypes or typed views, but the relations for this instance's actual type.</remarks>
		/// <returns>EntityCollection Array</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Only the many-to-one parents that are present are listed, so a null parent is
			// skipped rather than cleared when saving.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_apsFundingOffice!=null)
			{
				toReturn.Add(_apsFundingOffice);
			}
			if(_apsVesselGroup!=null)
			{
				toReturn.Add(_apsVesselGroup);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		/// <summary>Gets an array of all entity collections stored as member variables in this instance. Only one-to-many and many-to-many related entity collections are returned, and only those which are related through PK - PK, e.g. an PK/FK relation set.</summary>
		/// <returns>Collection with 0 or more IEntityCollection objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(ApsVesselBankFiles);
			toReturn.Add(ApsVesselContributionSets);
			toReturn.Add(ApsVesselPeriods);
			return toReturn;
		}


		/// <summary>GetObjectData implementation</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, has items and this entity is not
				// marked for deletion. Otherwise null is written and the property getter recreates
				// an empty collection on first access.
				info.AddValue("_apsVesselBankFiles", ((_apsVesselBankFiles!=null) && (_apsVesselBankFiles.Count>0) && !this.MarkedForDeletion)?_apsVesselBankFiles:null);
				info.AddValue("_apsVesselContributionSets", ((_apsVesselContributionSets!=null) && (_apsVesselContributionSets.Count>0) && !this.MarkedForDeletion)?_apsVesselContributionSets:null);
				info.AddValue("_apsVesselPeriods", ((_apsVesselPeriods!=null) && (_apsVesselPeriods.Count>0) && !this.MarkedForDeletion)?_apsVesselPeriods:null);
				// Parents of an entity marked for deletion are dropped from the stream, so they
				// are absent after deserialization.
				info.AddValue("_apsFundingOffice", (!this.MarkedForDeletion?_apsFundingOffice:null));
				info.AddValue("_apsVesselGroup", (!this.MarkedForDeletion?_apsVesselGroup:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary> Returns a complete list of related entity relations available for this instance</summary>
		/// <returns> 
		/// For example a CustomerEntity instance will offer the relations of this class, Customer - Orders, Customer - Order (1:1) and possibly a Customer - Address (if a typed view is projected with this information). 
		/// </returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsVesselDataRelations().GetAllRelations();
		}

		
		/// <summary> Gets the related entities of type 'ApsVesselBankFileEntity' to this entity.</summary>
		/// <returns>True if successful, false otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsVesselBankFiles()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The filter uses the current AvdId. On a new entity with no key yet it compares
			// against null, which is not the same filter as one for a saved row.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsVesselBankFileFields.AvdId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AvdId));
			return bucket;
		}

		/// <summary> Gets the related entities of type 'ApsVesselContributionSetEntity' to this entity.</summary>
		/// <returns>True if successful, false otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsVesselContributionSets()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsVesselContributionSetFields.AvdId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AvdId));
			return bucket;
		}

		/// <summary> Gets the related entities of type 'ApsVesselPeriodEntity' to this entity.</summary>
		/// <returns>True if successful, false otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsVesselPeriods()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsVesselPeriodFields.AvdId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AvdId));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'ApsFundingOfficeEntity' to this entity using a relation of type '1:n'</summary>
		/// <returns>True if successful, false otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsFundingOffice()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The filter is built from the FK value, not from any loaded ApsFundingOffice
			// instance, so it follows an FK set directly.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsFundingOfficeFields.AfoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AfoIdFundingOffice));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'ApsVesselGroupEntity' to this entity using a relation of type '1:n'</summary>
		/// <returns>True if successful, false otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsVesselGroup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsVesselGroupFields.AvgId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AvgIdVesselGroup));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'VesselEntity' to this entity using a relation of type '1:n'</summary>
		/// <returns>True if successful, false otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessel()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesIdVessel));
			return bucket;
		}

		/// <summary> CreateEntityFactory method which will create a factory related to the actual subtype of this entity instance.</summary>
		/// <returns>Entity factory of the actual instance type</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselDataEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to queue, depth first. Only one-to-many and many-to-many related entity collections are added, and only those which are related through PK - PK, e.g. an PK/FK relation set.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base collections go first on the queue, so the base must also dequeue first on
			// the way back.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order (bank files, contribution sets, periods) must match the dequeue
			// order in GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue,
			// or collections are cast to the wrong type.
			collectionsQueue.Enqueue(this._apsVesselBankFiles);
			collectionsQueue.Enqueue(this._apsVesselContributionSets);
			collectionsQueue.Enqueue(this._apsVesselPeriods);
		}
		
		/// <summary>Gets from queue the member entity collections, depth first. Only one-to-many and many-to-many related entity collections are obtained, and only those which are related through PK - PK, e.g. an PK/FK relation set, so an update can take place. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts throw if the queue was built in a different order than
			// AddToMemberEntityCollectionsQueue uses.
			this._apsVesselBankFiles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselBankFileEntity>)collectionsQueue.Dequeue();
			this._apsVesselContributionSets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselContributionSetEntity>)collectionsQueue.Dequeue();
			this._apsVesselPeriods = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselPeriodEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member entity collections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This is true as soon as any collection object exists, even an empty one, because the
			// check is for null rather than for Count.
			bool toReturn = false;
			toReturn |= this._apsVesselBankFiles != null;
			toReturn |= this._apsVesselContributionSets != null;
			toReturn |= this._apsVesselPeriods != null;
			// collect rest of entity's entitycollections
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates member entitycollections queue. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection in the fixed order. A false flag queues null,
			// leaving that member uncreated after GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselBankFileEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselBankFileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselContributionSetEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselContributionSetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselPeriodEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselPeriodEntityFactory))) : null);
		}
		
		
		
		
		/// <summary> Gets all related data objects, stored in member variables of this instance. Does not include data objects of subtypes, only for those entities which are directly related to this entity. </summary>
		/// <returns>A dictionary with per member variable name the member object.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("ApsFundingOffice", _apsFundingOffice);
			toReturn.Add("ApsVesselGroup", _apsVesselGroup);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("ApsVesselBankFiles", _apsVesselBankFiles);
			toReturn.Add("ApsVesselContributionSets", _apsVesselContributionSets);
			toReturn.Add("ApsVesselPeriods", _apsVesselPeriods);
			return toReturn;
		}
	
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so injected members are
			// available to that hook.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}





		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, so no custom properties are defined yet
			// but lookups by field name still succeed.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfoIdFundingOffice", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdCrewDeptEmail", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdDayOfMonthToEmailAllotmentList", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdDestinationEmailForAllotmentList", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdEmailForPayslip", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdFundsRequestEmailRequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdRefundBankFee", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdRegisterWithPayroll", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdVesselImo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvgIdVesselGroup", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdWageCurrency", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesIdVessel", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _apsFundingOffice</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove the ManyToOne link at the other side (if applicable)</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsFundingOffice(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _apsFundingOffice, new PropertyChangedEventHandler( OnApsFundingOfficePropertyChanged ), "ApsFundingOffice", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselDataRelations.ApsFundingOfficeEntityUsingAfoIdFundingOfficeStatic, true, signalRelatedEntity, "ApsVesselDatas", resetFKFields, new int[]{ (int)ApsVesselDataFieldIndex.AfoIdFundingOffice} );
			_apsFundingOffice = null;
		}
		
		/// <summary>setups the sync logic for member _apsFundingOffice</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsFundingOffice(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first detaches
			// the old one, resetting its FK, and then attaches the new one.
			if(_apsFundingOffice!=relatedEntity)
			{		
				DesetupSyncApsFundingOffice(true, true);
				_apsFundingOffice = (ApsFundingOfficeEntity)relatedEntity;
				// Linking the parent here is what keeps the FK field in step with the parent's key
				// when the parent is later saved.
				base.PerformSetupSyncRelatedEntity( _apsFundingOffice, new PropertyChangedEventHandler( OnApsFundingOfficePropertyChanged ), "ApsFundingOffice", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselDataRelations.ApsFundingOfficeEntityUsingAfoIdFundingOfficeStatic, true, new string[] {  } );
			}
		}
				
		/// <summary>Event handler for property changed events on field _apsFundingOffice</summary>
		/// <param name="sender">Object where the event handler is attached.</param>
		/// <param name="e">Argument of the event raised</param>
		private void OnApsFundingOfficePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _apsVesselGroup</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove the ManyToOne link at the other side (if applicable)</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsVesselGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _apsVesselGroup, new PropertyChangedEventHandler( OnApsVesselGroupPropertyChanged ), "ApsVesselGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselDataRelations.ApsVesselGroupEntityUsingAvgIdVesselGroupStatic, true, signalRelatedEntity, "ApsVesselDatas", resetFKFields, new int[]{ (int)ApsVesselDataFieldIndex.AvgIdVesselGroup} );
			_apsVesselGroup = null;
		}
		
		/// <summary>setups the sync logic for member _apsVesselGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsVesselGroup(IEntityCore relatedEntity)
		{
			if(_apsVesselGroup!=relatedEntity)
			{		
				DesetupSyncApsVesselGroup(true, true);
				_apsVesselGroup = (ApsVesselGroupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsVesselGroup, new PropertyChangedEventHandler( OnApsVesselGroupPropertyChanged ), "ApsVesselGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselDataRelations.ApsVesselGroupEntityUsingAvgIdVesselGroupStatic, true, new string[] {  } );
			}
		}
				
		/// <summary>Event handler for property changed events on field _apsVesselGroup</summary>
		/// <param name="sender">Object where the event handler is attached.</param>
		/// <param name="e">Argument of the event raised</param>
		private void OnApsVesselGroupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove the ManyToOne link at the other side (if applicable)</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselDataRelations.VesselEntityUsingVesIdVesselStatic, true, signalRelatedEntity, "ApsVesselDatas", resetFKFields, new int[]{ (int)ApsVesselDataFieldIndex.VesIdVessel} );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsVesselDataRelations.VesselEntityUsingVesIdVesselStatic, true, new string[] {  } );
			}
		}
				
		/// <summary>Event handler for property changed events on field _vessel</summary>
		/// <param name="sender">Object where the event handler is attached.</param>
		/// <param name="e">Argument of the event raised</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsVesselDataEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in is used as given, and only a null one causes fresh empty
			// fields to be created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relation objects which represent the referential constraints the user defined on the database for the entity ApsVesselData.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsVesselDataRelations Relations
		{
			// Every access builds a new relations object, so hold the result in a local when using
			// it repeatedly.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsVesselDataRelations(); }
		}
	
		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'ApsVesselBankFileEntity' for this entity. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsVesselBankFiles
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// A name it does not handle would make this throw.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsVesselBankFileEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselBankFileEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsVesselBankFiles")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselBankFileEntity, 0, null, null, null, null, "ApsVesselBankFiles", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'ApsVesselContributionSetEntity' for this entity. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsVesselContributionSets
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsVesselContributionSetEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselContributionSetEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsVesselContributionSets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselContributionSetEntity, 0, null, null, null, null, "ApsVesselContributionSets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'ApsVesselPeriodEntity' for this entity. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsVesselPeriods
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsVesselPeriodEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselPeriodEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsVesselPeriods")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselPeriodEntity, 0, null, null, null, null, "ApsVesselPeriods", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'ApsFundingOfficeEntity' for this entity. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsFundingOffice
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFundingOfficeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsFundingOffice")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundingOfficeEntity, 0, null, null, null, null, "ApsFundingOffice", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'ApsVesselGroupEntity' for this entity. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsVesselGroup
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselGroupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsVesselGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselGroupEntity, 0, null, null, null, null, "ApsVesselGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'VesselEntity' for this entity. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApsVesselDataEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable, per field, of this entity</summary>		
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable, per field, of this instance</summary>		
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApsVesselDataEntity.FieldsCustomProperties;}
		}




		
		/// <summary>Gets / sets the value of field AfoIdFundingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AFO_Id_FundingOffice".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AfoIdFundingOffice
		{
			get { return (System.String)GetValue((int)ApsVesselDataFieldIndex.AfoIdFundingOffice, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AfoIdFundingOffice, value); }
		}
		/// <summary>Gets / sets the value of field AvdActive<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AVD_Active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AvdActive
		{
			get { return (System.Boolean)GetValue((int)ApsVesselDataFieldIndex.AvdActive, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AvdActive, value); }
		}
		/// <summary>Gets / sets the value of field AvdCancelled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AVD_Cancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AvdCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsVesselDataFieldIndex.AvdCancelled, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AvdCancelled, value); }
		}
		/// <summary>Gets / sets the value of field AvdCreatedBy<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AVD_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AvdCreatedBy
		{
			get { return (System.String)GetValue((int)ApsVesselDataFieldIndex.AvdCreatedBy, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AvdCreatedBy, value); }
		}
		/// <summary>Gets / sets the value of field AvdCreatedOn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AVD_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime AvdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsVesselDataFieldIndex.AvdCreatedOn, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AvdCreatedOn, value); }
		}
		/// <summary>Gets / sets the value of field AvdCrewDeptEmail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AVD_CrewDeptEmail".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AvdCrewDeptEmail
		{
			get { return (System.String)GetValue((int)ApsVesselDataFieldIndex.AvdCrewDeptEmail, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AvdCrewDeptEmail, value); }
		}
		/// <summary>Gets / sets the value of field AvdDayOfMonthToEmailAllotmentList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AVD_DayOfMonthToEmailAllotmentList".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte AvdDayOfMonthToEmailAllotmentList
		{
			get { return (System.Byte)GetValue((int)ApsVesselDataFieldIndex.AvdDayOfMonthToEmailAllotmentList, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AvdDayOfMonthToEmailAllotmentList, value); }
		}
		/// <summary>Gets / sets the value of field AvdDestinationEmailForAllotmentList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AVD_DestinationEmailForAllotmentList".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AvdDestinationEmailForAllotmentList
		{
			get { return (System.String)GetValue((int)ApsVesselDataFieldIndex.AvdDestinationEmailForAllotmentList, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AvdDestinationEmailForAllotmentList, value); }
		}
		/// <summary>Gets / sets the value of field AvdEmailForPayslip<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AVD_EmailForPayslip".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AvdEmailForPayslip
		{
			get { return (System.String)GetValue((int)ApsVesselDataFieldIndex.AvdEmailForPayslip, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AvdEmailForPayslip, value); }
		}
		/// <summary>Gets / sets the value of field AvdFundsRequestEmailRequired<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AVD_FundsRequestEmailRequired".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AvdFundsRequestEmailRequired
		{
			get { return (System.Boolean)GetValue((int)ApsVesselDataFieldIndex.AvdFundsRequestEmailRequired, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AvdFundsRequestEmailRequired, value); }
		}
		/// <summary>Gets / sets the value of field AvdId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AVD_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AvdId
		{
			get { return (System.String)GetValue((int)ApsVesselDataFieldIndex.AvdId, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AvdId, value); }
		}
		/// <summary>Gets / sets the value of field AvdRefundBankFee<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AVD_RefundBankFee".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> AvdRefundBankFee
		{
			// These nullable properties read with false, so a database NULL comes back as null
			// instead of a type default.
			get { return (System.Nullable<System.Boolean>)GetValue((int)ApsVesselDataFieldIndex.AvdRefundBankFee, false); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AvdRefundBankFee, value); }
		}
		/// <summary>Gets / sets the value of field AvdRegisterWithPayroll<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AVD_RegisterWithPayroll".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> AvdRegisterWithPayroll
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ApsVesselDataFieldIndex.AvdRegisterWithPayroll, false); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AvdRegisterWithPayroll, value); }
		}
		/// <summary>Gets / sets the value of field AvdUpdatedBy<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AVD_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AvdUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsVesselDataFieldIndex.AvdUpdatedBy, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AvdUpdatedBy, value); }
		}
		/// <summary>Gets / sets the value of field AvdUpdatedOn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AVD_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime AvdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsVesselDataFieldIndex.AvdUpdatedOn, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AvdUpdatedOn, value); }
		}
		/// <summary>Gets / sets the value of field AvdVesselImo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AVD_VesselIMO".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 150.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AvdVesselImo
		{
			get { return (System.String)GetValue((int)ApsVesselDataFieldIndex.AvdVesselImo, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AvdVesselImo, value); }
		}
		/// <summary>Gets / sets the value of field AvgIdVesselGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."AVG_Id_VesselGroup".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AvgIdVesselGroup
		{
			get { return (System.String)GetValue((int)ApsVesselDataFieldIndex.AvgIdVesselGroup, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.AvgIdVesselGroup, value); }
		}
		/// <summary>Gets / sets the value of field CurIdWageCurrency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."CUR_Id_WageCurrency".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 6.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CurIdWageCurrency
		{
			get { return (System.String)GetValue((int)ApsVesselDataFieldIndex.CurIdWageCurrency, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.CurIdWageCurrency, value); }
		}
		/// <summary>Gets / sets the value of field Rowguid<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsVesselDataFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets / sets the value of field VesIdVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_VesselData"."VES_Id_Vessel".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 9.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesIdVessel
		{
			get { return (System.String)GetValue((int)ApsVesselDataFieldIndex.VesIdVessel, true); }
			set	{ SetValue((int)ApsVesselDataFieldIndex.VesIdVessel, value); }
		}
		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsVesselBankFileEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] instance referenced by this entity using the one:many relation ApsVesselDataEntity.ApsVesselBankFileEntityUsingAvdId</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsVesselBankFileEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsVesselBankFileEntity> ApsVesselBankFiles
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsVesselBankFileEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselBankFileEntityFactory>("ApsVesselData", true, false, ref _apsVesselBankFiles); }
		}

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsVesselContributionSetEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] instance referenced by this entity using the one:many relation ApsVesselDataEntity.ApsVesselContributionSetEntityUsingAvdId</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsVesselContributionSetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsVesselContributionSetEntity> ApsVesselContributionSets
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsVesselContributionSetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselContributionSetEntityFactory>("ApsVesselData", true, false, ref _apsVesselContributionSets); }
		}

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsVesselPeriodEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] instance referenced by this entity using the one:many relation ApsVesselDataEntity.ApsVesselPeriodEntityUsingAvdId</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsVesselPeriodEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsVesselPeriodEntity> ApsVesselPeriods
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsVesselPeriodEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselPeriodEntityFactory>("ApsVesselData", true, false, ref _apsVesselPeriods); }
		}

		/// <summary>Gets / sets related entity of type 'ApsFundingOfficeEntity' which has to be set using a fetch action earlier. If not set, it returns Null.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ApsFundingOfficeEntity ApsFundingOffice
		{
			get { return _apsFundingOffice; }
			// During deserialization the link is made directly, skipping the navigator, which
			// would otherwise also update the other side's ApsVesselDatas collection.
			set { if(IsDeserializing)
					{
						SetupSyncApsFundingOffice(value);
					}
					else
					{
						// Outside deserialization the navigator keeps both sides in step: this
						// reference, the FK field and the parent's ApsVesselDatas collection.
						SetSingleRelatedEntityNavigator(value, "ApsVesselDatas", "ApsFundingOffice", _apsFundingOffice, true); 
					}
				}
		}

		/// <summary>Gets / sets related entity of type 'ApsVesselGroupEntity' which has to be set using a fetch action earlier. If not set, it returns Null.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ApsVesselGroupEntity ApsVesselGroup
		{
			get { return _apsVesselGroup; }
			set { if(IsDeserializing)
					{
						SetupSyncApsVesselGroup(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "ApsVesselDatas", "ApsVesselGroup", _apsVesselGroup, true); 
					}
				}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If not set, it returns Null.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(IsDeserializing)
					{
						SetupSyncVessel(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "ApsVesselDatas", "Vessel", _vessel, true); 
					}
				}
		}

	
		/// <summary>Returns the InheritanceHierarchyType value which indicates the role this entity has in an inheritance hierarchy</summary>
		/// <remarks>This property is used in relation to the InheritanceInfoProviderCore object stored in the related DaoBase instance for this entity. During deserialization this property 
		/// is used to reattach this entity object to the right InheritanceInfoProviderCore instance.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this object is a sub type in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None != SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None && SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None != SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.TargetHierarchyRoot;}
		}

		/// <summary>Returns the value of the entity's inheritance discriminator column</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselDataEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Property Hashtable Setup
        /// <summary>
        /// This event is raised when the IsValidEntity property changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Indicates whether the contents of the current entity, and its fields and properties, is valid for execute CRUD database requests.        /// </summary>
        /// <returns>
        /// Returns true if the entity is valid. Otherwise, returns false.
        /// </returns>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only on a real transition between valid and invalid.
                // Repeated validations with the same outcome raise nothing.
                if (_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Validates the current entity, via calling each rule which has been added to _validationRules, if any exist.        /// </summary>
        /// <returns>
        ///   Returns true if all the rules pass successfully. Otherwise, returns false.
        /// </returns>
        public bool ValidateThis()
        {
            // A rule passes by returning null or empty. Any other string becomes the error text
            // for the field named by the rule's key.
            foreach (var rule in _validationRules)
            {
                string res = rule.Value();
                if (!string.IsNullOrEmpty(res))
                {
                    // The key must be a field or property name for the error to surface through
                    // the data-error info and the PropertyChanged notification that follows.
                    SetEntityFieldError(rule.Key, res, false);
                    // Raising PropertyChanged for the failing field lets bound views show the
                    // error that was just recorded.
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged from every field error recorded on the entity, not only from the
            // rules just run. Errors added through SetRelatedEntityFieldError or earlier runs also
            // make the entity invalid, and nothing in this method clears them.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// Updates the audit fields, based on the current user. The resulting changes will be saved to the DB at the end of the unit of work.        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the global service locator on every save, so a
            // container must be configured before any save or this line throws.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Set last updated info
            foreach (var name in Fields.GetFieldNames())
            {
                // Created info
                if (IsNew)
                {
                    // Matching is by name suffix over every field, so any field whose name ends in
                    // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, not only the AVD_
                    // audit columns.
                    if (name.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the existing value in place. For a new entity that
                        // is null, which the non-nullable CreatedBy column will reject.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (name.EndsWith("CreatedOn"))
                    {
                        // This is local server time from DateTime.Now, not UTC. CreatedOn is set
                        // only while IsNew, so later saves keep the original creation time.
                        Fields[name].CurrentValue = DateTime.Now;
                    }
                }

                // Updated info
                if (name.EndsWith("UpdatedBy"))
                {
                    // Updated fields are stamped on every save, new or existing, so
                    // UpdatedBy/UpdatedOn equal CreatedBy/CreatedOn on the first insert.
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (name.EndsWith("UpdatedOn"))
                {
                    Fields[name].CurrentValue = DateTime.Now;
                }
            }
        }

        // AutoAuditing setting:
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Order matters here: audit stamps are written first so that validation sees them, and
        /// validation throws before any key is generated, so a rejected save never takes a key from
        /// the generator.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true the caller owns the Created/Updated fields, and
            // whatever values they hold are saved as they are.
            if (!this.ByPassAutoAuditing)
            {
                // Set last updated info
                SetAuditFields();
            }

            // Validate and throw exception if needed
            if (!ValidateThis())
            {
                // Build error string
                var errSb = new System.Text.StringBuilder();
                // Each field error goes on its own line after the fixed prefix. For example, two
                // failing fields give the prefix followed by two lines.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        errSb.Append(Environment.NewLine);
                        errSb.Append(item.Value);
                    }
                }
                // Throw exception
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errSb.ToString(), this);
            }

            // 1. Automatically generate primary key, if the following  conditions are met:
            //                  -> Primary key value isn't set already
            //                  -> Primary key field is of type string
            //                  -> The primary key is not composed of multiple fields
            //                  -> A primary key genertaor is specified in the service configuration file
            //                  -> The predefined primary key naming convention is respected: [3 uppercase chars]_Id_[at most 7 chars]
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only a null key triggers generation. An empty string or any preset value
                        // is saved unchanged.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator comes from the service locator only when all the
                            // earlier conditions hold, so entities with an explicit key do not
                            // need one registered.
                            var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows its identifier
                            // convention. When it refuses, the key stays null and the insert goes
                            // ahead without one.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string pk = pkGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This records an error for a field without running any rule. The next ValidateThis, and
        /// so the next save, then fails until the error is cleared elsewhere.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }


		#endregion



	    /// <summary>Member names class, which is used when using property references in the sort and filter methodology instead of using strings. Using the string references
		/// was breaking refactoring tools, so therefor these classes were created.</summary>
		public new static class MemberNames
		{
			///<summary>Member name ApsFundingOffice</summary>
			public static readonly string ApsFundingOffice = "ApsFundingOffice";
			///<summary>Member name ApsVesselGroup</summary>
			public static readonly string ApsVesselGroup = "ApsVesselGroup";
			///<summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			///<summary>Member name ApsVesselBankFiles</summary>
			public static readonly string ApsVesselBankFiles = "ApsVesselBankFiles";
			///<summary>Member name ApsVesselContributionSets</summary>
			public static readonly string ApsVesselContributionSets = "ApsVesselContributionSets";
			///<summary>Member name ApsVesselPeriods</summary>
			public static readonly string ApsVesselPeriods = "ApsVesselPeriods";
		}
	}
}
