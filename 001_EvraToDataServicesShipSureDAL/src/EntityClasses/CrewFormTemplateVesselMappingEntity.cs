using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewFormTemplateVesselMapping'.<br/><br/></summary>
	[Serializable]
	public partial class CrewFormTemplateVesselMappingEntity : CommonEntityBase
	{

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private CrewFormTemplateEntity _crewFormTemplate;
		/// <summary>
		/// Holds the many-to-one parent template. It is kept in step with the CftId FK field by the
		/// SetupSync/DesetupSync pair, so it is never assigned directly outside those methods.
		/// </summary>
		private VesselEntity _vessel;
		/// <summary>
		/// Backing field for IsValidEntity. It is false until ValidateThis runs, and only the
		/// setter changes it, so ValidationChanged fires on real transitions only.
		/// </summary>
		private bool	_isValid;
		/// <summary>
		/// These are static and filled once by the static constructor. Every instance shares the
		/// same dictionaries, so a change made through CustomProperties shows up for all entities
		/// of this type.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// The map is empty in the shown code, so ValidateThis adds nothing by itself. Rules return
		/// null or empty for a pass, or a message that becomes the field error under the key.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#region Class Constructors

		/// <summary>
		/// The custom property tables must exist before any instance or static accessor reads them.
		/// A static constructor guarantees this once per AppDomain.
		/// </summary>
		static CrewFormTemplateVesselMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public CrewFormTemplateVesselMappingEntity():base("CrewFormTemplateVesselMappingEntity")
		{
			// A null validator and null fields make InitClassEmpty create fresh fields from
			// CreateFields.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewFormTemplateVesselMappingEntity(IEntityFields2 fields):base("CrewFormTemplateVesselMappingEntity")
		{
			InitClassEmpty(null, fields);
		}		

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this CrewFormTemplateVesselMappingEntity</param>
		public CrewFormTemplateVesselMappingEntity(IValidator validator):base("CrewFormTemplateVesselMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ftvId">PK value for CrewFormTemplateVesselMapping which data should be fetched into this CrewFormTemplateVesselMapping object</param>
		public CrewFormTemplateVesselMappingEntity(System.String ftvId):base("CrewFormTemplateVesselMappingEntity")
		{
			InitClassEmpty(null, null);
			// FtvId is set only after InitClassEmpty, because the Fields object it writes into
			// does not exist before that.
			FtvId = ftvId;
		}
		/// <summary> CTor</summary>
		/// <param name="ftvId">PK value for CrewFormTemplateVesselMapping which data should be fetched into this CrewFormTemplateVesselMapping object</param>
		/// <param name="validator">The custom validator object for this CrewFormTemplateVesselMappingEntity</param>
		public CrewFormTemplateVesselMappingEntity(System.String ftvId, IValidator validator):base("CrewFormTemplateVesselMappingEntity")
		{
			InitClassEmpty(validator, null);
			FtvId = ftvId;
		}

		/// <summary> Protected CTor, for (UN)Serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewFormTemplateVesselMappingEntity(SerializationInfo info, StreamingContext context) :
				base(info, context)
		{
			// Deserialization bypasses the field initializer, so the rule map is rebuilt here.
			// Without it ValidateThis would hit a null map.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Related entities are written only in non-Fast mode, matching GetObjectData. Reading
			// them in Fast mode would fail on missing entries.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewFormTemplate = (CrewFormTemplateEntity)info.GetValue("_crewFormTemplate", typeof(CrewFormTemplateEntity));
				if(_crewFormTemplate!=null)
				{
					// The AfterSave subscription is lost during serialization and is reattached
					// here, so this entity still reacts when the parent is saved.
					_crewFormTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion



		/// <summary> Sets an FK field to NULL, because a related entity is removed or set to NULL</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field changes by hand, the matching navigator is dropped and the related
			// entity is signalled. The FK field is not reset, because it already holds the new
			// value.
			switch((CrewFormTemplateVesselMappingFieldIndex)fieldIndex)
			{
				case CrewFormTemplateVesselMappingFieldIndex.CftId:
					DesetupSyncCrewFormTemplate(true, false);
					break;
				case CrewFormTemplateVesselMappingFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewFormTemplate":
					this.CrewFormTemplate = (CrewFormTemplateEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations object for a field of type EntityRelation using a fieldname to indicate the right relation object to use,
		/// and, if used, a RelationCollection and fieldname of type EntityRelationCollection to put the relation object in.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>filled RelationObject</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This is used by the base to build joins for a named navigator. An unknown name
			// yields an empty collection.
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection object for a field constant.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>filled RelationCollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewFormTemplate":
					// Each navigator maps to exactly one relation. The prefetch properties rely on
					// index [0] being present for these two names.
					toReturn.Add(Relations.CrewFormTemplateEntityUsingCftId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if there is a 1:1 relation between the 2 passed entities, defined on FK -&gt; PK.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there is a 1:1 constraint, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// There are no 1:1 relations here, so the count is always 0 and the result
					// depends only on the base.
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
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
				case "CrewFormTemplate":
					SetupSyncCrewFormTemplate(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewFormTemplate":
					// This is called from the related side. The FK is reset, but the other side is
					// not signalled back, which avoids unset recursion.
					DesetupSyncCrewFormTemplate(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on on an FK level in relation with the PK, (so PK in other entity -> FK this entity). We want
		/// to use weak types but it has to be in a typed list.</summary>
		/// <returns>Filled list with entity objects the current object has a dependency on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This mapping has no children whose FK points to it, so the list is empty.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities this entity has a dependency on, with the PK of the entity in the list as a FK in this
		/// entity.</summary>
		/// <returns>Filled list with entity objects the current object depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The template and vessel are included because their PKs feed this entity's FKs.
			// Recursive saves persist them first.
			var toReturn = new List<IEntity2>();
			if(_crewFormTemplate!=null)
			{
				toReturn.Add(_crewFormTemplate);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}
		

		/// <summary>Gets all related member entity collections, so including all sub collections found in the related member entityCollections.</summary>
		/// <returns>Filled list with IEntityCollection2 objects found in the member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END	

		/// <summary>Adds the related entities to the serialization data, unless fast serialization is used.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A deleted entity does not carry its related graph into the serialized data.
				info.AddValue("_crewFormTemplate", (!this.MarkedForDeletion?_crewFormTemplate:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// The base call is placed after the related entries so it always runs, in Fast mode
			// too.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets the all possible relations this entity has, in a list for recursive processing.</summary>
		/// <returns>Filled list with relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new CrewFormTemplateVesselMappingRelations().GetAllRelations();
					
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelations
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be
		/// queried directly.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewFormTemplate()
		{
			// This filters on the parent PK using the current CftId value. If CftId is null, the
			// predicate compares against null.
			var bucket = new RelationPredicateBucket(new FieldCompareValuePredicate(CrewFormTemplateFields.CftId, null, ComparisonOperator.Equal, this.CftId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be
		/// queried directly.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			var bucket = new RelationPredicateBucket(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory instance is cached, so repeated calls do not allocate a new factory.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewFormTemplateVesselMappingEntityFactory));
		}

		/// <summary>adds the member collections to the collection queue (m:n support)</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>gets and fills the member collections from the collection queue (m:n support)</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Checks if any of the member entity collections have any entities in it's collections
		/// </summary>
		/// <returns>
		/// true if any of the MemberCollections has populated collections, false otherwise
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>adds the member collections and the member collections of those collections (and further nested), and of those collections (and further nested) to the queue.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		/// <param name="requiredQueue">bool queue so it's clear if the adjacent element in the queue has to be included in the fetch, or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related entities of this entity, keyed by property name.</summary>
		/// <returns>Dictionary with the related entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewFormTemplate", _crewFormTemplate);
			toReturn.Add("Vessel", _vessel);

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers2
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes the custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CftId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FtvCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FtvCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FtvCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FtvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FtvUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FtvUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewFormTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewFormTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// The parent's reverse collection name "CrewFormTemplateVesselMappings" must match the
			// navigator on that side. CftId is the FK field that is reset when resetFKFields is
			// true.
			this.PerformDesetupSyncRelatedEntity( _crewFormTemplate, new PropertyChangedEventHandler( OnCrewFormTemplatePropertyChanged ), "CrewFormTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewFormTemplateVesselMappingRelations.CrewFormTemplateEntityUsingCftIdStatic, true, signalRelatedEntity, "CrewFormTemplateVesselMappings", resetFKFields, new int[] { (int)CrewFormTemplateVesselMappingFieldIndex.CftId } );		
			// The reference is cleared after the desync, because PerformDesetupSyncRelatedEntity
			// still needs the old instance.
			_crewFormTemplate = null;
		}
	
		/// <summary> setups the sync logic for member _crewFormTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewFormTemplate(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing, so the handler is not subscribed twice.
			if(_crewFormTemplate != relatedEntity)
			{		
				// The old parent is detached and signalled, and the FK is cleared, before the new
				// one is attached. PerformSetupSyncRelatedEntity then sets the FK from the new
				// parent.
				DesetupSyncCrewFormTemplate(true, true);
				_crewFormTemplate = (CrewFormTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewFormTemplate, new PropertyChangedEventHandler( OnCrewFormTemplatePropertyChanged ), "CrewFormTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewFormTemplateVesselMappingRelations.CrewFormTemplateEntityUsingCftIdStatic, true, new string[] { } );				
			}
		}
		
		/// <summary>Handles property change notifications on the properties of the related entity _crewFormTemplate</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args</param>
		private void OnCrewFormTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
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
			// This mirrors DesetupSyncCrewFormTemplate, with VesId as the FK field.
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewFormTemplateVesselMappingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewFormTemplateVesselMappings", resetFKFields, new int[] { (int)CrewFormTemplateVesselMappingFieldIndex.VesId } );		
			_vessel = null;
		}
	
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// An identical instance is ignored, so the handler is not subscribed twice.
			if(_vessel != relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewFormTemplateVesselMappingRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );				
			}
		}
		
		/// <summary>Handles property change notifications on the properties of the related entity _vessel</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary> Initializes this instance by either using the provided validator or creating one</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Caller-supplied fields take precedence over freshly created ones.
			this.Fields = fields ?? CreateFields();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Validator = validator;

			// Members are initialised after Fields and Validator are set, because dependency
			// injection and the completion hook may read them.
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewFormTemplateVesselMappingRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new CrewFormTemplateVesselMappingRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewFormTemplate' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewFormTemplate
		{
			// ManyToOne prefetch from this mapping to its template. The relation comes from
			// GetRelationsForField, so the names must stay in sync.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewFormTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewFormTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormTemplateVesselMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormTemplateEntity, 0, null, null, null, null, "CrewFormTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormTemplateVesselMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The CftId property of the Entity CrewFormTemplateVesselMapping</summary>
		public virtual System.String CftId
		{
			get { return (System.String)GetValue((int)CrewFormTemplateVesselMappingFieldIndex.CftId, true); }
			set	{ SetValue((int)CrewFormTemplateVesselMappingFieldIndex.CftId, value); }
		}

		/// <summary> The FtvCancelled property of the Entity CrewFormTemplateVesselMapping</summary>
		public virtual Nullable<System.Boolean> FtvCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewFormTemplateVesselMappingFieldIndex.FtvCancelled, false); }
			set	{ SetValue((int)CrewFormTemplateVesselMappingFieldIndex.FtvCancelled, value); }
		}

		/// <summary> The FtvCreatedBy property of the Entity CrewFormTemplateVesselMapping</summary>
		public virtual System.String FtvCreatedBy
		{
			get { return (System.String)GetValue((int)CrewFormTemplateVesselMappingFieldIndex.FtvCreatedBy, true); }
			set	{ SetValue((int)CrewFormTemplateVesselMappingFieldIndex.FtvCreatedBy, value); }
		}

		/// <summary> The FtvCreatedOn property of the Entity CrewFormTemplateVesselMapping</summary>
		public virtual System.DateTime FtvCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewFormTemplateVesselMappingFieldIndex.FtvCreatedOn, true); }
			set	{ SetValue((int)CrewFormTemplateVesselMappingFieldIndex.FtvCreatedOn, value); }
		}

		/// <summary> The FtvId property of the Entity CrewFormTemplateVesselMapping</summary>
		public virtual System.String FtvId
		{
			get { return (System.String)GetValue((int)CrewFormTemplateVesselMappingFieldIndex.FtvId, true); }
			set	{ SetValue((int)CrewFormTemplateVesselMappingFieldIndex.FtvId, value); }
		}

		/// <summary> The FtvUpdatedBy property of the Entity CrewFormTemplateVesselMapping</summary>
		public virtual System.String FtvUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewFormTemplateVesselMappingFieldIndex.FtvUpdatedBy, true); }
			set	{ SetValue((int)CrewFormTemplateVesselMappingFieldIndex.FtvUpdatedBy, value); }
		}

		/// <summary> The FtvUpdatedOn property of the Entity CrewFormTemplateVesselMapping</summary>
		public virtual System.DateTime FtvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewFormTemplateVesselMappingFieldIndex.FtvUpdatedOn, true); }
			set	{ SetValue((int)CrewFormTemplateVesselMappingFieldIndex.FtvUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewFormTemplateVesselMapping</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewFormTemplateVesselMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewFormTemplateVesselMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity CrewFormTemplateVesselMapping</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewFormTemplateVesselMappingFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewFormTemplateVesselMappingFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewFormTemplateEntity'.</summary>
		[Browsable(false)]
		public virtual CrewFormTemplateEntity CrewFormTemplate
		{
			get	{ return _crewFormTemplate; }
			set
			{
				// During deserialization the navigator is wired directly. The full navigator logic
				// would touch the reverse collection while the graph is only partly rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCrewFormTemplate(value);
				}
				else
				{
					// Outside deserialization, the base handles both sides: it adds this entity to
					// the parent's "CrewFormTemplateVesselMappings" and updates CftId.
					SetSingleRelatedEntityNavigator(value, "CrewFormTemplateVesselMappings", "CrewFormTemplate", _crewFormTemplate, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity'.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// This updates the vessel's "CrewFormTemplateVesselMappings" collection and
					// VesId.
					SetSingleRelatedEntityNavigator(value, "CrewFormTemplateVesselMappings", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormTemplateVesselMappingEntity; }
		}

		#endregion

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Included Code

		#endregion

	}
}
