using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'WCFCallStatistic'.<br/><br/>
	/// </summary>
	[Serializable]
	public class WCFCallStatisticEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		// Implements validation
		private bool _isValid;
        #region Static CTor

        /// <summary> Static CTor for setting up custom property hashtables.</summary>
        static WCFCallStatisticEntity()
		{
			// The custom property tables are static and built once per type, before any instance
			// is created.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Dictionary that maps all the validation rules for this entity </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        #endregion


        #region Class Constructors
        /// <summary> CTor</summary>
        public WCFCallStatisticEntity():base("WCFCallStatisticEntity")
		{
			// No fields passed, so InitClassEmpty creates a fresh field set for a new entity.
			InitClassEmpty(null, null);
		}

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object. The new entity will use this object as its Fields object. </param>
        public WCFCallStatisticEntity(IEntityFields2 fields):base("WCFCallStatisticEntity")
		{
			// The given fields object is used as is instead of a newly created one.
			InitClassEmpty(null, fields);
		}

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this WCFCallStatisticEntity</param>
        public WCFCallStatisticEntity(IValidator validator):base("WCFCallStatisticEntity")
		{
			InitClassEmpty(validator, null);
		}
                    
        /// <summary> CTor</summary>
        /// <param name="wcsId">Value to initialize the pk field with. If the value doesn't match the current value in the field, the newly set value is persisted into the database.</param>
        public WCFCallStatisticEntity(System.Int64 wcsId):base("WCFCallStatisticEntity")
		{
			InitClassEmpty(null, null); 
			// The key is set after initialization, so the fields already exist when the value is
			// assigned.
			this.WcsId = wcsId;
		}

        /// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this WCFCallStatisticEntity</param>
        /// <param name="wcsId">Value to initialize the pk field with. If the value doesn't match the current value in the field, the newly set value is persisted into the database.</param>
        public WCFCallStatisticEntity(System.Int64 wcsId, IValidator validator):base("WCFCallStatisticEntity")
		{
			InitClassEmpty(validator, null); 
			// As above, initialization with the validator happens before the key is written.
			this.WcsId = wcsId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">The info object to deserialize from.</param>
		/// <param name="context">The streaming context, containing the streaming mode</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WCFCallStatisticEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization optimization the fixup step is skipped; other modes rebuild
			// field information from the shared provider after the base has read its data.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
                FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		#region Related Entity Handling
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					// This entity maps no relation properties, so every name goes to the
					// OnSetRelatedEntityProperty hook.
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
			// No relations are mapped, so any field name gives an empty collection, never null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations itself, so the answer comes
					// entirely from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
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
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// No related entities are mapped, so a recursive save has nothing to store after this
			// one.
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Likewise nothing must be saved before this entity during a recursive save.
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new WCFCallStatisticRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WCFCallStatisticEntityFactory));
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
			// No member collections exist here, so the answer is the base class's.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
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
		#endregion


		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new Dictionary<string, string>();
        	_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
        	Dictionary<string, string> fieldHashtable;
        	fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets its own empty table, so a lookup by any field name finds an
			// entry rather than failing on a missing key.
			_fieldsCustomProperties.Add("AdditionalInfo", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CallSource", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateRecordedUtc", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExceptionCategory", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExceptionMessage", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExecutionEndTime", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExecutionStartTime", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Host", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Identifier", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InnerException", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MethodName", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MethodParameters", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Port", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceName", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StackTrace", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllId", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
        	fieldHashtable = new Dictionary<string, string>();
			// The field names here must match the property names, since lookups by field name use
			// these keys.
			_fieldsCustomProperties.Add("WcsId", fieldHashtable);
        }
		#endregion


		#region Class Initialization
        /// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();


			// Dependency injection is done before this hook, so code run on completion can use
			// injected members.
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this WCFCallStatisticEntity</param>
        /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before fields exist and OnInitialized after members are set up,
			// so handlers see the entity in those two states.
			OnInitializing();

			// A null fields argument means a fresh set is created; otherwise the caller's object
			// becomes this entity's Fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			InitClassMembers();

			OnInitialized();
		}

		#endregion

		
		#region Custom Methods
		#region Custom Code

		#endregion
		#endregion
		
		#region Included Code
		
		#endregion


	
		
		#region Custom Properties

        /// <summary> Gets the IRelationCollection relations this entity has.</summary>
		public static WCFCallStatisticRelations Relations
		{
			// A new relations object is built on each call rather than cached.
			get	{ return new WCFCallStatisticRelations(); }
		}

			
        /// <summary> The custom properties for this entity type.</summary>
        public new static Dictionary<string, string> CustomProperties
		{
			// This returns the shared static table, so changes made through it affect every
			// instance of the type.
			get { return _customProperties; }
		}
        
        /// <summary> The custom properties for the type of this entity instance.</summary>
        /// <remarks>The CustomPropertiesOfType property in the Entity class is marked with ShowInDebugger = true to make sure
        /// it's always visible when debugging.</remarks>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
        /// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (key) a hashtable
        /// of CustomPropertyName-CustomPropertyValue (as strings) </summary>
        public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
        /// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname (key) a hashtable
        /// of CustomPropertyName-CustomPropertyValue (as string)</summary>
		/// <remarks>The CustomPropertiesOfType property in the Entity class is marked with ShowInDebugger = true to make sure
        /// it's always visible when debugging.</remarks>
        [Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}	}
		
		/// <summary> The AdditionalInfo property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."AdditionalInfo".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AdditionalInfo
		{
			// Nullable string columns return null when unset. Length limits, such as 2000 here,
			// are those of the mapped column.
			get { return (System.String)GetValue((int)WCFCallStatisticFieldIndex.AdditionalInfo, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.AdditionalInfo, value); }
		}
		/// <summary> The CallSource property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."CallSource".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CallSource
		{
			get { return (System.String)GetValue((int)WCFCallStatisticFieldIndex.CallSource, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.CallSource, value); }
		}
		/// <summary> The DateRecordedUtc property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."DateRecordedUtc".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime DateRecordedUtc
		{
			// DateRecordedUtc is not nullable, so a value must be present when saving.
			get { return (System.DateTime)GetValue((int)WCFCallStatisticFieldIndex.DateRecordedUtc, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.DateRecordedUtc, value); }
		}
		/// <summary> The ExceptionCategory property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."ExceptionCategory".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ExceptionCategory
		{
			get { return (System.String)GetValue((int)WCFCallStatisticFieldIndex.ExceptionCategory, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.ExceptionCategory, value); }
		}
		/// <summary> The ExceptionMessage property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."ExceptionMessage".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ExceptionMessage
		{
			get { return (System.String)GetValue((int)WCFCallStatisticFieldIndex.ExceptionMessage, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.ExceptionMessage, value); }
		}
		/// <summary> The ExecutionEndTime property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."ExecutionEndTime".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> ExecutionEndTime
		{
			// The start and end times are nullable, so either may be missing; the stored columns
			// use three-digit millisecond precision.
			get { return (Nullable<System.DateTime>)GetValue((int)WCFCallStatisticFieldIndex.ExecutionEndTime, false); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.ExecutionEndTime, value); }
		}
		/// <summary> The ExecutionStartTime property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."ExecutionStartTime".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> ExecutionStartTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)WCFCallStatisticFieldIndex.ExecutionStartTime, false); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.ExecutionStartTime, value); }
		}
		/// <summary> The Host property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."Host".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Host
		{
			get { return (System.String)GetValue((int)WCFCallStatisticFieldIndex.Host, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.Host, value); }
		}
		/// <summary> The Identifier property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."Identifier".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Identifier
		{
			get { return (System.String)GetValue((int)WCFCallStatisticFieldIndex.Identifier, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.Identifier, value); }
		}
		/// <summary> The InnerException property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."InnerException".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String InnerException
		{
			get { return (System.String)GetValue((int)WCFCallStatisticFieldIndex.InnerException, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.InnerException, value); }
		}
		/// <summary> The MethodName property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."MethodName".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 150.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MethodName
		{
			get { return (System.String)GetValue((int)WCFCallStatisticFieldIndex.MethodName, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.MethodName, value); }
		}
		/// <summary> The MethodParameters property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."MethodParameters".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MethodParameters
		{
			get { return (System.String)GetValue((int)WCFCallStatisticFieldIndex.MethodParameters, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.MethodParameters, value); }
		}
		/// <summary> The Port property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."Port".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 150.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Port
		{
			get { return (System.String)GetValue((int)WCFCallStatisticFieldIndex.Port, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.Port, value); }
		}
		/// <summary> The Rowguid property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a non-nullable column, so a record needs a value here when saved.
			get { return (System.Guid)GetValue((int)WCFCallStatisticFieldIndex.Rowguid, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.Rowguid, value); }
		}
		/// <summary> The ServiceName property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."ServiceName".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ServiceName
		{
			get { return (System.String)GetValue((int)WCFCallStatisticFieldIndex.ServiceName, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.ServiceName, value); }
		}
		/// <summary> The SitId property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."SitId".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SitId
		{
			// SitId maps to a fixed-length Char(5) column, so shorter values are padded to five
			// characters by the database.
			get { return (System.String)GetValue((int)WCFCallStatisticFieldIndex.SitId, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.SitId, value); }
		}
		/// <summary> The StackTrace property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."StackTrace".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 4000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String StackTrace
		{
			get { return (System.String)GetValue((int)WCFCallStatisticFieldIndex.StackTrace, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.StackTrace, value); }
		}
		/// <summary> The UllId property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."UllId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String UllId
		{
			get { return (System.String)GetValue((int)WCFCallStatisticFieldIndex.UllId, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.UllId, value); }
		}
		/// <summary> The UserId property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."UserId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String UserId
		{
			get { return (System.String)GetValue((int)WCFCallStatisticFieldIndex.UserId, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.UserId, value); }
		}
		/// <summary> The WcsId property of the Entity WCFCallStatistic<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WCFCallStatistic"."WcsId".<br/>
		/// Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int64 WcsId
		{
			// WcsId is the identity primary key, so its value normally comes from the database on
			// insert.
			get { return (System.Int64)GetValue((int)WCFCallStatisticFieldIndex.WcsId, true); }
			set	{ SetValue((int)WCFCallStatisticFieldIndex.WcsId, value); }
		}
        #endregion


		#region Custom Entity code

		#region Custom Code

		#endregion

		#region Helper Properties
		/// <summary>
		/// «>
		/// <property name="summary" literal="false">Gets the inheritance type of the hierarchy this entity is part of. Read only.</property>
		/// <property name="returns" literal="false">An <see cref="InheritanceHierarchyType"/> enum value which indicates the type of inheritance this entity is part of.</property>
		/// «/summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>
		/// «>
		/// <property name="summary" literal="false">Gets a value indicating it this instance is a subtype</property>
		/// «/summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary> 
		/// «>
		/// <property name="summary" literal="false">Gets the Entity Type, which is an int value, which represents a value of the enum EntityType.</property>
		/// «/summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WCFCallStatisticEntity; } }

		#endregion

		#region Custom ORMEntity Event Handlers
		
		/// <summary> This override is added to support firing of the OnInitialized event</summary>
		protected override void OnInitialized() 
    	{
     	    base.OnInitialized();
 		}

		/// <summary>
		/// «>
		/// <property name="summary" literal="false">
		/// Event that is fired when the validation property changes
		/// </property>
		/// «/summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Denotes whether the entity is Valid or not.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Setting the same value again raises no ValidationChanged event, so the event
				// fires only on a real change.
				if (_isValid == value)
					return;

				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Runs the Entity's validation rules on itself
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. A passing rule
			// does not clear an error already stored for its field.
			foreach (var prop in _validationRules)
			{
				var result = prop.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The rule's key is used as the field name, so each key must match a field
					// name for the error to attach to that field.
					SetEntityFieldError(prop.Key,result,false);
					// Raising the change notification makes bound views read the new error for
					// this field.
					OnPropertyChanged(prop.Key);
				}
			}

			// The entity counts as valid when no per-field error collection exists or it is empty.
			// Errors set before this call, for example through SetRelatedEntityFieldError, also
			// make it invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null ||
							(DataErrorInfoErrorsPerField != null && DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the entity audit fields
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved even when no field carries an audit suffix, so a
			// service locator must be configured before saving unless ByPassAutoAuditing is set.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

	        // Loop through all Fields which contain the 'CreatedBy' and 'UpdatedBy' and set accordingly
	        var strFields = Fields.GetFieldNames();
			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is overwritten here. None of this entity's fields
			// end that way, so nothing is set for it.
			foreach (var strField in strFields)
			{
                // Only set if specifically required and only on new items
                if (IsNew)
                {
                    // Created audit columns are filled only while the entity is new, so later
                    // saves keep the original creator and creation time.
                    if (strField.EndsWith("CreatedBy"))
                    {
                        // this will throw for unauthenticated services - ignore the missing value and rely on
                        // null to be allowed for that field
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[strField].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                    // DateTime.Now is local time, unlike the UTC naming used for DateRecordedUtc.
                    if (strField.EndsWith("CreatedOn"))
                        Fields[strField].CurrentValue = DateTime.Now;
                }

                // Handle UpdatedBy field
                if (strField.EndsWith("UpdatedBy"))
                {
                    // this will throw for unauthenticated services - ignore the missing value and rely on
                    // null to be allowed for that field
                    if (contextUserService.GetCurrentUser().UserId != null)
				    	Fields[strField].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                // Updated audit columns are filled on every save, new or existing.
                if (strField.EndsWith("UpdatedOn"))
					Fields[strField].CurrentValue = DateTime.Now;
			}
		}

        /// <summary>
        /// Used in certain scenarios where the audit columns in the database must be explicitly set. One example is deleting a field. 
        /// Since the deletion operation is effectively an update, the updated columns should be set to reflect the user dolete operation, rather than being auto populated.
        /// This can be used in conjunction with the BulkDelete orderprocessing service to complete negate auto audit population
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion

        #region Overrides
        /// <summary>
        /// «summary>
		/// <![CDATA[Occurs before an entity is saved to the persistent storage.]]>
		/// «/summary>
		/// «remarks>
		/// <![CDATA[Entities without predefined save process uses an empty adapter save process. The entity will not be saved to the persistent storage.
		/// A predefined save process will be used as the save process.
		/// If validation fails, the save operation will be aborted with an exception and the entity will not be saved to the persistent storage.
		/// ]]>
		/// «/remarks>
		protected override void OnBeforeEntitySave()
		{
            // The base hook runs first, so audit filling and validation come after anything it
            // changes.
            base.OnBeforeEntitySave();

		    // With ByPassAutoAuditing set, audit columns keep whatever values the caller set, and
		    // validation still runs below.
		    if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

			// Validation runs after the audit fields are filled, so rules that check audit values
			// see the values about to be saved.
			if (!ValidateThis())
			{
				var errorMessage = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null even when validation failed, in which
				// case the message carries only the prefix.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var currentError in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(currentError.Value);
					}
				}
				// Throwing here aborts the save. The message lists each per-field error on its own
				// line after the fixed prefix.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
			}

			// Handle primary key setting where required by the PK generator
			if (IsNew)
			{
				// Test that there is only 1 primary key field available and that it is of type string
				if(PrimaryKeyFields.Count == 1 &&
					PrimaryKeyFields[0].DataType == typeof(string))
				{
					// Check primary key current value - only generate on null values
					if(PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// Even a qualifying entity gets a generated key only when the generator
						// accepts it; otherwise the null key is left as it is.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
						}
						  
					}
				}
			}
		}


        #endregion

        #region Methods
        /// <summary>
        /// Sets the field error with the parameters passed in. To be used in binding relational data
        /// </summary>
        /// <param name="fieldname">Name of the entity field</param>
        /// <param name="result">Result of the validation. If a value is present, the validation will be considered failed</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Unlike the rules in ValidateThis, this accepts any text, and an empty result still
            // stores an entry that later makes the entity invalid.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
		#endregion


	}



}
