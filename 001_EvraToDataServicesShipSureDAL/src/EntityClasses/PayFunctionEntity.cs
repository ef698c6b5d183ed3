using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PayFunction'.<br/><br/></summary>
	[Serializable]
	public class PayFunctionEntity : CommonEntityBase
	{
		private EntityCollection<CompanyBankEntity> _companyBanks;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;


		#region Statics

		static PayFunctionEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public PayFunctionEntity():base("PayFunctionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PayFunctionEntity(IEntityFields2 fields):base("PayFunctionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PayFunctionEntity</param>
		public PayFunctionEntity(IValidator validator):base("PayFunctionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pafId">PK value for PayFunction which data should be fetched into this PayFunction object</param>
		public PayFunctionEntity(System.String pafId):base("PayFunctionEntity")
		{
			InitClassEmpty(null, null);
			PafId = pafId;
		}

		/// <summary> CTor</summary>
		/// <param name="pafId">PK value for PayFunction which data should be fetched into this PayFunction object</param>
		/// <param name="validator">The custom validator object for this PayFunctionEntity</param>
		public PayFunctionEntity(System.String pafId, IValidator validator):base("PayFunctionEntity")
		{
			InitClassEmpty(validator, null);
			PafId = pafId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PayFunctionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_companyBanks = (EntityCollection<CompanyBankEntity>)info.GetValue("_companyBanks", typeof(EntityCollection<CompanyBankEntity>));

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
				case "CompanyBanks":
					this.CompanyBanks.Add((CompanyBankEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations for this entity.</param>
		/// <returns>RelationCollection with the relations the entity has for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations for this entity.</param>
		/// <returns>RelationCollection with the relations the entity has for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CompanyBanks":
					toReturn.Add(PayFunctionEntity.Relations.CompanyBankEntityUsingCmbCompType);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether the logic that will check for circular deletion logic should still marked involved entities as being visted. This is true if there are still OTM/M:1 entities to process which can lead to more entities with will be deleted. This property will be set to false if there are no more relations left to follow. This situation can occur when a not nullable 1:1 relation is present, for example.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if an entity deleted can lead to more entities being deleted elsewhere. false if the deletion is at an end for this path.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsLeft = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfRelationsLeft > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		/// <remarks>Used by set related entity logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CompanyBanks":
					this.CompanyBanks.Add((CompanyBankEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by set related entity logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CompanyBanks":
					base.PerformRelatedEntityRemoval(this.CompanyBanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines which entities are related to this entity because they will be deleted too, because of m:1 or 1:1 relations with no referential integrity enforcement in the db (so the db doesn't delete them)</summary>
		/// <returns>List with entities to delete too.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Determines which entities are related to this entity because they have to be deleted to get rid of this entity. (they have an FK to this entity)</summary>
		/// <returns>List with entities to delete first before deleting this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with all the EntityCollections in the hierarchy which are stored as members in this object.</summary>
		/// <returns>List with IEntityCollection2 objects stored in member variables of this instance.</returns>
			protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
				toReturn.Add(CompanyBanks);
			return toReturn;
		}

#if !CF
		/// <summary>Adds the members of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_companyBanks", ((_companyBanks!=null) && (_companyBanks.Count>0) && !this.MarkedForDeletion)?_companyBanks:null);
			}
			// Entities in hierarchies have to serialize their base entities first. 
			// This ensures that when deserializing, the base entities are deserialized first. This is necessary because deserialization
			// code calls MemberwiseClone on the clone of the base entity to avoid having to deserialize all members again.
			// For this to work, the clone of the base entity, which is used as the source object for the MemberwiseClone, must
			// be completely filled with data. This is why we can't serialize first (and then deserialize) per instance.
			base.GetObjectData(info, context);
		}
#endif

		/// <summary> Gets a list with all entity relations supported by this entity type. Note: unidirectional OtO relations are not included, only
		/// related info for the current entityt yype is included.</summary>
		/// <returns>List with IEntityRelation elements</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PayFunctionRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of this entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyBanks()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyBankFields.CmbCompType, null, ComparisonOperator.Equal, this.PafId));
			return toReturn;
		}


#region Custom Entity code
/// <summary>Initializes the entity factory based on the type of entity this factory is for.</summary>
/// <returns>Initialized IEntityFactory2 object.</returns>
protected override IEntityFactory2 CreateEntityFactory()
{
	return EntityFactoryCache2.GetEntityFactory(typeof(PayFunctionEntityFactory));
}

		/// <summary>Adds the member entity collections queue with its elements.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._companyBanks);
		}

		/// <summary>Gets from the member entity collections queue with its elements.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._companyBanks = (EntityCollection<CompanyBankEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Gets a value indicating whether [the member entity collections are populated].</summary>
		/// <returns>
		///   <c>true</c> if [the member entity collections are populated]; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._companyBanks != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CompanyBankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyBankEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with fieldnames of related properties that have been changed by this entity.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CompanyBanks", this._companyBanks);
			return toReturn;
		}
		/// <summary>
		/// Initializes the Class Members
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Set up custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PafDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PafId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PayFunctionEntity</param>
		/// <param name="fields">(OPTIONAL) Fields object. The new entity will use this object as its Fields object. Pass null, if the entity should create the fields object.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Gets the relations collection with all the relations this entity type has.</summary>
		public static PayFunctionRelations Relations
		{
			get	{ return new PayFunctionRelations(); }
		}
		/// <summary>Gets collection of all custom properties that are customized in the entityDefinition</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyBanks' for this entity.</summary>
		/// <remarks>Used for fluent prefetch path generation.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCompanyBanks
		{
			get { return new PrefetchPathElement2(new EntityCollection<CompanyBankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyBankEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyBanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayFunctionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyBankEntity, 0, null, null, null, null, "CompanyBanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a value indicating whether this entity has a subtype as its actual type, false otherwise. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets custom property hashtable which should be applied to the type described by this element</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PayFunctionEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of the type described by the field definitions.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PayFunctionEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the PafDesc property of the Entity PayFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayFunction"."PayDesc"<br/>Table field type characteristics (type, precision, scale, length): NChar, , , 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String PafDesc
		{
			get { return (System.String)GetValue((int)PayFunctionFieldIndex.PafDesc, true); }			
			set	{ SetValue((int)PayFunctionFieldIndex.PafDesc, value); }
		}

		/// <summary> Gets / sets the value of the PafId property of the Entity PayFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayFunction"."PayId"<br/>Table field type characteristics (type, precision, scale, length): NChar, , , 1<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String PafId
		{
			get { return (System.String)GetValue((int)PayFunctionFieldIndex.PafId, true); }			
			set	{ SetValue((int)PayFunctionFieldIndex.PafId, value); }
		}

		/// <summary> Gets / sets the value of the Rowguid property of the Entity PayFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayFunction"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, , , 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PayFunctionFieldIndex.Rowguid, true); }			
			set	{ SetValue((int)PayFunctionFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CompanyBankEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection will be lazy loaded, meaning that it will be fetched when you try to access it.</summary>
		[TypeContainedAttribute(typeof(CompanyBankEntity))]
		public virtual EntityCollection<CompanyBankEntity> CompanyBanks
		{
			get { return GetOrCreateEntityCollection<CompanyBankEntity, CompanyBankEntityFactory>("PayFunction", true, false, ref _companyBanks); }
		}

		/// <summary>Gets the inheritance hierarchy type this entity is a part of. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayFunctionEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event which is raised as part of Entity framework validation related logic.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>Tracks if the Entity is Valid as per the Entity framework validation.</summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;
					if (this.ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}

			}
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Execute validation as per the Entity validation rules. Returns true if the entity is valid, false otherwise.</summary>
		public bool ValidateThis()
		{
			foreach (var row in _validationRules)
			{
				var result = row.Value();

				// If the result isn't empty, there is a validation error.
				if (!string.IsNullOrEmpty(result))
				{
					// Set an error on the UI datafranework and notify the view and controllers that validation is complete.
					SetEntityFieldError(row.Key, result, false);
					OnPropertyChanged(row.Key);
				}
			}

			// Because all validation through the entity framework is processed through the same call, DataErrorInfoErrorsPerField
			// now contains the complete list of validation issues. Pass that through to determine if there are issues detected.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			
			return IsValidEntity;
		}

		/// <summary>Perform logic for the audit fields on this entity.</summary>
		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// if the field is new, and the user service has a user in context, setup the CreatedBy to be the user id from the context.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					// Always perform logic on the CreatedOn field for new records, regardless of user context.
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					// if the field is the updated by, and the user service has a user in context, setup the UpdatedBy to be the user id from the context.
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					// Always perform logic on the UpdatedOn field for every save, regardless of user context.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Used to prevent the auditing rules from executing on save. This is useful in unit testing and in situations where many updates need to be applied at once
		/// and where the audit fields should not be updated.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Content in this method is executed just before the entity is actually saved. Validation logic should be included at this point to give validation 
		/// logic the opportunity to cancel the save operation if needed.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var errorDetail = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var row in DataErrorInfoErrorsPerField)
					{
						errorDetail.Append(Environment.NewLine);
						errorDetail.Append(row.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + 
					Environment.NewLine + errorDetail, this);
			}

			if (this.IsNew)
			{
				// Determine is the entity has a primary key field of type 'string'.
				// If the primary key is an identifier, type string, and the field isn't assigned
				// then attempt to generate a new primary key value after matching the context against the primary key service naming standard.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyValue = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}

					}
				}
			}
		}
        public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


        /// <summary>Member names class, to get intellisense support on member names when using the ORM code in queries for example</summary>
		public static class MemberNames
		{
			/// <summary>Member name CompanyBanks</summary>
			public static readonly string CompanyBanks = "CompanyBanks";

        }
    }
}
