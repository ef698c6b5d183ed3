namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Text;
    using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>Entity class which represents the entity 'BudgetSfDocumentUploadLog'.<br /></summary>
	[Serializable]
	public class BudgetSfDocumentUploadLogEntity : CommonEntityBase
	{
		private BudgetBudgetOptionEntity _budgetBudgetOption;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        //Validation rules for server validations
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        #region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance creation</summary>
		static BudgetSfDocumentUploadLogEntity()
		{
			// The custom property tables are static and built once per type, before the first
			// instance is created. Every instance shares them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public BudgetSfDocumentUploadLogEntity():base("BudgetSfDocumentUploadLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSfDocumentUploadLogEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("BudgetSfDocumentUploadLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetSfDocumentUploadLogEntity</param>
		public BudgetSfDocumentUploadLogEntity(IValidator validator):base("BudgetSfDocumentUploadLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="sfdId">PK value for BudgetSfDocumentUploadLog which data should be fetched into this BudgetSfDocumentUploadLog object</param>
		public BudgetSfDocumentUploadLogEntity(System.String sfdId):base("BudgetSfDocumentUploadLogEntity")
		{
			InitClassEmpty(null, null);
			this.SfdId = sfdId;
		}

		/// <summary>CTor</summary>
		/// <param name="sfdId">PK value for BudgetSfDocumentUploadLog which data should be fetched into this BudgetSfDocumentUploadLog object</param>
		/// <param name="validator">The custom validator object for this BudgetSfDocumentUploadLogEntity</param>
		public BudgetSfDocumentUploadLogEntity(System.String sfdId, IValidator validator):base("BudgetSfDocumentUploadLogEntity")
		{
			InitClassEmpty(validator, null);
			this.SfdId = sfdId;
		}
		/// <summary>Protected CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfDocumentUploadLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The rule table is rebuilt empty on deserialization, so a deserialized entity has no
            // validation rules until they are added again.
            _validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related budget option is not carried in the info block,
			// so it is neither restored nor re-wired here. This matches GetObjectData, which
			// writes it under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				if(_budgetBudgetOption!=null)
				{
					// The after-save handler is re-attached so that saving the restored budget
					// option still notifies this entity.
					_budgetBudgetOption.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync actions for when the fk field with the index specified is changed. </summary>
		/// <param name="fieldIndex">Index of the FK field which is changed and which caused this method to be called.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing BudId detaches the loaded budget option, because it no longer matches the
			// key. The foreign key field itself is kept at the new value.
			switch((BudgetSfDocumentUploadLogFieldIndex)fieldIndex)
			{
				case BudgetSfDocumentUploadLogFieldIndex.BudId:
					// The related option is signalled so it drops this log from its own
					// collection. FK fields are not reset, so the value just assigned to BudId is
					// preserved.
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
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
				case "BudgetBudgetOption":
					this.BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the field name specified.</summary>
		/// <param name="fieldName">Name of the field in this entity which represents the related entity class.</param>
		/// <returns>A RelationCollection with the relation(s) between this entity and the related entity defined by the field name specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the field name specified.</summary>
		/// <param name="fieldName">Name of the field in this entity which represents the related entity class.</param>
		/// <returns>A RelationCollection with the relation(s) between this entity and the related entity defined by the field name specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					toReturn.Add(BudgetSfDocumentUploadLogEntity.Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the relations of this entity, with the property name specified having to do with OneWay RelationType relations to determine if there still exist dependencies on source entities. This methods also checks the relations with other property names to fullfill the check.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if sufficient source entities are available, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDependingRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way dependent relations of its own, so the answer for
					// a null property comes entirely from the base class.
					return numberOfDependingRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the sync logic for member _budgetBudgetOption to the entity specified.</summary>
		/// <remarks>Only used by prefetch path logic</remarks>
		/// <param name="relatedEntity">The entity to set the sync logic on</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					SetupSyncBudgetBudgetOption(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity specified which is related through the field with the name specified. Used by Prefetch Path logic to reset relationships.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">FieldName with which the entity is related to this entity</param>
		/// <param name="signalRelatedEntityManyToOne">Whether the other entity should perform its One-Many signalling or not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					// Prefetch unsetting resets the BudId foreign key field but does not signal
					// the option entity.
					DesetupSyncBudgetBudgetOption(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references made by this entity to other entities (so isn't after a fetch of this entity)</summary>
		/// <returns>List with entity references.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity references made to this entity (so isn't after a fetch of this entity)</summary>
		/// <returns>List with entity references.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The budget option is listed as something this log depends on, so it is saved before
			// this row and its key can flow into BudId.
			if(_budgetBudgetOption!=null)
			{
				toReturn.Add(_budgetBudgetOption);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity (so isn't after a fetch of this entity).</summary>
		/// <returns>List with entity collection references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its budget option, so the
				// deleted record does not drag its parent along.
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all the relations this entity has, with its related entities. </summary>
		/// <returns>An ordered list in which child-parent order is maintained.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfDocumentUploadLogRelations().GetAllRelations();
		}

		#region Custom relation management functions

		/// <summary> Gets the relation info specified by propertyname starting from this entity. Is used only by Linq to determine the relation between the 2 entities</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			// The predicate compares the option's BudId with this entity's current BudId. If BudId
			// changes, call this again for a matching bucket.
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudId, (IFieldPersistenceInfo)null, ComparisonOperator.Equal, this.BudId));
			return relationPredicateBucket;
		}

		#endregion

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's related class.</summary>
		/// <returns>Ready to use IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfDocumentUploadLogEntityFactory));
		}
	
		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
				
		/// <summary>Determines whether this entity has populated any member collections with related entities</summary>
		/// <returns>true if any of its member collections have been populated with related entities, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
				
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The entry is always present, with a null value when no budget option is loaded.
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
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
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfdContentVersionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfdErrorMsg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfdFilePath", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfdIsLatest", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfdIsUploadedOnSf", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfdUploadedOn", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _budgetBudgetOption</summary>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetSfDocumentUploadLogRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetSfDocumentUploadLogs", resetFKFields, new int[] { (int)BudgetSfDocumentUploadLogFieldIndex.BudId } );
			_budgetBudgetOption = null;
		}
	
		/// <summary> setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. This avoids detaching and
			// re-attaching the same parent.
			if(_budgetBudgetOption!=relatedEntity)
			{		
				// The previous option is detached first, with signalling and an FK reset, so it no
				// longer lists this log before the new one is wired in.
				DesetupSyncBudgetBudgetOption(true, true);
				_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetSfDocumentUploadLogRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming in from a related entity, which simply are passed through.</summary>
		/// <param name="sender">related entity which fired the event</param>
		/// <param name="e">event args object</param>
		private void OnBudgetBudgetOptionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSfDocumentUploadLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
						
		/// <summary>Gets the single instance of the Relations class</summary>
		public static BudgetSfDocumentUploadLogRelations Relations
		{
			// A new relations object is returned on every access, so callers should not compare
			// instances.
			get	{ return new BudgetSfDocumentUploadLogRelations(); }
		}
		
		/// <summary>Gets the custom properties hashtable, which is used to store custom property values specified in the entity definition.<br/><i>Mainly for designer code generation use.</i></summary>
		public static Dictionary<string, string>CustomProperties {get { return _customProperties;}}
		
		/// <summary>Gets a prefetch path element which points to the BudgetSfDocumentUploadLogEntity instance through its relations to other entities.</summary>
		/// <remarks>Use this property to specify this path element when prefetching BudgetSfDocumentUploadLogEntity objects. It's to be used in a PrefetchPath, as a part of the total path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			get
			{
				// The value 467 is the same entity type value returned by
				// LLBLGenProEntityTypeValue, and the relation is many-to-one from this log to its
				// budget option.
				return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfDocumentUploadLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		/// <remarks>Is always empty on this class, it's optimized away inside the general code. Only set runtime, in user code.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field, which is used to store custom property values specified in the entity definition for the fields.<br/><i>Mainly for designer code generation use.</i></summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties for the fields for the type of this entity instance.</summary>
		/// <remarks>Is always empty on this class, it's optimized away inside the general code. Only set runtime, in user code. It will contain per field a dictionary with name value pairs, containing the custom properties for that particular field.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The BudId property of the Entity BudgetSfDocumentUploadLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfDocumentUploadLog"."Bud_Id"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks> The type of this property is String, and it can't be NULL.</remarks>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)BudgetSfDocumentUploadLogFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetSfDocumentUploadLogFieldIndex.BudId, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetSfDocumentUploadLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfDocumentUploadLog"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks> The type of this property is Guid, and it can't be NULL.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfDocumentUploadLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfDocumentUploadLogFieldIndex.Rowguid, value); }
		}

		/// <summary>The SfdContentVersionId property of the Entity BudgetSfDocumentUploadLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfDocumentUploadLog"."SfdContentVersionId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks> The type of this property is String, and it can't be NULL.</remarks>
		public virtual System.String SfdContentVersionId
		{
			get { return (System.String)GetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdContentVersionId, true); }
			set	{ SetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdContentVersionId, value); }
		}

		/// <summary>The SfdCreatedBy property of the Entity BudgetSfDocumentUploadLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfDocumentUploadLog"."SfdCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks> The type of this property is String, and it can't be NULL.</remarks>
		public virtual System.String SfdCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdCreatedBy, true); }
			set	{ SetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdCreatedBy, value); }
		}

		/// <summary>The SfdCreatedOn property of the Entity BudgetSfDocumentUploadLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfDocumentUploadLog"."SfdCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks> The type of this property is Nullable&lt;DateTime&gt;.</remarks>
		public virtual System.Nullable<System.DateTime> SfdCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdCreatedOn, false); }
			set	{ SetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdCreatedOn, value); }
		}

		/// <summary>The SfdErrorMsg property of the Entity BudgetSfDocumentUploadLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfDocumentUploadLog"."SfdErrorMsg"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks> The type of this property is String, and it can't be NULL.</remarks>
		public virtual System.String SfdErrorMsg
		{
			get { return (System.String)GetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdErrorMsg, true); }
			set	{ SetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdErrorMsg, value); }
		}

		/// <summary>The SfdFilePath property of the Entity BudgetSfDocumentUploadLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfDocumentUploadLog"."SfdFilePath"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks> The type of this property is String, and it can't be NULL.</remarks>
		public virtual System.String SfdFilePath
		{
			get { return (System.String)GetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdFilePath, true); }
			set	{ SetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdFilePath, value); }
		}

		/// <summary>The SfdId property of the Entity BudgetSfDocumentUploadLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfDocumentUploadLog"."SfdId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, true, false<br/></remarks>
		/// <remarks> The type of this property is String, and it can't be NULL.</remarks>
		public virtual System.String SfdId
		{
			get { return (System.String)GetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdId, true); }
			set	{ SetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdId, value); }
		}

		/// <summary>The SfdIsLatest property of the Entity BudgetSfDocumentUploadLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfDocumentUploadLog"."SfdIsLatest"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks> The type of this property is Nullable&lt;Boolean&gt;.</remarks>
		public virtual System.Nullable<System.Boolean> SfdIsLatest
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdIsLatest, false); }
			set	{ SetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdIsLatest, value); }
		}

		/// <summary>The SfdIsUploadedOnSf property of the Entity BudgetSfDocumentUploadLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfDocumentUploadLog"."SfdIsUploadedOnSf"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks> The type of this property is Nullable&lt;Boolean&gt;.</remarks>
		public virtual System.Nullable<System.Boolean> SfdIsUploadedOnSf
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdIsUploadedOnSf, false); }
			set	{ SetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdIsUploadedOnSf, value); }
		}

		/// <summary>The SfdUpdatedBy property of the Entity BudgetSfDocumentUploadLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfDocumentUploadLog"."SfdUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks> The type of this property is String, and it can't be NULL.</remarks>
		public virtual System.String SfdUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdUpdatedBy, value); }
		}

		/// <summary>The SfdUpdatedOn property of the Entity BudgetSfDocumentUploadLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfDocumentUploadLog"."SfdUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks> The type of this property is Nullable&lt;DateTime&gt;.</remarks>
		public virtual System.Nullable<System.DateTime> SfdUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdUpdatedOn, value); }
		}

		/// <summary>The SfdUploadedOn property of the Entity BudgetSfDocumentUploadLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfDocumentUploadLog"."SfdUploadedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		/// <remarks> The type of this property is Nullable&lt;DateTime&gt;.</remarks>
		public virtual System.Nullable<System.DateTime> SfdUploadedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdUploadedOn, false); }
			set	{ SetValue((int)BudgetSfDocumentUploadLogFieldIndex.SfdUploadedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get
			{
				return _budgetBudgetOption;
			}
			set
			{
				// During deserialization the sync is set up directly, without the navigator's
				// collection bookkeeping. The object graph is still being rebuilt and the other
				// side restores its own state.
				if(IsDeserializing)
				{
					SetupSyncBudgetBudgetOption(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides consistent. It adds
					// this log to or removes it from the option's BudgetSfDocumentUploadLogs and
					// keeps BudId in step.
					base.SetSingleRelatedEntityNavigator(value, "BudgetSfDocumentUploadLogs", "BudgetBudgetOption", _budgetBudgetOption, true);
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type for this entity. This property returns the hierarchy type of the complete hierarchy, and doesn't actually depend on the 'level' of the entity in a hierarchy. </summary>
		/// <remarks>Used by the (base class) fields, which are used in projections/groupbys to deflate rows for proper column indexing</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false;}
		}

		/// <summary>Gets the type of this entity instance as an int.</summary>
		/// <remarks>Is always the entity type value of BudgetSfDocumentUploadLog</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfDocumentUploadLogEntity; }
		}

		/// <summary>Will be called when all field values have been read for this entity when fetching in a projection, upon the entity being yielded.</summary>
		/// <remarks>In some cases fields are read for different entities in an order other then the type hierarchy is processed. As relationships aren't necessarily coupled to a specific entity type 'within' a hierarchy but to the root type of the hierarchy this type belongs to, this method is introduced. It will be called after all field values for the relating entity have been read and the entity is yielded. Use this method in entity hierarchies with relations with subtypes to be able to set these relations after all data has been read. Overriding this method is optional.</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		}


		#region Custom Entity code

        #region Event for Validation

        /// <summary>
        /// Fired after value of IsValidEntity has been changed
        /// </summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>
        /// Set this to true when the entity passes all validation rules. This is a custom validation property that's why it's added to the Designer code.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the flag actually flips. Running validation
                // twice with the same outcome raises no second event.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Method that will set IsValidEntity to true if the entity has passed all validation rules.
        /// </summary>
        /// <returns>IsValidEntity</returns>
        public bool ValidateThis()
        {
            // Each rule returns a null or empty string when it passes. Any other text is recorded
            // as the error for the field named by the rule's key. A property-changed notice is
            // raised so bound forms pick up the message.
            foreach (var validationRule in _validationRules)
            {
                var validationResult = validationRule.Value.Invoke();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    SetEntityFieldError(validationRule.Key, validationResult, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // The result depends on every error currently recorded on the entity, not only on the
            // rules run just now. An error set earlier through SetRelatedEntityFieldError also
            // makes the entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        #endregion
        #region Sets Audit Fields

        /// <summary>
        /// This will try to assign the necessary auditing fields.
        /// [User]CreatedBy, [User]CreatedOn, [User]UpdatedBy, [User]UpdatedOn
        /// </summary>
        private void SetAuditFields()
        {
            
            // The user service is resolved through the service locator on every save. A locator
            // must be configured before any non-bypassed save, or this line throws.
            EvraTo.DataServices.Shared.Interfaces.IContextUserService _userLoginService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped. Here that is SfdCreatedBy, SfdCreatedOn,
            // SfdUpdatedBy and SfdUpdatedOn.
            foreach (var fieldname in Fields.GetFieldNames())
            {
                // Created stamps are written only while the entity is new. Updated stamps are
                // written on every save, including the first.
                if (IsNew)
                {
                    // When the current user has no UserId, the user field keeps its previous
                    // value. The date fields are still stamped.
                    if (fieldname.EndsWith("CreatedBy"))
                        if (_userLoginService.GetCurrentUser().UserId != null)
                            Fields[fieldname].CurrentValue = _userLoginService.GetCurrentUser().UserId;
                    // Stamps use local server time from DateTime.Now, not UTC.
                    if (fieldname.EndsWith("CreatedOn"))
                        Fields[fieldname].CurrentValue = System.DateTime.Now;
                }
                if (fieldname.EndsWith("UpdatedBy"))
                    if (_userLoginService.GetCurrentUser().UserId != null)
                        Fields[fieldname].CurrentValue = _userLoginService.GetCurrentUser().UserId;
                if (fieldname.EndsWith("UpdatedOn"))
                    Fields[fieldname].CurrentValue = System.DateTime.Now;
            }
        }

        /// <summary>
        /// Setting this to true will by pass automatic updating of audit fields.
        /// Setting this to false will update audit fields with the current information available.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        /// <summary>
        /// Default method for validating and populating audit fields.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The order here matters. Audit stamps are written first so that validation sees the
            // filled CreatedBy/UpdatedBy and date fields. Key generation comes last, so a record
            // that fails validation never uses up a generated key.
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the audit fields keep whatever values the caller
            // set. Nothing here refills them, so the caller owns their correctness.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // A failed validation throws before anything reaches the database. The caller then
            // gets every collected field error in one exception message rather than only the
            // first.
            if (!ValidateThis())
            {
                var exceptionCollection = new StringBuilder();
                // Every error message is put on its own line after the fixed prefix. For example,
                // two field errors "A" and "B" give the prefix, a newline, "A", a newline, "B".
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorItem in DataErrorInfoErrorsPerField)
                    {
                        exceptionCollection.Append(Environment.NewLine);
                        exceptionCollection.Append(errorItem.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exceptionCollection, this);
            }

            // A key is generated only for a new entity with exactly one primary key field of type
            // string that is still null. Composite keys, non-string keys, existing rows and keys
            // the caller already set are all left untouched.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it says no, the key stays null and the save
                            // goes on with it.
                            if (idGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string pkValue = idGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Most of the times the AJAX Form only knows 'field name'<br />
        /// There is a need to be able to find the appropriate error message for a given field name<br />
        /// This method does the exact same thing but allows for support to related fields<br />
        /// To nominate which related entity, use 'DOT' notation<br />
        /// e.g.<br />
        /// 
        /// Wanted fieldname : Description<br />
        /// Can be used : Description<br />
        /// Can be used : SpecificClassName.Description<br />
        /// Wanted fieldname : TheRelatedEntity.Description<br />
        /// Can be used : TheRelatedEntity.Description<br />
        /// Can be used : TheRelatedEntity.SpecificClassName.Description
        /// </summary>
        /// <param name="fieldname">Which field you're setting an error onto</param>
        /// <param name="result">The error message</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Unlike the rules in ValidateThis, this error is recorded unconditionally. It counts
            // against IsValidEntity at the next validation.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
		#region Handle RelatedProperty references

		#region Class constants
		/// <summary>Used to store constant names for all fieldnames in relations. Used for code generation.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetBudgetOption. Used for code generation.</summary>
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";

		}
		#endregion
		#endregion
	}
}
