using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ParameterStandardControl'.<br/><br/></summary>
	[Serializable]
	public class ParameterStandardControlEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool  _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static ParameterStandardControlEntity()
		{
			// The static hashtables are filled once per type, before the first instance exists.
			// CustomProperties and FieldsCustomProperties therefore never return null.
			SetupCustomPropertyHashtables();
		}

		// rule for validation in LLBLGen Pro API
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public ParameterStandardControlEntity():base("ParameterStandardControlEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields collection.</param>
		public ParameterStandardControlEntity(IEntityFields2 fields):base("ParameterStandardControlEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ParameterStandardControlEntity</param>
		public ParameterStandardControlEntity(IValidator validator):base("ParameterStandardControlEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pscId">PK value for ParameterStandardControl which data should be fetched into this ParameterStandardControl object</param>
		public ParameterStandardControlEntity(System.String pscId):base("ParameterStandardControlEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value on an otherwise empty entity. It stays new until it is
			// fetched or saved.
			this.PscId = pscId;
		}

		/// <summary> CTor</summary>
		/// <param name="pscId">PK value for ParameterStandardControl which data should be fetched into this ParameterStandardControl object</param>
		/// <param name="validator">The custom validator object for this ParameterStandardControlEntity</param>
		public ParameterStandardControlEntity(System.String pscId, IValidator validator):base("ParameterStandardControlEntity")
		{
			InitClassEmpty(validator, null);
			this.PscId = pscId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ParameterStandardControlEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the fixup step is skipped. Otherwise the field
			// info is restored from the provider singleton after the base class has read the data.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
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


		/// <summary> Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Member name of the field to get the RelationCollection for. </param>
		/// <returns>the RelationCollection the field has</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary> Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">the name of the field to get the relations for</param>
		/// <returns></returns>
		/// <remarks>Is also used by inherited types, therefore it's marked internal.</remarks>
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


		/// <summary> Returns true if the passed in propertyname equals one of the properties which are linked through a 1:1 relation, otherwise false.</summary>
		/// <param name="propertyName">The name of the property to check the relation for.</param>
		/// <returns>True if the propertyname is one of the properties which are linked through a 1:1 relation on the database level, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-to-one relations, so the count stays zero. A null name
			// therefore defers entirely to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Sets the related entity.</param>
		/// <param name="fieldName">the name of the field to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
						default:
							break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Sets the related entity.</param>
		/// <param name="fieldName">the name of the field to set the related entity to.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will update the fieldname passed to it when it's manyToOne related entity is unset.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
						default:
							break;
			}
		}


		/// <summary> Gets a list of all the entities related to this entity which have to be persisted before this entity. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all the entities related to this entity which have to be persisted after this entity. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all the entity collections this entity holds as members.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
 		{
  			var toReturn = new List<IEntityCollection2>();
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

		/// <summary>Gets a list of all the relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ParameterStandardControlRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ParameterStandardControlEntityFactory));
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

		/// <summary>Creates the member collections queue.</summary>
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
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so any hook there
			// already sees the injected members.
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes all lookup hashtables for the setting and getting of custom properties and property to field mappings. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty custom-property dictionary per field, keyed by the property name.
			// A new field needs its own entry here.
			_fieldsCustomProperties.Add("PscDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PscFetchImplementationRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PscId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PscTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ParameterStandardControlEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passing a fields object reuses it as this entity's Fields collection. Passing null
			// creates a fresh set.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> Gets the relations a particular type has. These are specific for the type itself, no relationship of any subtype with an entity of a subtype in any forms otherwise is included.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.ParameterStandardControlRelations Relations
		{
			// A new relations object is returned on each call, so callers never share one
			// instance.
			get	{ return new ParameterStandardControlRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Provides access to the custom project properties for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ParameterStandardControlEntity.CustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Provides access to the custom project properties for the fields of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ParameterStandardControlEntity.FieldsCustomProperties;}
		}

		/// <summary> The Description property of the Entity ParameterStandardControl<br/><br/></summary>
		public virtual System.String PscDescription
		{
			get { return (System.String)GetValue((int)ParameterStandardControlFieldIndex.PscDescription, true); }
			set	{ SetValue((int)ParameterStandardControlFieldIndex.PscDescription, value); }		}

		/// <summary> The PscFetchImplementationRequired property of the Entity ParameterStandardControl<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> PscFetchImplementationRequired
		{
			// This is the only nullable field. A null means the flag was never set, which is not
			// the same as false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)ParameterStandardControlFieldIndex.PscFetchImplementationRequired, false); }
			set	{ SetValue((int)ParameterStandardControlFieldIndex.PscFetchImplementationRequired, value); }		}

		/// <summary> The PscId property of the Entity ParameterStandardControl<br/><br/></summary>
		public virtual System.String PscId
		{
			get { return (System.String)GetValue((int)ParameterStandardControlFieldIndex.PscId, true); }
			set	{ SetValue((int)ParameterStandardControlFieldIndex.PscId, value); }		}

		/// <summary> The PscTitle property of the Entity ParameterStandardControl<br/><br/></summary>
		public virtual System.String PscTitle
		{
			get { return (System.String)GetValue((int)ParameterStandardControlFieldIndex.PscTitle, true); }
			set	{ SetValue((int)ParameterStandardControlFieldIndex.PscTitle, value); }		}

		/// <summary> The Rowguid property of the Entity ParameterStandardControl<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ParameterStandardControlFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ParameterStandardControlFieldIndex.Rowguid, value); }		}


		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
	
		/// <summary> Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
	
		/// <summary> Returns the LLBLGen Pro runtime library typecode for this object. Is mainly used for library code, please ignore.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParameterStandardControlEntity; }
		}
		#endregion
		
		/// <summary> Called at the end of the initialization of the entity</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region IsValidEntity
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// ValidationChanged fires only when the value actually changes. Setting the same value
		/// twice raises it once.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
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
		#endregion
		
		
		/// <summary>
		/// Runs every rule in _validationRules. A rule returning null or an empty string has
		/// passed; any other text is recorded as the error for the field named by the rule's key.
		/// </summary>
		public bool ValidateThis()
		{
			// check all the rules again. We can't compare with -previous- version but this will show the new state
			foreach(var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared. A field error from an earlier
					// run, or one set through SetRelatedEntityFieldError, still counts until
					// something else removes it.
					SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged lets bound views pick up the new error for that
					// field.
					OnPropertyChanged(rule.Key);
				}                                        				
			}
			// The entity is valid only when no field has a recorded error. This includes errors
			// that did not come from _validationRules.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
		}
		
		/// <summary>
		/// Audit fields are found by the end of their field names, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled. Fields with other names are left
		/// alone.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every call, so a provider
			// must be registered before any audited save.
			var audit = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
	            // The Created fields are stamped only on a new entity, so an update keeps the
	            // original creator and time. The Updated fields are stamped on every save.
	            if (this.IsNew)
	            {
	                if (fieldName.EndsWith("CreatedBy"))
	                {
		                // When the current user has no UserId, the CreatedBy and UpdatedBy fields
		                // keep their existing values instead of being set to null.
		                if (audit.GetCurrentUser().UserId != null)
		                {
			                Fields[fieldName].CurrentValue = audit.GetCurrentUser().UserId;
		                }
	                }
	                    
	                if (fieldName.EndsWith("CreatedOn"))
	                {
							// DateTime.Now is local server time, not UTC.
							Fields[fieldName].CurrentValue = DateTime.Now;                
					}
	            }
	            
				if (fieldName.EndsWith("UpdatedBy"))
				{
	                 if (audit.GetCurrentUser().UserId != null)
	                 {
		                 Fields[fieldName].CurrentValue = audit.GetCurrentUser().UserId;
	                 }
				}
					
				if (fieldName.EndsWith("UpdatedOn"))
				{
						Fields[fieldName].CurrentValue = DateTime.Now;                
				}            
			}
		}
		
		public bool ByPassAutoAuditing
		{ get; set; }
		
		/// <summary>
		/// Runs before every save and fixes the order of the steps. Audit fields are filled first,
		/// so any validation rule sees the final audit values. Validation comes next, and it throws
		/// before a key is generated, so an invalid record never gets a key. Key generation comes
		/// last.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// When ByPassAutoAuditing is true, the audit fields are not touched, and whatever
			// values the caller set are saved as they are.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation stops the save with an exception, so nothing is written. The
			// message lists each field error on its own line.
			if (!ValidateThis())
			{
				var msg = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever set, so it is
				// checked before the loop.
				if (DataErrorInfoErrorsPerField != null)
				{
		            foreach (var errorMsg in DataErrorInfoErrorsPerField)
		            {
		                msg.Append(Environment.NewLine);
		                msg.Append(errorMsg.Value);
		            }
	            }
	            throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msg, this);
			}
			
			// check to see if the primary key needs to be populated for string columns. 
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					// single primary key which is a string. see if it is a column which we can populate via PKG
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						// only generate a key where the ID column is null
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// there is no explicit support for this in LLBLGen Pro since it can't handle setting a 
							// primary key where data type != int. So we have to cook our own which looks at column mappings.
							var pkg = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator can decline an entity. In that case the key stays null
							// and the save goes ahead without a generated key.
							if (pkg.IsEvraToStandardIdentifier(this))
							{
								// set the value to be the next key value
								var pk = pkg.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}
		
		#region Validation Helpers
		/// <summary>
		/// Records an error against a field from outside the entity's own rules. It raises
		/// PropertyChanged for that field so bindings refresh. The error then makes ValidateThis
		/// and the next save fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		#endregion
	}
}
