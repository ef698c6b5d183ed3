using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PRLScheduleActivitiesDetail'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class PRLScheduleActivitiesDetailEntity : CommonEntityBase
	{
		private PRLAttributeLookupEntity _pRLAttributeLookup;
		private PRLScheduleActivitiesTemplateEntity _pRLScheduleActivitiesTemplate;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PRLScheduleActivitiesDetailEntity()
		{
			// The static dictionaries are filled once per type before any instance is created, and
			// every instance shares them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Validation rules for entity
		/// </summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();


		/// <summary> CTor</summary>
		public PRLScheduleActivitiesDetailEntity() : base("PRLScheduleActivitiesDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLScheduleActivitiesDetailEntity(IEntityFields2 fields) : base("PRLScheduleActivitiesDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PRLScheduleActivitiesDetailEntity</param>
		public PRLScheduleActivitiesDetailEntity(IValidator validator) : base("PRLScheduleActivitiesDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="psdId">PK value for PRLScheduleActivitiesDetail which data should be fetched into this PRLScheduleActivitiesDetail object</param>
		public PRLScheduleActivitiesDetailEntity(System.String psdId):base("PRLScheduleActivitiesDetailEntity")
		{
			InitClassEmpty(null, null);
			this.PsdId = psdId;
		}

		/// <summary> CTor</summary>
		/// <param name="psdId">PK value for PRLScheduleActivitiesDetail which data should be fetched into this PRLScheduleActivitiesDetail object</param>
		/// <param name="validator">The custom validator object for this PRLScheduleActivitiesDetailEntity</param>
		public PRLScheduleActivitiesDetailEntity(System.String psdId, IValidator validator):base("PRLScheduleActivitiesDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.PsdId = psdId;
		}

		/// <summary>CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected PRLScheduleActivitiesDetailEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The rules dictionary is recreated here because field initializers do not run on this
			// deserialization path. The dictionary starts empty and gets no rules in this class.
			this._validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Related entities are written and read only when serialization is not in Fast mode.
			// GetObjectData must use the same condition, or the stream layout will not match on
			// read.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._pRLAttributeLookup = (PRLAttributeLookupEntity)info.GetValue("_pRLAttributeLookup", typeof(PRLAttributeLookupEntity));
				if(this._pRLAttributeLookup!=null)
				{
					// AfterSave handlers are reattached to the restored related entities because
					// event subscriptions are not serialized.
					this._pRLAttributeLookup.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				this._pRLScheduleActivitiesTemplate = (PRLScheduleActivitiesTemplateEntity)info.GetValue("_pRLScheduleActivitiesTemplate", typeof(PRLScheduleActivitiesTemplateEntity));
				if(this._pRLScheduleActivitiesTemplate!=null)
				{
					this._pRLScheduleActivitiesTemplate.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary> Performs the desync setup when an FK field has been set. It will remove the entity from the datacontainer of that entity, so it will be re-retrieved</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field drops the matching related entity so that it is fetched again,
			// and the FK value just set is kept. PalIdStatus pairs with the attribute lookup and
			// PstId with the template.
			switch((PRLScheduleActivitiesDetailFieldIndex)fieldIndex)
			{
				case PRLScheduleActivitiesDetailFieldIndex.PalIdStatus:
					DesetupSyncPRLAttributeLookup(true, false);
					break;
				case PRLScheduleActivitiesDetailFieldIndex.PstId:
					DesetupSyncPRLScheduleActivitiesTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PRLAttributeLookup":
					this.PRLAttributeLookup = (PRLAttributeLookupEntity)entity;
					break;
				case "PRLScheduleActivitiesTemplate":
					this.PRLScheduleActivitiesTemplate = (PRLScheduleActivitiesTemplateEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets a list of all RelationCollection instances for fields which represent an FK to an entity of the type fieldName</summary>
		/// <param name="fieldName">Name of the entity type to get all the RelationCollection for</param>
		/// <returns>ArrayList with RelationCollection objects</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets a list of all RelationCollection instances for fields which represent an FK to an entity of the type fieldName</summary>
		/// <param name="fieldName">Name of the entity type to get all the RelationCollection for</param>
		/// <returns>ArrayList with RelationCollection objects</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PRLAttributeLookup":
					toReturn.Add(PRLScheduleActivitiesDetailEntity.Relations.PRLAttributeLookupEntityUsingPalIdStatus);
					break;
				case "PRLScheduleActivitiesTemplate":
					toReturn.Add(PRLScheduleActivitiesDetailEntity.Relations.PRLScheduleActivitiesTemplateEntityUsingPstId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks recursively if the Entity has relations. This is a preprocessing step for a recursive save. If relations are detected that require a sequence for saving, a save sequence
		/// is automatically created. </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity adds no one-way relations of its own, so the count stays 0 and
					// the answer comes entirely from the base class.
					return (numberOfRelations>0)|| base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. For example, if the related entity is 'OrderEntity', fieldName should be 'Order' and relatedEntity 'OrderEntity'. </summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PRLAttributeLookup":
					this.SetupSyncPRLAttributeLookup(relatedEntity);
					break;
				case "PRLScheduleActivitiesTemplate":
					this.SetupSyncPRLScheduleActivitiesTemplate(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. For example, if the related entity is 'OrderEntity', fieldName should be 'Orders'. If the relation isn't
		/// a m:1 or 1:1, the param is ignored</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PRLAttributeLookup":
					// Unset on request of the related side clears the FK field, but does not
					// signal back, which avoids a loop between the two ends.
					DesetupSyncPRLAttributeLookup(false, true);
					break;
				case "PRLScheduleActivitiesTemplate":
					DesetupSyncPRLScheduleActivitiesTemplate(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of directly related entities which go into the save procedure of this entity, which have to be saved BEFORE this entity is saved.
		/// For example, if another entity contains a FK field mapped onto the primary key field of this entity based on a FK-PK relation, the other entity has
		/// to be saved before this entity can be saved, so the value of the PK field can be set. In those situations, this method will return that other
		/// entity in the ArrayList returned.
		/// </summary>
		/// <returns>ArrayList with IEntity2 objects which have to be saved before this entity can be saved.</returns>
		protected override global::System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<IEntity2> toReturn = new global::System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of directly related entities which go into the save procedure of this entity, which have to be saved AFTER this entity is saved.
		/// For example, if this entity has a FK field, which is mapped onto a PK field of another entity, the other entity has to be saved after this entity is saved, because
		/// this entity is responsible for setting the value in the related entity. In those situations, this method should return that particular entity.
		/// </summary>
		/// <returns>ArrayList with IEntity2 objects which have to be saved after this entity has been saved.</returns>
		protected override global::System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<IEntity2> toReturn = new global::System.Collections.Generic.List<IEntity2>();
			// Both related entities are saved after this one in a recursive save. A null reference
			// is skipped.
			if(this._pRLAttributeLookup!=null)
			{
				toReturn.Add(this._pRLAttributeLookup);
			}
			if(this._pRLScheduleActivitiesTemplate!=null)
			{
				toReturn.Add(this._pRLScheduleActivitiesTemplate);
			}
			return toReturn;
		}







		/// <summary>Gets an ArrayList with all the member entity collections set in this entity. Is automatically called in GetDependentObjectsToSave</summary>
		/// <returns>ArrayList with IEntityCollection2 objects, which are all the entity collections directly referenced by this entity, collections which contain entities which directly
		/// reference this entity.
		/// </returns>
		protected override global::System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<IEntityCollection2> toReturn = new global::System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}


		/// <inheritdoc />
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null instead of its related entities,
				// so the deleted row does not carry its graph along with it.
				info.AddValue("_pRLAttributeLookup", (!this.MarkedForDeletion?this._pRLAttributeLookup:null));
				info.AddValue("_pRLScheduleActivitiesTemplate", (!this.MarkedForDeletion?this._pRLScheduleActivitiesTemplate:null));

			}
			
			base.GetObjectData(info, context);
		}


		/// <inheritdoc cref="IEntity2.GetAllRelations"/>
		protected override global::System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLScheduleActivitiesDetailRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the filter information for a relation to the entity PRLAttributeLookup, using a relation of type 'm:1'</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PalIdStatus value. Change that field first, then call
			// this method, or the bucket will match the old lookup.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLAttributeLookupFields.PalId, null, ComparisonOperator.Equal, this.PalIdStatus));

			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the filter information for a relation to the entity PRLScheduleActivitiesTemplate, using a relation of type 'm:1'</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLScheduleActivitiesTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PstId value, so it follows the FK field and not the
			// cached related entity.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLScheduleActivitiesTemplateFields.PstId, null, ComparisonOperator.Equal, this.PstId));

			return bucket;
		}






		/// <summary>Creates a new IEntityFactory2 object for the entity PRLScheduleActivitiesDetailEntity</summary>
		/// <returns>Ready to use IEntityFactory2 object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLScheduleActivitiesDetailEntityFactory));
		}

		/// <summary>Adds the member collections which are marked as dirty to the collections queue passed in and empties the member bag.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Looks up in the members bag the queue stored and adds the queue's content to the queue passed in. </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Indicates whether this entity has member collections with padding set. This flag will NOT traverse into sub graphs, only the first level entity collections within
		/// object graph are inspected.</summary>
		/// <returns>true if the entity has one or more populated member entity collection, false if it doesn't</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
				 ||  base.HasPopulatedMemberEntityCollections()
				;
		}

		/// <summary>Creates the member entity collections queue, used by contained elements in an ORM save operation.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity.</summary>
		/// <returns>Dictionary with per fieldname the related entities objects or null if not set</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PRLAttributeLookup", _pRLAttributeLookup);
			toReturn.Add("PRLScheduleActivitiesTemplate", _pRLScheduleActivitiesTemplate);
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
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each key must match a property name exactly, because lookups are made by field name.
			// A field added without an entry here has no custom-properties table.
			_fieldsCustomProperties.Add("PalIdStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdSequenceNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLScheduleActivitiesDetailRelations.PRLAttributeLookupEntityUsingPalIdStatusStatic, true, signalRelatedEntity, "PRLScheduleActivitiesDetails", resetFKFields, new int[] { (int)PRLScheduleActivitiesDetailFieldIndex.PalIdStatus } );
			this._pRLAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, so handlers are not detached and
			// attached twice.
			if(_pRLAttributeLookup!=relatedEntity)
			{		
				// The old entity is detached and its FK reset before the new one is stored. This
				// order makes sure the old entity's property-changed handler is removed from it,
				// not from the new one.
				DesetupSyncPRLAttributeLookup(true, true);
				_pRLAttributeLookup = (PRLAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLScheduleActivitiesDetailRelations.PRLAttributeLookupEntityUsingPalIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _pRLAttributeLookup</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEvent object containing data related to the event</param>
		private void OnPRLAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _pRLScheduleActivitiesTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLScheduleActivitiesTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_pRLScheduleActivitiesTemplate, new PropertyChangedEventHandler( OnPRLScheduleActivitiesTemplatePropertyChanged ), "PRLScheduleActivitiesTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLScheduleActivitiesDetailRelations.PRLScheduleActivitiesTemplateEntityUsingPstIdStatic, true, signalRelatedEntity, "PRLScheduleActivitiesDetails", resetFKFields, new int[] { (int)PRLScheduleActivitiesDetailFieldIndex.PstId } );
			this._pRLScheduleActivitiesTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _pRLScheduleActivitiesTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLScheduleActivitiesTemplate(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, so the template sync is not torn down
			// and rebuilt.
			if(_pRLScheduleActivitiesTemplate!=relatedEntity)
			{		
				// The old template is detached first so that its handler and back-reference are
				// removed before the new template is stored.
				DesetupSyncPRLScheduleActivitiesTemplate(true, true);
				_pRLScheduleActivitiesTemplate = (PRLScheduleActivitiesTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLScheduleActivitiesTemplate, new PropertyChangedEventHandler( OnPRLScheduleActivitiesTemplatePropertyChanged ), "PRLScheduleActivitiesTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLScheduleActivitiesDetailRelations.PRLScheduleActivitiesTemplateEntityUsingPstIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _pRLScheduleActivitiesTemplate</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEvent object containing data related to the event</param>
		private void OnPRLScheduleActivitiesTemplatePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLScheduleActivitiesDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, they are used as given. Otherwise a fresh field set is
			// created for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
		
		#region Custom Property Hashtable Setup

		/// <summary>All names of fields mapped onto a relation. Usable for
		/// UI-bound databinding and SortExpression construction</summary>
		public static PRLScheduleActivitiesDetailRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new PRLScheduleActivitiesDetailRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Returns a prefetch path element that can be used to eagerly fetch the related entity(ies) over the relations that are
		/// defined between the entity and its related entity(ies). Nested prefetch paths are supported.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLAttributeLookup
		{
			get
			{
				// 1217 is this entity's type value, the same one LLBLGenProEntityTypeValue
				// returns. The second number must match the related entity's type value. The
				// relation comes from index 0, which exists because GetRelationsForField always
				// adds exactly one relation for this name.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PRLAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLScheduleActivitiesDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, 0, null, null, null, null, "PRLAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a prefetch path element that can be used to eagerly fetch the related entity(ies) over the relations that are
		/// defined between the entity and its related entity(ies). Nested prefetch paths are supported.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLScheduleActivitiesTemplate
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLScheduleActivitiesTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("PRLScheduleActivitiesTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLScheduleActivitiesDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLScheduleActivitiesTemplateEntity, 0, null, null, null, null, "PRLScheduleActivitiesTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		#endregion


		/// <summary> The PalIdStatus property of the Entity PRLScheduleActivitiesDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesDetail"."PalIdStatus".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PalIdStatus
		{
			get { return (System.String)GetValue((int)PRLScheduleActivitiesDetailFieldIndex.PalIdStatus, true); }
			set	{ SetValue((int)PRLScheduleActivitiesDetailFieldIndex.PalIdStatus, value); }
		}
		/// <summary> The PalValue property of the Entity PRLScheduleActivitiesDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesDetail"."PalValue".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> PalValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)PRLScheduleActivitiesDetailFieldIndex.PalValue, false); }
			set	{ SetValue((int)PRLScheduleActivitiesDetailFieldIndex.PalValue, value); }
		}
		/// <summary> The PsdCancelled property of the Entity PRLScheduleActivitiesDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesDetail"."PsdCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PsdCancelled
		{
			get { return (System.Boolean)GetValue((int)PRLScheduleActivitiesDetailFieldIndex.PsdCancelled, true); }
			set	{ SetValue((int)PRLScheduleActivitiesDetailFieldIndex.PsdCancelled, value); }
		}
		/// <summary> The PsdCreatedBy property of the Entity PRLScheduleActivitiesDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesDetail"."PsdCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PsdCreatedBy
		{
			get { return (System.String)GetValue((int)PRLScheduleActivitiesDetailFieldIndex.PsdCreatedBy, true); }
			set	{ SetValue((int)PRLScheduleActivitiesDetailFieldIndex.PsdCreatedBy, value); }
		}
		/// <summary> The PsdCreatedOn property of the Entity PRLScheduleActivitiesDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesDetail"."PsdCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PsdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLScheduleActivitiesDetailFieldIndex.PsdCreatedOn, true); }
			set	{ SetValue((int)PRLScheduleActivitiesDetailFieldIndex.PsdCreatedOn, value); }
		}
		/// <summary> The PsdId property of the Entity PRLScheduleActivitiesDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesDetail"."PsdId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 29.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PsdId
		{
			get { return (System.String)GetValue((int)PRLScheduleActivitiesDetailFieldIndex.PsdId, true); }
			set	{ SetValue((int)PRLScheduleActivitiesDetailFieldIndex.PsdId, value); }
		}
		/// <summary> The PsdSequenceNumber property of the Entity PRLScheduleActivitiesDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesDetail"."PsdSequenceNumber".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> PsdSequenceNumber
		{
			get { return (Nullable<System.Int32>)GetValue((int)PRLScheduleActivitiesDetailFieldIndex.PsdSequenceNumber, false); }
			set	{ SetValue((int)PRLScheduleActivitiesDetailFieldIndex.PsdSequenceNumber, value); }
		}
		/// <summary> The PsdUpdatedBy property of the Entity PRLScheduleActivitiesDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesDetail"."PsdUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PsdUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLScheduleActivitiesDetailFieldIndex.PsdUpdatedBy, true); }
			set	{ SetValue((int)PRLScheduleActivitiesDetailFieldIndex.PsdUpdatedBy, value); }
		}
		/// <summary> The PsdUpdatedOn property of the Entity PRLScheduleActivitiesDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesDetail"."PsdUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PsdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLScheduleActivitiesDetailFieldIndex.PsdUpdatedOn, true); }
			set	{ SetValue((int)PRLScheduleActivitiesDetailFieldIndex.PsdUpdatedOn, value); }
		}
		/// <summary> The PstId property of the Entity PRLScheduleActivitiesDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesDetail"."PstId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PRLScheduleActivitiesDetailFieldIndex.PstId, true); }
			set	{ SetValue((int)PRLScheduleActivitiesDetailFieldIndex.PstId, value); }
		}
		/// <summary> The Rowguid property of the Entity PRLScheduleActivitiesDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLScheduleActivitiesDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLScheduleActivitiesDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'PRLAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PRLAttributeLookupEntity PRLAttributeLookup
		{
			get
			{
				return _pRLAttributeLookup;
			}
			set
			{
				// During deserialization the sync is set up directly, without calling the
				// navigator. Calling the navigator here would try to update the other side's
				// collection while the graph is still only partly rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncPRLAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLScheduleActivitiesDetails", "PRLAttributeLookup", _pRLAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PRLScheduleActivitiesTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PRLScheduleActivitiesTemplateEntity PRLScheduleActivitiesTemplate
		{
			get
			{
				return _pRLScheduleActivitiesTemplate;
			}
			set
			{
				// The same rule as for PRLAttributeLookup applies: direct sync setup while
				// deserializing, and the navigator otherwise.
				if(this.IsDeserializing)
				{
					SetupSyncPRLScheduleActivitiesTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLScheduleActivitiesDetails", "PRLScheduleActivitiesTemplate", _pRLScheduleActivitiesTemplate, true);
				}
			}
		}




	
		/// <summary> Gets the type of the hierarchy this entity is in. In an inheritance hierarchy, only the entity at the root is of type InheritanceHierarchyType.None. All other
		/// inherited entities return InheritanceHierarchyType.TargetPerEntity. Subclasses of an inherited class in a TPT hierarchy return InheritanceHierarchyType.TargetPerHierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
            get { return false;}
		}

		/// <summary>Returns the value object which represents the current state of the entity.</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLScheduleActivitiesDetailEntity;}
		}



		#region Included code

		#region IValidationDataProvider Members

	    /// <inheritdoc />
	    protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <inheritdoc />
        public event EventHandler ValidationChanged;

        /// <inheritdoc />
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the flag actually flips. Setting the same
                // value again raises nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <inheritdoc />
        public bool ValidateThis()
        {
            // Every rule is evaluated, and a failing rule does not stop the loop. Each non-empty
            // result records a field error and raises PropertyChanged for that key, so bound views
            // refresh their error display.
            foreach (var validationRule in _validationRules)
            {
                string validationResult = validationRule.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    // Set a validation error, refresh the validation state, and then exit the loop.
                    SetEntityFieldError(validationRule.Key, validationResult, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // The result comes from all recorded field errors, not only from the rules run here.
            // Errors set earlier, for example through SetRelatedEntityFieldError, also make the
            // entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #endregion

        #region Autoauditing methods

		/// <summary>
        /// Sets all applicable audit fields
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on every save, so a locator
            // must be configured before any save of this entity.
            IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new, so later saves keep the
                // original creator and creation time. Updated fields are stamped on every save.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
	                {
		                // When the current user has no UserId, the existing CreatedBy value is
		                // kept rather than overwritten with null. The column does not accept
		                // nulls, so a new entity saved without a user must already have this field
		                // set.
		                if (userService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
	                }
	                // Local time from DateTime.Now is stored, not UTC.
	                if (fieldName.EndsWith("CreatedOn")) this.Fields[fieldName].CurrentValue = DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Turn autoauditing field updating on or off
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }



        #endregion

        /// <inheritdoc />
        protected override void OnBeforeEntitySave()
        {
			base.OnBeforeEntitySave();

            // Audit stamping runs before validation and key generation. Setting ByPassAutoAuditing
            // keeps whatever audit values the caller has already put on the entity.
            if (!ByPassAutoAuditing) SetAuditFields();

			// Validation runs after the audit fields are set, so rules that read the
			// created/updated fields see the values about to be written. Any failing rule aborts
			// the save with an ORMEntityValidationException whose message lists every field error,
			// one per line.
			if (!this.ValidateThis())
            {
                StringBuilder errorSb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorDescription in DataErrorInfoErrorsPerField)
                    {
                        errorSb.Append(Environment.NewLine);
                        errorSb.Append(errorDescription.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorSb, this);
            }

            // A key is generated only for a new entity whose single primary key is a string that
            // is still null. Composite keys, non-string keys and keys already set by the caller
            // are left as they are.
            if (this.IsNew)
            {
                // Automatically populate EvraTo Standard primary keys on save
                // based on objects that follow the EvraTo Standard set of 
                // ancestors. 
	            if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
	                        var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
	                        // The generator is asked first whether this entity qualifies. If it
	                        // does not, the key stays null and the save goes ahead without a
	                        // generated value.
	                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
                            }
                        }
                    }
                }
			}
    	}

		/// <summary>
        /// Sets an error for a field and refires any listeners for IsValidEntity
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>The names of the members which map onto related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PRLAttributeLookup</summary>
			public static readonly string PRLAttributeLookup = "PRLAttributeLookup";
			/// <summary>Member name PRLScheduleActivitiesTemplate</summary>
			public static readonly string PRLScheduleActivitiesTemplate = "PRLScheduleActivitiesTemplate";
		}
    }
}
