using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'POSPortSTSVesselDetail'.<br/><br/></summary>
	[Serializable()]
	public partial class POSPortSTSVesselDetailEntity : CommonEntityBase
		{
		private VesselEntity _vessel;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// This starts empty and nothing shown adds to it, so validity comes only from errors
		/// recorded elsewhere.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules
		            = new System.Collections.Generic.Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}

		#region Class Constructors
		/// <summary>
		/// The custom property tables are static and are built once per type, before any instance
		/// exists.
		/// </summary>
		static POSPortSTSVesselDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public POSPortSTSVesselDetailEntity():base("POSPortSTSVesselDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		public POSPortSTSVesselDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("POSPortSTSVesselDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this POSPortSTSVesselDetailEntity</param>
		public POSPortSTSVesselDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("POSPortSTSVesselDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary> CTor</summary>
		/// <param name="psdId">PK value for POSPortSTSVesselDetail which data should be fetched into this POSPortSTSVesselDetail object</param>
		public POSPortSTSVesselDetailEntity(System.String psdId):base("POSPortSTSVesselDetailEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch; the constructor itself does not load
			// any data.
			this.PsdId = psdId;
		}

		/// <summary> CTor</summary>
		/// <param name="psdId">PK value for POSPortSTSVesselDetail which data should be fetched into this POSPortSTSVesselDetail object</param>
		/// <param name="validator">The custom validator object for this POSPortSTSVesselDetailEntity</param>
		public POSPortSTSVesselDetailEntity(System.String psdId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("POSPortSTSVesselDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.PsdId = psdId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected POSPortSTSVesselDetailEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on the deserialization path, so the rule dictionary
			// has to be created here or ValidateThis would fail on a null dictionary.
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
			// With Fast serialization the related vessel is not read back, so it is null after
			// deserialization and no AfterSave handler is attached.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast) 
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// The AfterSave handler is attached again after deserialization because event
					// handlers are not serialized.
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fix-up runs only after the related vessel has been restored, so it can see that
				// reference.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs setup synchronization of related values in otherkey fields with the entities it exposes as properties, when a related entity is explicitly set, or when a sync is required</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((POSPortSTSVesselDetailFieldIndex)fieldIndex)
			{
				case POSPortSTSVesselDetailFieldIndex.VesId:
					// Changing VesId directly unlinks the loaded vessel without resetting the
					// foreign key, so the new VesId value is kept.
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks for one-way relations to have been set for this entity instance and a property is being reset</summary>
		/// <param name="propertyName">Name of the property currently being set in this entity</param>
		/// <remarks>If a property with propertyname propertyName was set, resetting the fk fields belonging to that property will result in desynchronizing this property. If no property name was specified
		/// the method will determine in which property you reset a fk field.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
		}
		
		/// <summary>Calls the setters needed to set the passed in related entity of type EntityName</summary>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets/removes the passed in related entity of type 'entityName'. If the related entity isn't of the right type or isn't found, the method will do nothing.</summary>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					// Unlinking here also resets the VesId foreign key fields.
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity via a n:1 relation. (e.g. this.OrderDetails[0].Product).</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity via a 1:n or 1:1 relation. (e.g. this.Customer.Orders).</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

        /// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections() {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// This check has to match the one in the deserialization constructor, or the reader
			// would look for a value the writer never wrote.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast) 
			{
				// An entity marked for deletion is serialized without its vessel reference.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the POSPortSTSVesselDetailEntity</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new POSPortSTSVesselDetailRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket  GetRelationInfoVessel()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter uses the current VesId; a null VesId gives a comparison against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates and returns a new EntityFactory object which is capable of creating instances of EntityType. Used by CreateNewEntityInstance</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortSTSVesselDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{ 
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdActivityType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdActivityDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdIsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdQuantity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdVesselImo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdVesselName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSPortSTSVesselDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "POSPortSTSVesselDetails", resetFKFields, new int[] { (int)POSPortSTSVesselDetailFieldIndex.VesId } );
			// The reference is cleared after the base call, which still needs the old vessel to
			// unhook its handler.
			_vessel = null;
		}
	
		/// <summary> setups the sync logic for member _vessel</summary>
		private void SetupSyncVessel(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Setting the same vessel again does nothing; otherwise the old vessel is unlinked
			// first, so that at most one vessel stays subscribed to this entity.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSPortSTSVesselDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		/// <summary> Handles property change events of referenced entities</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The event arguments</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this POSPortSTSVesselDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are; only when none are given is a fresh field set
			// created.
			base.Fields = fields ?? CreateFields();
			// Validator is assigned after Fields and before InitClassMembers, so dependency
			// injection and the completion hook see a fully set up entity.
			base.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static POSPortSTSVesselDetailRelations Relations
		{
			get	{ return new POSPortSTSVesselDetailRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// The prefetch path relies on GetRelationsForField returning the vessel relation at
			// index 0 for "Vessel".
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))),	(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EntityType.POSPortSTSVesselDetailEntity, (int)EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The PlkIdActivityType property of the Entity POSPortSTSVesselDetail</summary>
		public virtual System.String PlkIdActivityType
		{
			get { return (System.String)GetValue((int)POSPortSTSVesselDetailFieldIndex.PlkIdActivityType, true); }
			set	{ SetValue((int)POSPortSTSVesselDetailFieldIndex.PlkIdActivityType, value); }
		}

		/// <summary> The PsdActivityDate property of the Entity POSPortSTSVesselDetail</summary>
		public virtual Nullable<System.DateTime> PsdActivityDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)POSPortSTSVesselDetailFieldIndex.PsdActivityDate, false); }
			set	{ SetValue((int)POSPortSTSVesselDetailFieldIndex.PsdActivityDate, value); }
		}

		/// <summary> The PsdCreatedBy property of the Entity POSPortSTSVesselDetail</summary>
		public virtual System.String PsdCreatedBy
		{
			get { return (System.String)GetValue((int)POSPortSTSVesselDetailFieldIndex.PsdCreatedBy, true); }
			set	{ SetValue((int)POSPortSTSVesselDetailFieldIndex.PsdCreatedBy, value); }
		}

		/// <summary> The PsdCreatedOn property of the Entity POSPortSTSVesselDetail</summary>
		public virtual System.DateTime PsdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)POSPortSTSVesselDetailFieldIndex.PsdCreatedOn, true); }
			set	{ SetValue((int)POSPortSTSVesselDetailFieldIndex.PsdCreatedOn, value); }
		}

		/// <summary> The PsdId property of the Entity POSPortSTSVesselDetail</summary>
		public virtual System.String PsdId
		{
			get { return (System.String)GetValue((int)POSPortSTSVesselDetailFieldIndex.PsdId, true); }
			set	{ SetValue((int)POSPortSTSVesselDetailFieldIndex.PsdId, value); }
		}

		/// <summary> The PsdIsDeleted property of the Entity POSPortSTSVesselDetail</summary>
		public virtual Nullable<System.Boolean> PsdIsDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)POSPortSTSVesselDetailFieldIndex.PsdIsDeleted, false); }
			set	{ SetValue((int)POSPortSTSVesselDetailFieldIndex.PsdIsDeleted, value); }
		}

		/// <summary> The PsdQuantity property of the Entity POSPortSTSVesselDetail</summary>
		public virtual Nullable<System.Decimal> PsdQuantity
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSPortSTSVesselDetailFieldIndex.PsdQuantity, false); }
			set	{ SetValue((int)POSPortSTSVesselDetailFieldIndex.PsdQuantity, value); }
		}

		/// <summary> The PsdUpdatedBy property of the Entity POSPortSTSVesselDetail</summary>
		public virtual System.String PsdUpdatedBy
		{
			get { return (System.String)GetValue((int)POSPortSTSVesselDetailFieldIndex.PsdUpdatedBy, true); }
			set	{ SetValue((int)POSPortSTSVesselDetailFieldIndex.PsdUpdatedBy, value); }
		}

		/// <summary> The PsdUpdatedOn property of the Entity POSPortSTSVesselDetail</summary>
		public virtual System.DateTime PsdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)POSPortSTSVesselDetailFieldIndex.PsdUpdatedOn, true); }
			set	{ SetValue((int)POSPortSTSVesselDetailFieldIndex.PsdUpdatedOn, value); }
		}

		/// <summary> The PsdVesselImo property of the Entity POSPortSTSVesselDetail</summary>
		public virtual System.String PsdVesselImo
		{
			get { return (System.String)GetValue((int)POSPortSTSVesselDetailFieldIndex.PsdVesselImo, true); }
			set	{ SetValue((int)POSPortSTSVesselDetailFieldIndex.PsdVesselImo, value); }
		}

		/// <summary> The PsdVesselName property of the Entity POSPortSTSVesselDetail</summary>
		public virtual System.String PsdVesselName
		{
			get { return (System.String)GetValue((int)POSPortSTSVesselDetailFieldIndex.PsdVesselName, true); }
			set	{ SetValue((int)POSPortSTSVesselDetailFieldIndex.PsdVesselName, value); }
		}

		/// <summary> The PsfId property of the Entity POSPortSTSVesselDetail</summary>
		public virtual System.String PsfId
		{
			get { return (System.String)GetValue((int)POSPortSTSVesselDetailFieldIndex.PsfId, true); }
			set	{ SetValue((int)POSPortSTSVesselDetailFieldIndex.PsfId, value); }
		}

		/// <summary> The Rowguid property of the Entity POSPortSTSVesselDetail</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)POSPortSTSVesselDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)POSPortSTSVesselDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity POSPortSTSVesselDetail</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)POSPortSTSVesselDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)POSPortSTSVesselDetailFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				// During deserialization the vessel is linked directly, which avoids the navigator
				// logic that assumes a fully built entity.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// Outside deserialization the navigator keeps the VesId foreign key and the
					// vessel's POSPortSTSVesselDetails collection in step with this reference.
					SetSingleRelatedEntityNavigator(value, "POSPortSTSVesselDetails", "Vessel", _vessel, true); 
				}
			}
		}
	
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSPortSTSVesselDetailEntity; }
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of the entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether the entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually changes, not on every validation.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs all validation rules and records the field errors found.</summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			// Rules only add errors and never clear them, so a field error stays recorded after
			// its rule later passes.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string error = rule.Value();
				// A rule that returns null or an empty string counts as passed.
				if(!string.IsNullOrEmpty(error))
				{
					this.SetEntityFieldError(rule.Key, error, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity depends on every recorded field error, not only those added in this pass,
			// so errors set earlier through SetRelatedEntityFieldError also make the entity
			// invalid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>Fills the created and updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is filled, whatever its prefix.
			foreach(string fieldName in ((IEntityFieldsCore)this.Fields).GetFieldNames())
			{
				// Created fields are written only while the entity is new, so later saves keep the
				// original creator and creation time.
				if(this.IsNew)
				{
					// The current user is looked up again on each check; a null UserId leaves the
					// existing CreatedBy value in place.
					if(fieldName.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// Local time is stored, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a missing primary key before it is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base handler runs before the audit fields are filled, validation runs and a key
			// is generated.
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the audit fields keep whatever values the caller gave
			// them.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are filled, so rules that read those fields
			// see the values that will be saved.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> fieldError in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				// Throwing here stops the save; the message lists one error per line, taken from
				// the per-field errors recorded during validation.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for a new entity with a single string primary key that is
			// still null; composite, non-string or already assigned keys are left as they are.
			if(this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
			{
				IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				// The generator decides whether this entity uses the standard identifier format;
				// if it does not, the key stays null and the save goes ahead without one.
				if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				{
					string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
					this.PrimaryKeyFields[0].CurrentValue = primaryKey;
				}
			}
		}

		/// <summary>Records an error for the given field and signals the change.</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error counts toward the next ValidateThis result, because validity is computed
			// from all recorded field errors.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
