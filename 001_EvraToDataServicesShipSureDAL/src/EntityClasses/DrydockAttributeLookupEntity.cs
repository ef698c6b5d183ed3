using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Linq.Expressions;
using System.Collections;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DrydockAttributeLookup'.<br/><br/></summary>
	[Serializable]
	public class DrydockAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>
		/// The shared custom property tables must exist before any instance reads CustomProperties
		/// or FieldsCustomProperties.
		/// </summary>
		static DrydockAttributeLookupEntity()
		{
			SetupCustomPropertyHashtables();

		}

		#region Private Members
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>
		/// Gets the Relations object for all relations of this entity. With this object, related entities can be retrieved for this entity.
		/// </summary>
		
		public static DrydockAttributeLookupRelations Relations { get { return new DrydockAttributeLookupRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>

		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The field custom properties for this entity type.</summary>

		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The field custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		#region Custom Property Hashtable Setup


		/// <summary>
		/// Every field gets an empty table, so a lookup by any of the twelve field names finds an
		/// entry instead of failing on a missing key.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;



			fieldHashtable = new Dictionary<string, string>();
		
		
		
		
		// These keys must match the field names exactly; a renamed field without a matching entry
		// here makes a lookup by the new name fail.
		_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
		
		
		
		
		_fieldsCustomProperties.Add("VdaCreatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
		
		
		
		
		_fieldsCustomProperties.Add("VdaCreatedOn", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
		
		
		
		
		_fieldsCustomProperties.Add("VdaDeleted", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
		
		
		
		
		_fieldsCustomProperties.Add("VdaDescription", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
		
		
		
		
		_fieldsCustomProperties.Add("VdaId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
		
		
		
		
		_fieldsCustomProperties.Add("VdaLookupCode", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
		
		
		
		
		_fieldsCustomProperties.Add("VdaName", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
		
		
		
		
		_fieldsCustomProperties.Add("VdaShortCode", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
		
		
		
		
		_fieldsCustomProperties.Add("VdaSortOrder", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
		
		
		
		
		_fieldsCustomProperties.Add("VdaUpdatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
		
		
		
		
		_fieldsCustomProperties.Add("VdaUpdatedOn", fieldHashtable);

		}
		#endregion

		/// <summary>Initializes a new instance of the <see cref="DrydockAttributeLookupEntity"/> class.</summary>
		public DrydockAttributeLookupEntity():base("DrydockAttributeLookupEntity")
		{
			// With no fields object supplied, a fresh field set is created, so the entity starts
			// new with every value unset.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="DrydockAttributeLookupEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DrydockAttributeLookupEntity(IEntityFields2 fields):base("DrydockAttributeLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="DrydockAttributeLookupEntity"/> class using a <see cref="IValidator"/>.</summary>
		/// <param name="validator">The custom validator object for this DrydockAttributeLookupEntity</param>
		public DrydockAttributeLookupEntity(IValidator validator):base("DrydockAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="DrydockAttributeLookupEntity"/> class.</summary>
		/// <param name="vdaId">PK value for DrydockAttributeLookup which data should be fetched into this DrydockAttributeLookup object</param>
		public DrydockAttributeLookupEntity(System.String vdaId):base("DrydockAttributeLookupEntity")
		{
			// Only the key is set here; nothing is fetched, so the other fields stay unset until
			// an adapter fills the entity.
			InitClassEmpty(null, null);
			this.VdaId = vdaId;
		}

		/// <summary>Initializes a new instance of the <see cref="DrydockAttributeLookupEntity"/> class using a <see cref="IValidator"/>.</summary>
		/// <param name="vdaId">PK value for DrydockAttributeLookup which data should be fetched into this DrydockAttributeLookup object</param>
		/// <param name="validator">The custom validator object for this DrydockAttributeLookupEntity</param>
		public DrydockAttributeLookupEntity(System.String vdaId, IValidator validator):base("DrydockAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.VdaId = vdaId;
		}
		
		/// <summary>Protected constructor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DrydockAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization this fixup is skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity passed in, if applicable.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, referenced by the entity passed in. Only relations are returned which are mapped onto FieldName. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of field to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DrydockAttributeLookupEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, referenced by the entity passed in. Only relations are returned which are mapped onto FieldName. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of field to get the relations for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Determines whether this entity instance has a one way relation set with the specified property</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if instance has a one way relation set with the specified propertyname, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to NULL, if applicable. If the related entity is an EntityCollection, the item will be removed from the collection</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to NULL, if applicable. If the related entity is of type 'EntityCollection', the passed in entity will be removed from that collection. If the corresponding entity property is a 1:1 relation, the related field(s) in this entity are set to NULL, otherwise they're left untouched. If signalRelatedEntityManyToOne is set to true, and the property pointed to by 'fieldName' is a m:1 relation, the reverse related field(s) in 'relatedEntity' will be set to null as well. Otherwise the related entity will be left untouched.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
 			}
		}
	
		/// <summary>Gets all related data objects, by performing a join over the back-reference fields pointing to this entity.</summary>
		/// <returns>List with the related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets all directly related entities of other type, of which a field in their table points to this entity. This method is called by functions like Delete, BatchDelete, BatchFetch, etc.</summary>
		/// <returns>List with the related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets the collections of entities which are embedded inside this entity. These entities do have an identity in linq, and have additional inheritance dependencies.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		#region Custom Serialization routines
		/// <summary>Pseudo deflating function used by .NET Serialization. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This block is empty on purpose; only the base class writes serialized state.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}
		#endregion

		#region Included code
		#endregion
		#region LLBLGenPro specific

		/// <summary>Gets all relations of this entity.</summary>	
		protected override List<IEntityRelation> GetAllRelations()
		{
			 return new DrydockAttributeLookupRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this entity type.</summary>	
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DrydockAttributeLookupEntityFactory));
		}

		/// <summary>
		/// A collection of entity collections that this entity contains
		/// </summary>
		/// <trefentity name="collectionsQueue"/> 
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Removes entities from the queue</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>
		/// Returns true if the entity contains data for embedded collections that need to be saved.
		/// </summary>
		/// <returns>True if embedded collections need to be saved, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;

			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>
		/// Returns a queue with member EntityCollections needed to determine the validity of this entity and its dependencies
		/// 3 cases: Null (== return NULL), Empty == return queue, fill with member entities as well as logicalOnly relations, Filled == return "as is"
		/// </summary>
		/// <param name="requiredQueue">A collection of bools that state which collection in CollectionsQueue are actually required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Get a dictionary of related data</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

			return toReturn;
		}

		/// <summary>
		/// Perfoms a attempt to initialize objects which require a dependent injection of services using the service locator.
		/// Note: this function will be called once in the constructor by it's default initialiser. 
		/// </summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion

		#region Class Property Declarations

		/// <summary>The Rowguid property of the Entity DrydockAttributeLookup</summary>
		public virtual System.Guid Rowguid
		{
			// Each index must match the field order that CreateFields builds; the twelve fields
			// run from 0 to 11 in alphabetical order of name.
			get { return (System.Guid)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary>The VdaCreatedBy property of the Entity DrydockAttributeLookup</summary>
		public virtual System.String VdaCreatedBy
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary>The VdaCreatedOn property of the Entity DrydockAttributeLookup</summary>
		public virtual System.DateTime VdaCreatedOn
		{
			// When the field holds no value, this cast can throw, since DateTime is not nullable;
			// read it only after the field has been set or fetched.
			get { return (System.DateTime)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary>The VdaDeleted property of the Entity DrydockAttributeLookup</summary>
		public virtual System.Boolean VdaDeleted
		{
			get { return (System.Boolean)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary>The VdaDescription property of the Entity DrydockAttributeLookup</summary>
		public virtual System.String VdaDescription
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary>The VdaId property of the Entity DrydockAttributeLookup</summary>
		public virtual System.String VdaId
		{
			get { return (System.String)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary>The VdaLookupCode property of the Entity DrydockAttributeLookup</summary>
		public virtual System.String VdaLookupCode
		{
			get { return (System.String)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary>The VdaName property of the Entity DrydockAttributeLookup</summary>
		public virtual System.String VdaName
		{
			get { return (System.String)GetValue(7, true); }
			set	{ SetValue(7, value); }
		}

		/// <summary>The VdaShortCode property of the Entity DrydockAttributeLookup</summary>
		public virtual System.String VdaShortCode
		{
			get { return (System.String)GetValue(8, true); }
			set	{ SetValue(8, value); }
		}

		/// <summary>The VdaSortOrder property of the Entity DrydockAttributeLookup</summary>
		public virtual System.Int32 VdaSortOrder
		{
			get { return (System.Int32)GetValue(9, true); }
			set	{ SetValue(9, value); }
		}

		/// <summary>The VdaUpdatedBy property of the Entity DrydockAttributeLookup</summary>
		public virtual System.String VdaUpdatedBy
		{
			get { return (System.String)GetValue(10, true); }
			set	{ SetValue(10, value); }
		}

		/// <summary>The VdaUpdatedOn property of the Entity DrydockAttributeLookup</summary>
		public virtual System.DateTime VdaUpdatedOn
		{
			get { return (System.DateTime)GetValue(11, true); }
			set	{ SetValue(11, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This number identifies the entity type to the framework and must stay unique among
			// the generated entities.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DrydockAttributeLookupEntity; }
		}
		#endregion

		#region Custom Entity code
		/// <summary>Initializes all class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// A fields object supplied by the caller is used as it is and is not copied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after the fields and validator are set, so injected
			// members can rely on them.
			InitClassMembers();


			this.OnInitialized();
		}

				// __LLBLGENPRO_USER_CODE_REGION_START OTHER
// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		
		#region Validation Rules

		
		/// <summary>
		/// Occurs when the validity of this entity changes
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// A boolean indicatating whether or not this entity is currently valid.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when validity actually flips, so repeated validation with
				// the same outcome raises no notification.
				if (_isValid != value)
				{
					_isValid = value;

					// notify the world
					if(ValidationChanged != null)
						ValidationChanged.Invoke(this, EventArgs.Empty);
				}
			}
		}
		bool _isValid;

		/// <summary>
		/// Perform our validation checks for this entity. This method should
		/// be called anytime this validator needs its validity refreshed
		/// </summary>
		/// <returns>
		/// True if validation is successful, false if otherwise
		/// </returns>
		public bool ValidateThis()
		{
			// perform every validation check we have stored
			foreach (KeyValuePair<string, Func<string>> validationPair in _validationRules)
			{
				// execute every validation rule on every call
				string validationResult = validationPair.Value();

				// A rule that returns null or an empty string counts as passing; it does not clear
				// an error that an earlier call or SetRelatedEntityFieldError recorded.
				if (!string.IsNullOrEmpty(validationResult))
				{
					// update the state information of this object
					this.SetEntityFieldError(validationPair.Key, validationResult, false);

					// notify the framework that a validation error or warning has just been created
					OnPropertyChanged(validationPair.Key);
				}
			}

			// Validity is judged from every recorded field error, not only from the rules run
			// here, so a manual error set through SetRelatedEntityFieldError also blocks the save.
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		
		/// <summary>
		/// The validation rules for this entity
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string,Func<string>>();
		#endregion

		#region Audit routines
		/// <summary>
		/// Set the audit fields
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save, so a service locator must be configured
			// before any entity is saved, or this call throws.
			var cus = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is overwritten, whatever value it holds.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Creation fields are written only for new entities, so an update never changes
				// the recorded creator or creation time.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing CreatedBy value is kept
						// instead of being cleared.
						if (cus.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// Update fields are also set on insert, so a new row starts with matching created
				// and updated values apart from the few ticks between the two DateTime.Now calls.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (cus.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Get or set whether to avoid auto-auditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		
		#region Event handlers for manual code

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>An event that is called before an insert, update or delete event on this entity. For custom defined actions that need to run before the save action starts
		/// , override this method in a partial class extension and implement the required behavior</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps whatever audit values the caller assigned, which is
			// needed when copying rows while keeping their original history.
			if (! ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are filled, so rules that check the created
			// or updated values see the values that will be saved.
			if (!ValidateThis())
			{
				// throw up a message
				StringBuilder sb = new StringBuilder();
				// Each error goes on its own line under the fixed heading; the message shows only
				// error texts and not the field names.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				// Throwing here aborts the save before any key is generated or any row is written.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine
					 + sb.ToString()
					, this);
			}

			// The key is generated only after validation passes, so an invalid entity never
			// consumes a generated identifier.
			if (IsNew)
			{
				// Only a single-column key is generated; with a composite key or no key, the
				// caller must supply every key value.
				if (PrimaryKeyFields.Count == 1)
				{
					// Only attempt to generate primary key if the user hasn't supplied a default value
					if (PrimaryKeyFields[0].DataType == typeof(string) 
						&& PrimaryKeyFields[0].CurrentValue == null)
					{
						var key = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides whether this entity follows its identifier scheme;
						// when it says no, the key stays null and the save continues with it.
						if (key.IsEvraToStandardIdentifier(this))
						{
							var id = key.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = id;
						}
					}
				}
			}
		}

		/// <summary>
		/// Set a manual validation error
		/// </summary>
		/// <param name="fieldname">Name of the field</param>
		/// <param name="result">Result to store.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Passing false stores the text as an error rather than appending it, and the property
			// change notification lets bound views show it at once.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
