namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Linq.Expressions;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.Shared.Interfaces;

	/// <summary>Entity class which represents the entity 'CrewAttributeValue'.<br/><br/></summary>
	[Serializable]
	public class CrewAttributeValueEntity : CommonEntityBase
	{

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		private CrewAttributeEntity _crewAttribute;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewServiceDetailEntity _crewServiceDetail;

		// custom properties and fields custom properties
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CrewAttributeValueEntity()
		{
			// The type-wide custom property tables are built once, before any instance exists.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewAttributeValueEntity()
			: base("CrewAttributeValueEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>For framework usage.</remarks>
		public CrewAttributeValueEntity(IEntityFields2 fields)
			: base("CrewAttributeValueEntity")
		{
			// Used by the framework to wrap fields it has already fetched.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAttributeValueEntity</param>
		public CrewAttributeValueEntity(IValidator validator)
			: base("CrewAttributeValueEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="atbId">PK value for CrewAttributeValue which data should be fetched into this CrewAttributeValue object</param>
		public CrewAttributeValueEntity(string atbId)
			: base("CrewAttributeValueEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because Fields exists only once InitClassEmpty
			// has run.
			AtbId = atbId;
		}

		/// <summary> CTor</summary>
		/// <param name="atbId">PK value for CrewAttributeValue which data should be fetched into this CrewAttributeValue object</param>
		/// <param name="validator">The custom validator object for this CrewAttributeValueEntity</param>
		public CrewAttributeValueEntity(string atbId, IValidator validator)
			: base("CrewAttributeValueEntity")
		{
			InitClassEmpty(validator, null);
			AtbId = atbId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAttributeValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// This must mirror GetObjectData. The names read here must match the names written
			// there, or a related entity comes back null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAttribute = (CrewAttributeEntity)info.GetValue("_crewAttribute", typeof(CrewAttributeEntity));
				if(_crewAttribute!=null)
				{
					// The after-save handler is reattached because event subscriptions are not
					// restored by deserialization.
					_crewAttribute.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Field state is fixed up only after all three related references are restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has changed. This can be used to syncup related entities, when the field which represents the relation is changed.</summary>
		/// <param name="fieldIndex">Index of the field which represents the related entity.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value detaches the matching related entity. That entity is
			// signalled, but the foreign key is left holding the new value.
			switch((CrewAttributeValueFieldIndex)fieldIndex)
			{
				case CrewAttributeValueFieldIndex.AttId:
					DesetupSyncCrewAttribute(true, false);
					break;
				case CrewAttributeValueFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewAttributeValueFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to the entity specified. If the property name specified is unknown in this entity an exception will be thrown</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAttribute":
					CrewAttribute = (CrewAttributeEntity)entity;
					break;
				case "CrewPersonalDetail":
					CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewServiceDetail":
					CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for field of type entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the DAO relation or the collection of DAO relations available for the field of type entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for field of type entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the DAO relation or the collection of DAO relations available for the field of type entity.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not an error. The prefetch
			// properties index [0] and rely on a known name.
			RelationCollection toReturn = new RelationCollection();

			switch (fieldName)
			{
				case "CrewAttribute":
					toReturn.Add(Relations.CrewAttributeEntityUsingAttId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
			}

			return toReturn;
		}

		/// <summary>Determines whether the n-way relation with the propertyName specified can result in an DAO n-way fetch. Only if that's the case, Context.IncludeFieldsScope has Included fields available in the scope. This is needed to prevent 'cascaded' calls to retrieve the property which an Interceptor implementation runs into because 'Context.IncludeFieldsScope.ExecuteInScope' executes the DB calls if the property has no value assigned and Context.IncludeFieldsScope.Count() > 0.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist here, so the result always comes from the base class.
			var numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return
						numberOfOneWayRelations > 0 ||
						base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is unknown in this entity an exception will be thrown</summary>
		/// <param name="relatedEntity">entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAttribute":
					SetupSyncCrewAttribute(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				default:
					break;
			}
		
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// When unset from the other side, the foreign key fields are reset, but that side
				// is not signalled back, so the two sides do not loop.
				case "CrewAttribute":
					DesetupSyncCrewAttribute(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on. These are entities which have to be saved first</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity. These are the entities that need this entity to be saved first.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// Only related entities that are present are listed. A null reference is skipped, so
			// the list may be empty.
			if(_crewAttribute!=null)
			{
				toReturn.Add(_crewAttribute);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}

			return toReturn;
		}

		/// <summary>Gets the collection of all member entity collections the entity has and fills an array list with these references</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();

			return toReturn;
		}


		/// <summary>Implementation of the GetObjectData function which is called by the GetObjectInfo function. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast optimization the related entities are neither written nor read. Both this
			// method and the deserialization constructor must check the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null references, so its related entities do
				// not travel with it.
				info.AddValue("_crewAttribute", (!this.MarkedForDeletion?_crewAttribute:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns the RelationDAO objects for this entity as a collection. Used by the entity fetch logic.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAttributeValueRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity of type 'CrewAttributeEntity' using a relation of type 'N:1'</summary>
		/// <returns>A fresh IPredicateBucket with the information required to retrieve the related entity using a relation of type 'N:1'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAttribute()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate compares against the current AttId. A null AttId yields a comparison
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAttributeFields.AttId, null, ComparisonOperator.Equal, this.AttId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'CrewPersonalDetailEntity' using a relation of type 'N:1'</summary>
		/// <returns>A fresh IPredicateBucket with the information required to retrieve the related entity using a relation of type 'N:1'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'CrewServiceDetailEntity' using a relation of type 'N:1'</summary>
		/// <returns>A fresh IPredicateBucket with the information required to retrieve the related entity using a relation of type 'N:1'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects of the type of this entity.</summary>
		/// <returns>EntityFactory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAttributeValueEntityFactory));
		}
		
		/// <summary> Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets from queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Determines whether the entity has populated member entity collections. </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return
				false ||
				base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Create the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets key - value collection of related data (navigator properties). Key is name of the navigator property, value is the related entity or a collection of related entities.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Null related entities are still included under their names, so all three keys are
			// always present.
			toReturn.Add("CrewAttribute", _crewAttribute);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			return toReturn;
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. Sharing one instance would let a custom
			// property on one field appear on every field.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtbCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtbCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtbCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtbValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtbValueBoolean", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtbValueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtbValueNumeric", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewAttribute</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAttribute(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewAttribute, new PropertyChangedEventHandler(OnCrewAttributePropertyChanged), "CrewAttribute", StaticCrewAttributeValueRelations.CrewAttributeEntityUsingAttIdStatic, true, signalRelatedEntity, "CrewAttributeValues", resetFKFields, new int[] { (int)CrewAttributeValueFieldIndex.AttId } );		
			// The reference is cleared after the base call because that call needs the old
			// instance to detach its handler.
			_crewAttribute = null;
		}
		
		/// <summary>setups the sync logic for member _crewAttribute</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAttribute(IEntityCore relatedEntity)
		{
			// Assigning the instance already held is a no-op. Without this check, the existing
			// link would be torn down and rebuilt.
			if(_crewAttribute==relatedEntity)
			{
				return;
			}		
			// The old link is removed, with signalling and foreign key reset, before the new one
			// is stored. This keeps the old entity's handler and reverse collection from pointing
			// at this entity.
			DesetupSyncCrewAttribute(true, true);
			_crewAttribute = (CrewAttributeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_crewAttribute, new PropertyChangedEventHandler( OnCrewAttributePropertyChanged ), "CrewAttribute", StaticCrewAttributeValueRelations.CrewAttributeEntityUsingAttIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are used for the 1:1 sync logic with related entity CrewAttribute</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewAttributePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", StaticCrewAttributeValueRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewAttributeValues", resetFKFields, new int[] { (int)CrewAttributeValueFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewAttributeValueRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are used for the 1:1 sync logic with related entity CrewPersonalDetail</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewServiceDetail, new PropertyChangedEventHandler(OnCrewServiceDetailPropertyChanged), "CrewServiceDetail", StaticCrewAttributeValueRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewAttributeValues", resetFKFields, new int[] { (int)CrewAttributeValueFieldIndex.SetId } );		
			_crewServiceDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewServiceDetail(true, true);
			_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewAttributeValueRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are used for the 1:1 sync logic with related entity CrewServiceDetail</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewServiceDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes this entity, using the values provided in the fields. Used internally by constructors and the entity factory.</summary>
		/// <param name="validator">The validator to use.</param>
		/// <param name="fields">Fields to initialize this entity with, can be empty.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given. New fields are created only when none are
			// supplied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
OnInitialized();}

		/// <summary>Represents the navigator which is mapped onto the EntityTypeName relation.</summary>
		public static CrewAttributeValueRelations Relations { get { return new CrewAttributeValueRelations(); } }

		/// <summary> Returns a Dictionary which contains the custom properties for this entity class.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties; } }

		/// <summary>Gets one instance of a prefetch path element which fetches the related entity of type 'CrewAttribute'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAttribute { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAttributeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAttribute")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeEntity, 0, null, null, null, null, "CrewAttribute", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets one instance of a prefetch path element which fetches the related entity of type 'CrewPersonalDetail'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets one instance of a prefetch path element which fetches the related entity of type 'CrewServiceDetail'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

			/// <summary>Returns the value of the custom property of the type of this entity.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

			/// <summary>Returns the large collection of field which have custom properties, which are properties belonging to the fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

			/// <summary>Returns the value of the custom properties hashtable per field.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The AtbCancelled property of the Entity CrewAttributeValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttributeValue"."AtbCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public virtual System.Boolean AtbCancelled
		{
			// For non-nullable properties, the true flag makes a null database value come back as
			// the type's default instead of failing the cast.
			get { return (bool)GetValue((int)CrewAttributeValueFieldIndex.AtbCancelled, true); }
			set	{ SetValue((int)CrewAttributeValueFieldIndex.AtbCancelled, value);}
		}
		/// <summary>The AtbCreatedBy property of the Entity CrewAttributeValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttributeValue"."AtbCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String AtbCreatedBy
		{
			get { return (string)GetValue((int)CrewAttributeValueFieldIndex.AtbCreatedBy, true); }
			set	{ SetValue((int)CrewAttributeValueFieldIndex.AtbCreatedBy, value);}
		}
		/// <summary>The AtbCreatedOn property of the Entity CrewAttributeValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttributeValue"."AtbCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime AtbCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAttributeValueFieldIndex.AtbCreatedOn, true); }
			set	{ SetValue((int)CrewAttributeValueFieldIndex.AtbCreatedOn, value);}
		}
		/// <summary>The AtbId property of the Entity CrewAttributeValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttributeValue"."AtbId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/></remarks>
		public virtual System.String AtbId
		{
			// The key column is Char(10), so values shorter than 10 characters are padded with
			// spaces by the database.
			get { return (string)GetValue((int)CrewAttributeValueFieldIndex.AtbId, true); }
			set	{ SetValue((int)CrewAttributeValueFieldIndex.AtbId, value);}
		}
		/// <summary>The AtbUpdatedBy property of the Entity CrewAttributeValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttributeValue"."AtbUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String AtbUpdatedBy
		{
			get { return (string)GetValue((int)CrewAttributeValueFieldIndex.AtbUpdatedBy, true); }
			set	{ SetValue((int)CrewAttributeValueFieldIndex.AtbUpdatedBy, value);}
		}
		/// <summary>The AtbUpdatedOn property of the Entity CrewAttributeValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttributeValue"."AtbUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime AtbUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAttributeValueFieldIndex.AtbUpdatedOn, true); }
			set	{ SetValue((int)CrewAttributeValueFieldIndex.AtbUpdatedOn, value);}
		}
		/// <summary>The AtbValue property of the Entity CrewAttributeValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttributeValue"."AtbValue".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/></remarks>
		public virtual System.String AtbValue
		{
			get { return (string)GetValue((int)CrewAttributeValueFieldIndex.AtbValue, true); }
			set	{ SetValue((int)CrewAttributeValueFieldIndex.AtbValue, value);}
		}
		/// <summary>The AtbValueBoolean property of the Entity CrewAttributeValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttributeValue"."AtbValueBoolean".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.Boolean> AtbValueBoolean
		{
			// For the nullable value columns, the false flag keeps a database null as null, so an
			// unset value can be told from false.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewAttributeValueFieldIndex.AtbValueBoolean, false); }
			set	{ SetValue((int)CrewAttributeValueFieldIndex.AtbValueBoolean, value);}
		}
		/// <summary>The AtbValueDate property of the Entity CrewAttributeValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttributeValue"."AtbValueDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.DateTime> AtbValueDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAttributeValueFieldIndex.AtbValueDate, false); }
			set	{ SetValue((int)CrewAttributeValueFieldIndex.AtbValueDate, value);}
		}
		/// <summary>The AtbValueNumeric property of the Entity CrewAttributeValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttributeValue"."AtbValueNumeric".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 3, 0.<br/></remarks>
		public virtual Nullable<System.Decimal> AtbValueNumeric
		{
			// The column is Decimal(18,3): up to 15 digits before the point and 3 after. The
			// largest value is 999999999999999.999.
			get { return (Nullable<System.Decimal>)GetValue((int)CrewAttributeValueFieldIndex.AtbValueNumeric, false); }
			set	{ SetValue((int)CrewAttributeValueFieldIndex.AtbValueNumeric, value);}
		}
		/// <summary>The AttId property of the Entity CrewAttributeValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttributeValue"."AttId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/></remarks>
		public virtual System.String AttId
		{
			get { return (string)GetValue((int)CrewAttributeValueFieldIndex.AttId, true); }
			set	{ SetValue((int)CrewAttributeValueFieldIndex.AttId, value);}
		}
		/// <summary>The CrwId property of the Entity CrewAttributeValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttributeValue"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/></remarks>
		public virtual System.String CrwId
		{
			get { return (string)GetValue((int)CrewAttributeValueFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewAttributeValueFieldIndex.CrwId, value);}
		}
		/// <summary>The Rowguid property of the Entity CrewAttributeValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttributeValue"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAttributeValueFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAttributeValueFieldIndex.Rowguid, value);}
		}
		/// <summary>The SetId property of the Entity CrewAttributeValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttributeValue"."SetId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/></remarks>
		public virtual System.String SetId
		{
			get { return (string)GetValue((int)CrewAttributeValueFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewAttributeValueFieldIndex.SetId, value);}
		}

		/// <summary>Gets the related entity of type 'CrewAttributeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewAttributeEntity CrewAttribute
		{
			get { return _crewAttribute; }
			set
			{
				// While deserializing, the link is wired directly. This avoids signalling the
				// other side, which may not be fully rebuilt yet.
				if(this.IsDeserializing)
				{
					SetupSyncCrewAttribute(value);
				}
				else
				{
					// Normal assignment goes through the navigator, so the reverse
					// CrewAttributeValues collection on the related entity is kept in step.
					SetSingleRelatedEntityNavigator(value, "CrewAttributeValues", "CrewAttribute", _crewAttribute, true); 
				}
			}
		}		
		/// <summary>Gets the related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAttributeValues", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}		
		/// <summary>Gets the related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAttributeValues", "CrewServiceDetail", _crewServiceDetail, true); 
				}
			}
		}



		/// <summary>Returns the hierarchy type of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>returns whether or not this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary>Returns the type of this entity as an int.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeValueEntity; } 
		}

		/// <summary>This method gets called at the end of the CTor, during normal instantiation. This method will call the method OnInit() of this object's parent, if available.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event which will be raised when the entity has fulfilled its validation rules</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets the state of the entity's validation status</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{
				// The event fires only on a real change. Setting the same value twice raises it
				// once.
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
		/// This function will force a revalidation of the entity
		/// </summary>
		/// <remarks> This function will call the base class's SetEntityFieldError</remarks>
		/// <returns>True if the entity is valid else false</returns>
		public bool ValidateThis()
		{
			// Rules run in dictionary order, and every rule runs even after one fails. A rule that
			// returns null or empty counts as passed.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared. An error set earlier stays in
					// place until something else removes it.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from every recorded field error, not just the rules run in this
			// call. No error collection, or an empty one, means the entity is valid.
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}


		/// <summary>
		/// Stamps the audit columns by name suffix, not by fixed field index. Any field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled, so a renamed column that
		/// keeps its suffix is still stamped.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save and then asked for the current user on
			// each match. A missing registration throws here, before validation runs.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// The Created pair is stamped only while the entity is new. Saving an existing row
				// leaves its creation audit as it was loaded.
				if(this.IsNew)  //Created audit 
				{
				
				if (fieldName.EndsWith("CreatedBy"))
				{
					// When the current user has no UserId, the field keeps its prior value rather
					// than being cleared.
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;


					}
				}

				if (fieldName.EndsWith("CreatedOn"))
				{

					// This uses local server time, not UTC, so readers must not assume these
					// columns are UTC.
					Fields[fieldName].CurrentValue = DateTime.Now;
					
				}
			}
			


			// Updated audit

				if (fieldName.EndsWith("UpdatedBy"))
				{
					
					// The Updated pair is stamped on every save, including the first insert. A new
					// row therefore gets matching Created and Updated values within one save.
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{

					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		/// <summary>
		/// When true, the audit columns are saved exactly as the caller set them. Validation and
		/// key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// The order is: audit, then validate, then generate the key. Audit values are in place
		/// before the rules read them. A failed validation throws before a primary key is
		/// requested.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			
			// The base hook runs first, so anything it changes is seen by the auditing and
			// validation below.
			base.OnBeforeEntitySave();
			
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Any failure aborts the save by throwing. Nothing after this point runs for an
			// invalid entity.
			if (ValidateThis() == false)
			{
				// Each recorded field error goes on its own line after the fixed message text. If
				// two rules fail, the message shows both.
				var validationErrors = new StringBuilder();
				// Errors can be present even when no local rule failed, for example ones set
				// through SetRelatedEntityFieldError. Those are reported here too.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(error.Value);
					}
				}

				// The exception carries this entity, so callers can inspect the fields that have
				// errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrors.ToString(), this);
			}




			// Auto add primary key value if its a string datatype in system
			if (this.IsNew)
			{
				// A key is generated only for a new entity that has exactly one primary key field.
				// Composite keys are never filled here.
				if (PrimaryKeyFields.Count == 1)
				{
					// Only string keys qualify. The key field here is AtbId, mapped to Char(10),
					// so a generated key must fit in 10 characters.
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only a null key is replaced. An empty string is not null, so it is kept
						// and saved as it is.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							
							// The generator decides per entity whether it issues the key. When it
							// declines, the key stays null and the insert relies on the database.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;

							}
						}
					}

				}
			}



			
		}
	
		/// <summary>
		/// This lets outside code put an error on a field and raise the change notification. The
		/// next ValidateThis then counts the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

        /// <summary>
		/// The names of the related entity properties of this entity.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewAttribute = "CrewAttribute";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
		}
	}
}
