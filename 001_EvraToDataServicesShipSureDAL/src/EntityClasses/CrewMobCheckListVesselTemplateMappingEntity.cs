using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewMobCheckListVesselTemplateMapping'.<br/><br/></summary>
	[global::System.Serializable]
	public class CrewMobCheckListVesselTemplateMappingEntity : CommonEntityBase
	{
		private CrewMobChecklistTemplateEntity _crewMobChecklistTemplate;
		private VesselEntity _vessel;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;


		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static CrewMobCheckListVesselTemplateMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field passes. The serialization constructor creates a new empty dictionary, so any rules
		/// added at runtime are not carried across serialization.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="CrewMobCheckListVesselTemplateMappingEntity"/> class.</summary>
		public CrewMobCheckListVesselTemplateMappingEntity():base("CrewMobCheckListVesselTemplateMappingEntity")
		{
			InitClassEmpty(null, null); 
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMobCheckListVesselTemplateMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewMobCheckListVesselTemplateMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("CrewMobCheckListVesselTemplateMappingEntity")
		{
			InitClassEmpty(null, fields); 
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMobCheckListVesselTemplateMappingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewMobCheckListVesselTemplateMappingEntity</param>
		public CrewMobCheckListVesselTemplateMappingEntity(IValidator validator):base("CrewMobCheckListVesselTemplateMappingEntity")
		{
			InitClassEmpty(validator, null); 
		}
				
		/// <summary> Initializes a new instance of the <see cref="CrewMobCheckListVesselTemplateMappingEntity"/> class.</summary>
		/// <param name="mvtId">PK value for CrewMobCheckListVesselTemplateMapping which data should be fetched into this CrewMobCheckListVesselTemplateMapping object</param>
		public CrewMobCheckListVesselTemplateMappingEntity(System.String mvtId):base("CrewMobCheckListVesselTemplateMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation, because InitClassEmpty replaces the whole field
			// set and would discard a value assigned earlier.
			MvtId = mvtId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewMobCheckListVesselTemplateMappingEntity"/> class.</summary>
		/// <param name="mvtId">PK value for CrewMobCheckListVesselTemplateMapping which data should be fetched into this CrewMobCheckListVesselTemplateMapping object</param>
		/// <param name="validator">The custom validator object for this CrewMobCheckListVesselTemplateMappingEntity</param>
		public CrewMobCheckListVesselTemplateMappingEntity(System.String mvtId, IValidator validator):base("CrewMobCheckListVesselTemplateMappingEntity")
		{
			InitClassEmpty(validator, null);
			MvtId = mvtId;
		}		


		/// <summary>Protected constructor, for (de)serialization.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewMobCheckListVesselTemplateMappingEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The field initializer does not run along this path the way it does for the other
			// constructors, so the rules dictionary is created here explicitly.
			this._validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// Related entities are written and read only when serialization is not in Fast mode.
			// Both sides have to use the same mode, or the named values will be missing.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewMobChecklistTemplate = (CrewMobChecklistTemplateEntity)info.GetValue("_crewMobChecklistTemplate", typeof(CrewMobChecklistTemplateEntity));
				if(_crewMobChecklistTemplate!=null)
				{
					// Re-attaches the AfterSave handlers to the related entities after
					// deserialization, since event subscriptions are not carried by serialization.
					_crewMobChecklistTemplate.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. The entity referenced based on the FK field will be dereferenced and the references between the two entity objects are removed. The entity will then be synced with the entity pointed to by the new FK value, if set.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the related object that was loaded for the old
			// value. The reference is signalled but the field itself is not reset, because it
			// already holds the new value.
			switch((CrewMobCheckListVesselTemplateMappingFieldIndex)fieldIndex)
			{
				case CrewMobCheckListVesselTemplateMappingFieldIndex.MctId:
					DesetupSyncCrewMobChecklistTemplate(true, false);
					break;
				case CrewMobCheckListVesselTemplateMappingFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;				
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the mappings are setup at field level, the foreign key fields will be updated. For one-way m:1 relations, if the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore.ReferenceComparerSource"/> of this entity instance designates a hash table as a source, the hash table is maintained by this method, if applicable.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewMobChecklistTemplate":
					this.CrewMobChecklistTemplate = (CrewMobChecklistTemplateEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a list of all entity relations for this entity type, regardless if these relations are mentioned in the model or not, which have the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a list of all entity relations for this entity type, regardless if these relations are mentioned in the model or not, which have the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewMobChecklistTemplate":
					toReturn.Add(CrewMobCheckListVesselTemplateMappingEntity.Relations.CrewMobChecklistTemplateEntityUsingMctId);
					break;
				case "Vessel":
					toReturn.Add(CrewMobCheckListVesselTemplateMappingEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relations configured with this entity are constraint valid. If not, it will throw one of the relation exception.</summary>
		/// <param name="propertyName">Name of the property, which was changed and which triggered the sync action. Used to distinguish between opposing relations (e.g. Order - OrderDetails and OrderDetails - Order), which are both mapped onto 1 physical relation</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsInThisEntity = 0;
			if(propertyName == null)
			{
				// This entity holds no one-way relations, so the answer comes from the base class
				// alone.
				return (numberOfRelationsInThisEntity > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the mappings are setup at field level, the foreign key fields will be updated. For one-way m:1 relations, if the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore.ReferenceComparerSource"/> of this entity instance designates a hash table as a source, the hash table is maintained by this method, if applicable.</summary>
		/// <param name="relatedEntity">Instance of entity that is related to this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMobChecklistTemplate":
					SetupSyncCrewMobChecklistTemplate(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the mappings are setup at field level, the foreign key field will be updated.</summary>
		/// <param name="relatedEntity">Instance of entity that is related to this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will update the opposite field which represents the reference to this current entity, otherwise not. Set to true.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewMobChecklistTemplate":
					DesetupSyncCrewMobChecklistTemplate(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets all related data objects, related to this entity using relations in which this entity is the depending entity (so the relation is considered to be a 1:1 or a m:1 relation).</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: this entity is never the primary key side of any relation.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;		
		}
		
		/// <summary> Gets all related data objects, related to this entity using relations in which this entity is the dependent entity (so the relation is considered to be a 1:1 or a 1:m relation).</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewMobChecklistTemplate!=null)
			{
				toReturn.Add(_crewMobChecklistTemplate);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets all related data objects, which are related by a m:n relation to this entity, so all entities related through an intermediate relation.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Implementation of the GetObjectData function. Used for serialization of this entity object.</summary>
		/// <param name="info">serialization information object to serialize to.</param>
		/// <param name="context">not used</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so the
				// graph is not sent along with a row that is being removed.
				info.AddValue("_crewMobChecklistTemplate", (!this.MarkedForDeletion?_crewMobChecklistTemplate:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// Finally serialize properties in base
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, whether they're recursive or not</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMobCheckListVesselTemplateMappingRelations().GetAllRelations();
		}


		/// <summary>Returns the IRelationPredicateBucket object which is equal to the relation the framework needs to walk to get to the related entity/entities in the database starting at the source entity instance. Used by DataAccessAdapter.FetchEntity(IEntity) and DataAccessAdapter.FetchEntityCollection(IEntityCollection, object) overloads with 3 parameters</summary>
		/// <remarks>The bucket has the full chain to walk to get this target entity collection. For example, for OrderDetailEntity, when the target collection is Product entities, the bucket passed back contains the predicates and relations needed to get from OrderDetail to Product: two predicates, which filter on a specific OrderId and a ProductId, two relations which set the walk: OrderDetail->Order, Order->Product</remarks>
		/// <returns>RelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobChecklistTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobChecklistTemplateFields.MctId, null, ComparisonOperator.Equal, this.MctId));

			return bucket;
		}

		/// <summary>Returns the IRelationPredicateBucket object which is equal to the relation the framework needs to walk to get to the related entity/entities in the database starting at the source entity instance. Used by DataAccessAdapter.FetchEntity(IEntity) and DataAccessAdapter.FetchEntityCollection(IEntityCollection, object) overloads with 3 parameters</summary>
		/// <remarks>The bucket has the full chain to walk to get this target entity collection. For example, for OrderDetailEntity, when the target collection is Product entities, the bucket passed back contains the predicates and relations needed to get from OrderDetail to Product: two predicates, which filter on a specific OrderId and a ProductId, two relations which set the walk: OrderDetail->Order, Order->Product</remarks>
		/// <returns>RelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}


		/// <summary>Creates the factory for this type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMobCheckListVesselTemplateMappingEntityFactory));
		}


		/// <summary> Adds the member entity collections queue item to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections queue from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue, used for fetch logic</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Creates a dictionary which represents the model related parts of this entity. Used for (de)serialization of this entity when using the SelfServicing runtime framework library.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewMobChecklistTemplate", _crewMobChecklistTemplate);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			var fieldHashtable0 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MctId", fieldHashtable0);
			var fieldHashtable1 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtCancelled", fieldHashtable1);
			var fieldHashtable2 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtCreatedBy", fieldHashtable2);
			var fieldHashtable3 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtCreatedOn", fieldHashtable3);
			var fieldHashtable4 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtId", fieldHashtable4);
			var fieldHashtable5 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtUpdatedBy", fieldHashtable5);
			var fieldHashtable6 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtUpdatedOn", fieldHashtable6);
			var fieldHashtable7 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable7);
			var fieldHashtable8 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable8);
		}

		/// <summary>Removes the sync logic for member _crewMobChecklistTemplate</summary>
		private void DesetupSyncCrewMobChecklistTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewMobChecklistTemplate, new PropertyChangedEventHandler( OnCrewMobChecklistTemplatePropertyChanged ), "CrewMobChecklistTemplate", StaticCrewMobCheckListVesselTemplateMappingRelations.CrewMobChecklistTemplateEntityUsingMctIdStatic, true, signalRelatedEntity, "CrewMobCheckListVesselTemplateMappings", resetFKFields, new int[] { (int)CrewMobCheckListVesselTemplateMappingFieldIndex.MctId } );
			_crewMobChecklistTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _crewMobChecklistTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewMobChecklistTemplate(IEntityCore relatedEntity)
		{
			// Reassigning the entity that is already set does nothing. Otherwise the old link is
			// torn down, signalling it and resetting MctId, before the new one is attached.
			if(_crewMobChecklistTemplate!=relatedEntity)
			{		
				DesetupSyncCrewMobChecklistTemplate(true, true);
				_crewMobChecklistTemplate = (CrewMobChecklistTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewMobChecklistTemplate, new PropertyChangedEventHandler( OnCrewMobChecklistTemplatePropertyChanged ), "CrewMobChecklistTemplate", StaticCrewMobCheckListVesselTemplateMappingRelations.CrewMobChecklistTemplateEntityUsingMctIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entity _crewMobChecklistTemplate</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCrewMobChecklistTemplatePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch( e.PropertyName ) 
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewMobCheckListVesselTemplateMappingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewMobCheckListVesselTemplateMappings", resetFKFields, new int[] { (int)CrewMobCheckListVesselTemplateMappingFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Same rule as for the template: reassigning the same vessel does nothing, and a
			// different one first tears down the old link and resets VesId.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewMobCheckListVesselTemplateMappingRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entity _vessel</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch( e.PropertyName ) 
			{
				default:
					break;
			}
		}




	
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewMobCheckListVesselTemplateMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed, a fresh field set is created, which makes the instance a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewMobCheckListVesselTemplateMappingRelations Relations
		{
			get	{ return new CrewMobCheckListVesselTemplateMappingRelations(); }
		}

		/// <summary> Hashtable containing custom properties per entity type, type being this entity type. Do not use directly, but trough the general available CustomProperties collection</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Retrieves the related entity of type 'CrewMobChecklistTemplateEntity', using a relation of type 'n:1'. Using this function is encouraged instead of using the regular property, as it will use a 
		/// pre-constructed path to execute the fetch, which will perform better. This function is only available if the model contains relations
		/// between the two entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMobChecklistTemplate
		{
			// The index [0] relies on GetRelationsForField returning exactly one relation for
			// "CrewMobChecklistTemplate".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobChecklistTemplateEntityFactory))),
				(IEntityRelation)GetRelationsForField("CrewMobChecklistTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListVesselTemplateMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateEntity, 0, null, null, null, null, "CrewMobChecklistTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Retrieves the related entity of type 'VesselEntity', using a relation of type 'n:1'. Using this function is encouraged instead of using the regular property, as it will use a 
		/// pre-constructed path to execute the fetch, which will perform better. This function is only available if the model contains relations
		/// between the two entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// The index [0] relies on GetRelationsForField returning exactly one relation for
			// "Vessel".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),
				(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListVesselTemplateMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> CustomProperties of this entity type</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Hashtable containing custom properties per field per entity type, type being this entity type. Do not use directly, but trough the general available FieldsCustomProperties collection</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> FieldsCustomProperties of this entity type</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The MctId property of the Entity CrewMobCheckListVesselTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobCheckListVesselTemplateMapping"."MctId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MctId
		{
			get { return (System.String)GetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.MctId, true); }
			set	{ SetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.MctId, value); }		
		}

		/// <summary> The MvtCancelled property of the Entity CrewMobCheckListVesselTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobCheckListVesselTemplateMapping"."MvtCancelled".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> MvtCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtCancelled, false); }
			set	{ SetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtCancelled, value); }		
		}

		/// <summary> The MvtCreatedBy property of the Entity CrewMobCheckListVesselTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobCheckListVesselTemplateMapping"."MvtCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MvtCreatedBy
		{
			get { return (System.String)GetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtCreatedBy, true); }
			set	{ SetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtCreatedBy, value); }		
		}

		/// <summary> The MvtCreatedOn property of the Entity CrewMobCheckListVesselTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobCheckListVesselTemplateMapping"."MvtCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MvtCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtCreatedOn, true); }
			set	{ SetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtCreatedOn, value); }		
		}

		/// <summary> The MvtId property of the Entity CrewMobCheckListVesselTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobCheckListVesselTemplateMapping"."MvtId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MvtId
		{
			get { return (System.String)GetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtId, true); }
			set	{ SetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtId, value); }		
		}

		/// <summary> The MvtUpdatedBy property of the Entity CrewMobCheckListVesselTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobCheckListVesselTemplateMapping"."MvtUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MvtUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtUpdatedBy, true); }
			set	{ SetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtUpdatedBy, value); }		
		}

		/// <summary> The MvtUpdatedOn property of the Entity CrewMobCheckListVesselTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobCheckListVesselTemplateMapping"."MvtUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MvtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtUpdatedOn, true); }
			set	{ SetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtUpdatedOn, value); }		
		}

		/// <summary> The Rowguid property of the Entity CrewMobCheckListVesselTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobCheckListVesselTemplateMapping"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.Rowguid, value); }		
		}

		/// <summary> The VesId property of the Entity CrewMobCheckListVesselTemplateMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobCheckListVesselTemplateMapping"."VesId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewMobCheckListVesselTemplateMappingFieldIndex.VesId, value); }		
		}

		/// <summary> Gets / sets related entity of type 'CrewMobChecklistTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewMobChecklistTemplateEntity CrewMobChecklistTemplate
		{
			get { return _crewMobChecklistTemplate; }
			// During deserialization the link is wired directly, which bypasses the navigator
			// logic that would signal the other side and change foreign key fields.
			set { if(IsDeserializing) { SetupSyncCrewMobChecklistTemplate(value);} else { SetSingleRelatedEntityNavigator(value, "CrewMobCheckListVesselTemplateMappings", "CrewMobChecklistTemplate", _crewMobChecklistTemplate, true); } }
		}
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// Same deserialization rule as CrewMobChecklistTemplate.
			set { if(IsDeserializing) { SetupSyncVessel(value);} else { SetSingleRelatedEntityNavigator(value, "CrewMobCheckListVesselTemplateMappings", "Vessel", _vessel, true); } }
		}

		/// <summary>Gets the hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary> The entity type value of this entity type</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Must match the first entity type number given in the PrefetchPath definitions above.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListVesselTemplateMappingEntity; }
		}

		#region Custom Entity code
	
		/// <summary>
		/// Method which is called from the constructor.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region Validation Framwork

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips, not on every
				// assignment.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and records each non-empty result as an error on the field
		/// named by the rule key. Validity is then worked out from all errors held on the entity,
		/// not only the ones found in this pass. An error recorded earlier, for example through
		/// SetRelatedEntityFieldError, therefore still makes the entity invalid.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				string result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Null or empty error storage both count as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		public static class MemberNames
		{
			public static readonly string CrewMobChecklistTemplate = "CrewMobChecklistTemplate";
			public static readonly string Vessel = "Vessel";

		}

		/// <summary>
		/// Stamps the audit columns by matching the endings of field names rather than fixed names,
		/// so any field ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled. On this
		/// entity that means MvtCreatedBy, MvtCreatedOn, MvtUpdatedBy and MvtUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			DataServices.Shared.Interfaces.IContextUserService contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created-by and created-on are written only while the entity is new, so later
				// saves keep the original creator and creation time.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the by-field is left as it was rather
						// than being overwritten with null. The column does not allow nulls, so a
						// new row saved without a user id depends on a value set beforehand.
						if (contextService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local server time from DateTime.Now, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated-by and updated-on are refreshed on every save that is not bypassed,
				// including the first insert.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips audit stamping entirely, and the caller must supply
		/// the audit values itself. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before the adapter writes the row, in a fixed order: stamp audit fields, then
		/// validate, then fill in a missing key. Auditing must come first so the stamped values are
		/// in place when the rules run, and the key is only generated once the entity has passed
		/// validation, so a rejected save never draws a key from the generator.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation aborts the save by throwing, so nothing is written. The message
			// joins every recorded field error on its own line after a fixed prefix.
			if (!ValidateThis())
			{
				var bulder = new System.Text.StringBuilder();
				// The error dictionary can be null when no error was ever recorded, so it is
				// checked before being walked.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						bulder.Append(Environment.NewLine);
						bulder.Append(item.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + bulder.ToString(), this);
			}

			// A key is generated only for new entities with a single-column key. Composite keys
			// and entities that already exist are left untouched.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A string key that is still null gets one from the generator. An empty
						// string is not null, so it is kept and saved as it stands.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses its identifier
							// scheme. When it says no, the key stays null and the save goes ahead
							// without one.
							if (gen.IsEvraToStandardIdentifier(this))
							{
								string pk = gen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
                    // For an integer key, both null and 0 count as unset, so a fresh entity whose
                    // key still holds the default 0 also gets a generated value.
                    if (this.PrimaryKeyFields[0].DataType == typeof(int))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null || (Int32)this.PrimaryKeyFields[0].CurrentValue == 0)
                        {
                                var gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                                if (gen.IsEvraToStandardIdentifier(this))
                                {
                                    int pk = gen.GeneratePrimaryKeyInteger(this);
                                    this.PrimaryKeyFields[0].CurrentValue = pk;
                                }
                        }
                    }
                }
			}
		}

		/// <summary>
		/// Lets outside code attach an error to a field. It then raises a property change so bound
		/// views show the error, and ValidateThis will count it the next time it runs.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

	}
}
