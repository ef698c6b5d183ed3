using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewCostCentreVesselMapping'.<br/><br/></summary>
	[Serializable]
	public class CrewCostCentreVesselMappingEntity : CommonEntityBase
	{
		private CrewCostCentreEntity _crewCostCentre;
		private VesselEntity _vessel;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		/// <summary>
		/// Builds the shared custom property tables once per type, before any instance or static
		/// accessor can read them.
		/// </summary>
		static CrewCostCentreVesselMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="CrewCostCentreVesselMappingEntity"/> class.</summary>
		public CrewCostCentreVesselMappingEntity():base("CrewCostCentreVesselMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewCostCentreVesselMappingEntity"/> class using existing entityfields object.</summary>
		/// <param name="fields">Fields object to use as the base for the fields in this entity</param>
		/// <remarks>Does embed the fields in another entity</remarks>
		public CrewCostCentreVesselMappingEntity(IEntityFields2 fields):base("CrewCostCentreVesselMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewCostCentreVesselMappingEntity"/> class.</summary>
		/// <param name="validator">The validator object for this CrewCostCentreVesselMappingEntity</param>
		public CrewCostCentreVesselMappingEntity(IValidator validator):base("CrewCostCentreVesselMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewCostCentreVesselMappingEntity"/> class.</summary>
		/// <param name="ccvId">PK value for CrewCostCentreVesselMapping which data should be fetched into this CrewCostCentreVesselMapping object</param>
		public CrewCostCentreVesselMappingEntity(System.String ccvId):base("CrewCostCentreVesselMappingEntity")
		{
			InitClassEmpty(null, null);
			CcvId = ccvId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewCostCentreVesselMappingEntity"/> class.</summary>
		/// <param name="ccvId">PK value for CrewCostCentreVesselMapping which data should be fetched into this CrewCostCentreVesselMapping object</param>
		/// <param name="validator">The custom validator object for this CrewCostCentreVesselMappingEntity</param>
		public CrewCostCentreVesselMappingEntity(System.String ccvId, IValidator validator):base("CrewCostCentreVesselMappingEntity")
		{
			InitClassEmpty(validator, null);
			CcvId = ccvId;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewCostCentreVesselMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Rules start empty after deserialization, so a deserialized entity has no rules until
			// they are registered again.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are only in the stream when fast serialization is off. This must
			// match the check in GetObjectData, or reads and writes would not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewCostCentre = (CrewCostCentreEntity)info.GetValue("_crewCostCentre", typeof(CrewCostCentreEntity));
				if(_crewCostCentre!=null)
				{
					// Re-attaches the after-save handler, because event subscriptions are not
					// carried through serialization.
					_crewCostCentre.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Completes the field setup only in the non-fast path, so the fast path relies on
				// the base constructor alone.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is changed programmatically for the first time. It will desync the current related entity in the property store, if present. </summary>
		/// <param name="fieldIndex">Index of the FK field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A programmatic change to CenId or VesId detaches the stale related entity and
			// signals it. The FK fields are not reset, because the new value has just been
			// assigned.
			switch((CrewCostCentreVesselMappingFieldIndex)fieldIndex)
			{
				case CrewCostCentreVesselMappingFieldIndex.CenId:
					DesetupSyncCrewCostCentre(true, false);
					break;
				case CrewCostCentreVesselMappingFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Will set the entity that this entity has a reference to with the specified entity.</summary>
		/// <param name="propertyName">Name of the property to which the entity should be set.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewCostCentre":
					CrewCostCentre = (CrewCostCentreEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection related to the member with the fieldName specified.</summary>
		/// <param name="fieldName">Name specifying the member for which to retrieve the related relations collection</param>
		/// <returns>A valid relationscollection instance if there is a relation set and fieldName is pointing to a member which represents the target of that relationship. Otherwise null</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation collection related to the member with the fieldName specified, which is of the type this entity is in.</summary>
		/// <param name="fieldName">Name specifying the member for which to retrieve the related relations collection</param>
		/// <returns>A valid relationscollection instance if there is a relation set and fieldName is pointing to a member which represents the target of that relationship. Otherwise null</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewCostCentre":
					toReturn.Add(CrewCostCentreVesselMappingEntity.Relations.CrewCostCentreEntityUsingCenId);
					break;
				case "Vessel":
					toReturn.Add(CrewCostCentreVesselMappingEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if for the entity the one-way relation with the field name specified is available and NULL (not set)</summary>
		/// <param name="propertyName">Name of the FieldName which has to be checked</param>
		/// <returns>True if one to one relation is set, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist, so the count stays 0 and the check always defers to the
			// base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);			
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field that is to be used when determining what type of assignment has to be done.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewCostCentre":
					SetupSyncCrewCostCentre(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property. This means the property will be set to null, or if it's a collection, it'll be cleared.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field that is to be used when determining what type of unset has to be done.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewCostCentre":
					// Unsetting from the other side resets the FK field but does not signal back.
					// Signalling here would call the related entity again in a loop.
					DesetupSyncCrewCostCentre(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entity references stored in field values of the current entity. The list contains only 1 level deep relations.</summary>
		/// <returns>List of all entities referenced by fields in this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which depend on the current entity, meaning all entities which have a direct reference to the current entity.</summary>
		/// <returns>List of all entities which depend on the current entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both related entities are reported as depending on this one. A null member is
			// skipped.
			if(_crewCostCentre!=null)
			{
				toReturn.Add(_crewCostCentre);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}



		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns> List with all entity collections which are member variables of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <returns>A Dictionary of key/value pairs with custom properties. Keys are the names of the custom properties and the values the properties' values</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CrewCostCentreVesselMappingEntity.CustomProperties; }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> Gets the custom properties for the fields, for this entity type</summary>
		/// <returns>A Dictionary of key/value pairs with field names as the keys and a second Dictionary as custom field properties, for this entity stored in another Dictionary with Properties as Keys and their corresponding values</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> Stores the related entities for serialization, unless fast serialization is used. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related entities. Null is
				// stored in their place.
				info.AddValue("_crewCostCentre", (!this.MarkedForDeletion?_crewCostCentre:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Returns all of the referenced relations for this entity
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewCostCentreVesselMappingRelations().GetAllRelations();
		}


		/// <summary>
		/// Retrieves information about the relationship for CrewCostCentre using field CenId
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCostCentre()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Compares against the current CenId. A null CenId builds a predicate matching a null
			// key.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CrewCostCentreFields.CenId, null, ComparisonOperator.Equal, this.CenId));
			return toReturn;
		}


		/// <summary>
		/// Retrieves information about the relationship for Vessel using field VesId
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}



		/// <summary>
		/// Returns a new IEntityFactory instance which is capable of creating new instances of this entity.
		/// </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.CrewCostCentreVesselMappingEntityFactory));
		}

		/// <summary>
		/// Adds the member entity collections of this entity to the queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets the member entity collections of this entity from the queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Checks if any of the entity collections in this entity have been populated with entities. </summary>
		/// <returns> true if any of the entity collection have one or more entities stored into it.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool populated = false;
			return populated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the queue with the member entity collections which form a self referencing FK.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all related data objects, stored in related entities collections or related entities.</summary>
		/// <returns>A dictionary with as key the name of the member in which the related entity or entity collection resides and as value the reference to that entity or entity collection.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Null members are still added under their names, so both keys are always present.
			toReturn.Add("CrewCostCentre", _crewCostCentre);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}


		/// <summary> Removes the sync logic for member _crewCostCentre</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewCostCentre(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewCostCentre, new PropertyChangedEventHandler( OnCrewCostCentrePropertyChanged ), "CrewCostCentre", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCostCentreVesselMappingRelations.CrewCostCentreEntityUsingCenIdStatic, true, signalRelatedEntity, "CrewCostCentreVesselMappings", resetFKFields, new int[] { (int)CrewCostCentreVesselMappingFieldIndex.CenId } );
			_crewCostCentre = null;
		}
		
		/// <summary> setups the sync logic for member _crewCostCentre</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewCostCentre(IEntityCore relatedEntity)
		{
			// This is a reference comparison, so assigning the same instance again does nothing. A
			// different instance is first detached, with its FK field reset, before the new one is
			// wired up.
			if(_crewCostCentre!=relatedEntity)
			{		
				DesetupSyncCrewCostCentre(true, true);
				_crewCostCentre = (CrewCostCentreEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewCostCentre, new PropertyChangedEventHandler( OnCrewCostCentrePropertyChanged ), "CrewCostCentre", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCostCentreVesselMappingRelations.CrewCostCentreEntityUsingCenIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property changed events of related entity CrewCostCentre. These events are always forwarded by the entity which is set on this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnCrewCostCentrePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCostCentreVesselMappingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewCostCentreVesselMappings", resetFKFields, new int[] { (int)CrewCostCentreVesselMappingFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// This is a reference comparison, so assigning the same instance again does nothing. A
			// different instance is first detached before the new one is wired up.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCostCentreVesselMappingRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property changed events of related entity Vessel. These events are always forwarded by the entity which is set on this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewCostCentreVesselMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are. A fresh set is created only when none are
			// passed.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewCostCentreVesselMappingRelations Relations	{	get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewCostCentreVesselMappingRelations(); } }
	
		/// <summary>Represents the prefetch path element for CrewCostCentre for use with the PrefetchPath system. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCostCentre
		{
			get
			{
				// Indexing with [0] relies on GetRelationsForField returning exactly one relation
				// for "CrewCostCentre". Renaming that case would make this throw.
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCostCentreEntityFactory))), (IEntityRelation)CrewCostCentreVesselMappingEntity.GetRelationsForField("CrewCostCentre")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCostCentreVesselMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCostCentreEntity, 0, null, null, null, null, "CrewCostCentre", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Represents the prefetch path element for Vessel for use with the PrefetchPath system. </summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				// Indexing with [0] relies on GetRelationsForField returning exactly one relation
				// for "Vessel". Renaming that case would make this throw.
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)CrewCostCentreVesselMappingEntity.GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCostCentreVesselMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> The custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return CrewCostCentreVesselMappingEntity.FieldsCustomProperties;}
		}

		/// <summary> The CcvCancelled property of the Entity CrewCostCentreVesselMapping<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CcvCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewCostCentreVesselMappingFieldIndex.CcvCancelled, false); }
			set	{ SetValue((int)CrewCostCentreVesselMappingFieldIndex.CcvCancelled, value); }
		}

		/// <summary> The CcvCreatedBy property of the Entity CrewCostCentreVesselMapping<br/><br/></summary>
		public virtual System.String CcvCreatedBy
		{
			get { return (System.String)GetValue((int)CrewCostCentreVesselMappingFieldIndex.CcvCreatedBy, true); }
			set	{ SetValue((int)CrewCostCentreVesselMappingFieldIndex.CcvCreatedBy, value); }
		}

		/// <summary> The CcvCreatedOn property of the Entity CrewCostCentreVesselMapping<br/><br/></summary>
		public virtual System.DateTime CcvCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewCostCentreVesselMappingFieldIndex.CcvCreatedOn, true); }
			set	{ SetValue((int)CrewCostCentreVesselMappingFieldIndex.CcvCreatedOn, value); }
		}

		/// <summary> The CcvId property of the Entity CrewCostCentreVesselMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCostCentreVesselMapping"."CcvId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CcvId
		{
			get { return (System.String)GetValue((int)CrewCostCentreVesselMappingFieldIndex.CcvId, true); }
			set	{ SetValue((int)CrewCostCentreVesselMappingFieldIndex.CcvId, value); }
		}

		/// <summary> The CcvUpdatedBy property of the Entity CrewCostCentreVesselMapping<br/><br/></summary>
		public virtual System.String CcvUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewCostCentreVesselMappingFieldIndex.CcvUpdatedBy, true); }
			set	{ SetValue((int)CrewCostCentreVesselMappingFieldIndex.CcvUpdatedBy, value); }
		}

		/// <summary> The CcvUpdatedOn property of the Entity CrewCostCentreVesselMapping<br/><br/></summary>
		public virtual System.DateTime CcvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewCostCentreVesselMappingFieldIndex.CcvUpdatedOn, true); }
			set	{ SetValue((int)CrewCostCentreVesselMappingFieldIndex.CcvUpdatedOn, value); }
		}

		/// <summary> The CenId property of the Entity CrewCostCentreVesselMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCostCentreVesselMapping"."CenId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CenId
		{
			get { return (System.String)GetValue((int)CrewCostCentreVesselMappingFieldIndex.CenId, true); }
			set	{ SetValue((int)CrewCostCentreVesselMappingFieldIndex.CenId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewCostCentreVesselMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCostCentreVesselMapping"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewCostCentreVesselMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewCostCentreVesselMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity CrewCostCentreVesselMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCostCentreVesselMapping"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewCostCentreVesselMappingFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewCostCentreVesselMappingFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewCostCentreEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewCostCentreEntity CrewCostCentre
		{
			get { return _crewCostCentre; }
			set
			{
				// During deserialization the navigator logic is bypassed, and the member is wired
				// directly.
				if(this.IsDeserializing)
				{
					SetupSyncCrewCostCentre(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewCostCentreVesselMappings", "CrewCostCentre", _crewCostCentre, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// During deserialization the navigator logic is bypassed, and the member is wired
				// directly.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewCostCentreVesselMappings", "Vessel", _vessel, true); 
				}
			}
		}




		/// <summary> Gets the InheritanceHierarchyType value of this entity. If the entity doesn't participate in an inheritance hierarchy, it simply returns InheritanceHierarchyType.None. For inheritance-information
		/// about the hierarchy this entity is in, check <see cref="IEntity2.LLBLGenProIsInHierarchyOfType"/></summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType	{ get { return InheritanceHierarchyType.None;}}
		

		/// <summary> Gets if this entity is a subtype of another entity which is persisted in a different table / persistence store. If the value is true, this entity
		/// is indirectly related to another entity using a 1:1 relation. Check relations marked with AWI if such a relationship is availabe.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		
		/// <summary>Gets the type of this entity as integer value. Mainly provided for .NET Remoting.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCostCentreVesselMappingEntity; } }

		#region Included Code

		#endregion

protected override void OnInitialized()
{
    base.OnInitialized();
}

public event EventHandler ValidationChanged;

bool _isValid = false;
public bool IsValidEntity
{
    get { return _isValid; }
    set
    {
        // ValidationChanged fires only when the value actually flips, not on every assignment.
        if (_isValid != value)
        {
            _isValid = value;
            if (ValidationChanged != null) { ValidationChanged(this, EventArgs.Empty); }
        }
    }
}

private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>(); 

public bool ValidateThis()
{
    // Invoke each rule and record its error on the field
    foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
    {
        string result = rule.Value();

        if (!string.IsNullOrEmpty(result))
        {
            SetEntityFieldError(rule.Key, result, false);
            // Ensure that the control displays related errors
            OnPropertyChanged(rule.Key);
        }
    }

    // The outcome is read from all recorded field errors, not just from this loop's results. With
    // no rules and no prior errors, the entity is valid.
    IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

    // Return outcome
    return IsValidEntity;
}

/// <summary>
/// Fields are matched by name suffix, so every field ending in CreatedBy, CreatedOn, UpdatedBy or
/// UpdatedOn is stamped. Here those are CcvCreatedBy, CcvCreatedOn, CcvUpdatedBy and CcvUpdatedOn.
/// </summary>
private void SetAuditFields()
{
    var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

    foreach (var field in Fields.GetFieldNames())
    {
        // Created fields are stamped only while the entity is new. On later saves they keep the
        // values they already had.
        if (IsNew)
        {
            if (field.EndsWith("CreatedBy"))
            {
                // A null user id leaves the field at its current value instead of overwriting it
                // with null.
                if (currentUserService.GetCurrentUser().UserId != null)
                {
                    Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                }
            }
            if (field.EndsWith("CreatedOn"))
            {
                // DateTime.Now is local server time, not UTC.
                Fields[field].CurrentValue = DateTime.Now;
            }
        }

        // Updated fields are stamped on every save, including the first one. On an insert, both
        // the created and updated values are set in the same pass.
        if (field.EndsWith("UpdatedBy"))
        {
            if (currentUserService.GetCurrentUser().UserId != null)
            {
                Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
            }
        }
        if (field.EndsWith("UpdatedOn"))
        {
            Fields[field].CurrentValue = DateTime.Now;
        }
    }
}

public bool ByPassAutoAuditing { get; set; }

/// <summary>
/// The order matters. Audit fields are set first, so validation sees the filled values. A key is
/// generated only after validation has passed, so an invalid save throws before any key is
/// requested.
/// </summary>
protected override void OnBeforeEntitySave()
{
    base.OnBeforeEntitySave();

    // Callers that set ByPassAutoAuditing keep whatever audit values they assigned themselves.
    if (!ByPassAutoAuditing) { SetAuditFields(); }

    if (!ValidateThis())
    {
        var sbMsg = new System.Text.StringBuilder();
        if (DataErrorInfoErrorsPerField != null)
        {
            foreach (var error in DataErrorInfoErrorsPerField)
            {
                sbMsg.Append(System.Environment.NewLine);
                sbMsg.Append(error.Value);
            }
        }
        // The message lists each field error on its own line. When no errors are recorded, only
        // the fixed text is sent.
        throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sbMsg.ToString(), this);
    }

    // A key is generated only for a new entity with exactly one string primary key whose value is
    // still null. An empty string is not null, so it is kept as the key. A composite or non-string
    // key is never filled here.
    if (this.IsNew)
    {
        if (PrimaryKeyFields.Count == 1)
        {
            if (PrimaryKeyFields[0].DataType == typeof(String))
            {
                if (PrimaryKeyFields[0].CurrentValue == null)
                {
                    var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
                    // The generator decides whether this entity uses the standard identifier. If
                    // it does not, the key stays null and the save goes on without it.
                    if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                    {
                        string keyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                        PrimaryKeyFields[0].CurrentValue = keyValue;
                    }
                }
            }
        }
    }
}

/// <summary>
/// Records an error for a field, then raises PropertyChanged so bound controls show it. This error
/// counts against the next ValidateThis call.
/// </summary>
public void SetRelatedEntityFieldError(string fieldname, string result)
{
    this.SetEntityFieldError(fieldname, result, false);
    OnPropertyChanged(fieldname);
}

		/// <summary> Holds the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewCostCentre</summary>
			public static readonly string CrewCostCentre = "CrewCostCentre";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	}
}
