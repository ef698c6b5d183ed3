using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'AccountingCompanyBusinessStream'.<br/><br/></summary>
	[Serializable]
	public class AccountingCompanyBusinessStreamEntity : CommonEntityBase
	{
		private EntityCollection<AcccompanyEntity> _acccompanies;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Rules are keyed by field name; each returns an error message, or null or empty when the
		/// field passes. This dictionary is per instance and is not filled in anywhere in this
		/// class.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static AccountingCompanyBusinessStreamEntity()
		{
			// Runs once per type, so the custom property dictionaries are shared by all instances.
			SetupCustomPropertyHashtables();
		}
	
		/// <summary>CTor</summary>
		public AccountingCompanyBusinessStreamEntity():base("AccountingCompanyBusinessStreamEntity")
		{
			InitClassEmpty(null, null);
		}
				/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param> 
		public AccountingCompanyBusinessStreamEntity(IEntityFields2 fields):base("AccountingCompanyBusinessStreamEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this AccountingCompanyBusinessStreamEntity</param> 
		public AccountingCompanyBusinessStreamEntity(IValidator validator):base("AccountingCompanyBusinessStreamEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="absId">PK value for AccountingCompanyBusinessStream which data should be fetched into this AccountingCompanyBusinessStream object</param>
		public AccountingCompanyBusinessStreamEntity(System.String absId):base("AccountingCompanyBusinessStreamEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; fetching the data is left to the adapter.
			this.AbsId = absId;
		}
		/// <summary>CTor</summary>
		/// <param name="absId">PK value for AccountingCompanyBusinessStream which data should be fetched into this AccountingCompanyBusinessStream object</param>
		/// <param name="validator">The custom validator object for this AccountingCompanyBusinessStreamEntity</param>
		public AccountingCompanyBusinessStreamEntity(System.String absId, IValidator validator):base("AccountingCompanyBusinessStreamEntity")
		{
			InitClassEmpty(validator, null);
			this.AbsId = absId;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AccountingCompanyBusinessStreamEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related collection is not read here, which mirrors
			// GetObjectData; the two must stay in step or deserialization will look for a value
			// that was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_acccompanies = (EntityCollection<AcccompanyEntity>)info.GetValue("_acccompanies", typeof(EntityCollection<AcccompanyEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompanies":
					this.Acccompanies.Add((AcccompanyEntity)entity);
					break;

				default:
					// Unknown names go to the partial hook instead of being ignored, unlike
					// SetRelatedEntity.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for a field of type EntityCollection</summary>
		/// <param name="fieldName">Name of field to return relations for.</param>
		/// <returns>RelationCollection instance</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
								
		/// <summary>Gets the relations the entity has for a field of type EntityCollection</summary>
		/// <returns>RelationCollection instance</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompanies":
					// Unknown field names produce an empty collection rather than an error.
					relations.Add(AccountingCompanyBusinessStreamEntity.Relations.AcccompanyEntityUsingAbsId);
					break;
				default:
					break;
			}
			return relations;
		}



		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// tests if the entity has a single sided / one way relation defined (in that case IPropertyBackReferenceInfoProviderSpecific.IsOneWayOrSingleSidedRelation() is called).</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to test. If null, the method tests if the entity has any one way / single sided relations (by calling
		/// IPropertyBackReferenceInfoProviderSpecific.IsOneWayOrSingleSidedRelation() ), which are causes for circular dependencies.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfOneWayRelations = 0;
			switch(propertyName) {
				case null: {
					break;
				}
				default: {
					return base.CheckOneWayRelations(propertyName);
				}
			}
			// No one-way relations are declared here, so a null name defers to the base result.
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
		}
		
		/// <summary>Sets the relation related to the property 'relatedEntity' to the value 'relatedEntity'</summary>
		/// <param name="relatedEntity">The entity which should be set as the related entity, mapped by a property with the name fieldName</param>
		/// <param name="fieldName">Name of the field which represents the relation and which property should be set with the value of parameter relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompanies":
					this.Acccompanies.Add((AcccompanyEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property with name 'propertyName' if its value equals 'relatedEntity'.</summary>
		/// <param name="relatedEntity">The entity which should be removed from the mapped property</param>
		/// <param name="fieldName">Name of the field mapped onto the property which contains relation with property name to reset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompanies":
					base.PerformRelatedEntityRemoval(this.Acccompanies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the collection of all EntityRelation objects of which this entity is a source of.</summary>
		/// <returns>Collection with 0 or more EntityRelation objects, which represent relations of which this entity is a source of.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AccountingCompanyBusinessStreamRelations().GetAllRelations();
		}

		/// <summary>Gets the related entities this entity depends on.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the related entities which depend on this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the member entity collections of this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Acccompanies);
			return toReturn;
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any entity marked for deletion, is written as null so
				// that related companies are not serialized along with it.
				info.AddValue("_acccompanies", ((_acccompanies!=null) && (_acccompanies.Count > 0) && !this.MarkedForDeletion)?_acccompanies:null);
			}

			base.GetObjectData(info, context);

		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'AcccompanyEntity' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompanies()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// Filters related companies on their AbsId matching this entity's key. If AbsId is
			// still null, the predicate compares with null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.AbsId, null, ComparisonOperator.Equal, this.AbsId));
			return toReturn;
		}


		/// <summary>Gets a predicate expression which filters on field 'AbsShortcode'. Used for UniqueConstraints.</summary>
		/// <returns>IPredicateExpression instance, ready to be used for an entity fetch call.</returns>
		public IPredicateExpression ConstructFilterForUCAbsShortcode()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Uses the current value, including any unsaved change, so it finds another row that
			// already holds the short code being set.
			filter.Add(AccountingCompanyBusinessStreamFields.AbsShortcode == this.Fields.GetCurrentValue((int)AccountingCompanyBusinessStreamFieldIndex.AbsShortcode));
			return filter;
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AccountingCompanyBusinessStreamEntityFactory));
		}

		/// <summary>Adds the member entity collections of this entity to the collectionsQueue passed in</summary>
		/// <param name="collectionsQueue">queue to enqueue the member entity collections of this entity into, as long as they're fetched</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue and dequeue order must match CreateMemberEntityCollectionsQueue: the base
			// class first, then this collection. Adding a collection needs the same position in
			// all three methods.
			collectionsQueue.Enqueue(_acccompanies);
		}
		/// <summary>Gets the member entity collections queue from the queue specified in the parameter. Will only get the member entity collections if they're not already dequeued</summary>
		/// <param name="collectionsQueue">queue to dequeue the member entity collections of this entity from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_acccompanies = (EntityCollection<AcccompanyEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has member entity collections which are currently populated</summary>
		/// <returns>true if populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var result = false;
			// Counts as populated once the collection object exists, even when it is empty.
			result |= (_acccompanies != null);
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Queues are intended to contain to-be-processed objects. The queue will contain the member entity collections which are required</summary>
		/// <param name="collectionsQueue">queue to enqueue the member entity collections of this entity into, as long as they're fetched</param>
		/// <param name="requiredQueue">queue to enqueue the flags which indicate if the member collections are required or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is taken per collection. When it is false a null is queued, which
			// keeps the queue positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<AcccompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with the related data (for prefetch). key: the member name of the field, value: the related entity/entity collection for the requested path</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompanies", _acccompanies);

			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbsDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbsShortcode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
				
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AccountingCompanyBusinessStreamEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Caller-supplied fields replace the default set; null creates a fresh one.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			
			OnInitialized();
		}

		/// <summary>Creates a new instance of the RelationCollection object for use with traversing relations</summary>
		public static AccountingCompanyBusinessStreamRelations Relations
		{
			// Returns a new instance on each access.
			get	{ return new AccountingCompanyBusinessStreamRelations(); }
		}	





	
		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		

		/// <summary>Returns the PrefetchPathElement2 to use this object in a prefetch path. Used in prefetchPathCode type prefetches.</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompanies { get { return new PrefetchPathElement2(new EntityCollection<AcccompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)AccountingCompanyBusinessStreamEntity.GetRelationsForField("Acccompanies")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingCompanyBusinessStreamEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompanies", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Custom properties which are available for the entity which represents this object</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AccountingCompanyBusinessStreamEntity.CustomProperties;}

		}
		/// <summary>Custom properties which are available per field which represents this object. The outer dictionary's key is the fieldname, the inner dictionary's key is the propertyname of the custom property.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>Custom properties which are available per field which represents this object. The outer dictionary's key is the fieldname, the inner dictionary's key is the propertyname of the custom property.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AccountingCompanyBusinessStreamEntity.FieldsCustomProperties;}

		}


		/// <summary> The AbsDesc property of the Entity AccountingCompanyBusinessStream<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAccountingCompanyBusinessStream"."ABS_Desc"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String AbsDesc
		{
			get { return (System.String)GetValue((int)AccountingCompanyBusinessStreamFieldIndex.AbsDesc, true); }
			set	{ SetValue((int)AccountingCompanyBusinessStreamFieldIndex.AbsDesc, value); }
		}





		/// <summary> The AbsId property of the Entity AccountingCompanyBusinessStream<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAccountingCompanyBusinessStream"."ABS_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String AbsId
		{
			get { return (System.String)GetValue((int)AccountingCompanyBusinessStreamFieldIndex.AbsId, true); }
			set	{ SetValue((int)AccountingCompanyBusinessStreamFieldIndex.AbsId, value); }
		}





		/// <summary> The AbsShortcode property of the Entity AccountingCompanyBusinessStream<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAccountingCompanyBusinessStream"."ABS_ShortCode"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String AbsShortcode
		{
			get { return (System.String)GetValue((int)AccountingCompanyBusinessStreamFieldIndex.AbsShortcode, true); }
			set	{ SetValue((int)AccountingCompanyBusinessStreamFieldIndex.AbsShortcode, value); }
		}





		/// <summary> The Rowguid property of the Entity AccountingCompanyBusinessStream<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblAccountingCompanyBusinessStream"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AccountingCompanyBusinessStreamFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AccountingCompanyBusinessStreamFieldIndex.Rowguid, value); }
		}





		/// <summary> Gets the EntityCollection with the related entities of type 'AcccompanyEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(AcccompanyEntity))]
		public virtual EntityCollection<AcccompanyEntity> Acccompanies
		{
			get { return GetOrCreateEntityCollection<AcccompanyEntity, AcccompanyEntityFactory>("AccountingCompanyBusinessStream", true, false, ref _acccompanies); }
		}



		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Gets a value indicating if this instance is a subtype (not root type) of an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType 
		{ 
			get{ return false;}
		}
		/// <summary>Returns the value of the 'type' field this entity needs to have to indicate it represents data of
		/// type 'AccountingCompanyBusinessStream'.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingCompanyBusinessStreamEntity;}
		}

		/// <summary>Method which is called when the final entity constructor has run</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Raises ValidationChanged only on a real change, so repeated validations with the same
		/// outcome do not notify listeners again.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set {
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null) {
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validates this entity according to the registered validation rules.</summary>
		public bool ValidateThis()
		{
			// Loop through all the defined validation rules: if the validation rule passed, do not add an error:
			foreach (var kvp in _validationRules)
			{
				var fieldValidationResult = kvp.Value();
				if (string.IsNullOrEmpty(fieldValidationResult)) continue;
				// forceSetError is false, so how an existing error on the same field is handled is
				// up to the base class.
				this.SetEntityFieldError(kvp.Key, fieldValidationResult, false);
				OnPropertyChanged(kvp.Key);
			}

			// Valid means no per-field errors at all, with a null dictionary counting as none.
			// Setting IsValidEntity raises ValidationChanged only when the value actually changes.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		/// <summary>
		/// Fills audit fields by name suffix instead of fixed field names. Every field ending in
		/// CreatedBy or CreatedOn is set only while the entity is new; every field ending in
		/// UpdatedBy or UpdatedOn is set on each save. An entity with no such fields is left
		/// unchanged.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every save, so a registration for
			// IContextUserService must exist whenever auditing is not bypassed.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// The current user is fetched again for each matching field. A null UserId
						// leaves the existing value as it is instead of clearing it.
						if (userService.GetCurrentUser().UserId != null)  Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local time, not UTC, so the stored values follow the server's time
						// zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		
		/// <summary>
		/// Property to bypass the auto auditing done for the entity.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook, in this order: audit fields, then validation, then key generation. Validation
		/// runs after auditing so audit values are in place when rules are checked, and before key
		/// generation so an invalid entity throws without a key being requested.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When set, no audit field is touched, but validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis sets the per-field errors. Saving throws with every collected error
			// message, one per line, so nothing is written while any field error remains.
			if (!ValidateThis())
			{
				var errorMessages = new StringBuilder();
				// The error dictionary can be null, and then the message holds only the fixed
				// text.
				if (DataErrorInfoErrorsPerField!=null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose current value is null. An empty string is not null, so it is kept and
			// no key is generated. Composite or non-string keys are never filled in here.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator is asked whether this entity uses its standard
							// identifier; if not, the key stays null and the save goes on without
							// one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var keyValue = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = keyValue;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Lets outside code record an error on a field of this entity. It is picked up by the next
		/// ValidateThis, and so by the save check.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string Acccompanies = "Acccompanies";
		}
	}
}
