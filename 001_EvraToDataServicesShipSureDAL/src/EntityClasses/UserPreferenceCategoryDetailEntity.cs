using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

using System.Collections.Generic;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UserPreferenceCategoryDetail'.<br/><br/>
	/// </summary>
	[Serializable]
	public class UserPreferenceCategoryDetailEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts false, so a new entity reports invalid until ValidateThis has run.
		/// </summary>
		private bool _isValid;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is called.</summary>
		static UserPreferenceCategoryDetailEntity()
		{
			// The static dictionaries must exist before any instance is created, since the
			// CustomProperties accessors return them directly.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// The rules are keyed by field name, and the key is the field each error is stored under.
		/// One rule per field, since a dictionary rejects duplicate keys.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="UserPreferenceCategoryDetailEntity"/> class.</summary>
		/// <remarks>The static constructors are needed for the initialization of the custom property hashtables. Also the OnInitialized() method is called from here</remarks>
		public UserPreferenceCategoryDetailEntity():base("UserPreferenceCategoryDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="UserPreferenceCategoryDetailEntity"/> class using the passed in IEntityFields.</summary>
		/// <param name="fields">Fields of this entity</param>
		
		public UserPreferenceCategoryDetailEntity(IEntityFields2 fields):base("UserPreferenceCategoryDetailEntity")
		{
			InitClassEmpty(null, fields);


		}

		/// <summary> Initializes a new instance of the <see cref="UserPreferenceCategoryDetailEntity"/> class using the specified validator (to be used for validating this entity)</summary>
		/// <param name="validator">The custom validator object for this UserPreferenceCategoryDetailEntity</param>
		public UserPreferenceCategoryDetailEntity(IValidator validator):base("UserPreferenceCategoryDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="UserPreferenceCategoryDetailEntity"/> class with the pcdId. PK value</summary>
		/// <remarks>The static constructors are needed for the initialization of the custom property hashtables. Also the OnInitialized() method is called from here</remarks>
		/// <param name="pcdId">PK value for UserPreferenceCategoryDetail which data should be fetched into this UserPreferenceCategoryDetail object</param>
		public UserPreferenceCategoryDetailEntity(string pcdId):base("UserPreferenceCategoryDetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so it lands in the newly created fields and
			// marks PcdId as changed.
			PcdId = pcdId;
		}

		/// <summary>Initializes a new instance of the <see cref="UserPreferenceCategoryDetailEntity"/> class with the pcdId. PK value</summary>
		/// <remarks>The static constructors are needed for the initialization of the custom property hashtables. Also the OnInitialized() method is called from here</remarks>
		/// <param name="pcdId">PK value for UserPreferenceCategoryDetail which data should be fetched into this UserPreferenceCategoryDetail object</param>
		/// <param name="validator">The custom validator object for this UserPreferenceCategoryDetailEntity</param>
		public UserPreferenceCategoryDetailEntity(string pcdId, IValidator validator):base("UserPreferenceCategoryDetailEntity")
		{
			InitClassEmpty(validator, null);
			PcdId = pcdId;
		}
		
		/// <summary>Protected constructor, for internal use only. Used for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserPreferenceCategoryDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization, fixup is left to the framework. With any other
			// mode, field info has to be re-attached here after deserializing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					// There are no related properties here, so every name is passed to the partial
					// hook.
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

		/// <summary>Gets the relations collection for the field represented by the fieldName parameter.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation collection of fieldname or empty collection if no relation exists for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity has no relations, so any field name gives an empty collection rather
			// than null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default: break;
			}
			return toReturn;
		}
		
		/// <summary>Checks for one-way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>Is used by prefetch path logic.</remarks>
		/// <returns><em>true</em> if there is a possibly a related entity, otherwise <em>false</em></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// There are no one-way relations here, so the answer comes entirely from the
					// base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default: 
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the PK field which points to related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the related entity about the change.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default: 
					break;
			}
		}
		
		/// <summary>Gets all related data objects, without performing a new fetch. A related data object is the entity referenced by this entity in a m:1/1:1 relation,
		/// or the referencing child entity in case of a 1:n relation.</summary>
		/// <returns>A list of all related entities which are currently saved (not new) or an empty list if no entity is available.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no related entities, so save ordering never needs to wait on another
			// entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, without performing a new fetch. A related data object is the entity referenced by this entity in a m:1/1:1 relation,
		/// or a referencing child entity in case of a one:n relation.<br/>
		/// The retrieved entitites depend on this entity, so this entity needs to be saved first, before these can be saved.
		/// </summary>
		/// <returns>A list of all related entities which are currently saved (not new) or an empty list if no entity is available.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all related entity collections.</summary>
		/// <returns>A list of all related entity collections or an empty list if no entity is available.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization process of this instance</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Nothing extra is written for non-Fast modes, because this entity has no related
			// members to serialize.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				;
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call, so the results are not cached.
			return new UserPreferenceCategoryDetailRelations().GetAllRelations();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating instances of this entity.</summary>
		/// <returns>A new IEntityFactory2 instance which is capable of creating instances of this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserPreferenceCategoryDetailEntityFactory));
		}
		/// <summary>Adds the member entity collections to the collections queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entity collections from queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has any of its member entities collections fetched</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This entity has no collections of its own, so only the base class can report
			// populated collections.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the related data objects of this entity, keyed by property name.</summary>
		/// <returns>A dictionary with the related data objects; empty, as this entity has no relations.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection happens before the completion hook, so code in that hook can
			// use injected members.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Method which will construct the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;



			// Every field gets an empty per-field dictionary, so a lookup by any field name listed
			// here finds an entry. A name not listed here is not found.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdParameterValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdPriority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpcAllowNotification", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpcIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpcNotificationDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserPreferenceCategoryDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters. Fields must be assigned before InitClassMembers and OnInitialized, so
			// that hooks run against a fully formed field set.
			OnInitializing();
			// A null fields argument means a fresh, empty field set is built from the factory.
			Fields = fields??CreateFields();
			Validator = validator;			
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty_AfterOnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}





		/// <summary>Returns a new instance of <see cref="UserPreferenceCategoryDetailRelations"/> which holds the relations this entity has.</summary>
		/// <remarks>Only usable for 'elementary' entities, i.e. entities not mapped in an inheritance structure.</remarks>
		/// <returns>UserPreferenceCategoryDetailRelations instance</returns>
		public static UserPreferenceCategoryDetailRelations Relations
		{
			// A new instance is returned on each access, so callers should not compare instances
			// by reference.
			get	{ return new UserPreferenceCategoryDetailRelations(); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>The custom properties for this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>The custom properties for the type of the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of the fields of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return FieldsCustomProperties;}
		}





		/// <summary>Gets or sets the CmpId field. </summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)UserPreferenceCategoryDetailFieldIndex.CmpId, true); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.CmpId, value); }
		}

		/// <summary>Gets or sets the CntId field. </summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)UserPreferenceCategoryDetailFieldIndex.CntId, true); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.CntId, value); }
		}

		/// <summary>Gets or sets the PcdCreatedBy field. </summary>
		public virtual System.String PcdCreatedBy
		{
			get { return (System.String)GetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdCreatedBy, true); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdCreatedBy, value); }
		}

		/// <summary>Gets or sets the PcdCreatedOn field. </summary>
		public virtual System.Nullable<System.DateTime> PcdCreatedOn
		{
			// Nullable-typed fields read with the second argument false, while the non-nullable
			// and string fields pass true.
			get { return (System.Nullable<System.DateTime>)GetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdCreatedOn, false); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdCreatedOn, value); }
		}

		/// <summary>Gets or sets the PcdId field. </summary>
		public virtual System.String PcdId
		{
			get { return (System.String)GetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdId, true); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdId, value); }
		}

		/// <summary>Gets or sets the PcdIsDeleted field. </summary>
		public virtual System.Boolean PcdIsDeleted
		{
			// The value is cast straight to Boolean, so the stored value must be a Boolean and
			// never null.
			get { return (System.Boolean)GetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdIsDeleted, true); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdIsDeleted, value); }
		}

		/// <summary>Gets or sets the PcdName field. </summary>
		public virtual System.String PcdName
		{
			get { return (System.String)GetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdName, true); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdName, value); }
		}

		/// <summary>Gets or sets the PcdParameterValue field. </summary>
		public virtual System.String PcdParameterValue
		{
			get { return (System.String)GetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdParameterValue, true); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdParameterValue, value); }
		}

		/// <summary>Gets or sets the PcdPriority field. </summary>
		public virtual System.Nullable<System.Decimal> PcdPriority
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdPriority, false); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdPriority, value); }
		}

		/// <summary>Gets or sets the PcdUpdatedBy field. </summary>
		public virtual System.String PcdUpdatedBy
		{
			get { return (System.String)GetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdUpdatedBy, true); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdUpdatedBy, value); }
		}

		/// <summary>Gets or sets the PcdUpdatedOn field. </summary>
		public virtual System.Nullable<System.DateTime> PcdUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdUpdatedOn, false); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.PcdUpdatedOn, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			// The value is cast straight to Guid, which has the same requirement as the Boolean
			// cast: it must be a Guid and never null.
			get { return (System.Guid)GetValue((int)UserPreferenceCategoryDetailFieldIndex.Rowguid, true); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the UpcAllowNotification field. </summary>
		public virtual System.Nullable<System.Boolean> UpcAllowNotification
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)UserPreferenceCategoryDetailFieldIndex.UpcAllowNotification, false); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.UpcAllowNotification, value); }
		}

		/// <summary>Gets or sets the UpcId field. </summary>
		public virtual System.String UpcId
		{
			get { return (System.String)GetValue((int)UserPreferenceCategoryDetailFieldIndex.UpcId, true); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.UpcId, value); }
		}

		/// <summary>Gets or sets the UpcIdentifier field. </summary>
		public virtual System.Guid UpcIdentifier
		{
			get { return (System.Guid)GetValue((int)UserPreferenceCategoryDetailFieldIndex.UpcIdentifier, true); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.UpcIdentifier, value); }
		}

		/// <summary>Gets or sets the UpcNotificationDetails field. </summary>
		public virtual System.String UpcNotificationDetails
		{
			get { return (System.String)GetValue((int)UserPreferenceCategoryDetailFieldIndex.UpcNotificationDetails, true); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.UpcNotificationDetails, value); }
		}

		/// <summary>Gets or sets the UsrId field. </summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)UserPreferenceCategoryDetailFieldIndex.UsrId, true); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.UsrId, value); }
		}

		/// <summary>Gets or sets the VesId field. </summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)UserPreferenceCategoryDetailFieldIndex.VesId, true); }
			set { SetValue((int)UserPreferenceCategoryDetailFieldIndex.VesId, value); }
		}






		/// <summary>Returns the InheritanceHierarchyType value for this entity; this entity is not in an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
				/// <summary>Returns true if this entity is actually a SubType, i.e.: a derived type in an entity inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Returns the integer value of the Entity Type enum value for the entity represented by this object</summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserPreferenceCategoryDetailEntity; } }








		/// <summary>Called in OnInitialized. Can be used by inheriting classes to start custom initialization routines which are dependent on a fully initialized entity</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets fired if the validation state of the entity has changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Validation state of entity
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// Notify interested parties on any change of the state
				if (!(_isValid == value))
				{
					_isValid = value;
					// Tell our subscribers about the change
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);

				}

			}
		}

		/// <summary>
		/// Method for revalidating entity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// First run all of the validation rules!

			foreach (KeyValuePair<string, Func<string>> vr in _validationRules)
			{
				var fieldName = (string)vr.Key;
				// Execute validation.

				var result = vr.Value();
				// A rule reports a failure by returning a non-empty message. A null or empty
				// result adds nothing, but it also does not clear an error already stored for that
				// field.
				if (!string.IsNullOrEmpty(result))
				{
					((IEntity2)this).SetEntityFieldError(fieldName, result, false);
					// Raising the change notification lets bound UI pick up the new error text for
					// the field.
					OnPropertyChanged(fieldName);
				}


			}

			// Validity is taken from every stored field error, not just the ones raised in this
			// pass. A stale error left from earlier keeps the entity invalid until it is cleared.
			this.IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
		}
		/// <summary>
		/// Method for Setting all the audiot information fields.
		/// </summary>
		private void SetAuditFields()
		{

			// The service is resolved on every save, so a ServiceLocator provider must be set
			// before any entity is saved.
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix, so any field ending in "CreatedBy",
			// "CreatedOn", "UpdatedBy" or "UpdatedOn" is overwritten. Here that is PcdCreatedBy,
			// PcdCreatedOn, PcdUpdatedBy and PcdUpdatedOn. Renaming a field changes whether it is
			// audited.
			foreach (var field in Fields.GetFieldNames())
			{
				// The created fields are written only on the first save of a new row. On later
				// saves the stored creation values are kept.
				if (IsNew)
				{
					// If the current user has no UserId, the "By" field keeps its existing value
					// rather than being set to null. The "On" fields are always stamped, using
					// local time from DateTime.Now.
					if (field.EndsWith("CreatedBy"))
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;

				}

				// The updated fields are set on every save, including the first, so a new row gets
				// the same user and nearly the same time in both created and updated fields.
				if (field.EndsWith("UpdatedBy"))
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}


		/// <summary>
		/// Set this property to true if you would quite like to manage your own auditting.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method for Setting all the audiit information fields and running self validation before saving
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the caller must fill the created and updated
			// fields, because nothing else here does.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are filled, so rules that check those fields
			// see the values about to be saved. Errors set earlier through
			// SetRelatedEntityFieldError also count and will fail the save.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				// The error map may be null even when validation failed, in which case the message
				// carries no details.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}
				// Throwing here stops the save before the key is generated, so a rejected new row
				// keeps a null key and can be fixed and saved again. Each error goes on its own
				// line after the fixed message.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// A key is only generated for a new row whose key is a single string field that is
			// still null. Composite keys, non-string keys and keys the caller already set are left
			// as they are. An empty string counts as set.
			if (this.IsNew)
			{
				//if new and no PK set we should do it here..
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							//we have a string PK and it has not been set.. so we need to generate a value for it..
							var pkGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it does not, the key stays null and the save goes on
							// without one.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								// The generated value is written straight into the key field's
								// CurrentValue, which puts it in the insert that follows.
								string pkEvraTo = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pkEvraTo;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Method for a service layer to set a specific error on the entity.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			((IEntity2)this).SetEntityFieldError(fieldname, result, false);
			// Raising the notification lets bound consumers see an error set from outside. The
			// error also makes the next ValidateThis, and so the next save, fail.
			OnPropertyChanged(fieldname);
		}
	}
}
