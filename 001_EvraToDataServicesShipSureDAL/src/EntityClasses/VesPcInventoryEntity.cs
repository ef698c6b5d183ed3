using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


using Microsoft.Practices.ServiceLocation;
using System.Linq.Expressions;
using System.Security.Permissions;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesPcInventory'.<br /><br /></summary>
	[Serializable]
	public class VesPcInventoryEntity : CommonEntityBase
	{
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static VesPcInventoryEntity()
		{
			// Runs once per type. The dictionaries are shared by all instances and derived types.
			SetupCustomPropertyHashtables();
		}
		
			
		// __LLBLGENPRO_USER_CODE_REGION_START Fields
		// __LLBLGENPRO_USER_CODE_REGION_END		


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesPcInventoryRelations Relations { get { return new VesPcInventoryRelations(); } }
		/// <summary> The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselAttributeLookupEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPcInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>CTor</summary>
		public VesPcInventoryEntity() : base("VesPcInventoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesPcInventoryEntity(IEntityFields2 fields) : base("VesPcInventoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this VesPcInventoryEntity</param>
		public VesPcInventoryEntity(IValidator validator) : base("VesPcInventoryEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="pciId">PK value for VesPcInventory which data should be fetched into this VesPcInventory object</param>
		public VesPcInventoryEntity(System.String pciId) : base("VesPcInventoryEntity")
		{
			InitClassEmpty(null, null);
			// Only assigns the key on a freshly initialized entity. Nothing is fetched in this
			// constructor.
			PciId = pciId;
		}

		/// <summary>CTor</summary>
		/// <param name="pciId">PK value for VesPcInventory which data should be fetched into this VesPcInventory object</param>
		/// <param name="validator">The custom validator object for this VesPcInventoryEntity</param>
		public VesPcInventoryEntity(System.String pciId, IValidator validator) : base("VesPcInventoryEntity")
		{
			InitClassEmpty(validator, null);
			PciId = pciId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesPcInventoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
	
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if (_vesselAttributeLookup!=null)
				{
					// Event handlers are not serialized, so the AfterSave hook on the lookup has
					// to be attached again after deserialization.
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorAdditionalCode

				// __LLBLGENPRO_USER_CODE_REGION_END


				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field component of the PK field is changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing VlkIdDeviceType detaches the loaded lookup so the navigator cannot point at
			// a row other than the new key value. The lookup is told to drop this entity, but the
			// FK field is not reset, because it holds the value just set.
			switch((VesPcInventoryFieldIndex)fieldIndex)
			{
				case VesPcInventoryFieldIndex.VlkIdDeviceType:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations that exist for the field specified, which is of a type other than entity type</summary>
		/// <param name="fieldName">Name of the field of a type other than entity type to get the relations for</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets all relations of this entity, with the entity type specified. (status relations are NOT considered here)</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call, so callers may change it without affecting
			// other callers.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					// PrefetchPathVesselAttributeLookup takes element [0] of this collection, so
					// this case must keep adding this relation first.
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdDeviceType);
					break;
				default:
					break;
			}
			return toReturn;
		}
	
		/// <summary>Returns true if this entity object instance has no one-way relations pointing to itself starting from a subentity of this entity instance.</summary>
		/// <returns>true if this entity instance has no resursive bidirectional relations pointing to itself, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
		    int numberOfRelationsToTest=0;
		    string propName;
		
		    propName = propertyName;
		    switch(propName)
		    {
		        default:
					// The counter is never raised above zero, so every property name falls through
					// to the base check.
					if ( numberOfRelationsToTest > 0 )
					{
						return true;
					}
					break;
		    }
		
		    return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets a related entity to this entity, using the field specified. Used by AddToX() methods and the entity deserializer to set relationships.</summary>
		/// <param name="relatedEntity">The entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity of the type 'VesselAttributeLookupEntity', using the relation specified.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Field name of the relation to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will tell the other entity (if set) that the relation has to be unset from the other side as well (for 1:1 or 1:n relations), otherwise false</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					// The other side started this unset, so it is not signalled back. The FK field
					// is reset so that VlkIdDeviceType no longer names the removed lookup.
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Collects all IEntity2 instances to which this entity directly or indirectly has referential integrity. ('Parent' objects).</summary>
		/// <returns>ArrayList with IEntity2 instances which are depending on this entity instance (so the entities which have to be present before this entity can be persisted)</returns>

		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Collects all IEntity2 instances which are depending on this entity, so the entities which should be persisted after this entity got saved. ('Child' objects).</summary>
		/// <returns>ArrayList with IEntity2 instances which are referential depending on this entity (so the entities which have to be present after this entity is persisted)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The lookup is the only related entity reported. When none is set, the list is empty.
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}


			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities

			// __LLBLGENPRO_USER_CODE_REGION_END

			return toReturn;
		}

		/// <summary> Collects all IEntityCollection2 instances which are directly referenced by fields of this Entity and represent collections of entities.</summary>
		/// <returns>ArrayList with IEntityCollection2 instances from this entity instance.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null instead of its lookup, so the
				// related entity is not carried along with it.
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesPcInventoryRelations().GetAllRelations();
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entity of type 'VesselAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the lookup whose VlkId equals this entity's VlkIdDeviceType, as read when
			// the bucket is built. Later changes to VlkIdDeviceType do not update the bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdDeviceType));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoVesselAttributeLookup
			// __LLBLGENPRO_USER_CODE_REGION_END

			return bucket;
		}
		/// <summary>Initializes the FieldsCustomProperties and CustomProperties with values if there are any defined in the .xml file</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets its own empty dictionary. Keys must be unique, because a duplicate
			// Add throws inside the static constructor and makes the type unusable.
			_fieldsCustomProperties.Add("PciAuditDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciCpu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciDisplAdapt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciFile", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciGuId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciKeyboard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciManufact", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciModel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciMonitor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciMouse", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciNet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciNetCard1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciNetCard2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciNetIp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciNetMac", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciNetName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciNetUser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciOs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciOsProdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciOsServPack", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciOsVers", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciRam", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciSerNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PciUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdDeviceType", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// "VesPcInventories" is the member name on the lookup side of this relation. It must
			// stay in step with the name passed in the VesselAttributeLookup setter.
			this.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPcInventoryRelations.VesselAttributeLookupEntityUsingVlkIdDeviceTypeStatic, true, signalRelatedEntity, "VesPcInventories", resetFKFields, new int[] { (int)VesPcInventoryFieldIndex.VlkIdDeviceType } );
			// Cleared after detaching, so a later setup always sees no previous lookup.
			_vesselAttributeLookup = null;
		}
	
		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			// Compares by reference: assigning the same instance again does nothing. The old
			// lookup must be detached, with its FK reset, before the new one is stored and hooked
			// up. Reversing these steps would unhook the new instance.
			if(_vesselAttributeLookup!=relatedEntity)
			{
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPcInventoryRelations.VesselAttributeLookupEntityUsingVlkIdDeviceTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _vesselAttributeLookup</summary>
		private void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
					default:
						break;
			}
		}




		/// <summary> Initializes this entity class with the default values.</summary>
		/// <param name="validator">The validator that will be used when checking field based validation rules.</param>
		/// <param name="fields">Fields object to set to this entity instance.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a fresh field set from CreateFields. Fields passed in
			// are used as they are. A null validator is allowed.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are assigned, and before
			// OnInitialized runs.
			InitClassMembers();


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
	
			OnInitClassMembersComplete();
		}

		/// <summary>Creates a new instance of the EntityFactory related to this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesPcInventoryEntityFactory));
		}



		/// <summary>Adds the member entity collections to the collections queue for recursive saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue for recursive save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{ 
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);  
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for recursive save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the data for the related data properties when there is no stale data on the object.</summary>
		/// <returns>The related object's data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			
			// The key is always present, with a null value when no lookup is loaded.
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			return toReturn;
		}


		#region Class Property Declarations



		/// <summary>Gets or sets the PciAuditDate field. <br/><br/></summary>
		public virtual System.String PciAuditDate
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciAuditDate, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciAuditDate, value); }
		}
		/// <summary>Gets or sets the PciComments field. <br/><br/></summary>
		public virtual System.String PciComments
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciComments, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciComments, value); }
		}
		/// <summary>Gets or sets the PciCpu field. <br/><br/></summary>
		public virtual System.String PciCpu
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciCpu, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciCpu, value); }
		}
		/// <summary>Gets or sets the PciDeleted field. <br/><br/></summary>
		public virtual System.Boolean PciDeleted
		{
			get { return (System.Boolean)GetValue((int)VesPcInventoryFieldIndex.PciDeleted, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciDeleted, value); }
		}
		/// <summary>Gets or sets the PciDisplAdapt field. <br/><br/></summary>
		public virtual System.String PciDisplAdapt
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciDisplAdapt, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciDisplAdapt, value); }
		}
		/// <summary>Gets or sets the PciFile field. <br/><br/></summary>
		public virtual System.String PciFile
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciFile, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciFile, value); }
		}
		/// <summary>Gets or sets the PciGuId field. <br/><br/></summary>
		public virtual System.String PciGuId
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciGuId, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciGuId, value); }
		}
		/// <summary>Gets or sets the PciId field. <br/><br/></summary>
		public virtual System.String PciId
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciId, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciId, value); }
		}
		/// <summary>Gets or sets the PciKeyboard field. <br/><br/></summary>
		public virtual System.String PciKeyboard
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciKeyboard, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciKeyboard, value); }
		}
		/// <summary>Gets or sets the PciLocation field. <br/><br/></summary>
		public virtual System.String PciLocation
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciLocation, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciLocation, value); }
		}
		/// <summary>Gets or sets the PciManufact field. <br/><br/></summary>
		public virtual System.String PciManufact
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciManufact, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciManufact, value); }
		}
		/// <summary>Gets or sets the PciModel field. <br/><br/></summary>
		public virtual System.String PciModel
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciModel, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciModel, value); }
		}
		/// <summary>Gets or sets the PciMonitor field. <br/><br/></summary>
		public virtual System.String PciMonitor
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciMonitor, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciMonitor, value); }
		}
		/// <summary>Gets or sets the PciMouse field. <br/><br/></summary>
		public virtual System.String PciMouse
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciMouse, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciMouse, value); }
		}
		/// <summary>Gets or sets the PciName field. <br/><br/></summary>
		public virtual System.String PciName
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciName, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciName, value); }
		}
		/// <summary>Gets or sets the PciNet field. <br/><br/></summary>
		public virtual System.Nullable<System.Boolean> PciNet
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesPcInventoryFieldIndex.PciNet, false); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciNet, value); }
		}
		/// <summary>Gets or sets the PciNetCard1 field. <br/><br/></summary>
		public virtual System.String PciNetCard1
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciNetCard1, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciNetCard1, value); }
		}
		/// <summary>Gets or sets the PciNetCard2 field. <br/><br/></summary>
		public virtual System.String PciNetCard2
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciNetCard2, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciNetCard2, value); }
		}
		/// <summary>Gets or sets the PciNetIp field. <br/><br/></summary>
		public virtual System.String PciNetIp
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciNetIp, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciNetIp, value); }
		}
		/// <summary>Gets or sets the PciNetMac field. <br/><br/></summary>
		public virtual System.String PciNetMac
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciNetMac, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciNetMac, value); }
		}
		/// <summary>Gets or sets the PciNetName field. <br/><br/></summary>
		public virtual System.String PciNetName
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciNetName, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciNetName, value); }
		}
		/// <summary>Gets or sets the PciNetUser field. <br/><br/></summary>
		public virtual System.String PciNetUser
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciNetUser, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciNetUser, value); }
		}
		/// <summary>Gets or sets the PciOs field. <br/><br/></summary>
		public virtual System.String PciOs
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciOs, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciOs, value); }
		}
		/// <summary>Gets or sets the PciOsProdId field. <br/><br/></summary>
		public virtual System.String PciOsProdId
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciOsProdId, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciOsProdId, value); }
		}
		/// <summary>Gets or sets the PciOsServPack field. <br/><br/></summary>
		public virtual System.String PciOsServPack
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciOsServPack, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciOsServPack, value); }
		}
		/// <summary>Gets or sets the PciOsVers field. <br/><br/></summary>
		public virtual System.String PciOsVers
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciOsVers, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciOsVers, value); }
		}
		/// <summary>Gets or sets the PciRam field. <br/><br/></summary>
		public virtual System.String PciRam
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciRam, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciRam, value); }
		}
		/// <summary>Gets or sets the PciSerNo field. <br/><br/></summary>
		public virtual System.String PciSerNo
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciSerNo, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciSerNo, value); }
		}
		/// <summary>Gets or sets the PciUpdatedBy field. <br/><br/></summary>
		public virtual System.String PciUpdatedBy
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.PciUpdatedBy, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciUpdatedBy, value); }
		}
		/// <summary>Gets or sets the PciUpdatedOn field. <br/><br/></summary>
		public virtual System.DateTime PciUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesPcInventoryFieldIndex.PciUpdatedOn, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.PciUpdatedOn, value); }
		}
		/// <summary>Gets or sets the Rowguid field. <br/><br/></summary>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)VesPcInventoryFieldIndex.Rowguid, false); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets or sets the VesId field. <br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.VesId, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.VesId, value); }
		}
		/// <summary>Gets or sets the VlkIdDeviceType field. <br/><br/></summary>
		public virtual System.String VlkIdDeviceType
		{
			get { return (System.String)GetValue((int)VesPcInventoryFieldIndex.VlkIdDeviceType, true); }
			set	{ SetValue((int)VesPcInventoryFieldIndex.VlkIdDeviceType, value); }
		}

		/// <summary>Gets or sets the related VesselAttributeLookupEntity instance. <br/>Represents a related entity of type 'm:1'.<br/><br/>
		/// If the related entity is not defined (not fetched), null will be returned.
		/// If you want to know if the related entity was specified but doesn't exist in the database, check for a non-null return value
		/// in the property of type 'FetchedRelationDescription' named 'VesselAttributeLookup_' on the related entity's EntityFields collection.<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set
			{
				// While deserializing, the navigator logic is bypassed and sync is set up directly
				// on the incoming instance.
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					// Outside deserialization, the framework handles both sides of the relation
					// and the FK field through the navigator, using the same member names as the
					// sync methods.
					SetSingleRelatedEntityNavigator(value, "VesPcInventories", "VesselAttributeLookup", _vesselAttributeLookup, true); 
				}
			}
		}




		/// <summary>Gets the hierarchy type of this entity, which can be Hierarchical, where this entity is in a :is a relation with a
		/// parent entity. When HierarchicalSubType, this entity is also a Subtype entity.
		/// The SubType property returns HierarchicalSubType or SubType, so LLBLGenProIsSubType is only for internal framework usage.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		///<summary>Returns true if this entity is a SubType entity.
		/// When not a subtype entity, but hierarchical, this entity is the root entity of the hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, as a number. Required for EntityType property on IEntity2.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPcInventoryEntity; }
		}



		#endregion
		

		#region Custom Entity code

		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnCreated

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#region EntityValidation
		/// <summary>
		/// Keys must be field or property names, because they are used both as the error field and
		/// in the property-changed notification.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually changes, not on every
				// assignment.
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
		/// Runs every registered rule and records each non-empty message against the rule's key,
		/// which is used as the field name. An empty or null message means the rule passed. The
		/// result is taken from all field errors on the entity, so errors recorded through
		/// SetRelatedEntityFieldError or elsewhere also make it invalid. With no rules and no
		/// recorded errors, the entity is valid.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}

			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		/// <summary>
		/// Matches fields by name suffix, not by exact name. PciUpdatedBy matches "UpdatedBy" and
		/// PciUpdatedOn matches "UpdatedOn", so any field whose name ends this way is overwritten.
		/// The Created* pair is written only while the entity is new.
		/// </summary>
		private void SetAuditFields()
		{

			// A service locator must be configured before any save that does not bypass auditing,
			// because the user service is resolved from it here.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is left
						// unchanged rather than cleared.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, and each field reads the clock
						// separately, so two stamps in one save can differ slightly.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}

			}
		}
		/// <summary>
		/// When true, the audit fields keep whatever the caller set. Validation and key generation
		/// still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Runs three steps in a fixed order: audit fields, then validation, then key generation.
		/// Validation runs after auditing, so any rule sees the audit values that are about to be
		/// saved. The key is generated only after validation passes, so a rule on PciId still sees
		/// null for a new entity, and a failed save never uses up a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// now validate the entity before save
			if (!ValidateThis())
			{
				StringBuilder exceptionBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var errorField in DataErrorInfoErrorsPerField)
					{
						exceptionBuilder.Append(Environment.NewLine);
						exceptionBuilder.Append(errorField.Value);
					}
				// The message is a fixed header followed by each field error on its own line. For
				// example, two failing fields give the header plus two lines. The exception
				// carries this entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exceptionBuilder.ToString(), this);
			}
			// before we save, do we need to grab a primary key from the unique identifier service
			if (IsNew && PrimaryKeyFields.Count == 1)
			{
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier.
						// When it does not, the key stays null and the save goes on without one.
						if (pkGenerator.IsEvraToStandardIdentifier(this))
						{
							var newId = pkGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = newId;
						}
					}
				}

			}
		}
		/// <summary>
		/// Lets outside code record an error that the next ValidateThis counts against this entity.
		/// The property-changed call lets bound views pick up the new error.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{

			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		public static class MemberNames
		{
			/// <summary>
			/// Must match the "VesselAttributeLookup" strings used in the relation switches and in
			/// the prefetch path.
			/// </summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
