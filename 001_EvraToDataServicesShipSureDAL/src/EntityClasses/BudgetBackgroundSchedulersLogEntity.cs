using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetBackgroundSchedulersLog'.<br/><br/></summary>
	[Serializable]
	public class BudgetBackgroundSchedulersLogEntity : CommonEntityBase
	{
		private BudgetBackgroundSchedulerEntity _budgetBackgroundScheduler;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// Raised when the value of IsValidEntity changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets whether this entity passed its validation rules.
		/// Raises the ValidationChanged event when the value changes.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				if(this._isValid != value)
				{
					this._isValid = value;
					if(this.ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs the registered validation rules of the current entity instance.
		/// Sets a field error for every rule that fails and updates IsValidEntity,
		/// which raises the ValidationChanged event if its value changes.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in this._validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#if !CF
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static BudgetBackgroundSchedulersLogEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endif

		/// <summary> CTor</summary>
		public BudgetBackgroundSchedulersLogEntity():base("BudgetBackgroundSchedulersLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. Beware that it is set by reference.</param>
		public BudgetBackgroundSchedulersLogEntity(IEntityFields2 fields):base("BudgetBackgroundSchedulersLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator instance which will validate the entity when it is saved</param>
		public BudgetBackgroundSchedulersLogEntity(IValidator validator):base("BudgetBackgroundSchedulersLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="bslId">PK value for BudgetBackgroundSchedulersLog which data should be fetched into this BudgetBackgroundSchedulersLog object</param>
		public BudgetBackgroundSchedulersLogEntity(System.String bslId):base("BudgetBackgroundSchedulersLogEntity")
		{
			InitClassEmpty(null, null);
			this.BslId = bslId;
		}

		/// <summary> CTor</summary>
		/// <param name="bslId">PK value for BudgetBackgroundSchedulersLog which data should be fetched into this BudgetBackgroundSchedulersLog object</param>
		/// <param name="validator">The custom validator object for this BudgetBackgroundSchedulersLogEntity</param>
		public BudgetBackgroundSchedulersLogEntity(System.String bslId, IValidator validator):base("BudgetBackgroundSchedulersLogEntity")
		{
			InitClassEmpty(validator, null);
			this.BslId = bslId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetBackgroundSchedulersLogEntity(SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this._validationRules = new Dictionary<string, Func<string>>();
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetBackgroundScheduler = (BudgetBackgroundSchedulerEntity)info.GetValue("_budgetBackgroundScheduler", typeof(BudgetBackgroundSchedulerEntity));
				if(_budgetBackgroundScheduler!=null)
				{
					_budgetBackgroundScheduler.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetBackgroundSchedulersLogRelations Relations
		{
			get { return new BudgetBackgroundSchedulersLogRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBackgroundScheduler' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBackgroundScheduler
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBackgroundSchedulerEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBackgroundScheduler")[0], (int)EntityType.BudgetBackgroundSchedulersLogEntity, (int)EntityType.BudgetBackgroundSchedulerEntity, 0, null, null, null, null, "BudgetBackgroundScheduler", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The BscId property of the Entity BudgetBackgroundSchedulersLog<br/><br/></summary>
		public virtual System.String BscId
		{
			get { return (System.String)GetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BscId, true); }
			set { SetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BscId, value); }
		}

		/// <summary> The BslCreatedBy property of the Entity BudgetBackgroundSchedulersLog<br/><br/></summary>
		public virtual System.String BslCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BslCreatedBy, true); }
			set { SetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BslCreatedBy, value); }
		}

		/// <summary> The BslCreatedOn property of the Entity BudgetBackgroundSchedulersLog<br/><br/></summary>
		public virtual Nullable<System.DateTime> BslCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BslCreatedOn, false); }
			set { SetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BslCreatedOn, value); }
		}

		/// <summary> The BslId property of the Entity BudgetBackgroundSchedulersLog<br/><br/></summary>
		public virtual System.String BslId
		{
			get { return (System.String)GetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BslId, true); }
			set { SetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BslId, value); }
		}

		/// <summary> The BslIsManual property of the Entity BudgetBackgroundSchedulersLog<br/><br/></summary>
		public virtual Nullable<System.Boolean> BslIsManual
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BslIsManual, false); }
			set { SetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BslIsManual, value); }
		}

		/// <summary> The BslLastExecutionTime property of the Entity BudgetBackgroundSchedulersLog<br/><br/></summary>
		public virtual Nullable<System.DateTime> BslLastExecutionTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BslLastExecutionTime, false); }
			set { SetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BslLastExecutionTime, value); }
		}

		/// <summary> The BslStatus property of the Entity BudgetBackgroundSchedulersLog<br/><br/></summary>
		public virtual Nullable<System.Boolean> BslStatus
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BslStatus, false); }
			set { SetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BslStatus, value); }
		}

		/// <summary> The BslUpdatedBy property of the Entity BudgetBackgroundSchedulersLog<br/><br/></summary>
		public virtual System.String BslUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BslUpdatedBy, true); }
			set { SetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BslUpdatedBy, value); }
		}

		/// <summary> The BslUpdatedOn property of the Entity BudgetBackgroundSchedulersLog<br/><br/></summary>
		public virtual Nullable<System.DateTime> BslUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BslUpdatedOn, false); }
			set { SetValue((int)BudgetBackgroundSchedulersLogFieldIndex.BslUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetBackgroundSchedulersLog<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetBackgroundSchedulersLogFieldIndex.Rowguid, true); }
			set { SetValue((int)BudgetBackgroundSchedulersLogFieldIndex.Rowguid, value); }
		}

		/// <summary> The relation object holding the relation between this entity and the BudgetBackgroundScheduler entity</summary>
		[Browsable(false)]
		public virtual BudgetBackgroundSchedulerEntity BudgetBackgroundScheduler
		{
			get { return _budgetBackgroundScheduler; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetBackgroundScheduler(value);
				}
				else
				{
					// use this code path for non-deserialization phases
					SetSingleRelatedEntityNavigator(value, "BudgetBackgroundSchedulersLogs", "BudgetBackgroundScheduler", _budgetBackgroundScheduler, true);
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.BudgetBackgroundSchedulersLogEntity; }
		}
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BscId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BslCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BslCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BslId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BslIsManual", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BslLastExecutionTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BslStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BslUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BslUpdatedOn", fieldHashtable);			
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Entity Relation's
		/// <summary>Gets all relations of the BudgetBackgroundSchedulersLogEntity as a list of IEntityRelation objects.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetBackgroundSchedulersLogRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetBackgroundSchedulerEntity' using a relation of type 'n:1'</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBackgroundScheduler()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBackgroundSchedulerFields.BscId, null, ComparisonOperator.Equal, this.BscId));
			return bucket;
		}
		
		private void DesetupSyncBudgetBackgroundScheduler(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetBackgroundScheduler, new PropertyChangedEventHandler( OnBudgetBackgroundSchedulerPropertyChanged ), "BudgetBackgroundScheduler", StaticBudgetBackgroundSchedulersLogRelations.BudgetBackgroundSchedulerEntityUsingBscIdStatic, true, signalRelatedEntity, "BudgetBackgroundSchedulersLogs", resetFKFields, new int[] { (int)BudgetBackgroundSchedulersLogFieldIndex.BscId } );
			_budgetBackgroundScheduler = null;
		}
		
		/// <summary>setups the sync logic for member _budgetBackgroundScheduler</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBackgroundScheduler(IEntityCore relatedEntity)
		{
			if(_budgetBackgroundScheduler!=relatedEntity)
			{		
				DesetupSyncBudgetBackgroundScheduler(true, true);
				_budgetBackgroundScheduler = (BudgetBackgroundSchedulerEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetBackgroundScheduler, new PropertyChangedEventHandler( OnBudgetBackgroundSchedulerPropertyChanged ), "BudgetBackgroundScheduler", StaticBudgetBackgroundSchedulersLogRelations.BudgetBackgroundSchedulerEntityUsingBscIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity 's property value changed.</summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">Eventargs instance containing event data.</param>
		private void OnBudgetBackgroundSchedulerPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion

		#region Custom Methods

		///<summary>
		/// Sets the related entity property to the entity specified. 
		///</summary>
		///<param name="propertyName"></param>
		///<param name="entity"></param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				case "BudgetBackgroundScheduler":
					this.BudgetBackgroundScheduler = (BudgetBackgroundSchedulerEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for a field with the specified name.</summary>
		/// <param name="fieldName">Name of the field to retrieve the relations for.</param>
		/// <returns>The correct relations for the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relation collection, to contain relations between this entity and another entity.</summary>
		/// <param name="fieldName">Name of the field to retrieve the relations for.</param>
		/// <returns>
		/// The correct relations for the field.
		/// </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetBackgroundScheduler":
					relations.Add(BudgetBackgroundSchedulersLogEntity.Relations.BudgetBackgroundSchedulerEntityUsingBscId);
					break;
			}
			return relations;

		}
		
		/// <summary>Checks has one way relations. If the passed in propertyName is null, it checks if there is at least one one-way relation populated, otherwise it returns true if the property with the name passed in has a value assigned, otherwise false.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if has one way relation, otherwise false.</returns>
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

		/// <summary> Performs the desync setup when an FK field has changed. The related entity property is set to null if it's currently set.</summary>
		/// <param name="fieldIndex">The FK field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetBackgroundSchedulersLogFieldIndex)fieldIndex)
			{
				case BudgetBackgroundSchedulersLogFieldIndex.BscId:
					DesetupSyncBudgetBackgroundScheduler(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		/// <param name="fieldName">Name of the related entity field to which the relation maps. Only makes sense for n:1 and 1:1 relations.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBackgroundScheduler":
					SetupSyncBudgetBackgroundScheduler(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset the relation with.</param>
		/// <param name="fieldName">Name of the related entity field to which the relation maps. Only makes sense for n:1 and 1:1 relations.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true the related entity should signal its related collection that this entity has been removed.</param>
		/// <remark>Only useful for 1:1 or m:1 relations</remark>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBackgroundScheduler":
					DesetupSyncBudgetBackgroundScheduler(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Get a list of all the 'depending' related entities, i.e. the entities which are directly related to this entity.</summary>
		/// <returns>List of all the 'depending' related entities of this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Get a list of the 'dependent' related entities, i.e. the entities which are related to this entity and depend on this entity by means of referential constraints..</summary>
		/// <returns>List of all the 'dependent' related entities of this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_budgetBackgroundScheduler!=null)
			{
				toReturn.Add(_budgetBackgroundScheduler);
			}
			return toReturn;
		}
		
		/// <summary>Get a list of the 'member' related entity collections, i.e. the entity collections which are related to this entity.</summary>
		/// <returns>List of all the 'member' collections of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				info.AddValue("_budgetBackgroundScheduler", (!this.MarkedForDeletion?_budgetBackgroundScheduler:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating a new instance of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetBackgroundSchedulersLogEntityFactory));
		}

		/// <summary> Adds the member collections to supplied queue. Use this method in overriding methods, after the call to the base class.</summary>
		/// <param name="collectionsQueue">The queue to add the entity collection to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Adds elements to the queues, so this entity first persists all depending entity collection 'dependent' objects.</summary>
		/// <param name="collectionsQueue">The queue to add the entity collection to.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity base has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates member collections to supplied queue, so all related entity collection from this entity are stored in a queue. Is used prior to saving the entity
		/// to determine which entities have to be saved prior to or after this entity. Use this method in overriding methods, after the call to the base class.</summary>
		/// <param name="collectionsQueue">The queue to add the entity collection to.</param>
		/// <param name="requiredQueue">Bit array indicating what queue the entity collection should be added to. The entity collection itself is not
		/// inspected what queue it needs, as it's used in contexts which require high efficiency.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with per name the related referenced data element.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetBackgroundScheduler", _budgetBackgroundScheduler);
			return toReturn;
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <value>The custom properties.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		/// <value>The custom properties for the fields of this entity type.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetBackgroundSchedulersLogEntity</param>
		/// <param name="fields">Fields object to use. When this parameter is null, the fields are created with CreateFields. Used by this EntityFactory.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion


		#region Class Property Declarations
		/// <summary>Holds the member names of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetBackgroundScheduler</summary>
			public static readonly string BudgetBackgroundScheduler = "BudgetBackgroundScheduler";
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClassCode		
		#region Graph Filter properties
		/// <summary>Gets or sets whether the audit fields are left untouched when the entity is saved.</summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}
		#endregion


		/// <summary>
		/// Fires the OnBeforeEntitySave event.
		/// Fills out the audit fields unless bypassed, validates the entity and generates a primary key for new entities.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();

			// validate the rules setup in code.
			// Will throw a validation exception if invalid, with the error infos enclosed.
			if(!ValidateThis())
			{
				// aggregate all messages into one exception.
				var sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField!=null)
				{
					foreach(KeyValuePair<string, string> de in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(de.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb.ToString(), this);
			}
						
			if (this.IsNew)
			{
				// Test to see if primary key is a single string field without a value
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Set audit values on new or existing entities.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
			
		}

		#region Validation rule methods
		/// <summary>
		/// Sets the error value in the entity for the given field.
		/// Will raise the PropertyChanged on the EntityBase class.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
