using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CatalogueVessel'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CatalogueVesselEntity : CommonEntityBase
		
	{
		private CatalogueHeaderEntity _catalogueHeader;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Custom Property Hashtable Setup
		static CatalogueVesselEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion
	
		/// <summary>
		/// Initializes a new instance of the <see cref="CatalogueVesselEntity"/> class.
		/// </summary>
		public CatalogueVesselEntity():base("CatalogueVesselEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CatalogueVesselEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to use for this entity, to enable construction of entities with PK values, which are read-only.</param>
		public CatalogueVesselEntity(IEntityFields2 fields):base("CatalogueVesselEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CatalogueVesselEntity</param>
		public CatalogueVesselEntity(IValidator validator):base("CatalogueVesselEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="cvId">PK value for CatalogueVessel which data should be fetched into this CatalogueVessel object</param>
		public CatalogueVesselEntity(System.String cvId):base("CatalogueVesselEntity")
		{
			InitClassEmpty(null, null);
			this.CvId = cvId;
		}

		/// <summary> CTor</summary>
		/// <param name="cvId">PK value for CatalogueVessel which data should be fetched into this CatalogueVessel object</param>
		/// <param name="validator">The custom validator object for this CatalogueVesselEntity</param>
		public CatalogueVesselEntity(System.String cvId, IValidator validator):base("CatalogueVesselEntity")
		{
			InitClassEmpty(validator, null);
			this.CvId = cvId;
		}
		/// <summary>CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected CatalogueVesselEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips the field initializer path through InitClassEmpty, so the rule
			// table is created here; without it ValidateThis would enumerate a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are only written by GetObjectData when optimization is not Fast, so
			// they are only read back under the same condition; the two checks must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_catalogueHeader = (CatalogueHeaderEntity)info.GetValue("_catalogueHeader", typeof(CatalogueHeaderEntity));
				if(_catalogueHeader!=null)
				{
					// Re-attaches the AfterSave handler that serialization drops, so a save of the
					// restored header still notifies this entity.
					_catalogueHeader.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Runs after both related entities are restored, so the field fixup sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field of this entity is changed by this entity</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value directly detaches the matching related entity, so the
			// navigator never points at a record the key no longer names.
			switch((CatalogueVesselFieldIndex)fieldIndex)
			{
				case CatalogueVesselFieldIndex.CatId:
					// The related side is signalled but the key just set is kept; passing true for
					// the second argument would wipe the new value.
					DesetupSyncCatalogueHeader(true, false);
					break;
				case CatalogueVesselFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CatalogueHeader":
					this.CatalogueHeader = (CatalogueHeaderEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for field with the fieldname specified.</summary>
		/// <param name="fieldName">Fieldname to get the relation collection for</param>
		/// <returns>RelationCollection with relations available for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for field with the fieldname specified. Static method so can be used without instance.</summary>
		/// <param name="fieldName">Fieldname to get the relation collection for</param>
		/// <returns>RelationCollection with relations available for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CatalogueHeader":
					toReturn.Add(Relations.CatalogueHeaderEntityUsingCatId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
		
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Checks whether one-way relations exist for the property specified.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName) {
				// A null property name asks whether the type has any one-way relation at all; this
				// entity has none, so the answer comes from the base alone.
				case null:
					return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the entity specified as a related entity. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which has to be used to set the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName) {
				case "CatalogueHeader":
					SetupSyncCatalogueHeader(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
				
		/// <summary>Unsets the internal parameter related to the field mapped onto the relation passed. Unsets the related entity of the relationtype passed, if fieldname is empty</summary>
		/// <param name="relatedEntity">Entity which is currently related to this entity via the relation passed, which is to be unset</param>
		/// <param name="fieldName">Name of the field in this entity which is mapped onto the relation. If empty, will unset the related entity specified</param>
		/// <param name="signalRelatedEntityManyToOne">When the to be unset relationtype is a m:1 type, this entity has a field which is a FK to the related entity. If true and the relationtype of the relation (indicated with fieldname) is of type m:1 then the referencing field will be set to null.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName) {
				case "CatalogueHeader":
					// The related side started this unset, so it is not signalled back, which
					// avoids a call loop; the CatId key is cleared.
					DesetupSyncCatalogueHeader(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity depends on, directly via fk's in this entity. </summary>
		/// <returns>A list of all entities this entity depends on, e.g. entities referenced by this entity, directly.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity holds foreign keys to its related records rather than
			// being referenced by them.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity, directly via fk's in those depending entities. </summary>
		/// <returns>A list of all entities which depend on this entity, e.g. entities referencing this entity, directly.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Header and vessel are returned so they are saved before this row and their keys
			// exist when it is inserted.
			if(_catalogueHeader!=null)
			{
				toReturn.Add(_catalogueHeader);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entity collections, which aren't related to this entity as an FK, but have an FK set which relates them to this entity, since they're the target of a m:n relation.</summary>
		/// <returns>A list of all member entity collections, which aren't related to this entity as an FK, having their FK's set to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		/// <summary>Adds the data of this entity to the serialization info.</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">context</param>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion serializes no related entities, so the receiving side
				// gets it without its header or vessel.
				info.AddValue("_catalogueHeader", (!this.MarkedForDeletion?_catalogueHeader:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base data is written after the related entities, matching the order the
			// deserialization constructor reads them.
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all the relations of this entity towards other entities, so it possible to walk the complete data graph based on relations, starting at this entity</summary>
		/// <returns>IEnumerable with IEntityRelation objects which have to be walked to cover the complete data graph of entities, starting with this entity. </returns>
		/// <remarks>The method GetAllRelations offers a base behavior to get all the RelationCollection objects returned by the public Relations class property of the entity' own factory, but can be overriden by the developer to optimize or specialize the behavior. </remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			CatalogueVesselRelations relations = new CatalogueVesselRelations();
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.AddRange(relations.GetAllRelations());
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicateexpression and relations specified so they can be used by the low-level fetch methods in DataAccessAdapter.</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current CatId; when CatId is null the predicate holds a null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogueHeaderFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicateexpression and relations specified so they can be used by the low-level fetch methods in DataAccessAdapter.</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityFactory instance which is capable of producing entity objects which are correctly initialized with references to runtime generated code which is tailored for this entity.</summary>
		/// <returns>A correctly initialized IEntityFactory instance which is ready for use by the entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CatalogueVesselEntityFactory));
		}


		/// <summary>Puts all member entity collections of this entity which have their isModified property set to true, are filled with entities and are empty for deletion into the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to add collection to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from the queue specified the member entity collections which are to be saved to this entity's persistent storage.</summary>
		/// <param name="collectionsQueue">The queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Determines if any of the RelatedEntityCollection properties hold an EntityCollection with entities in it.</summary>
		/// <returns>true if any of the RelatedEntityCollection properties for this Entity object have been populated with entities, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Populates the queue specified with all member entity collections in this entity which are filled with entities and should also be deleted when this entity gets deleted. </summary>
		/// <param name="collectionsQueue">Queue with collections which have to be deleted when this entity is deleted.</param>
		/// <param name="requiredQueue">Queue with collections which are required to be saved before this entity can be deleted. For example, in an Orders-OrderDetails relationship, if the to delete Order has OrderDetails, the OrderDetails have to be deleted before the Order can be deleted, due to a foreign key constraint.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Creates a new Dictionary instance and fills it with the related-entity-instances this entity instance references, with as Key the member name corresponding to the referenced entity</summary>
		/// <returns>Filled Dictionary.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CatalogueHeader", _catalogueHeader);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

	
		#region Entity Initialization / Desetup Methods

		#region Syncer methods

		/// <summary>Desetups the sync logic for member _catalogueHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCatalogueHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// The PropertyChanged handler passed here must match the one added during setup,
			// otherwise the old header keeps calling this entity.
			this.PerformDesetupSyncRelatedEntity( _catalogueHeader, new PropertyChangedEventHandler( OnCatalogueHeaderPropertyChanged ), "CatalogueHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueVesselRelations.CatalogueHeaderEntityUsingCatIdStatic, true, signalRelatedEntity, "CatalogueVessels", resetFKFields, new int[] { (int)CatalogueVesselFieldIndex.CatId } );		
			// Cleared only after the desync call, which still needs the old reference to unhook
			// it.
			_catalogueHeader = null;
		}
		
		/// <summary>setups the sync logic for member _catalogueHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogueHeader(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so no events are unhooked and re-added.
			if(_catalogueHeader!=relatedEntity)
			{		
				// Detaches the previous header and resets CatId before the new one is linked.
				DesetupSyncCatalogueHeader(true, true);
				_catalogueHeader = (CatalogueHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _catalogueHeader, new PropertyChangedEventHandler( OnCatalogueHeaderPropertyChanged ), "CatalogueHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueVesselRelations.CatalogueHeaderEntityUsingCatIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler which will be called when a public properyname's value has changed.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Parameters for the event.</param>
		private void OnCatalogueHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Desetups the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same unhooking as for the header, applied to the vessel and its VesId key.
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueVesselRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CatalogueVessels", resetFKFields, new int[] { (int)CatalogueVesselFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Reassigning the same vessel instance does nothing.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueVesselRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler which will be called when a public properyname's value has changed.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Parameters for the event.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		#endregion
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CatalogueVesselEntity</param>
		/// <param name="fields">Fields of this entity</param>
	
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given, which lets callers build an entity with
			// read-only primary key values; otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are set, so injected code can use both.
			InitClassMembers();

		

			OnInitialized();
		}
		
		#endregion

	

		#region Class Property Declarations
		/// <summary>Gets the relations which are available for <see cref="CatalogueVesselEntity"/> instances. Read only. </summary>
		public static CatalogueVesselRelations Relations { get { return new CatalogueVesselRelations(); } }

		/// <summary>Gets custom properties of this entity type is the full name as they're stored in the database. Custom properties are properties set on tables in the excel sheet which aren't mapped onto fields, but are used by (specialized) code in the project. It's a global container, for custom properties per field, see FieldsCustomProperty</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}


		/// <summary> Returns prefetch path elements (IPrefetchPathElement2) with a fully specified filter and/or sort, for a prefetch path definition for an IDataAccessAdapter instance and the 'CatalogueHeader' relation.</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogueHeader
		{
			get
			{
				// The index 0 holds because GetRelationsForField returns exactly one relation for
				// "CatalogueHeader"; renaming that case would make this throw.
				IPrefetchPathElement2 prefetchPathElement = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueHeaderEntity, 0, null, null, null, null, "CatalogueHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);				
				return prefetchPathElement;
			}
		}


		/// <summary> Returns prefetch path elements (IPrefetchPathElement2) with a fully specified filter and/or sort, for a prefetch path definition for an IDataAccessAdapter instance and the 'Vessel' relation.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				// Relies on GetRelationsForField returning one relation for "Vessel".
				IPrefetchPathElement2 prefetchPathElement = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);				
				return prefetchPathElement;
			}
		}

		/// <summary> CustomProperties of this entity type, as defined in the Domain. Readonly.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CatalogueVesselEntity.CustomProperties;}}
		
		/// <summary>Collection of all field's custom properties of all fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		/// <summary>Collection of the field's custom properties of all the fields of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CatalogueVesselEntity.FieldsCustomProperties;}}






		/// <summary>The CatId property of the Entity CatalogueVessel<br/><br/></summary>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)CatalogueVesselFieldIndex.CatId, true); }
			set	{ SetValue((int)CatalogueVesselFieldIndex.CatId, value); }
		}
		/// <summary>The CreatedBy property of the Entity CatalogueVessel<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CatalogueVesselFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CatalogueVesselFieldIndex.CreatedBy, value); }
		}
		/// <summary>The CreatedOn property of the Entity CatalogueVessel<br/><br/></summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueVesselFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CatalogueVesselFieldIndex.CreatedOn, value); }
		}
		/// <summary>The CvId property of the Entity CatalogueVessel<br/><br/></summary>
		public virtual System.String CvId
		{
			get { return (System.String)GetValue((int)CatalogueVesselFieldIndex.CvId, true); }
			set	{ SetValue((int)CatalogueVesselFieldIndex.CvId, value); }
		}
		/// <summary>The IsDeleted property of the Entity CatalogueVessel<br/><br/></summary>
		public virtual Nullable<System.Boolean> IsDeleted
		{
			// The only getter called with false as its second argument, which fits the nullable
			// type; the other getters return non-nullable values.
			get { return (Nullable<System.Boolean>)GetValue((int)CatalogueVesselFieldIndex.IsDeleted, false); }
			set	{ SetValue((int)CatalogueVesselFieldIndex.IsDeleted, value); }
		}
		/// <summary>The Rowguid property of the Entity CatalogueVessel<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CatalogueVesselFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CatalogueVesselFieldIndex.Rowguid, value); }
		}
		/// <summary>The UpdatedBy property of the Entity CatalogueVessel<br/><br/></summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogueVesselFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CatalogueVesselFieldIndex.UpdatedBy, value); }
		}
		/// <summary>The UpdatedOn property of the Entity CatalogueVessel<br/><br/></summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueVesselFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CatalogueVesselFieldIndex.UpdatedOn, value); }
		}
		/// <summary>The VesId property of the Entity CatalogueVessel<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CatalogueVesselFieldIndex.VesId, true); }
			set	{ SetValue((int)CatalogueVesselFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CatalogueHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CatalogueHeaderEntity CatalogueHeader
		{
			get { return _catalogueHeader; }
			set
			{
				// While deserializing the navigator is wired directly, skipping the related
				// entity's collection update that SetSingleRelatedEntityNavigator performs.
				if(this.IsDeserializing)
				{
					SetupSyncCatalogueHeader(value);
				}
				else
				{
					// Outside deserialization the header's "CatalogueVessels" side is kept in step
					// as well.
					SetSingleRelatedEntityNavigator(value, "CatalogueVessels", "CatalogueHeader", _catalogueHeader, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// Keeps the vessel's "CatalogueVessels" side in step with this reference.
					SetSingleRelatedEntityNavigator(value, "CatalogueVessels", "Vessel", _vessel, true); 
				}
			}
		}

	
		/// <summary> Gets the inheritance hierarchy type for this entity. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary> Gets a boolean which indicates whether this entity is a subtype of another entity. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary> Gets the entity type value of this entity. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue		{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueVesselEntity; } }
		#endregion
		#region Custom Entity Code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                // Raises ValidationChanged only on a real change, so listeners are not notified on
                // every validation run.
                if (_isValid == value) return;
                _isValid = value;

                ValidationChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool ValidateThis()
        {
            // Every rule runs even after one fails, so all field errors are collected in a single
            // pass.
            foreach (var item in _validationRules)
            {
                var result = item.Value();

                // A null or empty string from a rule means the field passed.
                if (string.IsNullOrEmpty(result)) continue;

                // Existing errors are never removed here, so a field that failed before stays
                // invalid until its error is cleared elsewhere.
                SetEntityFieldError(item.Key, result, false);
                OnPropertyChanged(item.Key);
            }

            // Validity comes from all recorded field errors, including those set through
            // SetRelatedEntityFieldError, not just the rules run above.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            // Set Modified Audit fields
            var userService    = ServiceLocator.Current.GetInstance<IContextUserService>();
            // GetCurrentUser is read once per save, so all audit fields get the same user.
            var evratoIdentity = userService.GetCurrentUser();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Creation fields are written only for new rows, so later saves keep the original
                // creator and time.
                if (IsNew)
                {
                    // Matched by name suffix, so any field whose name ends in "CreatedBy" is
                    // stamped too.
                    if (fieldName.EndsWith(nameof(CreatedBy)))
                    {
                        // With no user id the field keeps its current value rather than being set
                        // to null.
                        if (evratoIdentity.UserId != null)
                            Fields[fieldName].CurrentValue = evratoIdentity.UserId;
                    }
                    if (fieldName.EndsWith(nameof(CreatedOn)))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }

                // Update fields are stamped on every save, new rows included.
                if (fieldName.EndsWith(nameof(UpdatedBy)))
                {
                    if (evratoIdentity.UserId != null)
                        Fields[fieldName].CurrentValue = evratoIdentity.UserId;
                }
                if (fieldName.EndsWith(nameof(UpdatedOn)))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// When true the caller's own audit values are saved unchanged; validation and key
        /// generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                // Audit fields are set before validation so rules on them see the values that will
                // be saved.
                SetAuditFields();
            }

            // A failed validation throws, which stops the save before any primary key is
            // generated.
            if (ValidateThis() == false)
            {
                var msg = new StringBuilder();
                // Each error is placed on its own line after the heading.
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        msg.Append(Environment.NewLine);
                        msg.Append(kvp.Value);
                    }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                                                       Environment.NewLine +
                                                       msg, this);
            }

            // A key is generated only for a new row with one string key field still null, so a key
            // the caller set is kept.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard key
                            // format; if not, the key stays null.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var apk = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = apk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets rules kept outside this class record an error on a field and refresh its display,
        /// which ValidateThis then counts.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		

		/// <summary>
        /// Contains string references to member entities of this entity.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string CatalogueHeader = nameof(CatalogueHeader);
            public static readonly string Vessel = nameof(Vessel);
        }
        // __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
