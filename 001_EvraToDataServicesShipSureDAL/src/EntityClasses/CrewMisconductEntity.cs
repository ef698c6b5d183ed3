using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using FactoryClass = EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMisconductEntityFactory;
using RelationClass = EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewMisconductRelations;
using StaticRelationPredicateFactory = EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMisconductRelations;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewMisconduct'.<br/><br/></summary>
	[Serializable]
	public class CrewMisconductEntity : CommonEntityBase
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewPersonalDetailEntity _crewPersonalDetail1;
		private CrewRankEntity _crewRank;
		private CrewRankEntity _crewRank1;
		private CrewServiceDetailEntity _crewServiceDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CrewMisconductEntity()
		{
			SetupCustomPropertyHashtables();
		}

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="CrewMisconductEntity"/> class.</summary>
		public CrewMisconductEntity() : base("CrewMisconductEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMisconductEntity"/> class.</summary>
		/// <param name="fields">Fields object. Used for passing initial values to the entity, for example from a clone action.</param>
		public CrewMisconductEntity(IEntityFields2 fields) : base("CrewMisconductEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMisconductEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewMisconductEntity</param>
		public CrewMisconductEntity(IValidator validator) : base("CrewMisconductEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMisconductEntity"/> class. Used for deserialization purposes.</summary>
		/// <param name="cmiId">PK value for CrewMisconduct which data should be fetched into this CrewMisconduct object</param>
		public CrewMisconductEntity(System.String cmiId) : base("CrewMisconductEntity")
		{
			InitClassEmpty(null, null);
			this.CmiId = cmiId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMisconductEntity"/> class. Used for deserialization purposes.</summary>
		/// <param name="cmiId">PK value for CrewMisconduct which data should be fetched into this CrewMisconduct object</param>
		/// <param name="validator">The custom validator object for this CrewMisconductEntity</param>
		public CrewMisconductEntity(System.String cmiId, IValidator validator) : base("CrewMisconductEntity")
		{
			InitClassEmpty(validator, null);
			this.CmiId = cmiId;
		}

		/// <summary> Private constructor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMisconductEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The field initializer does not run on the deserialization path, so the rule
            // dictionary is created here explicitly. Without this line it would be null and
            // ValidateThis would throw.
            _validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entities are not written by GetObjectData and
			// not read back here. In that mode the base class restores them instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// The AfterSave handler is re-attached after deserialization because
					// GetObjectData does not write event handlers.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail1 = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail1", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail1!=null)
				{
					_crewPersonalDetail1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank1 = (CrewRankEntity)info.GetValue("_crewRank1", typeof(CrewRankEntity));
				if(_crewRank1!=null)
				{
					_crewRank1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// FixupDeserialization runs only after all five related entities are restored, so
				// the base class can rebind them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field for which the association is to be desync-ed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity, because that
			// entity no longer matches the new key value. The FK value is kept and the related
			// side is signalled.
			switch((CrewMisconductFieldIndex)fieldIndex)
			{
				case CrewMisconductFieldIndex.CmiRnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case CrewMisconductFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				// MasterCrwId maps to CrewPersonalDetail1 and CrwId maps to CrewPersonalDetail.
				case CrewMisconductFieldIndex.MasterCrwId:
					DesetupSyncCrewPersonalDetail1(true, false);
					break;
				case CrewMisconductFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				// The WitnessRnkId field maps to CrewRank1 and CmiRnkId maps to CrewRank. Keep the
				// pairs in this switch consistent with GetRelationsForField.
				case CrewMisconductFieldIndex.WitnessRnkId:
					DesetupSyncCrewRank1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
            }
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewPersonalDetail1":
					this.CrewPersonalDetail1 = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewRank1":
					this.CrewRank1 = (CrewRankEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations collection which represent the relation(s) for the field specified. If no relations are represented by the field, an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>RelationCollection with the relations this field has with other entities. If no relations are represented, an empty collection will be returned.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewMisconductEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection which represent the relation(s) for the field specified. If no relations are represented by the field, an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>RelationCollection with the relations this field has with other entities. If no relations are represented, an empty collection will be returned.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewPersonalDetail1":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingMasterCrwId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingCmiRnkId);
					break;
				case "CrewRank1":
					toReturn.Add(Relations.CrewRankEntityUsingWitnessRnkId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				default:
					break;
			}
			return toReturn;
		}

        /// <summary>
        /// Checks if one way relations are still referenced. If so, it will throw a ORMOneWayRelationTargetINUseException, which will signal that the entity to remove is still referenced
        /// by other entities which are one-way related. This will be thrown during the DELETION of this object only. Clean up a different entity if you want to remove the
        /// last reference.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                default:
                    break;
            }
			// This entity has no one-way relations of its own, so the result comes only from the
			// base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
        }


		/// <summary>Sets the specific related entity to the property indicated by the property name specified. The fieldName is used to find the property to set, it is not directly used to set a property.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field for which the related entity is set. Used to switch on the property to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewPersonalDetail1":
					SetupSyncCrewPersonalDetail1(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewRank1":
					SetupSyncCrewRank1(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the specific related entity on the property indicated by the property name specified. The fieldName is used to find the property to unset, it is not directly used to unset a property.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field for which the related entity is unset. Used to switch on the property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewPersonalDetail1":
					DesetupSyncCrewPersonalDetail1(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewRank1":
					DesetupSyncCrewRank1(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities that this entity references by entity references (so entities that form a dependency for this entity).</summary>
		/// <returns>List of entities this entity depends on on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list even though the entity has five many-to-one references. Those
			// references are listed by GetDependentRelatedEntities instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which reference this entity. In this hierarchy, entities are the topnodes, e.g. Orders, Customers.</summary>
		/// <returns>List of entities dependent on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The related crew, rank and service entities are reported here, so the framework
			// handles them together with this entity when saving the graph.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewPersonalDetail1!=null)
			{
				toReturn.Add(_crewPersonalDetail1);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewRank1!=null)
			{
				toReturn.Add(_crewRank1);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are not many-to-many helper entities, which this entity references by one-to-many releations (so entities that form a dependency for those entities).</summary>
		/// <returns>List of entities this entity depends on on.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is serialized without its related entities, so
				// deleting it does not carry the whole graph along.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion ? _crewPersonalDetail : null));
				info.AddValue("_crewPersonalDetail1", (!this.MarkedForDeletion ? _crewPersonalDetail1 : null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion ? _crewRank : null));
				info.AddValue("_crewRank1", (!this.MarkedForDeletion ? _crewRank1 : null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion ? _crewServiceDetail : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewMisconductEntity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClass().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CrewPersonalDetail'.</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CrwId value. If CrwId is null, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CrewPersonalDetail' mapped on CrewPersonalDetail1.</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.MasterCrwId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CrewRank'.</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.CmiRnkId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CrewRank' mapped on CrewRank1.</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.WitnessRnkId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CrewServiceDetail'.</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FactoryClass));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewPersonalDetail1", _crewPersonalDetail1);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewRank1", _crewRank1);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			return toReturn;
		}
		
		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmiAdmital", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmiCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmiDateSigned", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmiIssueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmiRnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmiSeafarer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmiSubstance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmiWitness", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MasterCrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WitnessCrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WitnessRnkId", fieldHashtable);
        }
		#endregion


		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMisconductRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewMisconducts", resetFKFields, new int[] { (int)CrewMisconductFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}

		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Any other value, null included, first
			// detaches the old entity and resets its FK field.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				// Detaching first unhooks the old entity's PropertyChanged handler and removes
				// this record from the old entity's CrewMisconducts collection.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMisconductRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by a related entity CrewPersonalDetail. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event data object (PropertyChangedEventArgs)</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _crewPersonalDetail1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail1, new PropertyChangedEventHandler( OnCrewPersonalDetail1PropertyChanged ), "CrewPersonalDetail1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMisconductRelations.CrewPersonalDetailEntityUsingMasterCrwIdStatic, true, signalRelatedEntity, "CrewMisconducts1", resetFKFields, new int[] { (int)CrewMisconductFieldIndex.MasterCrwId } );		
			_crewPersonalDetail1 = null;
		}

		/// <summary>setups the sync logic for member _crewPersonalDetail1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail1(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail1!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail1(true, true);
				_crewPersonalDetail1 = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail1, new PropertyChangedEventHandler( OnCrewPersonalDetail1PropertyChanged ), "CrewPersonalDetail1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMisconductRelations.CrewPersonalDetailEntityUsingMasterCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by a related entity CrewPersonalDetail1. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event data object (PropertyChangedEventArgs)</param>
		private void OnCrewPersonalDetail1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMisconductRelations.CrewRankEntityUsingCmiRnkIdStatic, true, signalRelatedEntity, "CrewMisconducts", resetFKFields, new int[] { (int)CrewMisconductFieldIndex.CmiRnkId } );		
			_crewRank = null;
		}

		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMisconductRelations.CrewRankEntityUsingCmiRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by a related entity CrewRank. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event data object (PropertyChangedEventArgs)</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _crewRank1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank1, new PropertyChangedEventHandler( OnCrewRank1PropertyChanged ), "CrewRank1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMisconductRelations.CrewRankEntityUsingWitnessRnkIdStatic, true, signalRelatedEntity, "CrewMisconducts1", resetFKFields, new int[] { (int)CrewMisconductFieldIndex.WitnessRnkId } );		
			_crewRank1 = null;
		}

		/// <summary>setups the sync logic for member _crewRank1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank1(IEntityCore relatedEntity)
		{
			if(_crewRank1!=relatedEntity)
			{		
				DesetupSyncCrewRank1(true, true);
				_crewRank1 = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank1, new PropertyChangedEventHandler( OnCrewRank1PropertyChanged ), "CrewRank1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMisconductRelations.CrewRankEntityUsingWitnessRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by a related entity CrewRank1. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event data object (PropertyChangedEventArgs)</param>
		private void OnCrewRank1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMisconductRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewMisconducts", resetFKFields, new int[] { (int)CrewMisconductFieldIndex.SetId } );		
			_crewServiceDetail = null;
		}

		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{		
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMisconductRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by a related entity CrewServiceDetail. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event data object (PropertyChangedEventArgs)</param>
		private void OnCrewServiceDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewMisconductEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, as from a clone action, they are used as they are;
			// otherwise a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
		    // Dependency injection runs after Fields and Validator are set, so injected members
		    // can use them.
		    this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}



		#region Class Property Declarations
        /// <summary>Gets a new instance of the RelationCollection class to be used when specifying relations. </summary>
        public static RelationClasses.CrewMisconductRelations Relations { get {return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewMisconductRelations();} }

		/// <summary>Gets the custom properties for this entity type</summary>
        public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}


		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related CrewPersonalDetailEntity objects using the relation specified by the fieldName</summary>
		/// <returns>IPrefetchPathElement2 ready to be used</returns>
        public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				// Indexing [0] relies on GetRelationsForField returning exactly one relation for
				// this name. An unknown name would return an empty collection and throw.
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMisconductEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related CrewPersonalDetailEntity objects using the relation specified by the fieldName</summary>
		/// <returns>IPrefetchPathElement2 ready to be used</returns>
        public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail1
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrewPersonalDetail1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMisconductEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related CrewRankEntity objects using the relation specified by the fieldName</summary>
		/// <returns>IPrefetchPathElement2 ready to be used</returns>
        public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMisconductEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related CrewRankEntity objects using the relation specified by the fieldName</summary>
		/// <returns>IPrefetchPathElement2 ready to be used</returns>
        public static IPrefetchPathElement2 PrefetchPathCrewRank1
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrewRank1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMisconductEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related CrewServiceDetailEntity objects using the relation specified by the fieldName</summary>
		/// <returns>IPrefetchPathElement2 ready to be used</returns>
        public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMisconductEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns the value of the static member holding the custom properties for this entity</summary>
		/// <returns>Dictionary of strings (name of custom property) and strings (value of custom property) with the custom properties for this entity</returns>
		/// <remarks>used by entity property hashtable and individual property setup code</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties for the fields per field index</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {	get { return _fieldsCustomProperties;} }

		/// <summary>Returns the value of the static member holding the custom properties for the fields of this entity</summary>
		/// <returns>Dictionary ( of dictionaries) which represents the custom properties for the fields of this entity</returns>
		/// <remarks>used by entity property hashtable and individual property setup code</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		/// <summary>The CmiAdmital property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."CmiAdmital"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Boolean CmiAdmital
		{
			get { return (System.Boolean)GetValue((int)CrewMisconductFieldIndex.CmiAdmital, true); }
			set	{ SetValue((int)CrewMisconductFieldIndex.CmiAdmital, value); }
		}
		/// <summary>The CmiCancelled property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."CmiCancelled"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Boolean CmiCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewMisconductFieldIndex.CmiCancelled, true); }
			set	{ SetValue((int)CrewMisconductFieldIndex.CmiCancelled, value); }
		}
		/// <summary>The CmiDateSigned property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."CmiDateSigned"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> CmiDateSigned
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewMisconductFieldIndex.CmiDateSigned, false); }
			set	{ SetValue((int)CrewMisconductFieldIndex.CmiDateSigned, value); }
		}
		/// <summary>The CmiId property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."CmiId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.String CmiId
		{
			get { return (System.String)GetValue((int)CrewMisconductFieldIndex.CmiId, true); }
			set	{ SetValue((int)CrewMisconductFieldIndex.CmiId, value); }
		}
		/// <summary>The CmiIssueDate property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."CmiIssueDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> CmiIssueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewMisconductFieldIndex.CmiIssueDate, false); }
			set	{ SetValue((int)CrewMisconductFieldIndex.CmiIssueDate, value); }
		}
		/// <summary>The CmiRnkId property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."CmiRnkId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String CmiRnkId
		{
			get { return (System.String)GetValue((int)CrewMisconductFieldIndex.CmiRnkId, true); }
			set	{ SetValue((int)CrewMisconductFieldIndex.CmiRnkId, value); }
		}
		/// <summary>The CmiSeafarer property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."CmiSeafarer"<br/>
		/// Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String CmiSeafarer
		{
			get { return (System.String)GetValue((int)CrewMisconductFieldIndex.CmiSeafarer, true); }
			set	{ SetValue((int)CrewMisconductFieldIndex.CmiSeafarer, value); }
		}
		/// <summary>The CmiSubstance property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."CmiSubstance"<br/>
		/// Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String CmiSubstance
		{
			get { return (System.String)GetValue((int)CrewMisconductFieldIndex.CmiSubstance, true); }
			set	{ SetValue((int)CrewMisconductFieldIndex.CmiSubstance, value); }
		}
		/// <summary>The CmiUpdatedBy property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."CmiUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String CmiUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMisconductFieldIndex.CmiUpdatedBy, true); }
			set	{ SetValue((int)CrewMisconductFieldIndex.CmiUpdatedBy, value); }
		}
		/// <summary>The CmiUpdatedOn property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."CmiUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime CmiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMisconductFieldIndex.CmiUpdatedOn, true); }
			set	{ SetValue((int)CrewMisconductFieldIndex.CmiUpdatedOn, value); }
		}
		/// <summary>The CmiWitness property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."CmiWitness"<br/>
		/// Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String CmiWitness
		{
			get { return (System.String)GetValue((int)CrewMisconductFieldIndex.CmiWitness, true); }
			set	{ SetValue((int)CrewMisconductFieldIndex.CmiWitness, value); }
		}
		/// <summary>The CrwId property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."CrwId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewMisconductFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewMisconductFieldIndex.CrwId, value); }
		}
		/// <summary>The MasterCrwId property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."MasterCrwId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String MasterCrwId
		{
			get { return (System.String)GetValue((int)CrewMisconductFieldIndex.MasterCrwId, true); }
			set	{ SetValue((int)CrewMisconductFieldIndex.MasterCrwId, value); }
		}
		/// <summary>The Rowguid property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."Rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMisconductFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMisconductFieldIndex.Rowguid, value); }
		}
		/// <summary>The SetId property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."SetId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 35<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewMisconductFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewMisconductFieldIndex.SetId, value); }
		}
		/// <summary>The WitnessCrwId property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."WitnessCrwId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String WitnessCrwId
		{
			get { return (System.String)GetValue((int)CrewMisconductFieldIndex.WitnessCrwId, true); }
			set	{ SetValue((int)CrewMisconductFieldIndex.WitnessCrwId, value); }
		}
		/// <summary>The WitnessRnkId property of the Entity CrewMisconduct<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "CrewMisconduct"."WitnessRnkId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String WitnessRnkId
		{
			get { return (System.String)GetValue((int)CrewMisconductFieldIndex.WitnessRnkId, true); }
			set	{ SetValue((int)CrewMisconductFieldIndex.WitnessRnkId, value); }
		}


		/// <summary> Represents the navigator which is mapped onto the association 'CrewMisconduct.CrewPersonalDetail - CrewPersonalDetail.CrewMisconducts (m:1)'</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set	
			{ 
				// During deserialization the sync is wired directly, bypassing the navigator
				// logic, which would otherwise signal the other side while the graph is only
				// partly rebuilt.
				if(IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// Outside deserialization the base class sets both sides of the association,
					// the CrewMisconducts collection on the crew entity and the CrwId field here.
					SetSingleRelatedEntityNavigator(value, "CrewMisconducts", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewMisconduct.CrewPersonalDetail1 - CrewPersonalDetail.CrewMisconducts1 (m:1)'</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail1
		{
			get { return _crewPersonalDetail1; }
			set	
			{ 
				if(IsDeserializing)
				{
					SetupSyncCrewPersonalDetail1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewMisconducts1", "CrewPersonalDetail1", _crewPersonalDetail1, true); 
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewMisconduct.CrewRank - CrewRank.CrewMisconducts (m:1)'</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set	
			{ 
				if(IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewMisconducts", "CrewRank", _crewRank, true); 
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewMisconduct.CrewRank1 - CrewRank.CrewMisconducts1 (m:1)'</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank1
		{
			get { return _crewRank1; }
			set	
			{ 
				if(IsDeserializing)
				{
					SetupSyncCrewRank1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewMisconducts1", "CrewRank1", _crewRank1, true); 
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewMisconduct.CrewServiceDetail - CrewServiceDetail.CrewMisconducts (m:1)'</summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set	
			{ 
				if(IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewMisconducts", "CrewServiceDetail", _crewServiceDetail, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. If this entity is not in a hierarchy, it will return InheritanceHierarchyType.None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns true if this entity has no type hierarchy (default behavior). If true, it will try to prefix the current value* of the PK fields with the name
		/// of the entity and will use this string to find the right subtype in any inheritance hierarchy. Override in inheriting entity if this entity is a subtype. *not the new value, the old value (also in case of synced fields)</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Returns the EntityType value of this entity.</summary>
		[Browsable(false)]
        [XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMisconductEntity; } }

		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Code
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only when the value actually changes, so validating an already
                // valid entity twice raises it once.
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
        /// Validates the current entity based on the rules defined
        /// </summary>
        /// <returns>if true, the specifed entity is valid, if false, the specified entity is invalid</returns>
        public bool ValidateThis()
        {

            // No rules are added to _validationRules anywhere in this class, so unless a rule is
            // added elsewhere this loop does nothing. Validity then depends only on errors already
            // recorded.
            foreach(var rule in _validationRules)
            {
               string result = rule.Value();               

		       // A rule reports success by returning null or an empty string. A non-empty message
		       // is recorded against the field named by the rule's key.
		       if (!String.IsNullOrEmpty(result))
		       {
		         SetEntityFieldError(rule.Key, result, false);
		         // Raising PropertyChanged for the field lets bound controls refresh and show the
		         // new error.
		         OnPropertyChanged(rule.Key);		         
		       }
            }
            // The entity counts as valid only if no field errors remain at all. That includes
            // errors set earlier through SetRelatedEntityFieldError or by the base class, not only
            // those added by this loop.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }



        /// <summary>
        /// Set any audit related fields.  If there are fields named "CreatedBy", "CreatedOn" it will set those if 
        /// entity is new.  "UpdatedBy", "UpdatedOn" will be set each time.
        /// </summary>

        private void SetAuditFields()
        {
            // Both services are resolved through the global ServiceLocator at save time, so a
            // container must be configured before any save.
            var serviceLocator = ServiceLocator.Current;
            IContextUserService _contextUserService = serviceLocator.GetInstance<IContextUserService>();
            // Audit fields are found by name suffix, not by fixed field index. In this entity that
            // matches CmiUpdatedBy and CmiUpdatedOn; no field here ends in CreatedBy or CreatedOn,
            // so the insert-only branch changes nothing.
            foreach (string field in this.Fields.GetFieldNames())
            {
                //Fields on audit line will only be set on insert
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // If the current user has no UserId, the field keeps its previous value.
                        // On a new record that previous value may be unset, even though the column
                        // is not nullable.
                        if (_contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. For example, two servers in
                        // different time zones would stamp the same moment with different values.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                //Audit fields will also be set on update
                if (field.EndsWith("UpdatedBy"))
                {
                    if (_contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }

            }
        }

        /// <summary>
        /// Set this to true to keep audit values supplied by the caller, for example when copying
        /// existing records.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// The order here is: base hook, then audit stamping, then validation, then key generation.
        /// This method runs before the entity is written.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            //Handle any audit fields in the business object
            
            if (!ByPassAutoAuditing)
            {
                // When ByPassAutoAuditing is true, the caller must set CmiUpdatedBy and
                // CmiUpdatedOn itself.
                SetAuditFields();                
            }
            
            // Validation runs after the audit fields are stamped, so rules that read CmiUpdatedBy
            // or CmiUpdatedOn see the values about to be saved. Any failure throws before a
            // primary key is generated, so a rejected new record keeps a null CmiId.
            if(ValidateThis() == false)
            {
                StringBuilder sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> entry in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(entry.Value);
                    }
                }
                // The message lists every field error, one per line, in the order the error
                // dictionary returns them. Throwing here aborts the save of this entity.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // if the single PK field is a string and has no value,
		    // we will generate a PK for the field using EvraTo Identifier Standard
            if (this.IsNew)			    
		    {
			    // A key is generated only when the entity is new, has exactly one primary key
			    // field, that field is a string, and its value is still null. An empty string is
			    // not null, so it is kept and no key is generated.
			    if(this.PrimaryKeyFields.Count == 1)
                {
			        if (PrimaryKeyFields[0].DataType == typeof(String))
			        {
			            // string. Check if we have a null value
			            if (PrimaryKeyFields[0].CurrentValue == null)
			            {
			                // yes, it's null
			                IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
			                // check if this entity uses the EvraTo Standard Identifier
			                if(pkGenerator.IsEvraToStandardIdentifier(this))
			                {
			                    // yes it does. Create the EvraTo identifier.
			                    var primaryKey = pkGenerator.GeneratePrimaryKey(this);
			                    // assign it to the property
			                    this.PrimaryKeyFields[0].CurrentValue = primaryKey;
			                }
			            }
			        }
			    }

            }
            
        }


        /// <summary>
        /// This method set the Entity Field error - should be use to set a field specific error in a Control events validation
        /// </summary>
        /// <param name="fieldname">The name of the field for which the error should be set</param>
        /// <param name="result">The message to be set as field error</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Records an error from outside the rule set, for example from a control event. It
            // stays until cleared, so the next ValidateThis also reports the entity as invalid.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion

        /// <summary>
        /// Property names as strings, for use with the name-based methods such as
        /// SetRelatedEntityProperty and GetRelationsForField.
        /// </summary>
        public static class MemberNames
        {
            /// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewPersonalDetail1</summary>
			public static readonly string CrewPersonalDetail1 = "CrewPersonalDetail1";
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name CrewRank1</summary>
			public static readonly string CrewRank1 = "CrewRank1";
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
        }
	}
}
