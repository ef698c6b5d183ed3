///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.2
// Code works with (any of): 
//                __   Adapter   -   Projection   -   VarioSL
// Database Type: SQL Server
// Database Driver Type: Microsoft SqlClient Driver
// Database Version: 2008R2+
//

///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Data.SqlTypes;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetWagesScaleType'.</summary>
	[Serializable]
	public class BudgetWagesScaleTypeEntity : CommonEntityBase
	{
		private EntityCollection<BudgetCrwAssumpWageScaleTypesHdrEntity> _budgetCrwAssumpWageScaleTypesHdrs;
		private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	    private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Statics

		static BudgetWagesScaleTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public BudgetWagesScaleTypeEntity():base("BudgetWagesScaleTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetWagesScaleTypeEntity(IEntityFields2 fields):base("BudgetWagesScaleTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetWagesScaleTypeEntity</param>
		public BudgetWagesScaleTypeEntity(IValidator validator):base("BudgetWagesScaleTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="bwtId">PK value for BudgetWagesScaleType which data should be fetched into this BudgetWagesScaleType object</param>
		public BudgetWagesScaleTypeEntity(System.String bwtId):base("BudgetWagesScaleTypeEntity")
		{
			InitClassEmpty(null, null);
			this.BwtId = bwtId;
		}

		/// <summary> CTor</summary>
		/// <param name="bwtId">PK value for BudgetWagesScaleType which data should be fetched into this BudgetWagesScaleType object</param>
		/// <param name="validator">The custom validator object for this BudgetWagesScaleTypeEntity</param>
		public BudgetWagesScaleTypeEntity(System.String bwtId, IValidator validator):base("BudgetWagesScaleTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.BwtId = bwtId;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Required for Dependency Injection </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

#if !CF
		/// <summary> Required for Binary Serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetWagesScaleTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._budgetCrwAssumpWageScaleTypesHdrs = (EntityCollection<BudgetCrwAssumpWageScaleTypesHdrEntity>)info.GetValue("_budgetCrwAssumpWageScaleTypesHdrs", typeof(EntityCollection<BudgetCrwAssumpWageScaleTypesHdrEntity>));
	
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}
#endif


		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a 
		/// one-on-one related entity property, for the entities which are in a hierarchy, the related entity is set onto the top-most entity of the hierarchy.
		/// The top-most entity of the hierarchy is retrieved and based on this one the action is performed. When the related entity is set, it will always
		/// be set on the top-most entity in the hierarchy.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetCrwAssumpWageScaleTypesHdrs":
					((CollectionCore<BudgetCrwAssumpWageScaleTypesHdrEntity>)this.BudgetCrwAssumpWageScaleTypesHdrs).Add((BudgetCrwAssumpWageScaleTypesHdrEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for?the specified field of type Entity. As one field can have more than one relation the relation to the actual entity can be filtered on on PK/FK fields.</summary>
		/// <returns>Found relation(s)/RelationCollection instance</returns>
		/// <remarks>Some fields in the Fields list don't represent a real database field, like EntityType and IsNew.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for?the specified field of type Entity. As one field can have more than one relation the relation to the actual entity can be filtered on on PK/FK fields.</summary>
		/// <returns>Found relation(s)/RelationCollection instance</returns>
		/// <remarks>Some fields in the Fields list don't represent a real database field, like EntityType and IsNew.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetCrwAssumpWageScaleTypesHdrs":
					toReturn.Add(BudgetWagesScaleTypeEntity.Relations.BudgetCrwAssumpWageScaleTypesHdrEntityUsingBwtId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null,
		/// it return if this entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a 
		/// one-on-one or many-to-one related entity, it will set it. If the propertyname is not recognized, the name is passed to the base, where it will
		/// be again checked to be the name of the backing field for the property (e.g. "_customer") which could also lead to the resolution of the proper
		/// related entity. If the name is not recognized it will throw.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpWageScaleTypesHdrs":
					((CollectionCore<BudgetCrwAssumpWageScaleTypesHdrEntity>)this.BudgetCrwAssumpWageScaleTypesHdrs).Add((BudgetCrwAssumpWageScaleTypesHdrEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the name specified to null. If the property name specified is recognized as a 
		/// one-on-one or many-to-one related entity, it will set it. If the propertyname is not recognized, the name is passed to the base, where it will
		/// be again checked to be the name of the backing field for the property (e.g. "_customer") which could also lead to the resolution of the proper
		/// related entity. If the name is not recognized it will throw.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity that it has been reset.</param>
		/// <remarks>Used by EntityCollection(T).Remove()</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpWageScaleTypesHdrs":
                    this.PerformRelatedEntityRemoval(this.BudgetCrwAssumpWageScaleTypesHdrs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on (the entities referred to by this entity's FK fields.</summary>
		/// <returns>List of entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity (as in: this entity is the 'principal' and the returned entities are the 'foreign key' holders.</summary>
		/// <returns>List of entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetCrwAssumpWageScaleTypesHdrs);
			return toReturn;
		}
		
#if !CF
		/// <summary>Gets the info for binary serialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_budgetCrwAssumpWageScaleTypesHdrs", ((_budgetCrwAssumpWageScaleTypesHdrs!=null) && (_budgetCrwAssumpWageScaleTypesHdrs.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpWageScaleTypesHdrs:null);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Gets all relations of this entity type.</summary>
		/// <returns>A list of the relations of this entity type.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetWagesScaleTypeRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>an expression usable in a relation to filter PKs in this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpWageScaleTypesHdrs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpWageScaleTypesHdrFields.BwtId, null, ComparisonOperator.Equal, this.BwtId));
			return bucket;
		}
  
		/// <summary>Creates a new IEntityFactory2 instance, which is used by the entity base class to create new entity objects, for example used in prefetch path fetches.</summary>
		/// <returns>A new EntityFactory instance of the type specific for the actual entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetWagesScaleTypeEntityFactory));
		}

		/// <summary>Fills the queue, used by the base class, with all the next level related entities of this entity class, for the member entity collections</summary>
		/// <param name="collectionsQueue">List of entity collections in queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._budgetCrwAssumpWageScaleTypesHdrs);
		}
		
		/// <summary>Gets the queued collection from the queue passed in. The queue passed in should be the same as the queue passed in with AddToMemberEntityCollectionsQueue.</summary>
		/// <param name="collectionsQueue">List of entity collections in queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._budgetCrwAssumpWageScaleTypesHdrs  = (EntityCollection<BudgetCrwAssumpWageScaleTypesHdrEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if the entity has any populated collections (with data) which are mapped as a member variable, not as a property (so no lazy loaded references)</summary>
		/// <returns>true if this entity has any childs in any member entity collection</returns>
		/// <remarks>Can be used together with CreateMemberEntityCollectionsQueue to apply all filters set before fetch in an exclude handling routine for example.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._budgetCrwAssumpWageScaleTypesHdrs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a collection of all queues registered inside this object and used as member entity collections inside this object</summary>
		/// <param name="collectionsQueue">List of entity collections in queue.</param>
		/// <param name="requiredQueue">List of bool values which signal for each of the entity collections if it's required for fetch</param>
		/// <returns>a list of entity collections</returns>
		/// <remarks>Use field switches to switch member collections to null for fetch filtering</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpWageScaleTypesHdrEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleTypesHdrEntityFactory))) : null));
		}

		/// <summary>Creates a dictionary with entity collections which contain the related entities</summary>
		/// <returns>Dictionary with per Type (key) a collection of instances of this type</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetCrwAssumpWageScaleTypesHdrs", this._budgetCrwAssumpWageScaleTypesHdrs);
			return toReturn;
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BwtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BwtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BwtDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BwtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BwtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BwtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static BudgetWagesScaleTypeRelations Relations
		{
			get	{ return new BudgetWagesScaleTypeRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpWageScaleTypesHdr' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpWageScaleTypesHdrs
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<BudgetCrwAssumpWageScaleTypesHdrEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleTypesHdrEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpWageScaleTypesHdrs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetWagesScaleTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleTypesHdrEntity, 0, null, null, null, null, "BudgetCrwAssumpWageScaleTypesHdrs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The BwtCreatedBy property of the Entity BudgetWagesScaleType</summary>
		public virtual System.String BwtCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetWagesScaleTypeFieldIndex.BwtCreatedBy, true); }
			set	{ SetValue((int)BudgetWagesScaleTypeFieldIndex.BwtCreatedBy, value); }
		}

		/// <summary> The BwtCreatedOn property of the Entity BudgetWagesScaleType</summary>
		public virtual Nullable<System.DateTime> BwtCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetWagesScaleTypeFieldIndex.BwtCreatedOn, false); }
			set	{ SetValue((int)BudgetWagesScaleTypeFieldIndex.BwtCreatedOn, value); }
		}

		/// <summary> The BwtDesc property of the Entity BudgetWagesScaleType</summary>
		public virtual System.String BwtDesc
		{
			get { return (System.String)GetValue((int)BudgetWagesScaleTypeFieldIndex.BwtDesc, true); }
			set	{ SetValue((int)BudgetWagesScaleTypeFieldIndex.BwtDesc, value); }
		}

		/// <summary> The BwtId property of the Entity BudgetWagesScaleType</summary>
		public virtual System.String BwtId
		{
			get { return (System.String)GetValue((int)BudgetWagesScaleTypeFieldIndex.BwtId, true); }
			set	{ SetValue((int)BudgetWagesScaleTypeFieldIndex.BwtId, value); }
		}

		/// <summary> The BwtUpdatedBy property of the Entity BudgetWagesScaleType</summary>
		public virtual System.String BwtUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetWagesScaleTypeFieldIndex.BwtUpdatedBy, true); }
			set	{ SetValue((int)BudgetWagesScaleTypeFieldIndex.BwtUpdatedBy, value); }
		}

		/// <summary> The BwtUpdatedOn property of the Entity BudgetWagesScaleType</summary>
		public virtual Nullable<System.DateTime> BwtUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetWagesScaleTypeFieldIndex.BwtUpdatedOn, false); }
			set	{ SetValue((int)BudgetWagesScaleTypeFieldIndex.BwtUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetWagesScaleType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetWagesScaleTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetWagesScaleTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetCrwAssumpWageScaleTypesHdrEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpWageScaleTypesHdrEntity))]
		public virtual EntityCollection<BudgetCrwAssumpWageScaleTypesHdrEntity> BudgetCrwAssumpWageScaleTypesHdrs
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpWageScaleTypesHdrEntity, BudgetCrwAssumpWageScaleTypesHdrEntityFactory>("BudgetWagesScaleType", true, false, ref _budgetCrwAssumpWageScaleTypesHdrs);	}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetWagesScaleTypeEntity; }
		}
		#endregion

		#region Included Code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs when the validation flag is changed due to a related entity or a property on this entity changing.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets and sets the flag signalling if the entity is valid. This flag is updated when the entity changes (properties or related entity changes).
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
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

		/// <summary>
		/// Validates the current entity instance and returns true when the entity is valid, false otherwise.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach( var fieldName in this.Fields.GetFieldNames())
			{
				// Audit Fields required only when saving.
				// There are some ValidCheck methods which are validating before Insert so These audit fields wont be needed
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Boolean switch which prevents automatic calals to SetAuditFields when set to True.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var sb = new StringBuilder(); ;
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(fieldError.Value); 
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "+ System.Environment.NewLine + sb.ToString(), this);
			}

			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string newPkVal = primaryKeyGenerator.GeneratePrimaryKey(this);
								// Set the next available PK
								this.PrimaryKeyFields[0].CurrentValue = newPkVal;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Call this method *only* in RIA support classes (Metadata files) to set an error message against a specific field after validation.
		/// It gives the correct result (IsValidEntity != null etc).
		/// In EntityValidator classes, use the regular "SetEntityFieldError" method and not this.
		/// </summary>
		/// <param name="fieldname">Field Name</param>
		/// <param name="result">Error Message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		
		#region Custom Entity code
		
		/// <summary>META data subclass which holds the metadata element names in a type safe manner.</summary>
		public static new class MemberNames
		{
			/// <summary>Element name for navigation property BudgetCrwAssumpWageScaleTypesHdrs</summary>
			public static readonly string BudgetCrwAssumpWageScaleTypesHdrs = "BudgetCrwAssumpWageScaleTypesHdrs";
		}
		#endregion
	}
}
