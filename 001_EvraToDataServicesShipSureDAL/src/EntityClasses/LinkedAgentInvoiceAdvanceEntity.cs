using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'LinkedAgentInvoiceAdvance'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class LinkedAgentInvoiceAdvanceEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructor

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static LinkedAgentInvoiceAdvanceEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public LinkedAgentInvoiceAdvanceEntity()
			: base("LinkedAgentInvoiceAdvanceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor </summary>
		/// <param name="fields">Fields object to use for this entity. If not specified, the fields object will be created through the entity factory associated with this entity.</param>
		/// <remarks>Field object passed in should have been created by this same entity class.</remarks>
		public LinkedAgentInvoiceAdvanceEntity(IEntityFields2 fields)
			: base("LinkedAgentInvoiceAdvanceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this LinkedAgentInvoiceAdvanceEntity</param>
		public LinkedAgentInvoiceAdvanceEntity(IValidator validator)
			: base("LinkedAgentInvoiceAdvanceEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="laiaId">PK value for LinkedAgentInvoiceAdvance which data should be fetched into this LinkedAgentInvoiceAdvance object</param>
		public LinkedAgentInvoiceAdvanceEntity(System.String laiaId)
			: base("LinkedAgentInvoiceAdvanceEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. Nothing is fetched from the database by this
			// constructor.
			this.LaiaId = laiaId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="laiaId">PK value for LinkedAgentInvoiceAdvance which data should be fetched into this LinkedAgentInvoiceAdvance object</param>
		/// <param name="validator">The custom validator object for this LinkedAgentInvoiceAdvanceEntity</param>
		public LinkedAgentInvoiceAdvanceEntity(System.String laiaId, IValidator validator)
			: base("LinkedAgentInvoiceAdvanceEntity")
		{
			InitClassEmpty(validator, null);
			this.LaiaId = laiaId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		#pragma warning disable 168 // disable unused variable warning; objects are passed in so values can be extracted.
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected LinkedAgentInvoiceAdvanceEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// With Fast serialization optimization, field info fixup is skipped.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#pragma warning restore 168
		#endregion
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Returns the relation objects for the field with the name specified.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return LinkedAgentInvoiceAdvanceEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relation objects for the field with the name specified. Static implementation, used by Linq for Entity Framework style referencing</summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;	 
		}

		/// <summary>Checks whether the given property participates in one-way relations.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity()</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LaiaAdvIndId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LaiaAdvVoucherNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LaiaCoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LaiaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LaiaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LaiaCreditLine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LaiaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LaiaInvoiceIndId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LaiaInvoiceVoucherNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LaiaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LaiaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion


		#region Custom Property Hashtable api
		#region Custom Property Hashtables Methods for Entity Custom Properties
		/// <summary>Retrieves boolean indicating if this element (field or type) has a custom property specified by its name</summary>
		/// <param name="customPropertyName">The name which identifies the custom property to check for.</param>
		/// <returns>true if the field has a custom property present, false otherwise.</returns>
		public static bool HasCustomProperty(string customPropertyName)
		{
			return _customProperties.ContainsKey(customPropertyName);
		}

		/// <summary>Retrieve the custom property value of the custom property of this element (field or type) by custom property name.</summary>
		/// <param name="customPropertyName">The name which identifies the custom property to retrieve the value of.</param>
		/// <returns>The value of the custom property for this type.</returns>
		/// <exception cref="ArgumentException">When customPropertyName isn't available.</exception>
		public static string GetCustomPropertyValue(string customPropertyName)
		{
			if(!HasCustomProperty(customPropertyName))
			{
				throw new ArgumentException("A Custom Property with name: " + customPropertyName + " isn't available for the element of type: " + typeof(LinkedAgentInvoiceAdvanceEntity).Name);
			}
			return _customProperties[customPropertyName];
		}

		/// <summary>Gets the dictionary of custom properties for the type of this element (field or type)</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the dictionary of custom properties for the type of this instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return LinkedAgentInvoiceAdvanceEntity.CustomProperties;}
		}

		#endregion
		#region Custom Property Hashtables Methods for EntityField Custom Properties


		/// <summary>Gets the dictionary of dictionaries with custom properties for the fields of the type of this element (field or type)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the dictionary of dictionaries with custom properties for the fields of the type of this instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return LinkedAgentInvoiceAdvanceEntity.FieldsCustomProperties;}
		}
		#endregion
		#endregion
		
		
		#region Custom Methods
		/// <summary>
		/// Validation rules keyed by field name. No rules are added in this class, so with an empty
		/// dictionary, validity depends only on field errors already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		/// <summary>Returns a new instance of the relations object of this entity type.</summary>
		public static LinkedAgentInvoiceAdvanceRelations Relations
		{
			get { return new LinkedAgentInvoiceAdvanceRelations(); }
		}
		
		#region Class Property Declarations
		/// <summary> The LaiaAdvIndId property of the Entity LinkedAgentInvoiceAdvance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LinkedAgentInvoiceAdvance"."LaiaAdvIndId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/></remarks>
		public virtual System.String LaiaAdvIndId
		{
			get { return (System.String)GetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaAdvIndId, true); }
			set	{ SetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaAdvIndId, value); }
		}

		/// <summary> The LaiaAdvVoucherNo property of the Entity LinkedAgentInvoiceAdvance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LinkedAgentInvoiceAdvance"."LaiaAdvVoucherNo"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/></remarks>
		public virtual System.String LaiaAdvVoucherNo
		{
			get { return (System.String)GetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaAdvVoucherNo, true); }
			set	{ SetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaAdvVoucherNo, value); }
		}

		/// <summary> The LaiaCoyId property of the Entity LinkedAgentInvoiceAdvance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LinkedAgentInvoiceAdvance"."LaiaCoyId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/></remarks>
		public virtual System.String LaiaCoyId
		{
			get { return (System.String)GetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaCoyId, true); }
			set	{ SetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaCoyId, value); }
		}

		/// <summary> The LaiaCreatedBy property of the Entity LinkedAgentInvoiceAdvance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LinkedAgentInvoiceAdvance"."LaiaCreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/></remarks>
		public virtual System.String LaiaCreatedBy
		{
			get { return (System.String)GetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaCreatedBy, true); }
			set	{ SetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaCreatedBy, value); }
		}

		/// <summary> The LaiaCreatedOn property of the Entity LinkedAgentInvoiceAdvance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LinkedAgentInvoiceAdvance"."LaiaCreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.DateTime> LaiaCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaCreatedOn, false); }
			set	{ SetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaCreatedOn, value); }
		}

		/// <summary> The LaiaCreditLine property of the Entity LinkedAgentInvoiceAdvance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LinkedAgentInvoiceAdvance"."LaiaCreditLine"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/></remarks>
		public virtual Nullable<System.Boolean> LaiaCreditLine
		{
			get { return (Nullable<System.Boolean>)GetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaCreditLine, false); }
			set	{ SetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaCreditLine, value); }
		}

		/// <summary> The LaiaId property of the Entity LinkedAgentInvoiceAdvance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LinkedAgentInvoiceAdvance"."LaiaId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/></remarks>
		public virtual System.String LaiaId
		{
			get { return (System.String)GetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaId, true); }
			set	{ SetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaId, value); }
		}

		/// <summary> The LaiaInvoiceIndId property of the Entity LinkedAgentInvoiceAdvance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LinkedAgentInvoiceAdvance"."LaiaInvoiceIndId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/></remarks>
		public virtual System.String LaiaInvoiceIndId
		{
			get { return (System.String)GetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaInvoiceIndId, true); }
			set	{ SetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaInvoiceIndId, value); }
		}

		/// <summary> The LaiaInvoiceVoucherNo property of the Entity LinkedAgentInvoiceAdvance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LinkedAgentInvoiceAdvance"."LaiaInvoiceVoucherNo"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/></remarks>
		public virtual System.String LaiaInvoiceVoucherNo
		{
			get { return (System.String)GetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaInvoiceVoucherNo, true); }
			set	{ SetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaInvoiceVoucherNo, value); }
		}

		/// <summary> The LaiaUpdatedBy property of the Entity LinkedAgentInvoiceAdvance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LinkedAgentInvoiceAdvance"."LaiaUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/></remarks>
		public virtual System.String LaiaUpdatedBy
		{
			get { return (System.String)GetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaUpdatedBy, true); }
			set	{ SetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaUpdatedBy, value); }
		}

		/// <summary> The LaiaUpdatedOn property of the Entity LinkedAgentInvoiceAdvance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LinkedAgentInvoiceAdvance"."LaiaUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime LaiaUpdatedOn
		{
			// Not nullable, unlike LaiaCreatedOn, so reading it before any value is set performs
			// an unboxing cast on whatever GetValue returns.
			get { return (System.DateTime)GetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaUpdatedOn, true); }
			set	{ SetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity LinkedAgentInvoiceAdvance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LinkedAgentInvoiceAdvance"."Rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.Rowguid, true); }
			set	{ SetValue((int)LinkedAgentInvoiceAdvanceFieldIndex.Rowguid, value); }
		}
		#endregion

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This value identifies this entity type to the runtime and must stay in step with the
			// rest of the generated data-access layer.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.LinkedAgentInvoiceAdvanceEntity; }
		}
		


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LinkedAgentInvoiceAdvanceEntityFactory));
		}


		/// <summary>This method will return all the relations the related entity have, which have a property of type EntityCollection. This is used for recursive saving and deleting routines.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new LinkedAgentInvoiceAdvanceRelations().GetAllRelations();
		}

		/// <summary>This method will return all entities related with this instance which currently are dependent on this entity, that is have fields which are mapped onto fields in this entity and are used to reference this instance.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>This method will return all entities related with this instance which currently are dependent on this entity, that is have fields which are mapped onto fields in this entity and are used to reference this instance.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>This method will return all relatedEntities which have an FK pointing to this instance. If no such collections are available this method will return an empty List.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		#region ObjectData Related methods.
		/// <summary>Used for serialization. Adds the member collections to the info class</summary>
		/// <param name="info">Used to store the entity's serialized data</param>
		/// <param name="context">Contains the serialization context</param>
		#pragma warning disable 168 // disable unused variable warning; objects are passed in so values can be extracted.
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}  
			// Serialize the member entity collections
			base.GetObjectData(info, context);
		}
		#pragma warning restore 168
		#endregion

		/// <summary>Adds the to member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		#region HelperStructures

		/// <summary>Checks whether there are related entities of this entity currently populated which have unsaved changes</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Sets the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required feteches queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		#pragma warning restore
		
		/// <summary>Gets all related data objects, stores them in a hashtable with the fieldname as key, and returns it</summary>
		/// <returns>Returns Hashtable instance</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}	
		#endregion
		
		#region Included Code

		#endregion
		private void InitClassMembers()
		{			
			PerformDependencyInjection();
		
			OnInitClassMembersComplete();
		}

		partial void PerformDependencyInjection();

		partial void OnInitClassMembersComplete();

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this LinkedAgentInvoiceAdvanceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, one is created from this entity's factory.
			base.Fields = fields ?? CreateFields();
			Validator = validator;
			// Member setup runs after Fields and Validator are assigned, so the partial hooks can
			// already read both.
			InitClassMembers();

			OnInitialized();
		}
	
		#region Custom Event Handlers
		private bool _isValid;

		/// <summary>
		/// Event raised when the validation of the entity fails or succeeds.
		/// </summary>
		public event EventHandler ValidationChanged;
	
		/// <summary>
		/// Indicates if entity is in a valid state
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when validity actually changes. Setting the same value
				// again is silent.
				if(_isValid == value)
					return;
				_isValid = value;
				if(ValidationChanged != null)	
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates all fields in an entity, returns true if all fields pass
		/// </summary>
		/// <returns>true if all fields yield no errors, false if any entity fails</returns>
		public bool ValidateThis()
		{
			// Each rule returns null or empty when it passes, or an error text keyed by field
			// name. A failing rule marks that field and raises a property change so bound views
			// refresh.
			foreach(var kvp in _validationRules) {
				var result = kvp.Value();
				// Passing rules do not clear errors set earlier, so an error stays until it is
				// cleared elsewhere.
				if(!string.IsNullOrEmpty(result)) {
					this.SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}  			
			}

			// Validity is judged from all field errors currently held, not only those set in this
			// pass. An error set through SetRelatedEntityFieldError therefore also blocks the
			// save.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0 ;
			return IsValidEntity;
		}
		#endregion	
		#region AuditTrail
		#region AuditFields
		/// <summary>
		/// Stamps audit fields by name suffix rather than by fixed field, so any field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is covered. Here those are
		/// LaiaCreatedBy, LaiaCreatedOn, LaiaUpdatedBy and LaiaUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every save, so a current-user service must
			// be registered before any save. Without one, the save fails here.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
   				// Created fields are written only while the record is new. On later saves, only
   				// the Updated fields change.
   				if (IsNew)
   				{
					if (fieldName.EndsWith("CreatedBy"))
					{
			 			// A null user id leaves the existing value in place instead of writing
			 			// null. The same applies to UpdatedBy below.
			 			if (userService.GetCurrentUser().UserId != null)
				 			Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
   					}
		 			if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;					
				}
			 	if (fieldName.EndsWith("UpdatedBy"))
			 	{
				 	if (userService.GetCurrentUser().UserId != null)
 				 		Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
			 	}
			 	if (fieldName.EndsWith("UpdatedOn"))
				 	Fields[fieldName].CurrentValue = DateTime.Now;				
			}
		}
		
		/// <summary>
		/// Not serialized as an entity field. It must be set on the instance that is being saved.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion
		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Final logic before the entity is save. Validates all fields and throws an exeption if
		/// validation fails. 
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
   			// Audit stamping runs before validation, so rules see the stamped user and time
   			// values. Validation in turn runs before key generation, so a record that fails
   			// validation never takes a generated key.
   			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing leaves every CreatedBy, CreatedOn, UpdatedBy and
			// UpdatedOn value exactly as the caller set it. This includes a missing CreatedOn on a
			// new record.
			if (ByPassAutoAuditing == false)
   				SetAuditFields();
			
			// If the checks fail, the save is aborted with an exception that lists every field
			// error, each on its own line. Nothing after this point runs for an invalid entity.
			if (!ValidateThis())
			{
				var errorMessageText = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField may be null here, so the loop is guarded. In that
				// case the message carries only the fixed text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
       						errorMessageText.Append(System.Environment.NewLine);
						errorMessageText.Append(error.Value);
					}
				}

			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorMessageText, this);
			}
			
			// A key is generated only for a new record with a single string key field whose value
			// is still null. Composite keys, non-string keys and keys already set by the caller
			// are never replaced.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (String))
					{
						// An empty string counts as a value here, so only null triggers
						// generation.
						if (this.PrimaryKeyFields[0].CurrentValue==null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard text key
							// applies. When it returns false, the key stays null and the save goes
							// ahead with it.
							if (generator.IsEvraToStandardIdentifier(this) == true)
							{
								var evratoGeneratedPrimaryKey = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = evratoGeneratedPrimaryKey;
							}
						}
					}
				}
			}
		}
		
		/// <summary>Sets a field error for a specific field, indicating that the field does not pass data validation - 
		/// the data is invalid, in other words. The field should be set to an error state, using the seterror method of the 
		/// base classs. Use for setting actual row errors.</summary>
		public void SetRelatedEntityFieldError(String fieldname, string result)
		{
			// Uses the same error path as ValidateThis. The next validation pass will then see
			// this entity as invalid.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
