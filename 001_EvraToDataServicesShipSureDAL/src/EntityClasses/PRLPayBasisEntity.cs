///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLPayBasis'.<br/><br/></summary>
	[Serializable]
	public class PRLPayBasisEntity : CommonEntityBase
		
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity> _crewContractDetails;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

				/// <summary>Initializes the <see cref="PRLPayBasisEntity"/> class.</summary>
		static PRLPayBasisEntity()
		{
			// Filled once per type; every field name listed later gets an empty table, so lookups
			// by these names find an entry.
			SetupCustomPropertyHashtables();
		}

		#region Onsave Rules
        
        private bool _isValid;
        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on an actual change, so repeated validation with the same
                // outcome raises nothing.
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

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule returns an error text, or null/empty when the field passes; only failing
            // rules write an error, so a passing rule does not clear an error already stored for
            // its key. With no rules registered the loop does nothing and validity depends only on
            // existing errors.
            foreach (var item in _validationRules)
            {
                var r = item.Value();
                if (!String.IsNullOrEmpty(r))
                {
                    // The key is used both as the field name for the error and as the property
                    // name raised below, so a rule key must match a property name for bound UI to
                    // show the message.
                    SetEntityFieldError(item.Key ,r, false);
                    OnPropertyChanged(item.Key);
                }
            }
            // Validity is read from the accumulated per-field error store, not only from this
            // pass, so errors set earlier (for example through SetRelatedEntityFieldError) keep
            // the entity invalid even when every rule here returns empty.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        #endregion
		public PRLPayBasisEntity():base("PRLPayBasisEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the Fields object for this entity</param>
		public PRLPayBasisEntity(IEntityFields2 fields):base("PRLPayBasisEntity")
		{
			InitClassEmpty(null, fields);
		}

	    /// <summary>CTor</summary>
		/// <param name="validator">The validator object for this PRLPayBasisEntity</param>
		public PRLPayBasisEntity(IValidator validator):base("PRLPayBasisEntity")
		{
			InitClassEmpty(validator, null);
		}
				/// <summary>CTor</summary>
		/// <param name="pbsId">PK value for PRLPayBasis which data should be fetched into this PRLPayBasis object</param>
		public PRLPayBasisEntity(System.String pbsId):base("PRLPayBasisEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch; no data is loaded here.
			this.PbsId = pbsId;
		}

				/// <summary>CTor</summary>
		/// <param name="pbsId">PK value for PRLPayBasis which data should be fetched into this PRLPayBasis object</param>
		/// <param name="validator">The custom validator object for this PRLPayBasisEntity</param>
		public PRLPayBasisEntity(System.String pbsId, IValidator validator):base("PRLPayBasisEntity")
		{
			InitClassEmpty(validator, null);
			this.PbsId = pbsId;
		}

			
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLPayBasisEntity(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
			// This must mirror the check in GetObjectData: in Fast mode the collection is not in
			// the stream, and reading it would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewContractDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>)info.GetValue("_crewContractDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>));
			
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// Adding to the collection routes the detail through the getter, creating the
				// collection if needed; unknown names go to the partial hook.
				case "CrewContractDetails":
					this.CrewContractDetails.Add((CrewContractDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of the Field within this entity which points to another entity. If the field points to more than one entity, more than one RelationCollection will be returned.</summary>
		/// <param name="fieldName">Name of the fieldname for which the relations have to be retrieved</param>
		/// <returns>RelationCollection with relation objects which apply for this fieldname as a fieldname</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of the Field within this entity which points to another entity. If the field points to more than one entity, more than one RelationCollection will be returned.</summary>
		/// <param name="fieldName">Name of the fieldname for which the relations have to be retrieved</param>
		/// <returns>RelationCollection with relation objects which apply for this fieldname as a fieldname</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContractDetails":
					toReturn.Add(PRLPayBasisEntity.Relations.CrewContractDetailEntityUsingPbsId);
					break;

				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Checks if the relation mapping for the property with the name specified indicates the relateend is a one to one relation. 
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is one-to-one.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist, so the count stays zero and the default always defers to
			// the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{	
				default:
					if(numberOfOneWayRelations == 0)
					{
						return base.CheckOneWayRelations(propertyName);
					}
					break;
			}
			return false;
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContractDetails":
					this.CrewContractDetails.Add((CrewContractDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContractDetails":
					this.PerformRelatedEntityRemoval(this.CrewContractDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the list of dependent entities, which are the entities which have to be persisted BEFORE this entity. This is the case for entities which depend on this entity, but the relation is defined on their side. This method is needed to be able to save 'dependent' entities which have new related entities as well. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the list of dependent entities, which are the entities which have to be persisted AFTER this entity. This is the case for entities which are depending on this entity. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewContractDetails);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it has items and the entity is not marked for
				// deletion; otherwise null is stored, and the deserializing constructor reads it
				// back as null.
				info.AddValue("_crewContractDetails", ((_crewContractDetails!=null) && (_crewContractDetails.Count>0) && !this.MarkedForDeletion)?_crewContractDetails:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLPayBasisRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the filter and relation information to fetch the entities of type 'CrewContractDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters detail rows whose PbsId equals this key; on a new entity with no key
			// yet the value is null, so the filter cannot match rows by key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractDetailFields.PbsId, null, ComparisonOperator.Equal, this.PbsId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(PRLPayBasisEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue and dequeue order must match the base class, base first, so each collection
			// pairs with the right slot.
			collectionsQueue.Enqueue(this._crewContractDetails);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewContractDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated here, since only
			// null is checked.
			toReturn |=(this._crewContractDetails != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per member collection, after the base class has taken
			// its own; a false flag queues null instead of a new collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? (IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CrewContractDetailEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. Only the related data which is stored in member variables of this entity is returned. </summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContractDetails", _crewContractDetails);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the lookup table for custom properties with custom data. If the entity contains new enum types (enum fields) fill this method with 
		/// the lookup hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbsDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbsPortage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbsUpdatedOn", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLPayBasisEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Given fields are used as they are; otherwise a fresh empty set is created, making
			// the entity new.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
	

			OnInitialized();
		}

		/// <summary>Initializes the member collections and sub-entities of this instance.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		#region Custom Property Hashtables Setup		
		/// <summary> Gets the relations collection belonging to this type.</summary>
		public static PRLPayBasisRelations Relations { get { return new PRLPayBasisRelations(); } }

		/// <summary>lookup hashtable for custom properties</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary>Returns a prefetch path element which can be used to eager fetch related entities in a prefetch path.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractDetails
		{
			// Uses the first relation for CrewContractDetails, which GetRelationsForField always
			// returns for that name; 1184 matches LLBLGenProEntityTypeValue.
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContractDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayBasisEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, 0, null, null, null, null, "CrewContractDetails", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));	}
		}

		/// <summary>Creates a new PRLPayBasisEntity.MemberNames instance</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewContractDetails</summary>
			public static readonly string CrewContractDetails = "CrewContractDetails";
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }
		
		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		
		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }
		#endregion

		/// <summary>The PbsDescription property of the Entity PRLPayBasis</summary>
		public virtual System.String PbsDescription
		{
			// Field indexes 0 to 4 follow the order of the field definitions; changing one index
			// without the others reads the wrong column.
			get { return (System.String)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary>The PbsId property of the Entity PRLPayBasis</summary>
		public virtual System.String PbsId
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary>The PbsPortage property of the Entity PRLPayBasis</summary>
		public virtual System.Boolean PbsPortage
		{
			get { return (System.Boolean)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary>The PbsUpdatedBy property of the Entity PRLPayBasis</summary>
		public virtual System.String PbsUpdatedBy
		{
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary>The PbsUpdatedOn property of the Entity PRLPayBasis</summary>
		public virtual System.DateTime PbsUpdatedOn
		{
			get { return (System.DateTime)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewContractDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(CrewContractDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity> CrewContractDetails
		{
			// The collection is created on first access, so this getter never returns null, but it
			// holds nothing until it is fetched or filled.
			get { return GetOrCreateEntityCollection<CrewContractDetailEntity, CrewContractDetailEntityFactory>("PRLPayBasi", true, false, ref _crewContractDetails);	}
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
		
		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayBasisEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Custom Entity code

		/// <summary>
		/// Gets a value indicating whether [by pass automatic auditing value].
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [by pass automatic auditing value]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		#region  Audit Function

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator at save time, so a locator
			// must be configured before any save or this throws.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in ((IEntityFieldsCore)this.Fields).GetFieldNames())
			{
				// Created fields are stamped only on new entities; Updated fields are stamped on
				// every save. This entity has only PbsUpdatedBy and PbsUpdatedOn, so only the
				// second block applies to it.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than
						// overwriting it with null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local time, and it is read separately for each field, so
						// two stamped fields in one save can differ slightly.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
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
		#endregion

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips the user and time stamp, so values set by the
			// caller on the audit fields are saved as they are.
			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// Validation runs after the audit stamp, so rule delegates see the stamped
			// UpdatedBy/UpdatedOn values; a failure throws before any key is generated, leaving a
			// new entity's key null for a retry.
			if (!ValidateThis())
			{
				// Changed _isvalid value thus publishing the event to the UI to refresh the UI
				var errors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var r in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(r.Value);
					}

				}

				// The message joins every stored field error, each on its own line; the exception
				// aborts the save, so nothing after this point runs for an invalid entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			if (IsNew)
			{
				// A key is generated only for a new entity whose single primary key is a string
				// still unset; a caller-supplied PbsId is kept, and composite or non-string keys
				// are left alone.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{

						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var temporaryPrimaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier; when it does not, the key stays null and the save
							// proceeds with it that way.
							if (temporaryPrimaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = temporaryPrimaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the validation error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets other code record an error against a field of this entity; ValidateThis will
            // then report it invalid until the error is cleared.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
		#endregion
	}
}
