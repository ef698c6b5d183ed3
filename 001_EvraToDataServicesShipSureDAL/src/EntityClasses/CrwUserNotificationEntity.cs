///////////////////////////////////////////////////////////////
// This is generated code. Code is generated using 
// LLBLGen Pro version: 5.0
// Code is generated on: 9/24/2025 2:35:30 PM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrwUserNotification'.<br/><br/></summary>
	[global::System.Serializable]
	public class CrwUserNotificationEntity : 
		CommonEntityBase
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CrwUserNotificationEntity()
		{
			// The custom property tables are built once per type, so every instance shares the
			// same dictionaries.
			SetupCustomPropertyHashtables();
		}


		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules=
 			    new System.Collections.Generic.Dictionary<string, System.Func<string>>();
	
		/// <summary> CTor</summary>
		public CrwUserNotificationEntity():base("CrwUserNotificationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public CrwUserNotificationEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("CrwUserNotificationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrwUserNotificationEntity</param>
		public CrwUserNotificationEntity(IValidator validator):base("CrwUserNotificationEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="unfId">PK value for CrwUserNotification which data should be fetched into this CrwUserNotification object</param>
		public CrwUserNotificationEntity(System.String unfId):base("CrwUserNotificationEntity")
		{
			// The key is assigned after InitClassEmpty because the setter writes into Fields,
			// which only exist once initialization has run.
			InitClassEmpty(null, null);
			this.UnfId = unfId;
		}

		/// <summary> CTor</summary>
		/// <param name="unfId">PK value for CrwUserNotification which data should be fetched into this CrwUserNotification object</param>
		/// <param name="validator">The custom validator object for this CrwUserNotificationEntity</param>
		public CrwUserNotificationEntity(System.String unfId, IValidator validator):base("CrwUserNotificationEntity")
		{
			InitClassEmpty(validator, null);
			this.UnfId = unfId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrwUserNotificationEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast serialization the framework restores the fields itself; with any other
			// setting the field info has to be reconnected here or the fields cannot be resolved
			// after deserialization.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PreSetRelatedEntityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(propertyName)
			{
				default:
					break;
			}
			// Names that do not match any case are still passed on, so handlers of
			// OnSetRelatedEntityProperty see every call.
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();

			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null property name asks whether the entity has any one-way relation at
					// all; with none declared here the answer comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag which triggers if updates have to be foward to related many-to-ones.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

	
		/// <summary>Gets a list of all entity references made from this entity to related entities</summary>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity references made to this entity from other related entities</summary>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all member EntityCollections with a composition relation with this entity</summary>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">context informatio</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of the CrwUserNotificationEntity as a list of <see cref="IEntityRelation"/> objects.</summary>
		/// <remarks>This methods is only usefull for framework internals and not for daily use.</remarks>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwUserNotificationRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IEntityFactory2 instance of the type associated with this entity class</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwUserNotificationEntityFactory));
		}

		/// <summary> Adds the member collections queue with member collections of this entity, for traversal purposes</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets and removes from the queue passed in the member collections of this entity, for traversal purposes</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		

		/// <summary> Determines whether this entity has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool populatedCollections = false;
			// No member collections are declared here, so the result comes only from the base
			// class.
			return populatedCollections || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections queue with member collections of this entity, for traversal purposes</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		
		/// <summary> Returns an Dictionary of Lists of Entity instances, which are the related entities of this entity.</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();

			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so anything injected is in
			// place when OnInitClassMembersComplete runs.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets an empty table; the names must match the field names exactly, since
			// the tables are looked up by those strings.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnfCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnfCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnfData", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnfDeliveryErrorMessage", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnfDeliverySentTime", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnfDeliveryType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnfDeliveryValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnfId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnfMatchedId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnfMatchedType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnfStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnfTimeStampUtc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnfType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnfUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnfUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}
		#endregion
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwUserNotificationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();

			// Fields must exist before the validator and the member setup run, since later steps
			// and the property setters read and write through them.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}


		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwUserNotificationRelations Relations
		{
			// Each call builds a new relations object, so callers should keep a reference instead
			// of reading this property again and again.
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwUserNotificationRelations(); }
		}

		/// <summary>Hashtable containing custom properties of the type represented by this class</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Hashtable containing custom properties of the type represented by this class</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrwUserNotificationEntity.CustomProperties;}
		}

		/// <summary>Hashtable containing custom properties for the fields, of this entity</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Hashtable containing custom properties for the fields, of this entity</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrwUserNotificationEntity.FieldsCustomProperties;}
		}

		/// <summary>The Rowguid property of the Entity CrwUserNotification<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Passing true makes GetValue return the type's default instead of null, so the cast
			// to a value type does not fail on an unset field.
			get { return (System.Guid)GetValue((int)CrwUserNotificationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.Rowguid, value);}
		}

		/// <summary>The UnfCreatedBy property of the Entity CrwUserNotification<br/><br/></summary>
		/// <remarks>Mandatory. </remarks>
		public virtual System.String UnfCreatedBy
		{
			get { return (System.String)GetValue((int)CrwUserNotificationFieldIndex.UnfCreatedBy, true); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.UnfCreatedBy, value); }
		}

		/// <summary>The UnfCreatedOn property of the Entity CrwUserNotification<br/><br/></summary>
		/// <remarks>Mandatory. </remarks>
		public virtual System.DateTime UnfCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwUserNotificationFieldIndex.UnfCreatedOn, true); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.UnfCreatedOn, value); }
		}

		/// <summary>The UnfData property of the Entity CrwUserNotification<br/><br/></summary>
		/// <remarks>Mandatory. </remarks>
		public virtual System.String UnfData
		{
			get { return (System.String)GetValue((int)CrwUserNotificationFieldIndex.UnfData, true); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.UnfData, value); }
		}

		/// <summary>The UnfDeliveryErrorMessage property of the Entity CrwUserNotification<br/><br/></summary>
		/// <remarks>Mandatory. </remarks>
		public virtual System.String UnfDeliveryErrorMessage
		{
			get { return (System.String)GetValue((int)CrwUserNotificationFieldIndex.UnfDeliveryErrorMessage, true); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.UnfDeliveryErrorMessage, value); }
		}

		/// <summary>The UnfDeliverySentTime property of the Entity CrwUserNotification<br/><br/></summary>
		public virtual Nullable<System.DateTime> UnfDeliverySentTime
		{
			// Nullable fields pass false, so an unset value comes back as null rather than as a
			// default date or number.
			get { return (Nullable<System.DateTime>)GetValue((int)CrwUserNotificationFieldIndex.UnfDeliverySentTime, false); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.UnfDeliverySentTime, value); }
		}

		/// <summary>The UnfDeliveryType property of the Entity CrwUserNotification<br/><br/></summary>
		public virtual Nullable<System.Int32> UnfDeliveryType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrwUserNotificationFieldIndex.UnfDeliveryType, false); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.UnfDeliveryType, value); }
		}

		/// <summary>The UnfDeliveryValue property of the Entity CrwUserNotification<br/><br/></summary>
		/// <remarks>Mandatory. </remarks>
		public virtual System.String UnfDeliveryValue
		{
			get { return (System.String)GetValue((int)CrwUserNotificationFieldIndex.UnfDeliveryValue, true); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.UnfDeliveryValue, value); }
		}

		/// <summary>The UnfId property of the Entity CrwUserNotification<br/><br/></summary>
		/// <remarks>Mandatory. </remarks>
		public virtual System.String UnfId
		{
			get { return (System.String)GetValue((int)CrwUserNotificationFieldIndex.UnfId, true); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.UnfId, value); }
		}

		/// <summary>The UnfMatchedId property of the Entity CrwUserNotification<br/><br/></summary>
		/// <remarks>Mandatory. </remarks>
		public virtual System.String UnfMatchedId
		{
			get { return (System.String)GetValue((int)CrwUserNotificationFieldIndex.UnfMatchedId, true); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.UnfMatchedId, value); }
		}

		/// <summary>The UnfMatchedType property of the Entity CrwUserNotification<br/><br/></summary>
		/// <remarks>Mandatory. </remarks>
		public virtual System.String UnfMatchedType
		{
			get { return (System.String)GetValue((int)CrwUserNotificationFieldIndex.UnfMatchedType, true); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.UnfMatchedType, value); }
		}

		/// <summary>The UnfStatus property of the Entity CrwUserNotification<br/><br/></summary>
		/// <remarks>Mandatory. </remarks>
		public virtual System.Int32 UnfStatus
		{
			get { return (System.Int32)GetValue((int)CrwUserNotificationFieldIndex.UnfStatus, true); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.UnfStatus, value); }
		}

		/// <summary>The UnfTimeStampUtc property of the Entity CrwUserNotification<br/><br/></summary>
		/// <remarks>Mandatory. </remarks>
		public virtual System.DateTime UnfTimeStampUtc
		{
			get { return (System.DateTime)GetValue((int)CrwUserNotificationFieldIndex.UnfTimeStampUtc, true); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.UnfTimeStampUtc, value); }
		}

		/// <summary>The UnfType property of the Entity CrwUserNotification<br/><br/></summary>
		/// <remarks>Mandatory. </remarks>
		public virtual System.Int32 UnfType
		{
			get { return (System.Int32)GetValue((int)CrwUserNotificationFieldIndex.UnfType, true); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.UnfType, value); }
		}

		/// <summary>The UnfUpdatedBy property of the Entity CrwUserNotification<br/><br/></summary>
		/// <remarks>Mandatory. </remarks>
		public virtual System.String UnfUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwUserNotificationFieldIndex.UnfUpdatedBy, true); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.UnfUpdatedBy, value); }
		}

		/// <summary>The UnfUpdatedOn property of the Entity CrwUserNotification<br/><br/></summary>
		/// <remarks>Mandatory. </remarks>
		public virtual System.DateTime UnfUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwUserNotificationFieldIndex.UnfUpdatedOn, true); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.UnfUpdatedOn, value); }
		}

		/// <summary>The UsrId property of the Entity CrwUserNotification<br/><br/></summary>
		/// <remarks>Mandatory. </remarks>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)CrwUserNotificationFieldIndex.UsrId, true); }
			set	{ SetValue((int)CrwUserNotificationFieldIndex.UsrId, value); }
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

		/// <summary>Returns the entity type value of this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwUserNotificationEntity;}
		}


		#endregion
		
		#region Custom Entity code

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// A field of the entity has failed validation
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Entity Level Validity
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				// ValidationChanged is raised only when validity actually flips, so setting the
				// same value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;

					// The handler is read twice here, so a subscriber removed between the check
					// and the call can leave a null delegate.
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Each rule returns an error text, or null or empty when the field is fine; only non-empty
		/// results are recorded against the field named by the rule's key.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();

				// Errors are only added here, never cleared, so a field error recorded earlier
				// keeps the entity invalid until it is removed elsewhere.
				if (!(string.IsNullOrEmpty(result)))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity depends on every recorded field error, not only on the rules just run, so
			// errors set through SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null ||
							DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}


		/// <summary>
		/// Fields are picked by name suffix rather than by field index, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, here UnfCreatedBy,
		/// UnfCreatedOn, UnfUpdatedBy and UnfUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save, so a
			// container must be configured before any entity of this type is saved.
			var _userSevice = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var name in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new, so saving an existing
				// row never changes who created it or when.
				if (this.IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId the field keeps its previous value;
						// on a new entity that can leave the mandatory UnfCreatedBy empty.
						if (_userSevice.GetCurrentUser().UserId != null)
							this.Fields[name].CurrentValue = _userSevice.GetCurrentUser().UserId;
					}

					// DateTime.Now is local server time, unlike UnfTimeStampUtc whose name says
					// UTC; both created and updated times use the same clock.
					if (name.EndsWith("CreatedOn"))
						this.Fields[name].CurrentValue = DateTime.Now;
				}

				// Updated fields are stamped on every save, including the first, so on a new
				// entity the created and updated values come out the same.
				if (name.EndsWith("UpdatedBy"))
				{
					if (_userSevice.GetCurrentUser().UserId != null)
						this.Fields[name].CurrentValue = _userSevice.GetCurrentUser().UserId;
				}

				if (name.EndsWith("UpdatedOn"))
					this.Fields[name].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// An auto-property with no backing field in the entity's field set, so it is not stored in
		/// the entity's fields and defaults to false on a new instance.
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		/// <summary>
		/// Order matters here: audit stamping runs before validation so the mandatory
		/// created/updated fields are filled in before the rules look at them, and key generation
		/// runs last so no key is generated for an entity that is about to be rejected.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves every created/updated field exactly as the caller
			// set it, so a new entity saved this way must already carry those values.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}


			// A failed check throws ORMEntityValidationException, which aborts the save before any
			// key is generated or any row is written.
			if (!ValidateThis())
			{
				var exceptionErrorMessage = new StringBuilder();

				// The message lists one line per field that has an error, each on its own line
				// after the fixed heading; when no errors are recorded only the heading is sent.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						exceptionErrorMessage.Append(Environment.NewLine);
						exceptionErrorMessage.Append(keyValuePair.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					exceptionErrorMessage.ToString(), this);

			}

			// A key is generated only for a new entity with exactly one string primary key field
			// that is still null; a key the caller already set is kept as it is.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// there is no current value set for the identifier, so one is generated.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier; if it says no, the key stays null and the save goes
							// ahead without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								System.String id = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}

		}

		#endregion

		#region Custom Code for Related Entities

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without re-running the rules; raising PropertyChanged lets
			// bound views show it straight away.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

		#region Included Code
		#endregion
	}
}
