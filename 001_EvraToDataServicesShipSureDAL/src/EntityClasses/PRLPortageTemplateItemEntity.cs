using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLPortageTemplateItem'.<br/><br/></summary>
	[Serializable]
	public class PRLPortageTemplateItemEntity : CommonEntityBase
		
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PRLPortageTemplateItemEntity()
		{
			// The static constructor builds both dictionaries before any instance or static
			// accessor is used, so CustomProperties and FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PRLPortageTemplateItemEntity():base("PRLPortageTemplateItemEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLPortageTemplateItemEntity(IEntityFields2 fields):base("PRLPortageTemplateItemEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PRLPortageTemplateItemEntity</param>
		public PRLPortageTemplateItemEntity(IValidator validator):base("PRLPortageTemplateItemEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ptiId">PK value for PRLPortageTemplateItem which data should be fetched into this PRLPortageTemplateItem object</param>
		public PRLPortageTemplateItemEntity(System.String ptiId):base("PRLPortageTemplateItemEntity")
		{
			// The key is assigned only after InitClassEmpty, because Fields must exist before
			// SetValue can store it.
			InitClassEmpty(null, null);
			this.PtiId = ptiId;
		}

		/// <summary> CTor</summary>
		/// <param name="ptiId">PK value for PRLPortageTemplateItem which data should be fetched into this PRLPortageTemplateItem object</param>
		/// <param name="validator">The custom validator object for this PRLPortageTemplateItemEntity</param>
		public PRLPortageTemplateItemEntity(System.String ptiId, IValidator validator):base("PRLPortageTemplateItemEntity")
		{
			InitClassEmpty(validator, null);
			this.PtiId = ptiId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)] 
		protected PRLPortageTemplateItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization, the field-info fixup is skipped because that
			// format restores the fields itself.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding functionality.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// This entity has no navigable relations, so every name falls through to the base
			// notification hook.
			switch(propertyName)
			{
				default:
					break;
			}
			// The hook is called even for unknown property names, so partial-class extensions
			// still see the request.
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary> Gets the relations for a field of this entity which represents a relationship</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with relation objects for all relations between this entity and the related entity represented by the field with fieldname.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for a field of this entity which represents a relationship. Internal, used by those routines which need access to this functionality.</summary>
		/// <remarks>Prefer usage of this method instead of 'GetRelationsForFieldOfType', as 'GetRelationsForFieldOfType' will evolve into a protected scoped method in the future.</remarks>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with relation objects for all relations between this entity and the related entity represented by the field with fieldname.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// With no relation fields, an empty collection is returned for any name.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		#region Custom Entity code


		/// <summary>Checks if one-way relations are set for the relation specified with propertyName. Using now relation guards, needed because Duplicate Related
		/// Entity bug.</summary>
		/// <param name="propertyName">Property name.</param>
		/// <returns>True if no one-way relations are set, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// The count is always zero here, so the result depends entirely on the base
					// implementation.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}	

		/// <summary> Set the related entity property, it will throw an exception if the property is not found. No recursion checks are performed.</summary>
		/// <param name="relatedEntity">Entity to set as related entity</param>
		/// <param name="fieldName">Name of field of related entity</param>
		/// <remarks>Used by IRelation/ IEntityRelation implementations to set a related entity property</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity and resets the (foriegn key) field related to it, but only if the relation indicated
		/// is a mandatory relation. When signalRelatedEntityManyToOne is enabled, the opposite relation (1:1 or 1:n) is chained and is notified that the relation
		/// to the entity where FK points to (the 'old' related entity) is removed. This means it will remove that entity from the entity field chain.
		/// </summary>
		/// <param name="relatedEntity">Entity which has to be unset as related entity.</param>
		/// <param name="fieldName">Name of field of related entity</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will not only update the property and its backing field
		/// but it will also signal the entity assigned to this property (the 'old' related entity) that the relation, indicated with fieldname, has to be removed.<br/>
		/// default is true</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by FK's in this entity instance. (depending entities) </summary>
		/// <returns>List with 0 or more IEntity2 objects, referenced by FK's in this entity instance_ </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which depend (via FK's) on this entity instance. (dependent entities) </summary>
		/// <returns>List with 0 or more IEntity2 objects, which depend on this entity instance_ </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all member entity collections where all entities of the entity collection have an FK into this entity.</summary>
		/// <returns>List with 0 or more IEntityCollection2 (or subclass) objects which contain entities referencing this entity. </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}


		/// <summary>Determines whether there are populated member collections, ready to set the FK's into the new SaveEntity Graph</summary>
		/// <returns>true if there are populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var hasValues = false;
			return hasValues || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{

			
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Adds the member entity collections into the passed queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			
			
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the queue, when this element is next in the queue to handle</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			
			
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}



		/// <summary> Gets all relations of this entity, needed for dependency walking. </summary>
		/// <returns>List with all relations this entity has. If the entity has no relations it will return an empty list</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is created per call. It is cheap, and no state is shared
			// between calls.
			return new PRLPortageTemplateItemRelations().GetAllRelations();
		}

		/// <summary>Creates the EntityFactory object for this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLPortageTemplateItemEntityFactory));
		}

		/// <summary>Initializes this instance's member collections</summary>
		private void InitClassMembers()
		{

			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#endregion
		
		#region Custom Entity code

			
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// No entity-level custom properties are defined, so this dictionary stays empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each key must equal a field name exactly, because FieldsCustomPropertiesOfType is
			// looked up by field name. Add an entry here whenever a field is added.
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtiAllowNulls", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtiCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtiCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtiCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtiDateBased", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtiEarnings", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtiOverrideDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtiRepseq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtiSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtiUpdateble", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeId", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLPortageTemplateItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh set is created. A passed-in set is used as
			// is, not copied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
	
			InitClassMembers();

	
			OnInitialized();
		}


		/// <summary>Returns a new PRLPortageTemplateItemRelations object.</summary>
		/// <returns></returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLPortageTemplateItemRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLPortageTemplateItemRelations(); }
		}

		/// <summary>Returns the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <inheritdoc/>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PRLPortageTemplateItemEntity.CustomProperties;}
		}

		/// <summary>Contains custom properties (which are not available via the designer) for all fields: name of field is key, custom properties in hashtable as key-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <inheritdoc/>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PRLPortageTemplateItemEntity.FieldsCustomProperties;}
		}


		
		/// <summary> The PsnId property of the Entity PRLPortageTemplateItem<br/><br/></summary>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)PRLPortageTemplateItemFieldIndex.PsnId, true); }
			set	{ SetValue((int)PRLPortageTemplateItemFieldIndex.PsnId, value); }
		}
		/// <summary> The PtiAllowNulls property of the Entity PRLPortageTemplateItem<br/><br/></summary>
		public virtual System.Boolean PtiAllowNulls
		{
			get { return (System.Boolean)GetValue((int)PRLPortageTemplateItemFieldIndex.PtiAllowNulls, true); }
			set	{ SetValue((int)PRLPortageTemplateItemFieldIndex.PtiAllowNulls, value); }
		}
		/// <summary> The PtiCancelled property of the Entity PRLPortageTemplateItem<br/><br/></summary>
		public virtual System.Boolean PtiCancelled
		{
			get { return (System.Boolean)GetValue((int)PRLPortageTemplateItemFieldIndex.PtiCancelled, true); }
			set	{ SetValue((int)PRLPortageTemplateItemFieldIndex.PtiCancelled, value); }
		}
		/// <summary> The PtiCreatedBy property of the Entity PRLPortageTemplateItem<br/><br/></summary>
		public virtual System.String PtiCreatedBy
		{
			get { return (System.String)GetValue((int)PRLPortageTemplateItemFieldIndex.PtiCreatedBy, true); }
			set	{ SetValue((int)PRLPortageTemplateItemFieldIndex.PtiCreatedBy, value); }
		}
		/// <summary> The PtiCreatedOn property of the Entity PRLPortageTemplateItem<br/><br/></summary>
		public virtual System.DateTime PtiCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPortageTemplateItemFieldIndex.PtiCreatedOn, true); }
			set	{ SetValue((int)PRLPortageTemplateItemFieldIndex.PtiCreatedOn, value); }
		}
		/// <summary> The PtiDateBased property of the Entity PRLPortageTemplateItem<br/><br/></summary>
		public virtual System.Boolean PtiDateBased
		{
			get { return (System.Boolean)GetValue((int)PRLPortageTemplateItemFieldIndex.PtiDateBased, true); }
			set	{ SetValue((int)PRLPortageTemplateItemFieldIndex.PtiDateBased, value); }
		}
		/// <summary> The PtiEarnings property of the Entity PRLPortageTemplateItem<br/><br/></summary>
		public virtual System.Boolean PtiEarnings
		{
			get { return (System.Boolean)GetValue((int)PRLPortageTemplateItemFieldIndex.PtiEarnings, true); }
			set	{ SetValue((int)PRLPortageTemplateItemFieldIndex.PtiEarnings, value); }
		}
		/// <summary> The PtiId property of the Entity PRLPortageTemplateItem<br/><br/></summary>
		public virtual System.String PtiId
		{
			get { return (System.String)GetValue((int)PRLPortageTemplateItemFieldIndex.PtiId, true); }
			set	{ SetValue((int)PRLPortageTemplateItemFieldIndex.PtiId, value); }
		}
		/// <summary> The PtiOverrideDesc property of the Entity PRLPortageTemplateItem<br/><br/></summary>
		public virtual System.String PtiOverrideDesc
		{
			get { return (System.String)GetValue((int)PRLPortageTemplateItemFieldIndex.PtiOverrideDesc, true); }
			set	{ SetValue((int)PRLPortageTemplateItemFieldIndex.PtiOverrideDesc, value); }
		}
		/// <summary> The PtiRepseq property of the Entity PRLPortageTemplateItem<br/><br/></summary>
		public virtual System.Nullable<System.Int32> PtiRepseq
		{
			// PtiRepseq is nullable, and it is read without the default-value substitution the
			// other getters request, so a database null comes back as null.
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLPortageTemplateItemFieldIndex.PtiRepseq, false); }
			set	{ SetValue((int)PRLPortageTemplateItemFieldIndex.PtiRepseq, value); }
		}
		/// <summary> The PtiSeq property of the Entity PRLPortageTemplateItem<br/><br/></summary>
		public virtual System.Int32 PtiSeq
		{
			// PtiSeq is a non-nullable int. A null field value comes back as the type's default
			// through GetValue's second argument.
			get { return (System.Int32)GetValue((int)PRLPortageTemplateItemFieldIndex.PtiSeq, true); }
			set	{ SetValue((int)PRLPortageTemplateItemFieldIndex.PtiSeq, value); }
		}
		/// <summary> The PtiUpdateble property of the Entity PRLPortageTemplateItem<br/><br/></summary>
		public virtual System.Boolean PtiUpdateble
		{
			get { return (System.Boolean)GetValue((int)PRLPortageTemplateItemFieldIndex.PtiUpdateble, true); }
			set	{ SetValue((int)PRLPortageTemplateItemFieldIndex.PtiUpdateble, value); }
		}
		/// <summary> The PtiUpdatedBy property of the Entity PRLPortageTemplateItem<br/><br/></summary>
		public virtual System.String PtiUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLPortageTemplateItemFieldIndex.PtiUpdatedBy, true); }
			set	{ SetValue((int)PRLPortageTemplateItemFieldIndex.PtiUpdatedBy, value); }
		}
		/// <summary> The PtiUpdatedOn property of the Entity PRLPortageTemplateItem<br/><br/></summary>
		public virtual System.DateTime PtiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPortageTemplateItemFieldIndex.PtiUpdatedOn, true); }
			set	{ SetValue((int)PRLPortageTemplateItemFieldIndex.PtiUpdatedOn, value); }
		}
		/// <summary> The Rowguid property of the Entity PRLPortageTemplateItem<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLPortageTemplateItemFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLPortageTemplateItemFieldIndex.Rowguid, value); }
		}
		/// <summary> The TpeId property of the Entity PRLPortageTemplateItem<br/><br/></summary>
		public virtual System.String TpeId
		{
			get { return (System.String)GetValue((int)PRLPortageTemplateItemFieldIndex.TpeId, true); }
			set	{ SetValue((int)PRLPortageTemplateItemFieldIndex.TpeId, value); }
		}
		
		


		/// <summary>Returns the hierarchy information for this entity.</summary>
		/// <returns>The value of the LLBLGenProIsInHierarchyOfType property.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns if this type is a subtype.</summary>
		/// <returns>The value of the LLBLGenProIsSubType property.</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the type of this entity as an integer value.</summary>
		/// <returns>The entity type value of this entity.</returns>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPortageTemplateItemEntity;}
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>
		/// Event raised during changes in the validation state of this entity
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Field to track whether the current state of the entity is valid.
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Gets or sets a value indicating whether this entity is valid.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// The event fires only on a real change of state. Validating an already valid
				// entity again raises nothing.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		
		/// <summary>
		/// The rules are keyed by field name. With no rules registered, ValidateThis reflects only
		/// errors set by other code.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Validates the entire entity graph.
		/// </summary>
		/// <returns><c>true</c> if entity is valid, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. Rules run in
			// dictionary order, and a later rule for the same key overwrites the earlier error
			// text.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					// The property-changed notification lets bound UIs show the new error on that
					// field.
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged on all field errors present, not only on those the rules just
			// added. The rules never clear an error, so one error that is not removed elsewhere
			// keeps the entity invalid on every later save.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		private void SetAuditFields()
        {
            // The service is resolved from the global ServiceLocator on every save. An
            // IContextUserService must be registered, or the save fails before validation.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix, so PtiCreatedBy, PtiCreatedOn, PtiUpdatedBy and
            // PtiUpdatedOn are all picked up. Renaming them to another suffix would stop the
            // automatic stamping.
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // A new entity gets both the Created and the Updated pair stamped. For an existing
                // entity, only the Updated pair is touched below.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the CreatedBy field keeps whatever
                        // value it already holds.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }

                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. Created and Updated stamps
                        // taken in one pass can differ by a few ticks.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                // In case the entity is not new, then all we are interested in are the Updated By and Updated On
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // As with CreatedBy, a null UserId leaves UpdatedBy unchanged rather than
                    // clearing it.
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// The default is false, so auditing happens unless a caller explicitly opts out.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Audit stamping runs before validation, so rules see the stamped CreatedBy,
            // CreatedOn, UpdatedBy and UpdatedOn values. When ByPassAutoAuditing is true, the
            // caller must fill those fields itself.
            if (ByPassAutoAuditing == false) { SetAuditFields(); };

            // A failed validation throws here and the save is aborted. Nothing below runs, so an
            // invalid new entity never receives a generated key.
            if (!this.ValidateThis())
            {
                var errorString = new StringBuilder();
                // Every recorded field error goes into the message, including errors set outside
                // ValidateThis, for example through SetRelatedEntityFieldError.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    { errorString.Append(Environment.NewLine); errorString.Append(error.Value); }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString.ToString(), this);
            }

            // Keys are generated only for new entities. An existing row keeps its key even if it
            // is null.
            if (this.IsNew)
            {
                // get a new primary Key for this entity, if it's not already specified.
                // assign it to the primary key of this entity. Only string PK entity will be handled in this way.
                // For other types you need to implement your own primary key generator mechanism
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        // Only a null key triggers generation. A key the caller already set,
                        // including an empty string, is kept as is.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // An IPrimaryKeyGenerator must also be registered, but it is resolved
                            // only when a new entity has a null string key.
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // generate a new PK if the PK matches the length of what this class generates
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
        }

		/// <summary>
		/// The error set here is kept until cleared. It will make the next ValidateThis, and
		/// therefore the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
    }
}
