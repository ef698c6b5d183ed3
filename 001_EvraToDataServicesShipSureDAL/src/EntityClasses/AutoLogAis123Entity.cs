using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.SqlClient;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using System.Runtime.CompilerServices;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'AutoLogAis123Entity'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class AutoLogAis123Entity : CommonEntityBase
	{
        /// <summary>
        /// Both dictionaries are shared by every instance of this type. They are filled once, in
        /// the static constructor.
        /// </summary>
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private Boolean _isValid;
        #region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
        static AutoLogAis123Entity()
		{
			// This runs before any instance exists, so CustomProperties is never null when read
			// through an instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public AutoLogAis123Entity():base("AutoLogAis123Entity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AutoLogAis123Entity(IEntityFields2 fields):base("AutoLogAis123Entity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this AutoLogAis123Entity</param>
		public AutoLogAis123Entity(IValidator validator):base("AutoLogAis123Entity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="aisId">PK value for AutoLogAis123 which data should be fetched into this AutoLogAis123 object</param>
		public AutoLogAis123Entity(System.String aisId):base("AutoLogAis123Entity")
		{
			InitClassEmpty(null, null);
			// Only the key value is set here. No data is loaded, and the entity is still new until
			// something fetches it.
			this.AisId = aisId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="aisId">PK value for AutoLogAis123 which data should be fetched into this AutoLogAis123 object</param>
		/// <param name="validator">The custom validator object for this AutoLogAis123Entity</param>
		public AutoLogAis123Entity(System.String aisId, IValidator validator):base("AutoLogAis123Entity")
		{
			InitClassEmpty(validator, null);
			this.AisId = aisId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AutoLogAis123Entity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the field info is not rebuilt here. Otherwise the fields
			// must be fixed up before the entity is used.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		#endregion

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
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

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is a one-way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no relations of its own, so the answer for a null name comes
					// only from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AutoLogAis123Relations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AutoLogAis123EntityFactory));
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
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		#region Class Property Declarations

        /// <summary>
        /// The rules are keyed by field name. Each function returns the error text for that field,
        /// or null or an empty string when the value passes.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static AutoLogAis123Relations Relations
		{
			// A new relations object is created on every read, so changes made to one instance are
			// not shared.
			get	{ return new AutoLogAis123Relations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AutoLogAis123Entity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary of custom properties.
		/// If a field has no custom properties, the Dictionary will contain no properties for that field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary of custom properties.
		/// If a field has no custom properties, the Dictionary will contain no properties for that field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AutoLogAis123Entity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the Ais Cog field.<br/><br/>
		/// </summary>
		public virtual System.Decimal AisCourseOverGround
		{
			// The getter casts to a non-nullable type. If the field holds no value, the read
			// depends on the default that GetValue returns for this field.
			get { return (System.Decimal)GetValue((int)AutoLogAis123FieldIndex.AisCourseOverGround, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisCourseOverGround, value); }
		}

		/// <summary> Gets / sets the value of the Ais Created By field.<br/><br/>
		/// </summary>
		public virtual System.String AisCreatedBy
		{
			get { return (System.String)GetValue((int)AutoLogAis123FieldIndex.AisCreatedBy, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the Ais Created On field.<br/><br/>
		/// </summary>
		public virtual System.DateTime AisCreatedOn
		{
			get { return (System.DateTime)GetValue((int)AutoLogAis123FieldIndex.AisCreatedOn, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the Ais Id field.<br/><br/>
		/// </summary>
		public virtual System.String AisId
		{
			get { return (System.String)GetValue((int)AutoLogAis123FieldIndex.AisId, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisId, value); }
		}

		/// <summary> Gets / sets the value of the Ais Latitude field.<br/><br/>
		/// </summary>
		public virtual Nullable<System.Decimal> AisLatitude
		{
			// Latitude and longitude are read without a default, so an unset value comes back as
			// null.
			get { return (Nullable<System.Decimal>)GetValue((int)AutoLogAis123FieldIndex.AisLatitude, false); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisLatitude, value); }
		}

		/// <summary> Gets / sets the value of the Ais Longitude field.<br/><br/>
		/// </summary>
		public virtual Nullable<System.Decimal> AisLongitude
		{
			get { return (Nullable<System.Decimal>)GetValue((int)AutoLogAis123FieldIndex.AisLongitude, false); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisLongitude, value); }
		}

		/// <summary> Gets / sets the value of the Ais Maneuver Indicator field.<br/><br/>
		/// </summary>
		public virtual System.Int32 AisManeuverIndicator
		{
			get { return (System.Int32)GetValue((int)AutoLogAis123FieldIndex.AisManeuverIndicator, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisManeuverIndicator, value); }
		}

		/// <summary> Gets / sets the value of the Ais Message Type field.<br/><br/>
		/// </summary>
		public virtual System.Int32 AisMessageType
		{
			get { return (System.Int32)GetValue((int)AutoLogAis123FieldIndex.AisMessageType, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisMessageType, value); }
		}

		/// <summary> Gets / sets the value of the Ais Mmsi field.<br/><br/>
		/// </summary>
		public virtual System.String AisMmsi
		{
			get { return (System.String)GetValue((int)AutoLogAis123FieldIndex.AisMmsi, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisMmsi, value); }
		}

		/// <summary> Gets / sets the value of the Ais Navigational Status field.<br/><br/>
		/// </summary>
		public virtual System.Int32 AisNavigationalStatus
		{
			get { return (System.Int32)GetValue((int)AutoLogAis123FieldIndex.AisNavigationalStatus, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisNavigationalStatus, value); }
		}

		/// <summary> Gets / sets the value of the Ais Position Accuracy field.<br/><br/>
		/// </summary>
		public virtual System.Int32 AisPositionAccuracy
		{
			get { return (System.Int32)GetValue((int)AutoLogAis123FieldIndex.AisPositionAccuracy, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisPositionAccuracy, value); }
		}

		/// <summary> Gets / sets the value of the Ais Raimflag field.<br/><br/>
		/// </summary>
		public virtual System.Int32 AisRaimflag
		{
			get { return (System.Int32)GetValue((int)AutoLogAis123FieldIndex.AisRaimflag, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisRaimflag, value); }
		}

		/// <summary> Gets / sets the value of the Ais Rate Of Turn field.<br/><br/>
		/// </summary>
		public virtual System.Int32 AisRateOfTurn
		{
			get { return (System.Int32)GetValue((int)AutoLogAis123FieldIndex.AisRateOfTurn, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisRateOfTurn, value); }
		}

		/// <summary> Gets / sets the value of the Ais Received Date Time field.<br/><br/>
		/// </summary>
		public virtual System.DateTime AisReceivedDateTime
		{
			get { return (System.DateTime)GetValue((int)AutoLogAis123FieldIndex.AisReceivedDateTime, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisReceivedDateTime, value); }
		}

		/// <summary> Gets / sets the value of the Ais Repeat Indicator field.<br/><br/>
		/// </summary>
		public virtual System.Int32 AisRepeatIndicator
		{
			get { return (System.Int32)GetValue((int)AutoLogAis123FieldIndex.AisRepeatIndicator, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisRepeatIndicator, value); }
		}

		/// <summary> Gets / sets the value of the Ais Slot Timout field.<br/><br/>
		/// </summary>
		public virtual System.Int32 AisSlotTimeout
		{
			get { return (System.Int32)GetValue((int)AutoLogAis123FieldIndex.AisSlotTimeout, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisSlotTimeout, value); }
		}

		/// <summary> Gets / sets the value of the Ais Spare field.<br/><br/>
		/// </summary>
		public virtual System.Int32 AisSpare
		{
			get { return (System.Int32)GetValue((int)AutoLogAis123FieldIndex.AisSpare, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisSpare, value); }
		}

		/// <summary> Gets / sets the value of the Ais Speed Over Ground field.<br/><br/>
		/// </summary>
		public virtual System.Decimal AisSpeedOverGround
		{
			get { return (System.Decimal)GetValue((int)AutoLogAis123FieldIndex.AisSpeedOverGround, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisSpeedOverGround, value); }
		}

		/// <summary> Gets / sets the value of the Ais Submessage field.<br/><br/>
		/// </summary>
		public virtual System.String AisSubmessage
		{
			get { return (System.String)GetValue((int)AutoLogAis123FieldIndex.AisSubmessage, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisSubmessage, value); }
		}

		/// <summary> Gets / sets the value of the Ais Sync State field.<br/><br/>
		/// </summary>
		public virtual System.Int32 AisSyncState
		{
			get { return (System.Int32)GetValue((int)AutoLogAis123FieldIndex.AisSyncState, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisSyncState, value); }
		}

		/// <summary> Gets / sets the value of the Ais True Heading field.<br/><br/>
		/// </summary>
		public virtual System.Int32 AisTrueHeading
		{
			get { return (System.Int32)GetValue((int)AutoLogAis123FieldIndex.AisTrueHeading, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisTrueHeading, value); }
		}

		/// <summary> Gets / sets the value of the Ais Updated By field.<br/><br/>
		/// </summary>
		public virtual System.String AisUpdatedBy
		{
			get { return (System.String)GetValue((int)AutoLogAis123FieldIndex.AisUpdatedBy, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the Ais Updated On field.<br/><br/>
		/// </summary>
		public virtual System.DateTime AisUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)AutoLogAis123FieldIndex.AisUpdatedOn, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.AisUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the Rowguid field.<br/><br/>
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AutoLogAis123FieldIndex.Rowguid, true); }
			set	{ SetValue((int)AutoLogAis123FieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the inheritance hierarchy type this entity instance is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets whether this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return (LLBLGenProIsInHierarchyOfType == InheritanceHierarchyType.TargetPerEntity) ||
								(LLBLGenProIsInHierarchyOfType == InheritanceHierarchyType.TargetPerEntityHierarchy); }
		}
		
		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AutoLogAis123Entity; }
		}
		
		#endregion

		/// <summary>
		/// Called when object is initialized/constructed
		/// </summary>
  		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
			
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{		
			PerformDependencyInjection();
			base.OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The IValidator object for this AutoLogAis123Entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
            OnInitializing();
			// Passing fields lets a caller supply already populated fields. Null creates empty
			// fields for a new entity.
			Fields = fields ?? CreateFields();
			Validator = validator;

			// Members are set up after Fields and Validator are assigned, so the dependency
			// injection sees a complete entity.
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			// Each field gets its own empty dictionary. Sharing one instance would let a property
			// added for one field appear on every field.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisCourseOverGround", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisLatitude", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisLongitude", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisManeuverIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisMessageType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisMmsi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisNavigationalStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisPositionAccuracy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisRaimflag", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisRateOfTurn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisReceivedDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisRepeatIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisSlotTimeout", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisSpare", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisSpeedOverGround", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisSubmessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisSyncState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisTrueHeading", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

        /// <summary> Raised when the validity of the entity changes</summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// IsValid Flag for the Entity
        /// </summary>
        public Boolean IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes. Setting the same value
                // twice raises it once.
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
        /// Implements the Validation Rules for the Entity
        /// </summary>
        /// <returns>False if there were any validation errors</returns>
        public bool ValidateThis()
        {
            //Run the Validation Rules and populate the Validation Error Collection
            foreach (var validationRule in _validationRules)
            {
                // A rule returns null or an empty string when it passes. Any other string becomes
                // the error text for the field named by the rule's key.
                string validationResult = validationRule.Value.Invoke();
                if (!String.IsNullOrEmpty(validationResult))
                {
                    // Rules only add errors here and never remove any. The valid flag below is
                    // worked out from the whole per-field error set.
                    SetEntityFieldError(validationRule.Key, validationResult, false);
                    // Raising the property change makes bound editors re-read the error for that
                    // field.
                    OnPropertyChanged(validationRule.Key);
                }
            }

            //Set the IsValid Flag here
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
    


        /// <summary>
        /// Sets the AuditFields automatically
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on every save. A locator with
            // no registration for it makes the save fail before validation runs.
            IContextUserService contextService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Audit columns are found by the ending of their field names. Any field whose name
            // ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten, whatever its
            // prefix.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // The Created fields are written only on insert, so later saves keep the original
                // creator and time.
                if(IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When there is no current user id, the field keeps whatever value it
                        // already has. The time fields are still stamped.
                        if (contextService.GetCurrentUser().UserId != null)
                        { this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId; }
                    }
                    // DateTime.Now is local server time, not UTC, so values written on servers in
                    // different time zones are not directly comparable.
                    if (fieldName.EndsWith("CreatedOn")) { this.Fields[fieldName].CurrentValue = DateTime.Now; }
                }
                // The Updated fields are written on every save, inserts included. A new row
                // therefore has matching created and updated values.
                if (fieldName.EndsWith("UpdatedBy")) 
                {
                    if (contextService.GetCurrentUser().UserId != null)
                    { this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId; }
                }
                if (fieldName.EndsWith("UpdatedOn")) { this.Fields[fieldName].CurrentValue = DateTime.Now; }
            }
        }

        public bool ByPassAutoAuditing
        {
            get;set;
        }

        /// <summary>
        /// Runs before every save, in three steps whose order matters. First the audit fields are
        /// filled, so the validation rules see the final user and time values. Then validation
        /// runs, and any failure throws before a key is generated. Last, a key is generated only
        /// for a new entity that still has none.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
 	         base.OnBeforeEntitySave();
            //Auto Audit Fields
             if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            //Validate the Entity
            if (!ValidateThis())
            {
                StringBuilder validationErrors = new StringBuilder();
                // The error dictionary may be null. In that case the message ends after its fixed
                // text, with no per-field lines.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        validationErrors.Append(Environment.NewLine);
                        validationErrors.Append(error.Value);
                    }
                }
                // The exception carries this entity, so a caller can find the failing record in a
                // batch. Every error value is placed on its own line after the fixed text.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + validationErrors.ToString(), this);
            }

            // A key is generated only on insert. An entity that already exists keeps its key, even
            // if that key is null.
            if (IsNew)
            {
                //See if the Entity has a single Primary Key and the datatype is string and the primary Key Value is empty
                if (PrimaryKeyFields.Count == 1)
                {
                    // Generation applies only when the key is a single string column. Composite
                    // keys and non-string keys are left for the caller or the database to fill.
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        //Generate the Value when the entity uses the standard identifier pattern
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator keyGenerator =
                             ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides which entities follow the standard identifier
                            // pattern. When it declines, the key stays null and the insert goes
                            // ahead without a key value from this code.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKeyValue = keyGenerator.GeneratePrimaryKey(this);
                                // The value is written to the primary key field object itself, so
                                // the generated key is part of the insert that follows.
                                PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error that a caller worked out outside this entity's own rules. It blocks the
        /// next save in the same way as a failed rule.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname,string result)
        {
                SetEntityFieldError(fieldname,result, false);
                OnPropertyChanged(fieldname);
        }
    }
}
