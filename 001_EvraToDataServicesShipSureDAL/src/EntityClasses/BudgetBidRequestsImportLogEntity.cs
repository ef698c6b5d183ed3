using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Collections;

using System.ComponentModel;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetBidRequestsImportLog'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class BudgetBidRequestsImportLogEntity : CommonEntityBase
	{
		/// <summary>
		/// Shared by all instances and filled once in the static constructor; callers should treat
		/// these tables as read-only.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;


		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is fetched.</summary>
		static BudgetBidRequestsImportLogEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public BudgetBidRequestsImportLogEntity():base("BudgetBidRequestsImportLogEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary> CTor
		/// <param name="fields">Fields object to set as the fields for this entity.</param></summary>
		public BudgetBidRequestsImportLogEntity(IEntityFields2 fields):base("BudgetBidRequestsImportLogEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetBidRequestsImportLogEntity</param>
		public BudgetBidRequestsImportLogEntity(IValidator validator):base("BudgetBidRequestsImportLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="brlId">PK value for BudgetBidRequestsImportLog which data should be fetched into this BudgetBidRequestsImportLog object</param>
		public BudgetBidRequestsImportLogEntity(System.String brlId):base("BudgetBidRequestsImportLogEntity")
		{
			// Initialization must happen before the key is set, because the setter writes into the
			// fields object created there.
			InitClassEmpty(null, null);
			this.BrlId = brlId;
		}

		/// <summary> CTor</summary>
		/// <param name="brlId">PK value for BudgetBidRequestsImportLog which data should be fetched into this BudgetBidRequestsImportLog object</param>
		/// <param name="validator">The custom validator object for this BudgetBidRequestsImportLogEntity</param>
		public BudgetBidRequestsImportLogEntity(System.String brlId, IValidator validator):base("BudgetBidRequestsImportLogEntity")
		{
			InitClassEmpty(validator, null);
			this.BrlId = brlId;
		}



		/// <summary> CTor .NET Binary Deserialization constructor. Implemented to support special handling of related data.</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">context info</param>		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetBidRequestsImportLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With the fast serialization optimization the base class handles related data itself,
			// so the fixup is skipped to avoid doing it twice.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();

			switch(fieldName)
			{

				default:
					break;			
			}
			return toReturn;
		}
		
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{

				default:
					break; 
			}
			
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// name is null, it checks if the entity has any one way relations. </summary>
		/// <param name="propertyName">Name of the property which we have to check for 1:1 relations, or null to check if the entity has any
		/// 1:1 relations at all</param>
		/// <returns>true if the relation is a 1:1 relation (or with perhaps propertyName null, if the entity has any 1:1 relation at all), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{

				case null:
					// With no one-way relations defined here, a null property name defers entirely
					// to the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);

				default:
					break;
			}

			return base.CheckOneWayRelations(propertyName);
		}


		
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{

				default:
					break;
			}
		}


		/// <summary>Unsets the related entity of the property with the name specified. </summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field for which the related entity has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{

				default:
					break;
			}
		}
				
		/// <summary>Gets a list of all entity objects which this entity depends on. This means that all objects returned by this method
		/// have to be saved first before this entity can be saved.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entity objects which depend on this entity. This means that all objects returned by this method
		/// have to be saved after this entity is saved.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all the IEntityCollections 'behind' the member collections of this entity, which have to be saved as well if this entity is saved.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}
		
		/// <summary> Implementation of the GetObjectData function which is part of the ISerializable interface.
		/// Used by .NET serialization to persist the object. </summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">context info</param>
		/// <remarks>Must be called when overriden</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Serializing for non-fast optimization. 				
				// Nothing custom is done in .NET serialization of the BudgetBidRequestsImportLogEntity object for the non-fast serialization path. The base class version does everything.	


			}
			
			// Serialization implementation provided by this class' superclass.
			base.GetObjectData(info, context);
		}



		/// <summary>Gets all relations of this entity, including optional related entities and 1:1 relations</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetBidRequestsImportLogRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory associated with the entity type this instance is used for</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestsImportLogEntityFactory));
		}
				
															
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
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}



		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}




		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; every field has an empty custom property
			// table, so lookups by field name find an entry rather than failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrlCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrlCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrlImportedCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrlInsertedCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrlUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing fields reuses the given field set instead of creating a fresh empty one; a
			// null fields argument always gets new fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetBidRequestsImportLogRelations Relations
		{
			get	{ return new BudgetBidRequestsImportLogRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> The data returned from this property should not be cached.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get	{ return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks> The data returned from this property should not be cached.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary should not be modified. 
		/// It's not cached so care should be taken in not calling this property too often.</summary>
		/// <remarks> The data returned from this property should not be cached.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Dictionary should not be modified. 
		/// It's not cached so care should be taken in not calling this property too often.</summary>
		/// <remarks> The data returned from this property should not be cached.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}








		/// <summary> Represents the field in the entity mapped onto DB field 'BRL_CREATED_BY'.</summary>
		public virtual string BrlCreatedBy
		{
			get { return (string)GetValue((int)BudgetBidRequestsImportLogFieldIndex.BrlCreatedBy, true); }			
			set	{ SetValue((int)BudgetBidRequestsImportLogFieldIndex.BrlCreatedBy, value);}
		}
	
		/// <summary> Represents the field in the entity mapped onto DB field 'BRL_CREATED_ON'.</summary>
		public virtual Nullable<DateTime> BrlCreatedOn
		{
			get { return (Nullable<DateTime>)GetValue((int)BudgetBidRequestsImportLogFieldIndex.BrlCreatedOn, false); }			
			set	{ SetValue((int)BudgetBidRequestsImportLogFieldIndex.BrlCreatedOn, value);}
		}
	
		/// <summary> Represents the field in the entity mapped onto DB field 'BRL_ID'.</summary>
		public virtual string BrlId
		{
			get { return (string)GetValue((int)BudgetBidRequestsImportLogFieldIndex.BrlId, true); }			
			set	{ SetValue((int)BudgetBidRequestsImportLogFieldIndex.BrlId, value);}
		}
	
		/// <summary> Represents the field in the entity mapped onto DB field 'BRL_IMPORTED_COUNT'.</summary>
		public virtual Nullable<int> BrlImportedCount
		{
			get { return (Nullable<int>)GetValue((int)BudgetBidRequestsImportLogFieldIndex.BrlImportedCount, false); }			
			set	{ SetValue((int)BudgetBidRequestsImportLogFieldIndex.BrlImportedCount, value);}
		}
	
		/// <summary> Represents the field in the entity mapped onto DB field 'BRL_INSERTED_COUNT'.</summary>
		public virtual Nullable<int> BrlInsertedCount
		{
			get { return (Nullable<int>)GetValue((int)BudgetBidRequestsImportLogFieldIndex.BrlInsertedCount, false); }			
			set	{ SetValue((int)BudgetBidRequestsImportLogFieldIndex.BrlInsertedCount, value);}
		}
	
		/// <summary> Represents the field in the entity mapped onto DB field 'BRL_UPDATED_BY'.</summary>
		public virtual string BrlUpdatedBy
		{
			get { return (string)GetValue((int)BudgetBidRequestsImportLogFieldIndex.BrlUpdatedBy, true); }			
			set	{ SetValue((int)BudgetBidRequestsImportLogFieldIndex.BrlUpdatedBy, value);}
		}
	
		/// <summary> Represents the field in the entity mapped onto DB field 'BRL_UPDATED_ON'.</summary>
		public virtual Nullable<DateTime> BrlUpdatedOn
		{
			get { return (Nullable<DateTime>)GetValue((int)BudgetBidRequestsImportLogFieldIndex.BrlUpdatedOn, false); }			
			set	{ SetValue((int)BudgetBidRequestsImportLogFieldIndex.BrlUpdatedOn, value);}
		}
	
		/// <summary> Represents the field in the entity mapped onto DB field 'Rowguid'.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetBidRequestsImportLogFieldIndex.Rowguid, true); }			
			set	{ SetValue((int)BudgetBidRequestsImportLogFieldIndex.Rowguid, value);}
		}
		
		/// <summary>Gets a value indicating the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get	{ return false;}
		}

		/// <summary>Returns the numeric value of the entity's type as defined in the ShipSure DB</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestsImportLogEntity; }
		}



		/// <summary>Called when initialization of this instance has finished.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			// The event is raised only when the value actually changes, so repeated validation
			// with the same outcome does not notify listeners again.
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged!=null)ValidationChanged(this, EventArgs.Empty);
				}
			}
		}


		/// <summary>
		/// Each rule returns an error text or null/empty; only non-empty results are recorded as
		/// field errors, and a rule that passes does not clear an error set earlier.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}


			// Validity is judged from every stored field error, not only the ones found in this
			// pass, so errors from SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity =
				base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		/// <summary>Sets audit fields prior to saving</summary>
		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, so BrlCreatedBy, BrlCreatedOn, BrlUpdatedBy and
			// BrlUpdatedOn are all stamped; any later field whose name ends the same way would be
			// stamped too.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new, so an update never
				// overwrites who created the record or when.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the by-field untouched rather than clearing it, so
						// a value set earlier survives.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, and each field takes its own reading, so
					// created and updated times on a new record can differ by a few ticks.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated stamps are written on every save, including the first, so a new record
				// has both created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes is already in place before
			// auditing, validation and key generation.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves the created and updated fields exactly as the
			// caller set them, for both new and existing entities.
			if (!ByPassAutoAuditing)
			{
				// Setting Created By, Created On, Updated By and Updated From on entities before saving them.
				SetAuditFields();
			}

			// Validation runs after the audit stamps are set, so rules that read the created or
			// updated fields see the values that will actually be written.
			if (!ValidateThis())
			{
				var builder = new StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (var entry in base.DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(entry.Value);
					}
				}

				// Throwing here stops the save; the message lists one line per field error, each
				// on a new line after the fixed heading.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + builder, this);
			}

			// The key is only filled in for a new entity with exactly one string primary key field
			// that is still null; an empty string is left as it is, and composite or non-string
			// keys are never generated here.
			if (IsNew)
			{
				// Entities that are new should be checked to See if:
				//  a. They are already have a unique number to which we wish to be retained OR
				//  b. Should they be auto generated

				// At the moment we are only interested in the primary key column of the object
				// to see if there are any generation activities that are needed.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var idGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier form; when it says no, the key stays null and the save
							// goes ahead with whatever the database does with a null key.
							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = idGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Records an error for a field from outside the rule set; it counts at the next
		/// ValidateThis and blocks the save until cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
