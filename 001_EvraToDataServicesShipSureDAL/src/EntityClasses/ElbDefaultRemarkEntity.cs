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
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Elb_DefaultRemark'.<br/><br/></summary>
	[Serializable]
	public class ElbDefaultRemarkEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookDetailEntity> _elbLogBookDetails;

// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        // __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;		
		private bool _isValid;


		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ElbDefaultRemarkEntity()
		{
			// The static dictionaries are built once per type, before any instance exists, so the
			// custom property getters never return null.
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// This maps a field name to a rule that returns an error message, or null or empty when
		/// the field is valid. Nothing in this class adds entries, so ValidateThis only reports
		/// errors stored by other means unless rules are added here.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>CTor</summary>
		public ElbDefaultRemarkEntity():base("ElbDefaultRemarkEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object. This parameter is required.</param>
		/// <remarks>Used by DataAccessAdapter to create entity objects.</remarks>
		public ElbDefaultRemarkEntity(IEntityFields2 fields):base("ElbDefaultRemarkEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ElbDefaultRemarkEntity</param>
		public ElbDefaultRemarkEntity(IValidator validator):base("ElbDefaultRemarkEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="edrId">Input parameter for Primary key field EdrId of Entity</param>
		public ElbDefaultRemarkEntity(System.String edrId):base("ElbDefaultRemarkEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so it goes through SetValue like a normal field
			// change and is not stamped as a fetched value.
			this.EdrId = edrId;
		}
				
		/// <summary>CTor</summary>
		/// <param name="edrId">Input parameter for Primary key field EdrId of Entity</param>
		/// <param name="validator">The custom validator object for this ElbDefaultRemarkEntity</param>
		public ElbDefaultRemarkEntity(System.String edrId, IValidator validator):base("ElbDefaultRemarkEntity")
		{
			InitClassEmpty(validator, null);
			this.EdrId = edrId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElbDefaultRemarkEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related collection is not read here because the
			// framework restores it through the collections queue.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._elbLogBookDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookDetailEntity>)info.GetValue("_elbLogBookDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookDetailEntity>));

				// This rebinds the field metadata after the object graph is restored; it must run
				// after the collection has been read.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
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
				case "ElbLogBookDetails":
					this.ElbLogBookDetails.Add((ElbLogBookDetailEntity)entity);
					break;
				default:
					// Names not handled here go to the extension hook, so related properties added
					// in partial code can still be filled by a prefetch.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for a field of type entity or entity collection</summary>
		/// <param name="fieldName">Name of the entity or entity collection field to get the RelationCollection for.</param>
		/// <returns>RelationCollection with the relations for the field, or an empty collection if there are no relations for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations collection for a field of type entity or entity collection</summary>
		/// <param name="fieldName">Name of the entity or entity collection field to get the RelationCollection for.</param>
		/// <returns>RelationCollection with the relations for the field, or an empty collection if there are no relations for the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "ElbLogBookDetails":
					toReturn.Add(Relations.ElbLogBookDetailEntityUsingEdrId);
					break;
			}
		
			return toReturn;
		}


		/// <summary>Determines whether the related entity or entity collection field with the name specified is a one way field, meaning it has no inverse related entity</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if it is a one way related field, otherwise false</returns>
		/// <remarks>Only existing relations are followed. So even if a field is a one-way related field, if no relation is present, false is returned.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations, so the answer for null comes from
					// the base class alone.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field where the IEntityCore instance should be placed.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ElbLogBookDetails":
					this.ElbLogBookDetails.Add((ElbLogBookDetailEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity</param>
		/// <param name="fieldName">Name of the field where the IEntityCore instance should be placed.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ElbLogBookDetails":
					base.PerformRelatedEntityRemoval(this.ElbLogBookDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by fields of this entity which will be persisted. E.g. associated entities with m:1 relations with changed field values, or an 1:1
		/// related entity with changed field values</summary>
		/// <returns>List with entities referenced by fields of this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// none
		
			return toReturn;
		}
		

		/// <summary>Gets a list of all entities referenced by foreign keys in fields of this entity with dependent relations (e.g. 1:1 or 1:n), which will be persisted</summary>
		/// <returns>List with entities referenced by foreign keys in fields of this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// none
		
			return toReturn;
		}		
		

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used by base code, e.g. for refetch purposes.</summary>
		/// <returns>List with all entity collections which are referenced by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ElbLogBookDetails);
		
			return toReturn;
		}




		/// <summary>Performs the serialization process for object graphs</summary> 
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only a non-empty collection is written, and nothing is written if this entity is
				// marked for deletion; on read, a null comes back, which the getter can then
				// recreate.
				info.AddValue("_elbLogBookDetails", ((_elbLogBookDetails != null) && (_elbLogBookDetails.Count > 0) && !this.MarkedForDeletion)?_elbLogBookDetails:null);

			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, as a list of EntityRelation objects.</summary>
		/// <returns>Returns a list of all relations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ElbDefaultRemarkRelations().GetAllRelations();
		}
		
		/// <summary>Creates a bucket object containing the predicates to retrieve the related entities for an entity field of this entity type</summary>
		/// <returns>A ready to use bucket object to execute the field specified with</returns>
		/// <remarks>Only usable with navigator based fetches (on this entity)</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoElbLogBookDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Related detail rows are matched on their EdrId equal to this key; a null EdrId
			// compares with null and matches no rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbLogBookDetailFields.EdrId, null, ComparisonOperator.Equal, this.EdrId));

			return bucket;
		}


		/// <summary>CreateEntityFactory</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ElbDefaultRemarkEntityFactory));
		}




		/// <summary>Adds the member collections to the collections queue (Queue of IEntityCollection), which serves as the collection of "poor-man's" collections.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._elbLogBookDetails);
		}
		/// <summary>Gets the member collections from the collections queue (Queue of IEntityCollection), which serves as the collection of "poor-man's" collections.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match AddToMemberEntityCollectionsQueue, or the wrong
			// collection would be cast here.
			this._elbLogBookDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has datafields set which aren't mapped onto collections (so these are loaded), but are of a type which is
		/// a collection, so should have been of a 1:n related entity. This method is used to determine directions of relations, which aren't always clear, for example in the
		/// case of TargetPerEntity inheritance.</summary>
		/// <returns>true if the instance has datafields which indicate that there are 1:n related entities in those fields, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This checks only that the collection exists, not that it has rows, so reading
			// ElbLogBookDetails once makes this return true.
			toReturn |= this._elbLogBookDetails != null;

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue (Queue of IEntityCollection), which serves as the collection of "poor-man's" collections.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">The array required to represent the required state of the collection.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required flags are read in the same order the collections are enqueued; this
			// entity has one collection, so it takes one flag.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookDetailEntityFactory))) : null);
		}

		/// <summary>Gets the related data of this entity as a dictionary which contains per field of related data the data. If a field is not in the dictionary, the data isn't present (e.g. not fetched).
		/// Otherwise, it contains the related data which can be consumed by e.g. an authorizer.</summary>
		/// <returns>dictionary with per field a value containing the fetched related data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ElbLogBookDetails", _elbLogBookDetails);
		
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
			_fieldsCustomProperties.Add("EdrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RemarksShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RemarksText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ElbDefaultRemarkEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// The fields passed in by the adapter are used as given; only a new, empty entity gets
			// a freshly created field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END	

			OnInitialized();
		}

		#endregion

		#region Class Property Declarations
		/// <summary>Gets the singleton of the RelationFactory to create relations for this entity.</summary>
		/// <remarks>The property is only futile if you're using the SelfServicing code pattern, however it is always generated for consistency's sake.</remarks>
		public static ElbDefaultRemarkRelations Relations
		{
			// A new relations object is created on every call, not cached.
			get	{ return new ElbDefaultRemarkRelations(); }
		}
		
		/// <summary>Gets the custom properties hashtable which is stored per Type. Is empty if not filled with name-value pairs during construction of the entity. Hashtable is the
		/// ealiest base class HashTable implementation, so all values stored in the hashtable are objects.</summary>
		/// <remarks>With inheritance, this method returns the hashtable as defined in the actual leaf class, which means it differs per actual type of the Entity object.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the custom properties hashtables per field, stored per field name in a hashtable. Is an empty hashtable if not filled with values during construction.
		/// The propertynames in the per-field hashtables are the same as the .NET propertynames.</summary>
		/// <remarks>With inheritance, this method returns the hashtable as defined in the actual leaf class, which means it differs per actual type of the Entity object.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		#region Custom Entity code

			#region Class Property Declarations

			public static class MemberNames
			{
				public static readonly string ElbLogBookDetails = "ElbLogBookDetails";
			}
			#endregion
		#endregion

		/// <summary>Gets the custom properties hashtable which is stored per Type.</summary> 
		/// <remarks>With inheritance, this property returns the hashtable as defined in the actual leaf class, which means it differs per actual type of the Entity object.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtables per field, stored per field name in a hashtable.</summary>
		/// <remarks>With inheritance, this property returns the hashtables as defined in the actual leaf class, which means it differs per actual type of the Entity object.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Returns prefetch path element which fetches the related ElbLogBookDetail entities over the 1:n relation</summary>
		public static IPrefetchPathElement2 PrefetchPathElbLogBookDetails
		{
			// Index 0 is valid because GetRelationsForField always returns exactly one relation
			// for this name.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ElbLogBookDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbDefaultRemarkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookDetailEntity, 0, null, null, null, null, "ElbLogBookDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>The EdrId property of the Entity ElbDefaultRemark<br/><br/></summary>
		/// <remarks>Mapped on database field: Elb_DefaultRemark.EDR_ID<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 150<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.String EdrId
		{
			get { return (System.String)GetValue((int)ElbDefaultRemarkFieldIndex.EdrId, true); }
			set	{ SetValue((int)ElbDefaultRemarkFieldIndex.EdrId, value); }
		}

		/// <summary>The RemarksShortCode property of the Entity ElbDefaultRemark<br/><br/></summary>
		/// <remarks>Mapped on database field: Elb_DefaultRemark.REMARKS_SHORT_CODE<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String RemarksShortCode
		{
			get { return (System.String)GetValue((int)ElbDefaultRemarkFieldIndex.RemarksShortCode, true); }
			set	{ SetValue((int)ElbDefaultRemarkFieldIndex.RemarksShortCode, value); }
		}

		/// <summary>The RemarksText property of the Entity ElbDefaultRemark<br/><br/></summary>
		/// <remarks>Mapped on database field: Elb_DefaultRemark.REMARKS_TEXT<br/>
		/// Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String RemarksText
		{
			get { return (System.String)GetValue((int)ElbDefaultRemarkFieldIndex.RemarksText, true); }
			set	{ SetValue((int)ElbDefaultRemarkFieldIndex.RemarksText, value); }
		}

		/// <summary>The Rowguid property of the Entity ElbDefaultRemark<br/><br/></summary>
		/// <remarks>Mapped on database field: Elb_DefaultRemark.ROWGUID<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ElbDefaultRemarkFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbDefaultRemarkFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ElbLogBookDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(ElbLogBookDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookDetailEntity> ElbLogBookDetails
		{
			// The collection is created on first read, so this getter never returns null, but it
			// does allocate one even when nothing was fetched.
			get { return GetOrCreateEntityCollection<ElbLogBookDetailEntity, ElbLogBookDetailEntityFactory>("ElbDefaultRemark", true, false, ref _elbLogBookDetails); }
		}


// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCodeProperties
        // __LLBLGENPRO_USER_CODE_REGION_END
			
		/// <summary>Returns the InheritanceHierarchyType value of this instance. Used by polymorhpic fetches.</summary>
		/// <remarks>Implementation of property required by inheritance.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>Returns true if this instance is a subtype in an inheritance hierarchy</summary>
		/// <remarks>Implementation of property required by inheritance.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
	
		/// <summary>Returns the integervalue of this Type, which identifies the type of the Entity in an inheritance hierarchy.</summary>
		/// <remarks>Implementation of property required by inheritance.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbDefaultRemarkEntity; }
		}


		#endregion	

// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                // The event fires only on a real change of state, so setting the same value twice
                // raises it once.
                if (_isValid != value)
                {
                    _isValid = value;

                    //Fire event
                    if (this.ValidationChanged != null)
                    {
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        
        public bool ValidateThis()
        {
            // Rules run in dictionary order. An empty or null result means the rule passed, and
            // any other string becomes the error text for the field named by the key.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    //This error is added to the data error info list. If the entity is in error. The Dataerrorinfo is not processed by llblgen unless and attempt to save the entity is made.
                    //Using the LLblgen entity feidls error set capability messes with the mandatory field issues, so we need a custom set fields

                    this.SetEntityFieldError(rule.Key, result, false);
                    // Raising the change for the field lets bound views show the new error without
                    // waiting for a save.
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity comes from the per-field error store as a whole and not only from this
            // pass, so an error left by an earlier call or by SetRelatedEntityFieldError keeps the
            // entity invalid. An entity with no rules and no stored errors counts as valid.
            IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            // The current user service is resolved at save time through the service locator, so a
            // container must be configured before any save or this call fails.
            var _contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped whatever its prefix.
            foreach (var fld in Fields.GetFieldNames())
            {
                // Creation fields are stamped only on the first insert, while update fields are
                // stamped on every save, so an insert gets the same user in both.
                if (IsNew)
                {
                    if(fld.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field unchanged rather than clearing it.
                        // GetCurrentUser is called again for the assignment and is not cached.
                        if(_contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fld].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fld.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC.
                        Fields[fld].CurrentValue = DateTime.Now;
                    }
                }

                if (fld.EndsWith("UpdatedBy"))
                {
                    if (_contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fld].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fld.EndsWith("UpdatedOn"))
                {
                    Fields[fld].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, the save keeps whatever values the caller put in the created/updated fields
        /// instead of stamping the current user and time.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; } = false;

        /// <summary>
        /// Order matters: audit fields are stamped first, then the rules are checked, and the key
        /// is generated last, so an entity that fails validation never takes a key from the key
        /// service.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Trigger application rule validations
            if (!ValidateThis())
            {
                var datsErrorString = new StringBuilder();
                // A rule result is never checked again after it is recorded, so errors set by
                // SetRelatedEntityFieldError or by earlier calls are also listed here.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var err in DataErrorInfoErrorsPerField)
                    {
                        datsErrorString.Append(Environment.NewLine);
                        datsErrorString.Append(err.Value);
                    }
                }

                // Throwing here aborts the save. The message lists every per-field error, each on
                // its own line, after a fixed lead-in.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + datsErrorString.ToString(), this);
            }


            // If Prim key is a string - Generate from harness
            if (IsNew)
            {
                #region Generate Pk
                // A key is generated only for a new entity with exactly one primary key field,
                // typed as string, whose current value is still null; a caller-supplied key is
                // kept as is, and composite or numeric keys are left alone.
                if (PrimaryKeyFields.Count == 1)
                    {
                        if (PrimaryKeyFields[0].DataType == typeof(string))
                        {
                            //Primary key is a string. It is either an user generated field of an identity
                            if (Fields[PrimaryKeyFields[0].Name].CurrentValue == null)
                            {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The key service decides whether this entity follows its standard
                            // identifier scheme; if it does not, the null key is left for the
                            // database or a later step to reject.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var id = primaryKeyGenerator.GeneratePrimaryKey(this);
                                Fields[PrimaryKeyFields[0].Name].CurrentValue = id;
                            }
                            }
                        }
                    }
                    #endregion
                }
            
        }

        /// <summary>
        /// This lets other code put an error on a field of this entity, for example from a related
        /// row; the error counts in the next ValidateThis and stops the save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
		{            
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
                
        }
        // __LLBLGENPRO_USER_CODE_REGION_END
	}
}
