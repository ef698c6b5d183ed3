using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApsList'.<br /><br />
	/// 
	/// </summary>
	[Serializable]
	public class ApsListEntity : CommonEntityBase
	{

		#region Class Member Declarations
		private ApsListItemEntity _apsListItem;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ApsListEntity()
		{
			// The tables are built once per type. Every instance shares the same dictionaries, so
			// changes through CustomProperties affect all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>This dictionary contains a list of all validation rules implemented within this class. Key contains the name of the field the rule is for, the value the validation rule to apply.
		/// <code>
		/// var validationRule = 
		/// 	_validationRules[AddressFields.AddressId.Name];
		/// if (validationRule() == null)
		/// {
		/// 	// Valid
		/// }
		/// </code>
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public ApsListEntity() : base("ApsListEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Adapter.</remarks>
		public ApsListEntity(IEntityFields2 fields) : base("ApsListEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApsListEntity</param>
		public ApsListEntity(IValidator validator) : base("ApsListEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="alsId">PK value for ApsList which data should be fetched into this ApsList object</param>
		public ApsListEntity(System.String alsId) : base("ApsListEntity")
		{
			// The key is set after initialization because SetValue needs the field set. This only
			// assigns the value; nothing is fetched here.
			InitClassEmpty(null, null);
			this.AlsId = alsId;
		}

		/// <summary> CTor</summary>
		/// <param name="alsId">PK value for ApsList which data should be fetched into this ApsList object</param>
		/// <param name="validator">The custom validator object for this ApsListEntity</param>
		public ApsListEntity(System.String alsId, IValidator validator) : base("ApsListEntity")
		{
			InitClassEmpty(validator, null);
			this.AlsId = alsId;
		}
		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected ApsListEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The item field name must match the key written in GetObjectData.
				_apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
				if(_apsListItem!=null)
				{
					// The AfterSave handler is re-attached by hand because event subscriptions are
					// not restored by deserialization.
					_apsListItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor2
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ApsListFieldIndex)fieldIndex)
			{
				// Writing AliIdListType directly drops the loaded item without resetting the FK
				// just written. The old item is told to forget this entity.
				case ApsListFieldIndex.AliIdListType:
					DesetupSyncApsListItem(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// The name must match the prefetch path name "ApsListItem". Other names fall
				// through to the partial hook.
				case "ApsListItem":
					this.ApsListItem = (ApsListItemEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the field.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
 		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified. Static so it can be called without an instance of this entity class.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the field.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Unknown field names yield an empty collection rather than an error.
			switch(fieldName)
			{
				case "ApsListItem":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdListType);
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the relations the entity has for the specified property targets a collection or single entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if property is a collection property.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelations = 0;
			switch(propertyName)
			{
				// No one-way relations are declared here, so the count stays zero and the answer
				// comes from the base class.
				case null: return (numberOfRelations>0) || base.CheckOneWayRelations(null);
				default: return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field for which to set the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsListItem":
					SetupSyncApsListItem(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field for which to unset the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsListItem":
					// When the item side asks to unset, the FK field is reset but the item is not
					// signalled back, which avoids a notification loop.
					DesetupSyncApsListItem(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities have to be removed before this entity can be removed.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which the this entity depends on (this entity is the FK side of their PK fields). These entities have to be saved before this entity can be saved.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The list item is saved before this entity, since AliIdListType must hold its key
			// first. With no item loaded nothing is added and the FK value is saved as is.
			if(_apsListItem!=null)
			{
				toReturn.Add(_apsListItem);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of EntityCollections this entity has a relation to, and which aren't depending on this entity, but the entities in those collections depend on this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of the related entities which are not in a dependent or independent relation with this entity, but which are necessary to persist so the graph can be serialized.</summary>
		/// <param name="info">The serialization info class, used to store serialized data</param>
		/// <param name="context">The context</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With fast serialization the related item is not written here. The deserialization
			// constructor skips reading it under the same condition, so the two must stay matched.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related item is not serialized while this entity is marked for deletion, so a
				// deleted graph does not drag its list item along.
				info.AddValue("_apsListItem", (!this.MarkedForDeletion?_apsListItem:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all relations.</summary>
		/// <returns> The information for all the releations to child entities or parent entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsListRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression. If not obtained through code, apply relations manually</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filters list items whose AliId equals this entity's AliIdListType. A null FK
			// compares against null, which matches no rows under SQL comparison.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdListType));

			return bucket;
		}

		/// <summary> Creates the entity factory for this type. This might be overwritten in derived classes, but is a sealed method in this class</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so all instances use one factory object.
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsListEntityFactory));
		}
	
		#region Custom Entity code

		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
			 || base.HasPopulatedMemberEntityCollections();
		}

		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The entry is added even when no item is loaded, so the value may be null.
			toReturn.Add("ApsListItem", _apsListItem);
			return toReturn;
		}
		#endregion

		#region Included code

		#endregion
		
		/// <summary> Initializes all class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
		
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END	
		
			OnInitClassMembersComplete();
		}
		#region Custom Property Hashtable Setup
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty table per mapped field. The keys must stay in step with the property names
			// below, and a duplicate name would throw during type initialization.
			_fieldsCustomProperties.Add("AliIdListType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlsListName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlsNote", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Sync methods for related entity properties

		/// <summary>Removes the sync logic for member _apsListItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsListRelations.ApsListItemEntityUsingAliIdListTypeStatic, true, signalRelatedEntity, "ApsLists", resetFKFields, new int[] { (int)ApsListFieldIndex.AliIdListType } );
			// The reference is cleared only after the framework has unhooked the change handler
			// from the old item.
			_apsListItem = null;
		}

		/// <summary>setups the sync logic for member _apsListItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so the FK field is not reset and
			// re-synced needlessly.
			if(_apsListItem!=relatedEntity)
			{
				// The old item is detached and the FK field reset before the new one is attached.
				// Otherwise the entity would briefly reference two items.
				DesetupSyncApsListItem(true, true);
				_apsListItem = (ApsListItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsListRelations.ApsListItemEntityUsingAliIdListTypeStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications which are coming in from the related entity _apsListItem. This handler will be called when an entity fires an PropertyChanged event. It's used to synchronize related entities.</summary>
		/// <param name="sender">the object which fired the event.</param>
		/// <param name="e">The PropertyChanged event's arguments.</param>
		private void OnApsListItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}

		/// <summary>Initializes the class with the validator and fields given.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Adapter-supplied fields are used as given. Otherwise fresh fields are created, so
			// properties are never read before Fields exists.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			// Members are initialized after Fields and Validator, so dependency injection and
			// hooks see a usable entity.
			InitClassMembers();
		
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		#endregion

		#region Included Code

		#endregion

		#region Custom Entity behavior
		#region IsValid and Validation
		/// <summary>Statically available copies of all the method rule names used for
		/// validation rule switching.</summary>
		public static class MemberNames
		{
			public static readonly string ApsListItem = "ApsListItem";
		}

		/// <summary>We need an event and this signature to be able to hook into validation.</summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>Property used to indicate if validation was successful. If not, errors or retrieved via
		/// DataErrorInfo.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips. Repeated validations
				// with the same outcome stay silent.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		private bool _isValid;
		
		/// <summary>Validates all the Validation Rules for this entity
		/// and returns true or false.</summary>
		public bool ValidateThis()
		{
			#region Dictionary Execution method
			// Rules only add errors; a passing rule never clears an old one. Validity is then
			// judged from every error currently on the entity, not just from these rules.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			#endregion
			
			#region validation code
			
			#endregion
			
			// If there weren't any errors, there's no reason to call SetEntityFieldError for to clear
			// the error. Just check them using the DataError property.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			// With no rules registered, the result depends only on field errors set elsewhere.
			return IsValidEntity;
		}
		#endregion
		#region auditing

		/// <summary>
		/// Sets the auditing fields on the entity
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator on every save. A
			// locator with no IContextUserService registered makes the save throw here.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit columns are found by name suffix, not by field index. Any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever entity it
			// belongs to.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created values are written only for new rows, so an update keeps the original
				// creator and creation time.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the by-field keeps whatever value it
						// already holds. No null is written.
						if (userService.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Readers comparing these
						// stamps across machines must allow for that.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				// Updated values are stamped on inserts too. On a new row they therefore match the
				// created values.
				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Indicates if the current entity should be post processed with default value and data auditing.
		/// </summary>
		/// <remarks>
		/// This flag is being set to true if entity data filling is done through the SetRowData method
		/// </remarks>
		public bool ByPassAutoAuditing { get; set; }

		#endregion
		
		/// <summary>
		/// A virtual method to implement logic before the entity is persisted to the database which can be either a new insert or an update
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			#region auditing
			// ByPassAutoAuditing skips only the audit stamping. Validation and key generation
			// below still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			#endregion

			#region Validation
			// Validation runs after the audit fields are set, so rules that check the created or
			// updated columns see the values about to be saved. Any error recorded on a field,
			// including one set earlier through SetRelatedEntityFieldError, blocks the save with
			// an exception that lists every field error on its own line.
			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(err.Value);
					}
				}
				// Custom Exception class, 
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
				                                       + Environment.NewLine
				                                       + errors.ToString(), this);
			}
			#endregion
			
			#region identifier
			// A key is generated only after validation passes. A rejected save therefore never
			// takes a key from the generator.
			if (this.IsNew)
			{
				// Composite keys and non-string keys are never generated here. Those must be set
				// before saving.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// Only null counts as missing here. An empty string is kept as the key and
						// no key is generated.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The key generator is resolved the same way, but only when a key is
							// actually needed.
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it declines, the key stays null and is left
							// for the database or caller to supply.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var newKey = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}
			#endregion
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here persist and will make the next ValidateThis and save fail until
			// cleared. The change notification lets bound views refresh.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region Custom Entity behavior
		#endregion

		#region Custom Entity methods
		#endregion


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsListRelations Relations
		{
			// A new relations object is returned on each access. Cache it in hot loops instead of
			// re-reading the property.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsListRelations(); }
		}

		/// <summary>Returns custom user property container object customized for this type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsListItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsListItem
		{
			// The element uses the first and only relation returned for "ApsListItem". Renaming
			// that case in GetRelationsForField breaks this lookup with an index error.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
			


		#region Custom Property Hashtables for Persistence Framework
		/// <summary>Returns custom property hashtables per field, which are used by the dataaccess adapter during persistence, mainly by the stored procedures</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary>Returns field hashtable containing custom field hashtables, which are used by the dataaccess adapter during persistence, mainly by the stored procedures</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		
		/// <summary>Returns custom field hashtables per field, which are used by the dataaccess adapter during persistence, mainly by the stored procedures</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion
	

		#region Custom Persistence Logic

		#endregion // Custom Persistence Logic

		#region Class Property Declarations
		/// <summary> Gets / sets the value of the field AliIdListType. </summary>
		/// <remarks>Mapped on  table field: "ApsList"."AliIdListType".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual string AliIdListType
		{
			// The value is read through the field index, so the enum order must match the field
			// order created by CreateFields.
			get { return (System.String)GetValue((int)ApsListFieldIndex.AliIdListType, true); }
			set	{ SetValue((int)ApsListFieldIndex.AliIdListType, value); }
		}
		/// <summary> Gets / sets the value of the field AlsActive. </summary>
		/// <remarks>Mapped on  table field: "ApsList"."AlsActive".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AlsActive
		{
			get { return (System.Boolean)GetValue((int)ApsListFieldIndex.AlsActive, true); }
			set	{ SetValue((int)ApsListFieldIndex.AlsActive, value); }
		}
		/// <summary> Gets / sets the value of the field AlsCancelled. </summary>
		/// <remarks>Mapped on  table field: "ApsList"."AlsCancelled".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AlsCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsListFieldIndex.AlsCancelled, true); }
			set	{ SetValue((int)ApsListFieldIndex.AlsCancelled, value); }
		}
		/// <summary> Gets / sets the value of the field AlsCreatedBy. </summary>
		/// <remarks>Mapped on  table field: "ApsList"."AlsCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AlsCreatedBy
		{
			get { return (System.String)GetValue((int)ApsListFieldIndex.AlsCreatedBy, true); }
			set	{ SetValue((int)ApsListFieldIndex.AlsCreatedBy, value); }
		}
		/// <summary> Gets / sets the value of the field AlsCreatedOn. </summary>
		/// <remarks>Mapped on  table field: "ApsList"."AlsCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime AlsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsListFieldIndex.AlsCreatedOn, true); }
			set	{ SetValue((int)ApsListFieldIndex.AlsCreatedOn, value); }
		}
		/// <summary> Gets / sets the value of the field AlsId. </summary>
		/// <remarks>Mapped on  table field: "ApsList"."AlsId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AlsId
		{
			get { return (System.String)GetValue((int)ApsListFieldIndex.AlsId, true); }
			set	{ SetValue((int)ApsListFieldIndex.AlsId, value); }
		}
		/// <summary> Gets / sets the value of the field AlsListName. </summary>
		/// <remarks>Mapped on  table field: "ApsList"."AlsListName".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AlsListName
		{
			get { return (System.String)GetValue((int)ApsListFieldIndex.AlsListName, true); }
			set	{ SetValue((int)ApsListFieldIndex.AlsListName, value); }
		}
		/// <summary> Gets / sets the value of the field AlsNote. </summary>
		/// <remarks>Mapped on  table field: "ApsList"."AlsNote".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AlsNote
		{
			get { return (System.String)GetValue((int)ApsListFieldIndex.AlsNote, true); }
			set	{ SetValue((int)ApsListFieldIndex.AlsNote, value); }
		}
		/// <summary> Gets / sets the value of the field AlsUpdatedBy. </summary>
		/// <remarks>Mapped on  table field: "ApsList"."AlsUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AlsUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsListFieldIndex.AlsUpdatedBy, true); }
			set	{ SetValue((int)ApsListFieldIndex.AlsUpdatedBy, value); }
		}
		/// <summary> Gets / sets the value of the field AlsUpdatedOn. </summary>
		/// <remarks>Mapped on  table field: "ApsList"."AlsUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime AlsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsListFieldIndex.AlsUpdatedOn, true); }
			set	{ SetValue((int)ApsListFieldIndex.AlsUpdatedOn, value); }
		}
		/// <summary> Gets / sets the value of the field Rowguid. </summary>
		/// <remarks>Mapped on  table field: "ApsList"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsListFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsListFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ApsListItemEntity ApsListItem
		{
			get	{ return _apsListItem; }
			set
			{
				// While deserializing, the link is wired directly, without the navigator logic
				// that would mark fields changed or notify the other side.
				if(this.IsDeserializing)
				{
					SetupSyncApsListItem(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step. On the item
					// side this entity is tracked under "ApsLists".
					SetSingleRelatedEntityNavigator(value, "ApsLists", "ApsListItem", _apsListItem, true); 
				}
			}
		}

		/// <summary>Returns the InheritanceHierarchyType value which indicates the role this entity has in an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;  } }

		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy. </summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>The EntityType value of the actual entity type object.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListEntity; } }

		#endregion


		protected override void OnInitialized()
		{
			base.OnInitialized();


		}
	}
}
