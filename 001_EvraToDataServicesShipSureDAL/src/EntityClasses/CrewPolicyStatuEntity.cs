///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPolicyStatu'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class CrewPolicyStatuEntity : CommonEntityBase
	{
		#region Class Member Declarations
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private EntityCollection<CrewPolicyAssignmentEntity>	_crewPolicyAssignments;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static CrewPolicyStatuEntity()
		{
			// The static tables are filled once per type and shared by all instances, so
			// CustomProperties and FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public CrewPolicyStatuEntity():base("CrewPolicyStatuEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPolicyStatuEntity(IEntityFields2 fields):base("CrewPolicyStatuEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewPolicyStatuEntity</param>
		public CrewPolicyStatuEntity(IValidator validator):base("CrewPolicyStatuEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="sfsId">PK value for CrewPolicyStatu which data should be fetched into this CrewPolicyStatu object</param>
		public CrewPolicyStatuEntity(System.String sfsId):base("CrewPolicyStatuEntity")
		{
			// The key is assigned only after InitClassEmpty, because the fields object must exist
			// before SetValue can store the value.
			InitClassEmpty(null, null);
			this.SfsId = sfsId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="sfsId">PK value for CrewPolicyStatu which data should be fetched into this CrewPolicyStatu object</param>
		/// <param name="validator">The custom validator object for this CrewPolicyStatuEntity</param>
		public CrewPolicyStatuEntity(System.String sfsId, IValidator validator):base("CrewPolicyStatuEntity")
		{
			InitClassEmpty(validator, null);
			this.SfsId = sfsId;
		}
	
		/// <summary> Private CTor, for (de-)serialization </summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Context info.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPolicyStatuEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must read the same key that GetObjectData writes, under the same optimization
			// check. With Fast optimization both sides skip the collection and leave it to the
			// base class.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{		
				this._crewPolicyAssignments = (EntityCollection<CrewPolicyAssignmentEntity>)info.GetValue("_crewPolicyAssignments", typeof(EntityCollection<CrewPolicyAssignmentEntity>));

				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPolicyAssignments":
					this.CrewPolicyAssignments.Add((CrewPolicyAssignmentEntity)entity);
					break;
				default:
					// Names other than CrewPolicyAssignments go to the base class, whereas
					// SetRelatedEntity below silently ignores unknown names.
					base.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "CrewPolicyAssignments":
					toReturn.Add(CrewPolicyStatuEntity.Relations.CrewPolicyAssignmentEntityUsingSfsId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if this entity has any references to one-way entities. If so, it'll return true, otherwise false.</summary>
		/// <param name="propertyName">The name of the property for which the check should occur or null to check the entire entity.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays 0 and the answer
			// always comes from the base class.
			int numberOfFoundRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfFoundRelations>0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the value of the related entity of type 'CrewPolicyAssignmentEntity' which has to be added to the collection of related entities of type 'CrewPolicyAssignmentEntity'</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPolicyAssignments":
					this.CrewPolicyAssignments.Add((CrewPolicyAssignmentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the value of the related entity of type 'CrewPolicyAssignmentEntity' which has to be removed from the collection of related entities of type 'CrewPolicyAssignmentEntity' using the signalRelatedEntityManyToOne flag</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPolicyAssignments":
					// The flag decides whether the removed entity is told to drop its side of the
					// relation too.
					base.PerformRelatedEntityRemoval(this.CrewPolicyAssignments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Returns all related entities of this entity in a list. Included are only those related entities which are fetched, not the complete set. This method is used for recursive operations and for dependency graph building.<br/>
		/// Only 'n:1' related entities are returned and mandatory or 'empty' optional relations of 1:m relations. (so no 1:m, optional 1:m relations which are empty) 
		/// </summary>
		/// <returns>A list with entities which are dependent on this entity. </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity holds no n:1 relations, so the list is always empty. Its only relation
			// is 1:n and is reported through GetMemberEntityCollections.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>
		/// Returns all related entities of this entity in a list. Included are only those related entities which are fetched, not the complete set. This method is used for recursive operations and for dependency graph building.<br/>
		/// This method only collects entities which depend on this entity, meaning 1:n and optional 1:1 relations.
		/// </summary>
		/// <returns>A list with entities which depend upon this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>
		/// Returns all related entity collections of this entity in a list. Included are related entity collections which are empty, no recursion is done. This method is used by generic actions like Fetch and Save. <br/>
		/// </summary>
		/// <returns>A list with collections which will be used by generic actions like Fetch and Save.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The property getter creates the collection if needed, so the returned list never
			// contains null.
			toReturn.Add(this.CrewPolicyAssignments);

			return toReturn;
		}

		/// <summary>Gets the object data, used by the ISerializable implementation</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Context info.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or one belonging to an entity marked for deletion, is
				// written as null, so after deserialization it is rebuilt lazily as empty.
				info.AddValue("_crewPolicyAssignments", ((_crewPolicyAssignments!=null) && (_crewPolicyAssignments.Count>0) && !this.MarkedForDeletion)?_crewPolicyAssignments:null);
				
			}

			base.GetObjectData(info, context);
		}
		/// <summary> Gets all relations of this entity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPolicyStatuRelations().GetAllRelations();
		}

		/// <summary> Gets the relation information specified by the memberName of the type EntityCollection. Is used for prefetch paths.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyAssignments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Assignments are matched only on SfsId, so an entity with a null SfsId gets a
			// predicate comparing against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyAssignmentFields.SfsId, null, ComparisonOperator.Equal, this.SfsId));
			return bucket;						
		}



		/// <summary> Creates a new IEntityFactory2 instance which is used to create new entity objects.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyStatuEntityFactory));
		}

		/// <summary>Adds the member entity collections queue to the open queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first and this class after it, and
			// GetFromMemberEntityCollectionsQueue must dequeue in the same order or the
			// collections would be swapped.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crewPolicyAssignments);
		}

		/// <summary> Gets from the collectionsQueue the member entity collection queue, so all member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast expects the item at this position to have been enqueued by
			// AddToMemberEntityCollectionsQueue.
			this._crewPolicyAssignments = (EntityCollection<CrewPolicyAssignmentEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated.
			toReturn |= (this._crewPolicyAssignments != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue of booleans which contain true if the member entity collection object has to be created on the same index.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each entry in requiredQueue pairs with one collection slot. A false entry leaves the
			// collection null rather than empty.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPolicyAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyAssignmentEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPolicyAssignments", this._crewPolicyAssignments);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so handlers of that
			// hook already see injected members.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty property table, so a lookup by any listed field name
			// succeeds but finds no properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfsIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfsName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfsOrder", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPolicyStatuEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are used as they are, and new fields are created
			// only when none are given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitialized();
		}

		#region Custom Entity code

		/// <summary>Member names of the related entities of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPolicyAssignments</summary>
			public static readonly string CrewPolicyAssignments = "CrewPolicyAssignments";
		}
		#endregion


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPolicyAssignment' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPolicyAssignments
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for
			// "CrewPolicyAssignments". Any other name returns an empty collection and would fail
			// here.
			get { return new PrefetchPathElement2(new EntityCollection<CrewPolicyAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyAssignmentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPolicyAssignments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyStatuEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyAssignmentEntity, 0, null, null, null, null, "CrewPolicyAssignments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns the relation object used to create relations in queries</summary>
		public static CrewPolicyStatuRelations Relations
		{
			get { return new CrewPolicyStatuRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The outer Dictionary has the field name as the key, the inner Dictionary key is the name of the custom property and its value the value of the custom property as string. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The outer Dictionary has the field name as the key, the inner Dictionary key is the name of the custom property and its value the value of the custom property as string. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary> The Rowguid property of the Entity CrewPolicyStatu</summary>
		/// <remarks> Mandatory field. </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPolicyStatuFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPolicyStatuFieldIndex.Rowguid, value);}
		}
		/// <summary> The SfsId property of the Entity CrewPolicyStatu<br/><br/></summary>
		/// <remarks> Mandatory field. </remarks>
		public virtual System.String SfsId
		{
			get { return (System.String)GetValue((int)CrewPolicyStatuFieldIndex.SfsId, true); }
			set	{ SetValue((int)CrewPolicyStatuFieldIndex.SfsId, value);}
		}
		/// <summary> The SfsIsActive property of the Entity CrewPolicyStatu<br/><br/></summary>
		/// <remarks> Mandatory field. </remarks>
		public virtual System.Boolean SfsIsActive
		{
			get { return (System.Boolean)GetValue((int)CrewPolicyStatuFieldIndex.SfsIsActive, true); }
			set	{ SetValue((int)CrewPolicyStatuFieldIndex.SfsIsActive, value);}
		}
		/// <summary> The SfsName property of the Entity CrewPolicyStatu<br/><br/></summary>
		/// <remarks> Mandatory field. </remarks>
		public virtual System.String SfsName
		{
			get { return (System.String)GetValue((int)CrewPolicyStatuFieldIndex.SfsName, true); }
			set	{ SetValue((int)CrewPolicyStatuFieldIndex.SfsName, value);}
		}
		/// <summary> The SfsOrder property of the Entity CrewPolicyStatu<br/><br/></summary>
		/// <remarks> Mandatory field. </remarks>
		public virtual System.Int32 SfsOrder
		{
			get { return (System.Int32)GetValue((int)CrewPolicyStatuFieldIndex.SfsOrder, true); }
			set	{ SetValue((int)CrewPolicyStatuFieldIndex.SfsOrder, value);}
		}
		/// <summary> Gets / sets related entity of type 'CrewPolicyAssignmentEntity' to the entity in the property 'CrewPolicyAssignments'. <br/><br/>Remarks:<br/><b>1:n relation</b>, so this property is a collection of CrewPolicyAssignmentEntity's. Due to the 1:n relation, this property is read-only. Changing items in this collection will therefore not be reflected in the database.</summary>
		[TypeContainedAttribute(typeof(CrewPolicyAssignmentEntity))]
		public virtual EntityCollection<CrewPolicyAssignmentEntity> CrewPolicyAssignments
		{
			// The getter creates the collection on first access. "CrewPolicyStatu" is the name of
			// the back-reference on each assignment.
			get	{ return GetOrCreateEntityCollection<CrewPolicyAssignmentEntity, CrewPolicyAssignmentEntityFactory>("CrewPolicyStatu", true, false, ref _crewPolicyAssignments); }
		}

		/// <summary>Gets the hierarchy type this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyStatuEntity; }
		}
		#region Custom Entity Code

        /// <summary>Called when the entity has been initialized.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        public new event EventHandler ValidationChanged;

        /// <summary>
        /// If not all related entity errors are attached as known errors then we need to maintain his flag
        /// esp. for asynch fetch the default state should be false.
        /// </summary>
        public bool IsValidEntity { get { return _isValid; } set { if(_isValid != value) { _isValid = value; if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty); } } }
        private bool _isValid;

        /// <summary>
        /// Rules only add field errors and never clear them, so an error set by an earlier call
        /// stays until something else removes it. With no rules registered, the result depends only
        /// on errors already present.
        /// </summary>
        public bool ValidateThis()
        {           
            foreach (var rules in _validationRules)
            {
                var result = rules.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    // A rule returning null or an empty string counts as passing, and any other
                    // text becomes the error for the field named by its key.
                    SetEntityFieldError(rules.Key, result, false);
                    OnPropertyChanged(rules.Key);                
                }
            }

            // Validity counts every field error, including those not made by this loop; a null
            // error map counts as valid.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

	    /// <summary>
	    /// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
	    /// UpdatedBy or UpdatedOn is stamped. None of the field names registered in
	    /// SetupCustomPropertyHashtables end this way, so for those fields this loop changes
	    /// nothing.
	    /// </summary>
	    private void SetAuditFields()
        {
            var service = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldname in Fields.GetFieldNames())
            {
                // Created fields are stamped only on insert, while the Updated fields below are
                // stamped on every save, including the first one.
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps whatever value it
                        // already held instead of being set to null.
                        if (service.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = service.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is the server's local time, not UTC.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (service.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = service.GetCurrentUser().UserId;
                    }
                }
                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }


        public bool ByPassAutoAuditing { get; set; }
        /// <exception cref="ORMEntityValidationException"/>
        protected override void OnBeforeEntitySave()
        {
            // The steps run in a fixed order: audit fields are stamped first so validation sees
            // them, validation throws before any key is made, and a key is generated only for an
            // entity that passed validation.
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {                
                SetAuditFields();
            }

            // ValidateThis also counts errors set earlier through SetRelatedEntityFieldError or
            // the base class, so a save can fail with no rule in _validationRules failing.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();

                // Each field error is placed on its own line after the fixed message, so two
                // failing fields give the message followed by two separate lines.
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                        
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            if (IsNew)
            {
                // A key is generated only for a new entity with a single string key column whose
                // value is still null. An empty string is not null and is saved as it is, and
                // composite or non-string keys are never filled here.
                if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator service = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                        // The generator decides whether this entity takes a standard identifier.
                        // If it does not, the key stays null and the save goes on without one.
                        if (service.IsEvraToStandardIdentifier(this))
                        {
                            var id = service.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = id;
                        }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {            
            // The false argument is passed through as in ValidateThis. The error stays in the
            // field error map, so the next ValidateThis and save see it.
            SetEntityFieldError(fieldname, result, false);            
            OnPropertyChanged(fieldname);            
        }

		#endregion
	}
}
