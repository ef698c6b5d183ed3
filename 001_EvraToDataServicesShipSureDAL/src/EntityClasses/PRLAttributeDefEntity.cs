///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLAttributeDef'.<br/><br/></summary>
	[Serializable]
	public class PRLAttributeDefEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

#region Class Constructors

		/// <summary>Static CTor</summary>
		static PRLAttributeDefEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>CTor</summary>
		public PRLAttributeDefEntity():base("PRLAttributeDefEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios. When the entity inheriting from this entity is constructed, it will construct the Fields
		/// object which will be forwarded to this entity, which will set it as its fields.</remarks>
		public PRLAttributeDefEntity(IEntityFields2 fields):base("PRLAttributeDefEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PRLAttributeDefEntity</param>
		public PRLAttributeDefEntity(IValidator validator):base("PRLAttributeDefEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="attributeName">PK value for PRLAttributeDef which data should be fetched into this PRLAttributeDef object</param>
		/// <param name="padId">PK value for PRLAttributeDef which data should be fetched into this PRLAttributeDef object</param>
		/// <param name="tableName">PK value for PRLAttributeDef which data should be fetched into this PRLAttributeDef object</param>
		public PRLAttributeDefEntity(System.String attributeName, System.String padId, System.String tableName):base("PRLAttributeDefEntity")
		{
			// Assigning the three key values after initialization only sets them in memory.
			// Nothing is fetched until an adapter loads the entity.
			InitClassEmpty(null, null);
			this.AttributeName = attributeName;
			this.PadId = padId;
			this.TableName = tableName;
		}

		/// <summary>CTor</summary>
		/// <param name="attributeName">PK value for PRLAttributeDef which data should be fetched into this PRLAttributeDef object</param>
		/// <param name="padId">PK value for PRLAttributeDef which data should be fetched into this PRLAttributeDef object</param>
		/// <param name="tableName">PK value for PRLAttributeDef which data should be fetched into this PRLAttributeDef object</param>
		/// <param name="validator">The custom validator object for this PRLAttributeDefEntity</param>
		public PRLAttributeDefEntity(System.String attributeName, System.String padId, System.String tableName, IValidator validator):base("PRLAttributeDefEntity")
		{
			InitClassEmpty(validator, null);
			this.AttributeName = attributeName;
			this.PadId = padId;
			this.TableName = tableName;
		}
		
		/// <summary>Private CTor, for (self)deserialization + properly setting up 'this'.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLAttributeDefEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the per-entity and per-field custom properties are not
			// restored here. The static constructor has already filled the static tables, which
			// both modes share.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// restore per-entity properties and per-field properties_
				// _customProperties gets initialized by virtue of the static ctor.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endregion
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <remarks>Is used by Get*Relations() methods and is in general a convenience method for code which has to check for if a relation for a specified field exists.
		/// Is also used by the EntityFieldFactory to create for example RelationPredicateBucket instances.</remarks>
		/// <param name="fieldName">Name of the field for which the relations should be returned</param>
		/// <returns>RelationCollection with all the relations for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PRLAttributeDefEntity.GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations this entity has for the field specified. STATIC VERSION</summary>
		/// <remarks>See main GetRelationsForField() method for more information.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch (fieldName)
			{
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks if all related data is currently in memory, fetched or set by the calling code for the field from this object with the type specified.
		/// If the object to check on is non-existent / null, it's considered to be 'not fetched' and the method will return false.</summary>
		/// <param name="propertyName">Name of the property which related data to check for</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelations = 0;
			switch(propertyName)
			{
				case null:
					// No relations are declared here, so the count stays 0 and the outcome depends
					// only on the base check.
					return (numberOfRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the passed in relatedEntity to the property belonging to the fieldName specified. 
		/// Used for setting entity relations</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Fieldname.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the internally referenced related entity, if any, for the field name specified. If fieldName
		/// is null then all the related entities will be unset. If signalRelatedEntityManyToOne is set to true a 
		/// signal is going to be given to the entity instance on the PK side of this recursive relation. If set to false,
		/// no recursive call will occure. Set this parameter to false if you're setting the FK field in this entity to null.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Field name.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary>Collects all related entities which have to be saved first as they're targeted by foreign keys in this entity.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// no dependent relationships found in this entity
			return toReturn;
		}


		/// <summary>Collects all related entities which have to be saved after this entity was saved, as they have FKs in those entities.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// no dependent relationships found in this entity
			return toReturn;
		}


		/// <summary>Collects all IEntityCollections set in the member variables of this collection which are marked with attribute 'MemberOfCollectionAttribute'.</summary>
		/// <returns>List with IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// no member entity collections
			return toReturn;
		}



	#region Custom Serialization code
		/// <summary>Restores the session state of an instance of this class during deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The fields context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// No transient fields exist on this entity, so the non-Fast branch has nothing to
			// prepare before the base call.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// prepare the fields so they don't contain values of fields which are transient. This is done in a separate method
				// due to JIT inlining issues.
			}
			base.GetObjectData(info, context);
		}


	#endregion


        /// <summary>Gets all relations of the PRLAttributeDefEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLAttributeDefRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory instance specific to the actual entity class type so inheritance based entity instantiation is possible
		/// in a dependency injection way.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLAttributeDefEntityFactory));
		}
	
#region Custom entity code

#endregion

		#region Queue-based methods
		#region AddToMemberEntityCollectionsQueue
		/// <summary>Looks into all entity fields to find out if the entityfield is an entity and if so will add the instance fetched to the collectionsQueue</summary>
		/// <param name="collectionsQueue">Queue to add the entity to. Will also add any other collections which have to be processed within that scope.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		#region GetFromMemberEntityCollectionsQueue
		/// <summary>Looks into the queue supplied and will find the first subtype fetched for that type.</summary>
		/// <param name="collectionsQueue">Queue to get the entity from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		#region HasPopulatedMemberEntityCollections
		/// <summary>Looks into all entity fields to find out if the entityfield is an entity and if so will search that entity to see if it has populated a subtype one level deeper.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			return false || base.HasPopulatedMemberEntityCollections();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		#region CreateMemberEntityCollectionsQueue
		/// <summary>Looks into all entity fields to find out if the entityfield is an entity and if so will add the instance, if not set</summary>
		/// <param name="collectionsQueue">Queue to add the collection to.</param>
		/// <param name="requiredQueue">Queue to find out if subtypes are required to be present.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		#endregion


#region Included code
		/// <summary>Gets a dictionary of current related data, using what is known in the passed in context.</summary>
		/// <returns>a key value pair of string and value object. Value object can in turn be a Dictionary or a list of key value pairs for 
		/// related data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
#endregion
		/// <summary>Performs the final initialization of the entity, and additional class set up.</summary>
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
			// Each of the eight mapped fields gets its own empty dictionary, so
			// FieldsCustomProperties lookups by these names never miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttributeDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttributeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BitValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PadLongDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PadSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TableName", fieldHashtable);
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this PRLAttributeDefEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in from a subclass are used as given; null creates a fresh field set.
			// The validator must be assigned after this, because InitClassMembers and
			// OnInitialized run against a fully set entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			

			OnInitialized();
		}


		#region Property Descriptors

		/// <summary>Gets the relations type instance with all available relations for this entity, so relations can be get or traversed.</summary>
		public static PRLAttributeDefRelations Relations
		{
			get { return new PRLAttributeDefRelations(); }
		}
		/// <summary>Represents the static dictionary with the name / value pairs for the custom properties found with this entity. Dictionary is 1 on 1 with the collection
		/// returned by the CustomProperties property.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}


		/// <summary>Dictionary with per entity field a collection of name / value pairs which represent the custom properties set for
		/// that field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}


		/// <summary>Represents the static dictionary with the name / value pairs for the custom properties found with this entity. Dictionary is 1 on 1 with the collection
		/// returned by the CustomProperties property. Used by O/R mapper internals.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PRLAttributeDefEntity.CustomProperties; }
		}


		/// <summary>Dictionary with per entity field a collection of name / value pairs which represent the custom properties set for
		/// that field. Used by the O/R mapper internals.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PRLAttributeDefEntity.FieldsCustomProperties; }
		}

		/// <summary>The AttributeDesc property of the Entity PRLAttributeDef<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_AttributeDef"."Attribute_Desc".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 64.<br/></remarks>
		public virtual System.String AttributeDesc
		{
			get { return (System.String)GetValue((int)PRLAttributeDefFieldIndex.AttributeDesc, true); }
			set	{ SetValue((int)PRLAttributeDefFieldIndex.AttributeDesc, value); }
		}

		/// <summary>The AttributeName property of the Entity PRLAttributeDef<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_AttributeDef"."Attribute_Name".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is PK, is nullable, is identity): true , false , false<br/>Other characteristics: Mandatory</remarks>
		public virtual System.String AttributeName
		{
			get { return (System.String)GetValue((int)PRLAttributeDefFieldIndex.AttributeName, true); }
			set	{ SetValue((int)PRLAttributeDefFieldIndex.AttributeName, value); }
		}

		/// <summary>The BitValue property of the Entity PRLAttributeDef<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_AttributeDef"."Bit_Value".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual System.Int32 BitValue
		{
			get { return (System.Int32)GetValue((int)PRLAttributeDefFieldIndex.BitValue, true); }
			set	{ SetValue((int)PRLAttributeDefFieldIndex.BitValue, value); }
		}

		/// <summary>The PadId property of the Entity PRLAttributeDef<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_AttributeDef"."Pad_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is PK, is nullable, is identity): true , false , false<br/>Other characteristics: Mandatory</remarks>
		public virtual System.String PadId
		{
			get { return (System.String)GetValue((int)PRLAttributeDefFieldIndex.PadId, true); }
			set	{ SetValue((int)PRLAttributeDefFieldIndex.PadId, value); }
		}

		/// <summary>The PadLongDescription property of the Entity PRLAttributeDef<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_AttributeDef"."Pad_Long_Description".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/></remarks>
		public virtual System.String PadLongDescription
		{
			get { return (System.String)GetValue((int)PRLAttributeDefFieldIndex.PadLongDescription, true); }
			set	{ SetValue((int)PRLAttributeDefFieldIndex.PadLongDescription, value); }
		}

		/// <summary>The PadSortOrder property of the Entity PRLAttributeDef<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_AttributeDef"."Pad_Sort_Order".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual Nullable<System.Int32> PadSortOrder
		{
			// PadSortOrder is the only nullable column, so its getter passes false, and a missing
			// value returns null rather than a type default.
			get { return (Nullable<System.Int32>)GetValue((int)PRLAttributeDefFieldIndex.PadSortOrder, false); }
			set	{ SetValue((int)PRLAttributeDefFieldIndex.PadSortOrder, value); }
		}

		/// <summary>The Rowguid property of the Entity PRLAttributeDef<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_AttributeDef"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is PK, is nullable, is identity): false , false , false<br/>Other characteristics: Mandatory</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLAttributeDefFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLAttributeDefFieldIndex.Rowguid, value); }
		}

		/// <summary>The TableName property of the Entity PRLAttributeDef<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_AttributeDef"."Table_Name".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is PK, is nullable, is identity): true , false , false<br/>Other characteristics: Mandatory</remarks>
		public virtual System.String TableName
		{
			get { return (System.String)GetValue((int)PRLAttributeDefFieldIndex.TableName, true); }
			set	{ SetValue((int)PRLAttributeDefFieldIndex.TableName, value); }
		}

		#region Custom Properties
		/// <summary>Gets the type of the hierarchy this entity is a part of. </summary>
		/// <returns>A hierarchy type value from the InheritanceHierarchyType enum</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true ifif this entity is a subType of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the type of the entity, as a 16-bit signed integer. Mainly used for entity factories and set up of lookups client side, when
		/// full entity type information is left out of the project.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This number identifies the entity type to factories and lookups, so it must stay
			// fixed across builds that share serialized data.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeDefEntity; }
		}
		#endregion

		/// <summary>Performs the setup of the admin defined validations, if available</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitializing
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


        #endregion

        #region Class Property Declarations

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the value actually flips, so repeated
                // validations with the same outcome raise no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    // The handler is copied to a local before the null check, so a subscriber that
                    // detaches between the check and the call cannot cause a null invocation.
                    var handler = ValidationChanged;
                    if (handler != null)
                        handler(this, EventArgs.Empty);
                }
            }
        }

        public bool ValidateThis()
        {
            // Rules run in dictionary order and every failing rule records its message. A rule
            // that returns null or an empty string counts as passing. Passing rules do not clear
            // errors left from an earlier call.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The final false argument is passed through to SetEntityFieldError unchanged.
                    // OnPropertyChanged then raises a change notice so bound views pick up the new
                    // error on that field.
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // The entity counts as valid only when no field error is recorded at all, including
            // errors set earlier through SetRelatedEntityFieldError or by the framework, not just
            // those from this pass.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            // The service is resolved on every save through the global ServiceLocator. A locator
            // must be configured before any save, or the resolve throws, unless ByPassAutoAuditing
            // is set.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are matched by name suffix, so any field ending in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped. None of the eight fields mapped here
            // matches, so on this entity the loop writes nothing.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created* fields are stamped only while the entity is new. Updated* fields are
                // stamped on every save, including the first, so on insert both pairs carry the
                // same user and a near-identical time.
                if (IsNew)
                {
                    // A null UserId leaves the field untouched rather than overwriting it with
                    // null, so a value already set survives.
                    if (fieldName.EndsWith("CreatedBy"))
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

                    // DateTime.Now is local server time, not UTC. Each call reads the clock
                    // separately, so CreatedOn and UpdatedOn can differ by a few ticks.
                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing skips only the stamping step; validation and key
            // generation still run.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // Validation runs after the audit stamp, so rules see the stamped audit values. Any
            // failure throws and aborts the save before a key is generated.
            if (!ValidateThis())
            {
                var sbMessage = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        sbMessage.Append(Environment.NewLine);
                        sbMessage.Append(item.Value);
                    }
                }

                // The message lists one line per field that has an error. If the error dictionary
                // is null, only the fixed header text is used.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbMessage, this);
            }

            // Key generation runs only for new entities with exactly one string primary-key field
            // that is still null. This entity maps three key fields (AttributeName, PadId,
            // TableName), so PrimaryKeyFields.Count is 3 and this branch never assigns a key here;
            // callers must set all three before saving.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This records an error against a field from outside the rule set and raises the matching
        /// change notice. The error then makes the next ValidateThis return false.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
        #endregion
}
