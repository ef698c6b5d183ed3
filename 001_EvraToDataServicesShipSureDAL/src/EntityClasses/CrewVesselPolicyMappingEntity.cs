using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewVesselPolicyMapping'.<br/><br/></summary>
	[global::System.Serializable]
	public class CrewVesselPolicyMappingEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private CrewPolicyHeaderEntity _crewPolicyHeader;
		private VesselEntity _vessel;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		
#pragma warning disable
		private bool _isValid;
#pragma warning restore

		#endregion

		/// <summary> CquerySpec helper class. A tool which is meant to make it easier to create syntactically correct querySpec Linq queries.</summary>
		/// <remarks>Don't use this class in your own code. It's solely meant to be used with querySpec Linq queries.</remarks>
		public static class MemberNames
		{
			/// <summary>Member name CrewPolicyHeader.</summary>
			public static readonly string CrewPolicyHeader = "CrewPolicyHeader";
			/// <summary>Member name Vessel.</summary>
			public static readonly string Vessel = "Vessel";
		}

		#region Static Constructor

		/// <summary>
		/// The custom property tables are built once per type and shared by all instances.
		/// </summary>
		static CrewVesselPolicyMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		/// <summary> CTor</summary>
		public CrewVesselPolicyMappingEntity():base("CrewVesselPolicyMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewVesselPolicyMappingEntity(IEntityFields2 fields):base("CrewVesselPolicyMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewVesselPolicyMappingEntity</param>
		public CrewVesselPolicyMappingEntity(IValidator validator):base("CrewVesselPolicyMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="cpmId">PK value for CrewVesselPolicyMapping which data should be fetched into this CrewVesselPolicyMapping object</param>
		public CrewVesselPolicyMappingEntity(System.String cpmId):base("CrewVesselPolicyMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization because InitClassEmpty replaces the field set.
			this.CpmId = cpmId;
		}

		/// <summary> CTor</summary>
		/// <param name="cpmId">PK value for CrewVesselPolicyMapping which data should be fetched into this CrewVesselPolicyMapping object</param>
		/// <param name="validator">The custom validator object for this CrewVesselPolicyMappingEntity</param>
		public CrewVesselPolicyMappingEntity(System.String cpmId, IValidator validator):base("CrewVesselPolicyMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.CpmId = cpmId;
		}
		
		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewVesselPolicyMappingEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// This branch must mirror GetObjectData. In Fast mode the related entities are not
			// written, so they are not read back.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPolicyHeader = (CrewPolicyHeaderEntity)info.GetValue("_crewPolicyHeader", typeof(CrewPolicyHeaderEntity));
				if(_crewPolicyHeader!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription to the
					// related entity has to be restored after deserialization.
					_crewPolicyHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup of a FK field which was changed by DesetupSyncFKFieldChange of a related entity.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewVesselPolicyMappingFieldIndex)fieldIndex)
			{
				// When the FK field itself is changed, the related entity is dropped but the FK is
				// not reset, so the newly set value stands.
				case CrewVesselPolicyMappingFieldIndex.SfpId:
					DesetupSyncCrewPolicyHeader(true, false);
					break;
				case CrewVesselPolicyMappingFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPolicyHeader":
					this.CrewPolicyHeader = (CrewPolicyHeaderEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPolicyHeader":
					relations.Add(CrewVesselPolicyMappingEntity.Relations.CrewPolicyHeaderEntityUsingSfpId);
					break;
				case "Vessel":
					relations.Add(CrewVesselPolicyMappingEntity.Relations.VesselEntityUsingVesId);
					break;
				// An unknown field name yields an empty collection rather than an error.
				default:
					break;
			}
			return relations;
		}
		/// <summary>Determines whether the specified relation object should call itself to check the one-way relations</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the one-way relations have to be checked, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var toReturn = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			if (toReturn > 0)
				return true;

			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks> Only works for 1:1 or m:1 relations. For .NET 2.0 this method performs a cast of the IEntity interface to the Entity Interface. To avoid
		/// this cast, use the strongly typed methods available or use the SetRelatedEntityProperty() method directly.
		/// With this method the contents of fieldName will be split on every . (dot) and the first element of that split will be used as the fieldname to 
		/// search for. If the resulting fieldname is empty, the relation is 'found' and the related entity is returned.
		/// The search is done recursively.
		///</remarks>
		/// <param name="relatedEntity">Sets the entity to set as a related entity to this entity</param>
		/// <param name="fieldName">Name of the field which identifies with which relation property of the current object, the entity relates</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPolicyHeader":
					SetupSyncCrewPolicyHeader(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property by the name specified.</summary>
		/// <remarks> Only works for 1:1 or m:1 relations. For .NET 2.0 this method performs a cast of the IEntity interface to the Entity Interface. To avoid
		/// this cast, use the strongly typed methods available or use the UnsetRelatedEntityProperty() method directly
		/// With this method the contents of fieldName will be split on every . (dot) and the first element of that split will be used as the fieldname to 
		/// search for. If the resulting fieldname is empty, the relation is 'found' and the related entity is returned.
		/// The search is done recursively.
		///</remarks>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field which has to be used to unset the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Signal related entity many to one flag.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// The related side initiated this unset, so the FK is reset but the related entity
				// is not signalled back. This avoids a round trip between the two entities.
				case "CrewPolicyHeader":
					DesetupSyncCrewPolicyHeader(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which are depending on the current entity (current entity being the principal). Only useful for entity-adapter
		/// uni-directional deletes</summary>
		/// <returns>Entity collection with all depending entities of the current entity, which haveto be deleted as well before the current entity should be deleted.</returns>
		protected override global::System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<IEntity2> toReturn = new global::System.Collections.Generic.List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets a list of all entities which this entity is depending on (current entity being the dependent). Only usefull for some entity-adapter deletion
		/// scenario's.</summary>
		/// <returns>Entity collection with all entities which this entity is depending on</returns>
		protected override global::System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<IEntity2> toReturn = new global::System.Collections.Generic.List<IEntity2>();
			// The policy header and vessel are what this mapping depends on, so they are listed
			// for the framework to handle before this entity.
			if(_crewPolicyHeader!=null)
			{
				toReturn.Add(_crewPolicyHeader);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which store entities which are depending on the current entity (current entity being the principal). Only useful for persistence framework internal operations
		/// like cascading saves.</summary>
		/// <returns>Entity collection with all depending entities of the current entity, which haveto be deleted as well before the current entity should be deleted.</returns>
		protected override global::System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<IEntityCollection2> toReturn = new global::System.Collections.Generic.List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination (see <see cref="System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related policy header
				// and vessel.
				info.AddValue("_crewPolicyHeader", (!this.MarkedForDeletion?_crewPolicyHeader:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations of this entity with other entities. Also checks 1:1 relations for switching FK information (see notes).</summary>
		/// <notes>Be aware that this routine loops over all fields to check whether FK fields are dirty and switches relations when they are.
		/// This is rather time intensive. Only use when the data in this entity is loaded / set and not thereafter.</notes>
		/// <returns>IRelationCollection with the relations of this entity to other entity types.</returns>
		protected override global::System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new CrewVesselPolicyMappingRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, by their name</summary>
		/// <returns>name-value pairs of all objects related to this entity as related entity or as collection, for example v.CrewVesselPolicyMappingEntity gets 2 objects back: "CrewPolicyHeader" and "Vessel"</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewPolicyHeader", _crewPolicyHeader);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}
		


		/// <summary> Gets the BucketInfo for the bucket which points to the entity referenced by property CrewPolicyHeader</summary>

		/// <returns>IRelationPredicateBucket instance, ready to use in queries.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current SfpId value, so it reflects unsaved changes to the FK.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyHeaderFields.SfpId, null, ComparisonOperator.Equal, this.SfpId));
			return bucket;
		}


		/// <summary> Gets the BucketInfo for the bucket which points to the entity referenced by property Vessel</summary>

		/// <returns>IRelationPredicateBucket instance, ready to use in queries.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current VesId value, so it reflects unsaved changes to the FK.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new EntityFactory instance which is capable of producing entity objects for this entity. Used by the entity factory cache.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselPolicyMappingEntityFactory));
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
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();

			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Every field gets an empty per-field table, so lookups by these field names find an
			// entry.
			_fieldsCustomProperties.Add("CpmCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpmCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpmId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpmIsCancelled", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpmUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpmUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfpId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _crewPolicyHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPolicyHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPolicyHeader, new PropertyChangedEventHandler( OnCrewPolicyHeaderPropertyChanged ), "CrewPolicyHeader", StaticCrewVesselPolicyMappingRelations.CrewPolicyHeaderEntityUsingSfpIdStatic, true, signalRelatedEntity, "CrewVesselPolicyMappings", resetFKFields, new int[] { (int)CrewVesselPolicyMappingFieldIndex.SfpId } );		
			// The reference is cleared only after the framework has unhooked the change handler,
			// which needs the old instance.
			_crewPolicyHeader = null;
		}
		
		/// <summary> setups the sync logic for member _crewPolicyHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPolicyHeader(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids needlessly detaching
			// and reattaching the relation.
			if(_crewPolicyHeader!=relatedEntity)
			{
				// The previous policy header is detached first, with its SfpId FK reset and the
				// old entity signalled, before the new one is attached.
				DesetupSyncCrewPolicyHeader(true, true);
				_crewPolicyHeader = (CrewPolicyHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPolicyHeader, new PropertyChangedEventHandler( OnCrewPolicyHeaderPropertyChanged ), "CrewPolicyHeader", StaticCrewVesselPolicyMappingRelations.CrewPolicyHeaderEntityUsingSfpIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity raises the PropertyChanged event with the propertyname $fieldName</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnCrewPolicyHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch( e.PropertyName )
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
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewVesselPolicyMappingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewVesselPolicyMappings", resetFKFields, new int[] { (int)CrewVesselPolicyMappingFieldIndex.VesId } );		
			// The reference is cleared only after the framework has unhooked the change handler,
			// which needs the old instance.
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				// The previous vessel is detached first, with its VesId FK reset and the old
				// entity signalled, before the new one is attached.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewVesselPolicyMappingRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity raises the PropertyChanged event with the propertyname $fieldName</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments of the event</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can use injected
			// members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields supplied by the framework are used as given. Otherwise a fresh, empty field
			// set is created.
			Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

		/// <summary> Gets an instance of the related class to this entity.</summary>
		public static CrewVesselPolicyMappingRelations Relations { get {return new CrewVesselPolicyMappingRelations();}	}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Provides access to the static custom properties collection for this entity type.  <br/><br/>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewVesselPolicyMapping.CrewPolicyHeader - CrewPolicyHeader.CrewVesselPolicyMappings (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPolicyHeader
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "CrewPolicyHeader".
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyHeaderEntityFactory))),(IEntityRelation)GetRelationsForField("CrewPolicyHeader")[0], (int)(int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselPolicyMappingEntity, (int)(int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, 0, null, null, null, null, "CrewPolicyHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'CrewVesselPolicyMapping.Vessel - Vessel.CrewVesselPolicyMappings (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for "Vessel".
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),(IEntityRelation)GetRelationsForField("Vessel")[0], (int)(int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselPolicyMappingEntity, (int)(int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomPropertiesOfType property of the Entity class is overriden in each entity class to support a typed variant of this custom properties hashtable.<br/><br/>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary>Contains custom properties for the fields of entities.</summary>
		/// <remarks>Provides access to the static list of custom properties per field collection for the entity type.  <br/><br/>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type. The returned collection isn't a copy, so please be careful with it.</summary>
		/// <remarks>The FieldsCustomPropertiesOfType property of the Entity class is overriden in each entity class to support a typed variant of this custom properties hashtable.<br/><br/>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}
		
		/// <summary> Represents the property for the field 'CpmCreatedBy'</summary>
		public virtual System.String CpmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewVesselPolicyMappingFieldIndex.CpmCreatedBy, true); }
			set { SetValue((int)CrewVesselPolicyMappingFieldIndex.CpmCreatedBy, value); }
		}
		/// <summary> Represents the property for the field 'CpmCreatedOn'</summary>
		public virtual System.DateTime CpmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewVesselPolicyMappingFieldIndex.CpmCreatedOn, true); }
			set { SetValue((int)CrewVesselPolicyMappingFieldIndex.CpmCreatedOn, value); }
		}
		/// <summary> Represents the property for the field 'CpmId'</summary>
		public virtual System.String CpmId
		{
			get { return (System.String)GetValue((int)CrewVesselPolicyMappingFieldIndex.CpmId, true); }
			set { SetValue((int)CrewVesselPolicyMappingFieldIndex.CpmId, value); }
		}
		/// <summary> Represents the property for the field 'CpmIsCancelled'</summary>
		public virtual System.Nullable<System.Boolean> CpmIsCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewVesselPolicyMappingFieldIndex.CpmIsCancelled, false); }
			set { SetValue((int)CrewVesselPolicyMappingFieldIndex.CpmIsCancelled, value); }
		}
		/// <summary> Represents the property for the field 'CpmUpdatedBy'</summary>
		public virtual System.String CpmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewVesselPolicyMappingFieldIndex.CpmUpdatedBy, true); }
			set { SetValue((int)CrewVesselPolicyMappingFieldIndex.CpmUpdatedBy, value); }
		}
		/// <summary> Represents the property for the field 'CpmUpdatedOn'</summary>
		public virtual System.DateTime CpmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewVesselPolicyMappingFieldIndex.CpmUpdatedOn, true); }
			set { SetValue((int)CrewVesselPolicyMappingFieldIndex.CpmUpdatedOn, value); }
		}
		/// <summary> Represents the property for the field 'Rowguid'</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewVesselPolicyMappingFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewVesselPolicyMappingFieldIndex.Rowguid, value); }
		}
		/// <summary> Represents the property for the field 'SfpId'</summary>
		public virtual System.String SfpId
		{
			get { return (System.String)GetValue((int)CrewVesselPolicyMappingFieldIndex.SfpId, true); }
			set { SetValue((int)CrewVesselPolicyMappingFieldIndex.SfpId, value); }
		}
		/// <summary> Represents the property for the field 'VesId'</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewVesselPolicyMappingFieldIndex.VesId, true); }
			set { SetValue((int)CrewVesselPolicyMappingFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewPolicyHeaderEntity' which has a m:1 relation with this entity. </summary>
		/// <remarks>Navigator property CrewPolicyHeader<br/><br/>Represents the navigator which is mapped onto the association 'CrewVesselPolicyMapping.CrewPolicyHeader - CrewPolicyHeader.CrewVesselPolicyMappings (m:1)'</remarks>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewPolicyHeaderEntity CrewPolicyHeader
		{
			get { return _crewPolicyHeader; }
			// During deserialization the sync is set up directly, without the navigator logic that
			// would also update the policy header's collection.
			set { if(this.IsDeserializing) { SetupSyncCrewPolicyHeader(value);} else {SetSingleRelatedEntityNavigator(value, "CrewVesselPolicyMappings", "CrewPolicyHeader", _crewPolicyHeader, true); } }
		}
		
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has a m:1 relation with this entity. </summary>
		/// <remarks>Navigator property Vessel<br/><br/>Represents the navigator which is mapped onto the association 'CrewVesselPolicyMapping.Vessel - Vessel.CrewVesselPolicyMappings (m:1)'</remarks>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// During deserialization the sync is set up directly, without the navigator logic that
			// would also update the vessel's collection.
			set { if(this.IsDeserializing) { SetupSyncVessel(value);} else {SetSingleRelatedEntityNavigator(value, "CrewVesselPolicyMappings", "Vessel", _vessel, true); } }
		}

		/// <summary>Returns the value of the hierarchy type this entity represents. Only has a value if the entity is in a hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns true if this entity is a subType of another entity (is in a hierarchy and is the subtype). </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue  { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselPolicyMappingEntity; } }

		/// <summary> Fires when the entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region ValidationIndications
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
				{
					// ValidationChanged is raised only when the flag actually changes, not on
					// every assignment.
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
		#endregion
		#region ValidationLogic

		public bool ValidateThis()
		{
			foreach (var kv in _validationRules)
			{
				// A null or empty result means the rule passed. Any other text is recorded as the
				// error for the field named by the key.
				string error = kv.Value();
				if (!string.IsNullOrEmpty(error))
				{
					this.SetEntityFieldError(kv.Key, error, false);
					// Raising PropertyChanged for the field lets bound views pick up the new
					// error.
					OnPropertyChanged(kv.Key);
				}
			} 
			
			
			// The entity counts as valid only when no field error is recorded. Errors set through
			// SetRelatedEntityFieldError also count here.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		#region AuditFields

		/// <summary>Sets the Created/Updated/Deleted audit fields for this entity</summary>
		private void SetAuditFields()
		{
			// The current user service comes from the service locator, so it must be configured
			// before any audited save.
			IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert, so later saves keep the original
				// creator and creation time.
				if (this.IsNew)
				{
					// When the current user has no UserId, CreatedBy is left as it is rather than
					// being set to null.
					if (fieldName.EndsWith("CreatedBy") && userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// The time stamp is local time from DateTime.Now, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on every save, including the first insert, so a new
				// row gets both Created and Updated values.
				if (fieldName.EndsWith("UpdatedBy") && userService.GetCurrentUser().UserId != null)
				{
					Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		#endregion

		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Fires before entity save</summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters: audit fields are stamped first so that validation sees the
			// stamped values. A failed validation throws, which aborts the save before any key is
			// generated.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips only the stamping. Validation and key generation
			// still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation throws an ORMEntityValidationException that carries this entity.
			// With two recorded field errors, the message is the header line followed by each
			// error on its own line.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				sb.Append("An attempt to save invalid data was identified. Please review the following errors - ").Append(Environment.NewLine);
				// The per-field error list can be null, in which case the message holds only the
				// header.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(err.Value);
					}
				}

				throw new ORMEntityValidationException(sb.ToString(), this);
			}

			#region PrimaryKeyGeneration
			// The key is generated only for a new entity with a single string primary key field
			// whose value is still null, and only when the generator accepts this entity as a
			// standard identifier. A caller-supplied key is kept unchanged.
			if (this.IsNew)
			{
				//single pk element
				if (this.PrimaryKeyFields.Count == 1)
				{
					//string based pk
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator on each save, so
							// one must be registered before a new entity is saved.
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (generator.IsEvraToStandardIdentifier(this))
							{
								// Key generation runs after validation, so validation rules see a
								// null key on new entities.
								string generatedKey = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
			#endregion
		}
		
		/// <summary>
		/// An error set here stays recorded and makes ValidateThis report the entity as invalid,
		/// which blocks the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
