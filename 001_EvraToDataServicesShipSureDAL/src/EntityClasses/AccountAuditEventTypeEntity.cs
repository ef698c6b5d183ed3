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

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'AccountAuditEventType'.<br/><br/></summary>
	[Serializable()]
	public class AccountAuditEventTypeEntity : CommonEntityBase
	{
		private EntityCollection<AccCompanyAuditLogEntity> _accCompanyAuditLogs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		/// <summary>
		/// Runs once per type before first use, so every instance shares the same custom property
		/// dictionaries built by SetupCustomPropertyHashtables.
		/// </summary>
		static AccountAuditEventTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Maps a field name to a check that returns an error message, or null or empty when the
		/// value passes. ValidateThis runs every entry. With no entries, validity depends only on
		/// errors already recorded against fields.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="AccountAuditEventTypeEntity"/> class.</summary>
		public AccountAuditEventTypeEntity():base("AccountAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="AccountAuditEventTypeEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public AccountAuditEventTypeEntity(IEntityFields2 fields):base("AccountAuditEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="AccountAuditEventTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this AccountAuditEventTypeEntity</param>
		public AccountAuditEventTypeEntity(IValidator validator):base("AccountAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="AccountAuditEventTypeEntity"/> class.</summary>
		/// <param name="aatId">PK value for AccountAuditEventType which data should be fetched into this AccountAuditEventType object</param>
		public AccountAuditEventTypeEntity(System.String aatId):base("AccountAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// This only assigns the key value. It does not load any data, so the other fields keep
			// their defaults until something fetches them.
			this.AatId = aatId;
		}

		/// <summary>Initializes a new instance of the <see cref="AccountAuditEventTypeEntity"/> class.</summary>
		/// <param name="aatId">PK value for AccountAuditEventType which data should be fetched into this AccountAuditEventType object</param>
		/// <param name="validator">The custom validator object for this AccountAuditEventTypeEntity</param>
		public AccountAuditEventTypeEntity(System.String aatId, IValidator validator):base("AccountAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.AatId = aatId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AccountAuditEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collection is not read back from info, and this
			// constructor does not call FixupDeserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accCompanyAuditLogs = (EntityCollection<AccCompanyAuditLogEntity>)info.GetValue("_accCompanyAuditLogs", typeof(EntityCollection<AccCompanyAuditLogEntity>));
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START AfterDeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccCompanyAuditLogs":
					((CollectionCore<AccCompanyAuditLogEntity>)this.AccCompanyAuditLogs).Add((AccCompanyAuditLogEntity)entity);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END		
					break;
			}
		}

		/// <summary>Gets a relation collection of the passed in name.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field which represents a relation.</param>
		/// <returns>RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return AccountAuditEventTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets a relation collection of the passed in name, as static method</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field which represents a relation.</param>
		/// <returns>RelationCollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccCompanyAuditLogs":
					toReturn.Add(Relations.AccCompanyAuditLogEntityUsingAatId);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START CheckHierarchyFieldRelationForField
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the relations the type defined on this entity to see if propertyName is a field representing one of those relations.</summary>
		/// <param name="propertyName">Name of the property to check.</param>
		/// <returns>True if name passed is a name which represents a relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared, so the count stays zero and the decision is
			// always left to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations==0)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			return true;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which the property which will be set represents.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccCompanyAuditLogs":
					((CollectionCore<AccCompanyAuditLogEntity>)this.AccCompanyAuditLogs).Add((AccCompanyAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which the property which will be unset represents.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relation of the passed entity (if any) that this entity is to be removed.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccCompanyAuditLogs":
					// Removes the log from this entity's collection. When
					// signalRelatedEntityManyToOne is true, the log is also told to drop its
					// reference to this entity.
					base.PerformRelatedEntityRemoval(this.AccCompanyAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, by their name</summary>
		/// <returns>Dictionary with per name (key) the related entity (value), or null for those which are not fetched</returns>
		/// <remarks>Used by data-binding.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, by their name</summary>
		/// <returns>Dictionary with per name (key) the related entity (value), or null for those which are not fetched</returns>
		/// <remarks>Used by data-binding.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}	
		
		/// <summary>Gets all related data collections, by their name</summary>
		/// <returns>Dictionary with per name (key) the related entity collection (value), or null for those which are not fetched</returns>
		/// <remarks>Used by data-binding.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property creates the collection if it is missing, so this list never
			// holds null.
			toReturn.Add(AccCompanyAuditLogs);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written only when it holds items and this entity is not marked
				// for deletion; otherwise null is stored. After deserialization the field can
				// therefore be null, and the AccCompanyAuditLogs getter creates a new empty
				// collection on first access.
				info.AddValue("_accCompanyAuditLogs", ((_accCompanyAuditLogs != null) && (_accCompanyAuditLogs.Count > 0) && !this.MarkedForDeletion) ? _accCompanyAuditLogs : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AccountAuditEventTypeRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all custom hand-coded relation information for this entity for unit-testing purposes only. If empty, no information is available.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAccCompanyAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
				
			// Matches logs whose AatId equals this entity's AatId. With AatId null, the comparison
			// is against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccCompanyAuditLogFields.AatId, null, ComparisonOperator.Equal, this.AatId));

			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factories are cached per type, so repeated calls share a single factory instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(AccountAuditEventTypeEntityFactory));
		}

		/// <summary>Adds the member collections which are associated with this entity to the queue for execution later. Used by deflow.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must mirror the dequeue order in
			// GetFromMemberEntityCollectionsQueue. The base collections come first, then
			// _accCompanyAuditLogs. Changing either side shifts every later item.
			collectionsQueue.Enqueue(_accCompanyAuditLogs);
		}
		
		/// <summary>Gets from the queue the member collections which are associated with this entity. Used by deflow.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast assumes the next queued item is this entity's collection. That holds only
			// if the queue was filled in the same order as AddToMemberEntityCollectionsQueue or
			// CreateMemberEntityCollectionsQueue.
			_accCompanyAuditLogs = (EntityCollection<AccCompanyAuditLogEntity>)collectionsQueue.Dequeue();

			// __LLBLGENPRO_USER_CODE_REGION_START GetFromCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Determines whether there are any populated member collections.</summary>
		/// <returns>true if there are any populated member collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool collectionPopulated = false;
			// A collection counts as populated as soon as it exists, even when it is empty.
			collectionPopulated |= (_accCompanyAuditLogs != null);

			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return collectionPopulated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue_Collections
			// __LLBLGENPRO_USER_CODE_REGION_END
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<AccCompanyAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AccCompanyAuditLogEntityFactory))) : null);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets a dictionary of the related entity properties (keys) with their related data (value) if set (otherwise they're not present). Used by entity binding.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The value may be null when the collection was never created; the key is always
			// present.
			toReturn.Add("AccCompanyAuditLogs", _accCompanyAuditLogs);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// These keys must match the property names exactly, because data binding looks up
			// custom properties by field name. Each field gets its own empty dictionary.
			_fieldsCustomProperties.Add("AatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AatName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AatUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AatUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AccountAuditEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; otherwise a fresh set is created. Fields must be
			// set before InitClassMembers, because later steps read them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static AccountAuditEventTypeRelations Relations
		{
			// Each access builds a new relations object. Callers should keep a reference instead
			// of reading this repeatedly in a loop.
			get { return new AccountAuditEventTypeRelations(); }
		}

		#region Custom Property Hashtable Setup
		/// <summary>Property used by DataBinding infrastructure. Access to the hashtable of properties defined on this entity.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets a dictionary of field hashtables which contain the custom properties per fieldname.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		#endregion

		
		#region Class Property Declarations

		/// <summary>Gets the PrefetchPathElement2 to use for this class, as a projection.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccCompanyAuditLogs { get { return new PrefetchPathElement2(new EntityCollection<AccCompanyAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AccCompanyAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("AccCompanyAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccCompanyAuditLogEntity, 0, null, null, null, null, "AccCompanyAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>The AatId property of the Entity AccountAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "cmm_AccountAuditEventType"."Aat_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AatId
		{
			get { return (System.String)GetValue((int)AccountAuditEventTypeFieldIndex.AatId, true); }
			set	{ SetValue((int)AccountAuditEventTypeFieldIndex.AatId, value); }
		}

		/// <summary>The AatName property of the Entity AccountAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "cmm_AccountAuditEventType"."Aat_name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AatName
		{
			get { return (System.String)GetValue((int)AccountAuditEventTypeFieldIndex.AatName, true); }
			set	{ SetValue((int)AccountAuditEventTypeFieldIndex.AatName, value); }
		}

		/// <summary>The AatUpdatedBy property of the Entity AccountAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "cmm_AccountAuditEventType"."Aat_updatedby".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AatUpdatedBy
		{
			get { return (System.String)GetValue((int)AccountAuditEventTypeFieldIndex.AatUpdatedBy, true); }
			set	{ SetValue((int)AccountAuditEventTypeFieldIndex.AatUpdatedBy, value); }
		}

		/// <summary>The AatUpdatedOn property of the Entity AccountAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "cmm_AccountAuditEventType"."Aat_updatedon".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime AatUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)AccountAuditEventTypeFieldIndex.AatUpdatedOn, true); }
			set	{ SetValue((int)AccountAuditEventTypeFieldIndex.AatUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity AccountAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "cmm_AccountAuditEventType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AccountAuditEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AccountAuditEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'AccCompanyAuditLogEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		/// <remarks>Represents the navigator which is mapped onto the association 'AccCompanyAuditLog.AccountAuditEventType - AccountAuditEventType.AccCompanyAuditLogs (m:1)'</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(AccCompanyAuditLogEntity))]
		public virtual EntityCollection<AccCompanyAuditLogEntity> AccCompanyAuditLogs { get { return GetOrCreateEntityCollection<AccCompanyAuditLogEntity, AccCompanyAuditLogEntityFactory>("AccountAuditEventType", true, false, ref _accCompanyAuditLogs); }}

		/// <summary>Gets the type of the inheritance hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}		

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountAuditEventTypeEntity; } }
		
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region INotifyDataErrorInfo members

		/// <summary>
		/// event handler to tell WPF that validation changed  
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// user defined property to gets overall entity validity 
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually changes, so repeated validations
				// with the same outcome raise no notification.
				if (_isValid == value)
				{ return; }
				_isValid = value;
				if (ValidationChanged != null)
				{ ValidationChanged(this, EventArgs.Empty); }
			}
		}

		#endregion
		/// <summary>
		/// Validate all properties, if any property is invalid then update and return false else return true
		/// </summary>
		/// <returns>true if everything is valid , false if there were any errors</returns>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				var result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// The error is set without raising a notification, so OnPropertyChanged is
					// called right after for each failing field, letting bound controls refresh.
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity counts every recorded field error, including ones set through
			// SetRelatedEntityFieldError or earlier runs. The loop above only adds errors and
			// never clears them, so one error keeps the entity invalid until something else
			// removes it.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary> Set audit fields </summary>
		private void SetAuditFields()
		{
			// Needs a ServiceLocator provider and an IContextUserService registration. Without
			// them this throws during the save.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			var fields = Fields.GetFieldNames();
			foreach (var fieldname in fields)
			{
				// Created stamps are written only on insert, while Updated stamps are written on
				// every save. Matching is by name suffix, so "AatUpdatedBy" and "AatUpdatedOn"
				// match "UpdatedBy" and "UpdatedOn". This entity declares no Created fields, so
				// only the Updated branch applies to it.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
                        // When the current user has no UserId, the existing CreatedBy value is
                        // left as it was instead of being cleared.
                        if (contextUserService.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (fieldname.EndsWith("CreatedOn"))
					{
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					// When the current user has no UserId, AatUpdatedBy keeps its previous value.
					// On a new entity that previous value may still be unset.
					if (contextUserService.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (fieldname.EndsWith("UpdatedOn"))
				{
					// This uses local server time, not UTC. Every save of a non-bypassed entity
					// moves AatUpdatedOn forward.
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary> By pass auto auditing value on saving entity</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Sets the audit fields, validates the entity and generates a standard primary key for new entities before saving
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            // Audit stamping runs before validation so that stamped values, such as AatUpdatedBy,
            // are what gets validated. ByPassAutoAuditing leaves whatever values the caller set.
            if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

            // A failed validation throws, which aborts the save before any primary key is
            // generated. The message lists one error per line after the fixed prefix.
            if (!ValidateThis())
            {
                var errorMessage = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var validation in DataErrorInfoErrorsPerField)
                    {
                    errorMessage.Append(Environment.NewLine);
                    errorMessage.Append(validation.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one string primary key field
            // whose value is still null. An empty string is not null, so it is kept as given. A
            // composite or non-string key is never touched.
            if(IsNew)
			{
                if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it declines, AatId stays null and the save goes ahead
							// with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}
		#region  SetEntityFieldError
		/// <summary>
		/// Sets the error for the field and raises the property changed notification for it
		/// </summary>
		/// <param name="fieldname">fieldname</param>
		/// <param name="result">result</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			// This records the error in the same store ValidateThis reads. The next validation or
			// save will therefore fail until the error is cleared.
			OnPropertyChanged(fieldname);
		}
		
		#endregion

		/// <summary>Models the structure of the members which reference other entities of this entity. Used by UnitOfWork.</summary>	
		public static class MemberNames
		{
			/// <summary>Member name AccCompanyAuditLogs</summary>
			public static readonly string AccCompanyAuditLogs = "AccCompanyAuditLogs";

		}
	}
}
