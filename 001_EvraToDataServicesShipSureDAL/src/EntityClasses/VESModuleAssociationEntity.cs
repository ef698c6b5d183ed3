namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Data;
	using System.Runtime.Serialization;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.Contracts.Custom.Common;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using System.Text;
	using System.Xml.Serialization;
	
	/// <summary>Entity class which represents the entity 'VESModuleAssociation'.<br/><br/></summary>
	[Serializable]
	public class VESModuleAssociationEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

	/// <summary>
	/// Copies every business field from the detail, including the deleted flag. It does not touch
	/// the key, the row guid or the audit fields; those are filled in OnBeforeEntitySave when the
	/// entity is saved. Setting VesId or VlkIdAssociationType here goes through the FK desync logic
	/// and detaches any related entity already loaded.
	/// </summary>
	public void SetEntityToSave(VesModuleAssociationDetail detail)
        {
            this.VesId = detail.VesId;
            this.VmaSource = detail.SourceName;
            this.VmaSourcePkId = detail.SourceId;
            this.VmaRelatedTo = detail.RelatedTo;
            this.VmaRelatedPkId = detail.RelatedId;
            this.CoyId = detail.CoyId;
            this.OrdOrderNo = detail.OrderNo;
            this.VlkIdAssociationType = detail.AssociationTypeId;
            this.VmaDeleted = detail.IsDeleted;
		}
		
		/// <summary> Static CTor for customproperty hashtables. </summary>
		static VESModuleAssociationEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> A private rules set dictionary which are checked before the entity is tried to be saved in the database</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary> Default constructor.</summary>
		public VESModuleAssociationEntity() : base("VESModuleAssociationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VESModuleAssociationEntity(IEntityFields2 fields) : base("VESModuleAssociationEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VESModuleAssociationEntity</param>
		public VESModuleAssociationEntity(IValidator validator) : base("VESModuleAssociationEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vmaId">PK value for VESModuleAssociation which data should be fetched into this VESModuleAssociation object</param>
		public VESModuleAssociationEntity(System.String vmaId) : base("VESModuleAssociationEntity")
		{
			InitClassEmpty(null, null);
			this.VmaId = vmaId;
		}

		/// <summary> CTor</summary>
		/// <param name="vmaId">PK value for VESModuleAssociation which data should be fetched into this VESModuleAssociation object</param>
		/// <param name="validator">The custom validator object for this VESModuleAssociationEntity</param>
		public VESModuleAssociationEntity(System.String vmaId, IValidator validator) : base("VESModuleAssociationEntity")
		{
			InitClassEmpty(validator, null);
			this.VmaId = vmaId;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VESModuleAssociationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on this deserialization path, so the rules dictionary
			// has to be created here. Without it, ValidateThis would fail on a deserialized
			// instance.
			this._validationRules = new Dictionary<string, Func<string>>();
			// The related entities are restored only when the non-fast serialization format is in
			// use, because GetObjectData writes them under that same condition. The two methods
			// must stay in step, or a read will look for a key that was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// AfterSave is hooked again on each restored related entity, because event
					// subscriptions are not restored by deserialization.
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field value is set.</summary>
		/// <param name="fieldIndex">Index of the FK field which is set</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Setting a FK field value detaches the matching related entity object, so the
			// navigator never points to a record different from the one the key names. The related
			// side is signalled, and the FK field itself is not reset, because it has just been
			// set.
			switch((VESModuleAssociationFieldIndex)fieldIndex)
			{
				case VESModuleAssociationFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VESModuleAssociationFieldIndex.VlkIdAssociationType:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a list of all the relations that exist for the field specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>A collection of relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets all the relations which exist for the field specified</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(VESModuleAssociationEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(VESModuleAssociationEntity.Relations.VesselAttributeLookupEntityUsingVlkIdAssociationType);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>CheckOneWayRelations checks for the default one-way relations remaining populated when this entity is deleted</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// check the default one-way relations
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which maps with the FK on the other side of the relationship.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field which maps with the FK on the other side of the relationship.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// When the related side unsets the link, the FK field is reset, but the related
				// entity is not signalled back. Signalling it would start the unset again from the
				// other side.
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities where this entity has a relation to. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which are depending on this entity, entities which have a relation to this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The vessel and the lookup are returned as entities this one depends on: they are the
			// "one" side of each FK and are saved first in a recursive save. Only references that
			// are currently loaded are included.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections where the entity of this type is contained in. Only m:n relations are considered.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Fills the ObjectInfo structure, ready for the base class to onSerializing();</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When this entity is marked for deletion, null is written in place of the related
				// entities, so they do not travel with a deleted entity.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all the relations of this type</summary>
		/// <remarks>Used by the entities' GetAllRelations implementation</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VESModuleAssociationRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'VesselEntity'. </summary>
		/// <returns>A RelationPredicateBucket filtering on the vessel id of this entity.</returns>
		/// <remarks>Only public for test purposes, not for public consumption.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'VesselAttributeLookupEntity'. </summary>
		/// <returns>A RelationPredicateBucket filtering on the association type id of this entity.</returns>
		/// <remarks>Only public for test purposes, not for public consumption.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdAssociationType));
			return bucket;
		}

		/// <summary> Creates the factory instance which has to be used to fetch the Entity this instance represents.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESModuleAssociationEntityFactory));
		}

		/// <summary> Initalizes the collections members of this entity.</summary>
		/// <remarks>Makes use of dependency injection for all dependent injections on those collection members.</remarks>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			// other init code
			OnInitClassMembersComplete();
		}

		/// <inheritdoc/>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc/>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc/>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (false || base.HasPopulatedMemberEntityCollections());
		}

		/// <inheritdoc/>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <inheritdoc/>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both navigators are always added to the dictionary, including when they are null.
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			return toReturn;
		}
		
		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The tables are static and built once in the static constructor, so they are shared
			// by all instances. Each field has an empty table, and every persisted field name must
			// have an entry here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdAssociationType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmaRelatedPkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmaRelatedTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmaSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmaSourcePkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmaUpdatedOn", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESModuleAssociationRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VESModuleAssociations", resetFKFields, new int[] { (int)VESModuleAssociationFieldIndex.VesId } );
			_vessel = null;
		}
	
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// A reference check. Setting the same instance again is a no-op, so no events are
			// unhooked or hooked a second time.
			if(_vessel==relatedEntity)
			{
				return;
			}
			// The previous vessel is detached and its FK value reset before the new one is
			// attached, so handlers from the old instance do not stay subscribed.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESModuleAssociationRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of the related entity of type VesselEntity. These events are ignored.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesselAttributeLookup, new PropertyChangedEventHandler(OnVesselAttributeLookupPropertyChanged), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESModuleAssociationRelations.VesselAttributeLookupEntityUsingVlkIdAssociationTypeStatic, true, signalRelatedEntity, "VESModuleAssociations", resetFKFields, new int[] { (int)VESModuleAssociationFieldIndex.VlkIdAssociationType } );
			_vesselAttributeLookup = null;
		}
	
		/// <summary> setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			// Same rule as for the vessel: re-assigning the same lookup instance does nothing.
			if(_vesselAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselAttributeLookup(true, true);
			_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESModuleAssociationRelations.VesselAttributeLookupEntityUsingVlkIdAssociationTypeStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of the related entity of type VesselAttributeLookupEntity. These events are ignored.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VESModuleAssociationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are; only a null argument gets a
			// fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary> Gets the relations object, to be used in predicate expressions, more specific in the relationset part. </summary>
		/// <remarks>This method delegates the call to the generated class EvraTo.DataServices.ShipSure.DAL.RelationClasses.VESModuleAssociationRelations</remarks>
		public static VESModuleAssociationRelations Relations
		{
			// A new relations object is built on each access, so the instances are not shared
			// between callers.
			get	{ return new VESModuleAssociationRelations(); }
		}

		/// <summary> Gets the custom properties hashtable, which stores custom property values plus current dirty state.</summary>
		/// <remarks>There are for the full set of properties preset, declared in method SetupCustomPropertyHashtables()</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselEntity' for this entity.</summary>
		/// <returns>PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				IEntityCollection2 bucket = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory)));
				// Index 0 is valid because GetRelationsForField adds exactly one relation for
				// "Vessel". Renaming that case would make this indexer throw.
				return new PrefetchPathElement2(bucket, (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESModuleAssociationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselAttributeLookupEntity' for this entity.</summary>
		/// <returns>PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get
			{
				IEntityCollection2 bucket = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory)));
				// Depends on the single relation that GetRelationsForField returns for
				// "VesselAttributeLookup".
				return new PrefetchPathElement2(bucket, (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESModuleAssociationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets/sets the custom properties hashtable of actually used custom propertyvalues plus their 'dirty' state. Is usually usedy by (de)serialization of this object.</summary>
		/// <remarks>You can't set a complete new hashtable, only individual entries can be changed</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field, which stores custom property values plus current dirty state per field.</summary>
		/// <remarks>There are for the full set of properties preset, declared in method SetupCustomPropertyHashtables()</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets/sets the custom properties hashtable per field, which are actually used. Is used by (De)serialization of this entity.</summary>
		/// <remarks>You can't set a complete new hashtable, only existing field hastables can be changed. </remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The CoyId property of the Entity VESModuleAssociation<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)VESModuleAssociationFieldIndex.CoyId, true); }
			set	{ SetValue((int)VESModuleAssociationFieldIndex.CoyId, value); }
		}

		/// <summary> The OrdOrderNo property of the Entity VESModuleAssociation<br/><br/></summary>
		public virtual System.String OrdOrderNo
		{
			get { return (System.String)GetValue((int)VESModuleAssociationFieldIndex.OrdOrderNo, true); }
			set	{ SetValue((int)VESModuleAssociationFieldIndex.OrdOrderNo, value); }
		}

		/// <summary> The Rowguid property of the Entity VESModuleAssociation<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VESModuleAssociationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VESModuleAssociationFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity VESModuleAssociation<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VESModuleAssociationFieldIndex.VesId, true); }
			set	{ SetValue((int)VESModuleAssociationFieldIndex.VesId, value); }
		}

		/// <summary> The VlkIdAssociationType property of the Entity VESModuleAssociation<br/><br/></summary>
		public virtual System.String VlkIdAssociationType
		{
			get { return (System.String)GetValue((int)VESModuleAssociationFieldIndex.VlkIdAssociationType, true); }
			set	{ SetValue((int)VESModuleAssociationFieldIndex.VlkIdAssociationType, value); }
		}

		/// <summary> The VmaCreatedBy property of the Entity VESModuleAssociation<br/><br/></summary>
		public virtual System.String VmaCreatedBy
		{
			get { return (System.String)GetValue((int)VESModuleAssociationFieldIndex.VmaCreatedBy, true); }
			set	{ SetValue((int)VESModuleAssociationFieldIndex.VmaCreatedBy, value); }
		}

		/// <summary> The VmaCreatedOn property of the Entity VESModuleAssociation<br/><br/></summary>
		public virtual System.DateTime VmaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VESModuleAssociationFieldIndex.VmaCreatedOn, true); }
			set	{ SetValue((int)VESModuleAssociationFieldIndex.VmaCreatedOn, value); }
		}

		/// <summary> The VmaDeleted property of the Entity VESModuleAssociation<br/><br/></summary>
		public virtual System.Boolean VmaDeleted
		{
			get { return (System.Boolean)GetValue((int)VESModuleAssociationFieldIndex.VmaDeleted, true); }
			set	{ SetValue((int)VESModuleAssociationFieldIndex.VmaDeleted, value); }
		}

		/// <summary> The VmaId property of the Entity VESModuleAssociation<br/><br/></summary>
		public virtual System.String VmaId
		{
			get { return (System.String)GetValue((int)VESModuleAssociationFieldIndex.VmaId, true); }
			set	{ SetValue((int)VESModuleAssociationFieldIndex.VmaId, value); }
		}

		/// <summary> The VmaRelatedPkId property of the Entity VESModuleAssociation<br/><br/></summary>
		public virtual System.String VmaRelatedPkId
		{
			get { return (System.String)GetValue((int)VESModuleAssociationFieldIndex.VmaRelatedPkId, true); }
			set	{ SetValue((int)VESModuleAssociationFieldIndex.VmaRelatedPkId, value); }
		}

		/// <summary> The VmaRelatedTo property of the Entity VESModuleAssociation<br/><br/></summary>
		public virtual System.String VmaRelatedTo
		{
			get { return (System.String)GetValue((int)VESModuleAssociationFieldIndex.VmaRelatedTo, true); }
			set	{ SetValue((int)VESModuleAssociationFieldIndex.VmaRelatedTo, value); }
		}

		/// <summary> The VmaSource property of the Entity VESModuleAssociation<br/><br/></summary>
		public virtual System.String VmaSource
		{
			get { return (System.String)GetValue((int)VESModuleAssociationFieldIndex.VmaSource, true); }
			set	{ SetValue((int)VESModuleAssociationFieldIndex.VmaSource, value); }
		}

		/// <summary> The VmaSourcePkId property of the Entity VESModuleAssociation<br/><br/></summary>
		public virtual System.String VmaSourcePkId
		{
			get { return (System.String)GetValue((int)VESModuleAssociationFieldIndex.VmaSourcePkId, true); }
			set	{ SetValue((int)VESModuleAssociationFieldIndex.VmaSourcePkId, value); }
		}

		/// <summary> The VmaUpdatedBy property of the Entity VESModuleAssociation<br/><br/></summary>
		public virtual System.String VmaUpdatedBy
		{
			get { return (System.String)GetValue((int)VESModuleAssociationFieldIndex.VmaUpdatedBy, true); }
			set	{ SetValue((int)VESModuleAssociationFieldIndex.VmaUpdatedBy, value); }
		}

		/// <summary> The VmaUpdatedOn property of the Entity VESModuleAssociation<br/><br/></summary>
		public virtual System.DateTime VmaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VESModuleAssociationFieldIndex.VmaUpdatedOn, true); }
			set	{ SetValue((int)VESModuleAssociationFieldIndex.VmaUpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has a 1:n relation with this entity (this entity is the 'many' side).<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				// While deserializing, the link is wired directly, without going through the
				// navigator logic, because the other side is also being rebuilt at that point.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VESModuleAssociations", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has a 1:n relation with this entity (this entity is the 'many' side).<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get	{ return _vesselAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VESModuleAssociations", "VesselAttributeLookup", _vesselAttributeLookup, true);
				}
			}
		}

		
		/// <summary> Gets the inheritance hierarchy type which determines the role this instance of the entity class has in the hierarchy. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the EntityType of this instance (or the highest in case of a hierarchy)</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESModuleAssociationEntity; }
		}

		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event which is raised when Validation status is changed by the system or by an explicit call from code</summary>
		/// <remarks>The event arguments contains the EntityName and the HasErrors status of the business object by which the event is raised.</remarks> 
		public event EventHandler ValidationChanged;

		/// <summary>Gets/Sets the validity status of the entity as a whole. </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only on an actual change of the flag, so setting the
				// same value twice raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validates an entity based on its rules loaded in the entity constructor.</summary>
		/// <remarks>Sets a field error for every rule that is violated and sets the isValid flag when no field errors remain.</remarks>
		/// <returns>A bool result representation of the entity's validity.</returns>
		public bool ValidateThis()
		{
			// Every rule is evaluated, even after one has failed, so all violations are reported
			// together. A rule that returns null or an empty string counts as passed.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here and never cleared, so an error set earlier on the
					// same field stays in place. This is why validity is decided from the whole
					// error dictionary below, not from this loop alone.
					this.SetEntityFieldError(rule.Key, result, false);

					// notify error was set for this property.
					this.OnPropertyChanged(rule.Key);
				}
			}

			// A null error dictionary counts the same as an empty one, and both make the entity
			// valid. The resulting flag is assigned through IsValidEntity so that
			// ValidationChanged fires whenever the status flips.
			if (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0)
				IsValidEntity = true;
			else
				IsValidEntity = false;

			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix, not by fixed index, so every field whose name ends
		/// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is covered. On this entity those are
		/// VmaCreatedBy, VmaCreatedOn, VmaUpdatedBy and VmaUpdatedOn.
		/// </summary>
		void SetAuditFields()
		{
			var currentUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldKey in this.Fields.GetFieldNames())
			{
				// The Created fields are set only while the entity is new, so an update never
				// overwrites the original creator or creation time. The Updated fields are set on
				// every save, including the first, which means a new row gets equal created and
				// updated times.
				if (IsNew)
				{
					if (fieldKey.EndsWith("CreatedBy"))
					{
						// When the current user id is null, the By field keeps its existing value
						// rather than being cleared. The user is looked up again on each use, so
						// the service is asked for the current user more than once per field.
						if (currentUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldKey].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldKey.EndsWith("CreatedOn"))
					{
						// This uses local server time (DateTime.Now), not UTC. Any code that
						// compares these stamps must assume the same clock.
						this.Fields[fieldKey].CurrentValue = DateTime.Now;
					}
				}

				if (fieldKey.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldKey].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldKey.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldKey].CurrentValue = DateTime.Now;
				}
			}

		}

		/// <summary>Gets/Sets the flag to turn off auditing to allow certain data fix scenarios</summary>
		/// <remarks>Only for internal use is this property</remarks> 
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before the ORM persists the entity, in a fixed order: audit fields are filled
		/// first, so that any rule reading them sees the stamped values; validation comes next, and
		/// it throws before a key is generated, so an invalid entity never consumes a generated
		/// key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is set, the audit fields keep whatever values the caller
			// gave them. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation aborts the save by throwing ORMEntityValidationException, which
			// carries this entity. The message lists every field error, each on its own line; when
			// the error dictionary is null, only the fixed prefix is sent.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entry in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(entry.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			//populate primary key generator fields where generator is known and pk field is string.
			if (IsNew)
			{
                if (PrimaryKeyFields.Count == 1)
				{
                    if(PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if(PrimaryKeyFields[0].CurrentValue == null)
                        {
							var keyGen = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator first decides whether this entity uses the standard
                            // identifier scheme. When it does not, the key stays null and the save
                            // goes ahead with whatever the database or the caller supplies.
                            if(keyGen.IsEvraToStandardIdentifier(this))
                            {
                                var value = keyGen.GeneratePrimaryKey(this);
								// The value is written through Fields.PrimaryKeyFields, which is
								// the same field tested just above through PrimaryKeyFields[0].
								this.Fields.PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets outside code record an error against a field, for example one found while checking
		/// a related entity. A later ValidateThis counts that error, because the error dictionary
		/// is not reset there.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);

			// notify error was set for this property.
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>The names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
		}
	}
}
