using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsReport'.<br /><br /></summary>
	[Serializable]
	public partial class ApsReportEntity : CommonEntityBase
	{
		private EntityCollection<ApsReportAttributeEntity>	_apsReportAttributes;
		private EntityCollection<ApsReportDataSourceEntity>	_apsReportDataSources;
		/// <summary>
		/// These are shared by every instance and filled only in the static constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// The rule set is empty unless rules are added elsewhere in this partial class. An empty
		/// set makes validity depend only on stored errors.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary>
		/// This event is raised when the validity of the Entity has been changed
		/// </summary>

		public event EventHandler ValidationChanged;

		/// <summary>
		/// This property Reflects the _isValid member variable
		/// A value of false indicates that this entity contains one or more errors as contained within the DataErrorInfoErrorsPerField collection
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the flag actually flips, so repeated valid or invalid
				// results raise nothing.
				if ((_isValid != value))
				{
					_isValid = value;
					if ((ValidationChanged != null))
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}


		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ApsReportEntity()
		{
			// This runs once per application domain, before any instance or static member is used,
			// so the dictionaries below are never null when read.
			SetupCustomPropertyHashtables();
		}


		/// <summary>Performs runtime validation of all declared validation rules against this instance</summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> kv in _validationRules)
			{
				string result = kv.Value();
				// A rule passes by returning null or an empty string. Any other text becomes the
				// error for the field named by its key.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kv.Key, result, false);
					// Raising the change for the field lets data-bound UIs refresh and show the
					// new error text.
					OnPropertyChanged(kv.Key);
				}
			}

			// Validity is judged on every error the entity currently holds, not just those found
			// in this pass. Errors left by earlier runs or added through
			// SetRelatedEntityFieldError still fail the save. With no rules and no stored errors
			// the result is true.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved on every save that is not bypassed, so the service
			// locator must be configured even if no audit field exists.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// Fields are matched by name suffix, so ArpCreatedBy and ArpCreatedOn qualify.
					// Created stamps are set only on insert, while Updated stamps are set on both
					// insert and update.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field as it was, so a new record may keep a
						// null or caller-supplied creator.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local time and is read separately for each field, so
						// CreatedOn and UpdatedOn on an insert can differ by a few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Disable/Enable AuditTrail lookup
		/// </summary>
		public Boolean ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Update audit trail fields
			if (!ByPassAutoAuditing)
			{
				// Audit stamps are written before validation, so rules see the stamped
				// CreatedBy/UpdatedBy values rather than the caller's.
				SetAuditFields();
			}

			// Throw exception to prevent a save with invalid data & inform
			// the user about the errors that caused it
			if (!ValidateThis())
			{
				var exceptionMessage = new StringBuilder();
				// The null guard covers an entity that failed without any per-field error
				// dictionary, which gives just the header.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorText in DataErrorInfoErrorsPerField)
					{
						exceptionMessage.Append(Environment.NewLine);
						exceptionMessage.Append(errorText.Value);
					}
				}
				// Each error goes on its own line after the header. With two errors "A" and "B",
				// the message ends in the header, a newline, then "\nA\nB".
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exceptionMessage.ToString(), this);
			}

			// The key is generated only after validation succeeds. A rule that needs ArpId on a
			// new record therefore sees it unset and fails.
			if (IsNew)
			{
				// empty single PrimaryKeys of type string get a newly generated standard Id value

				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only a null key triggers generation. A key set by the caller, for
						// example through the arpId constructor, is kept as it is.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// If the generator does not treat this entity as using the standard
							// identifier, the key stays null and the save continues without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
							}
						}
					}
				}
			}
		}


		/// <summary>Method used to allow code to set a error on a given new field that has not been set yet probably due to some validation processing</summary>
		/// <param name="fieldname">name of the field in question</param>
		/// <param name="result">message that will populate into DataErrorInfoErrorsPerField</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		/// <summary>CTor</summary>
		public ApsReportEntity() : base("ApsReportEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public ApsReportEntity(IEntityFields2 fields) : base("ApsReportEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this ApsReportEntity</param>
		public ApsReportEntity(IValidator validator) : base("ApsReportEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="arpId">PK value for ApsReport which data should be fetched into this ApsReport object</param>
		public ApsReportEntity(System.String arpId) : base("ApsReportEntity")
		{
			InitClassEmpty(null, null);
			// Only the key field is set here. The other values are loaded when the entity is
			// fetched through an adapter.
			this.ArpId = arpId;
		}

		/// <summary>CTor</summary>
		/// <param name="arpId">PK value for ApsReport which data should be fetched into this ApsReport object</param>
		/// <param name="validator">The custom validator object for this ApsReportEntity</param>
		public ApsReportEntity(System.String arpId, IValidator validator) : base("ApsReportEntity")
		{
			InitClassEmpty(validator, null);
			this.ArpId = arpId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsReportEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collections are not read here. Otherwise the key names
			// must match those written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsReportAttributes = (EntityCollection<ApsReportAttributeEntity>)info.GetValue("_apsReportAttributes", typeof(EntityCollection<ApsReportAttributeEntity>));
				_apsReportDataSources = (EntityCollection<ApsReportDataSourceEntity>)info.GetValue("_apsReportDataSources", typeof(EntityCollection<ApsReportDataSourceEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				case "ApsReportAttributes":
					// The cast throws if the entity passed is of another type.
					this.ApsReportAttributes.Add((ApsReportAttributeEntity)entity);
					break;
				case "ApsReportDataSources":
					this.ApsReportDataSources.Add((ApsReportDataSourceEntity)entity);
					break;
				default:
					// Unknown names are passed to the partial hook instead of being ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName) 
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for the field specified. </summary>
		/// <returns>RelationCollection with the relations.
		/// (empty if field is not a field of a collection or is a many:1 field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApsReportAttributes":
					// Each case yields one relation. An unknown name returns an empty collection,
					// which the prefetch paths' [0] index would not survive.
					toReturn.Add(Relations.ApsReportAttributeEntityUsingArpIdReport);
					break;
				case "ApsReportDataSources":
					toReturn.Add(Relations.ApsReportDataSourceEntityUsingArpIdReport);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the related entity property with the name specified needs to check for one way relations.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the related entity passed in.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsReportAttributes":
					this.ApsReportAttributes.Add((ApsReportAttributeEntity)relatedEntity);
					break;
				case "ApsReportDataSources":
					this.ApsReportDataSources.Add((ApsReportDataSourceEntity)relatedEntity);
					break;
				// Unknown field names are ignored here, unlike in SetRelatedEntityProperty.
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal parameter related to the fieldname passed if it was set. Fieldname has to match the PropertyDescriptor name in this class. If signalRelatedEntityManyToOne is set to true, it tries to unset the opposite relation as well (only required when RelatedEntity is called directly)</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsReportAttributes":
					base.PerformRelatedEntityRemoval(ApsReportAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsReportDataSources":
					base.PerformRelatedEntityRemoval(ApsReportDataSources, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a collection of all the entities this entity contains a reference to using embedded foreign key fields.
		/// This method is used when persisting the full graph this entity is part of. For persistence, all entities referred by this entity have to be persisted first.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The entity holds no foreign keys, so nothing has to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of all the entities which are depending on this entity, which means all entities which have a reference to this entity inside them.
		/// This method is used when persisting the full graph this entity is part of.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
			
		/// <summary>Gets a collection of all member EntityCollections set inside this entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the properties here creates the collections if they are null, so both always
			// appear in the list.
			toReturn.Add(ApsReportAttributes);
			toReturn.Add(ApsReportDataSources);
			return toReturn;
		}


		/// <summary>Populates an info object with the serializable member variables of this object.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and those of an entity marked for deletion, are written as
				// null. After deserialization the property getter recreates them empty on first
				// access.
				info.AddValue("_apsReportAttributes", ((_apsReportAttributes!=null) && (_apsReportAttributes.Count>0) && !this.MarkedForDeletion)?_apsReportAttributes:null);
				info.AddValue("_apsReportDataSources", ((_apsReportDataSources!=null) && (_apsReportDataSources.Count>0) && !this.MarkedForDeletion)?_apsReportDataSources:null);
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>Constructs a filter on the unique constraint ArpReportName to select the current Entity</summary>
		public IPredicateExpression ConstructFilterForUCArpReportName()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter uses the current, possibly unsaved, report name. It suits checking that
			// name before saving.
			filter.Add(ApsReportFields.ArpReportName == Fields.GetCurrentValue((int)ApsReportFieldIndex.ArpReportName));

			return filter;
		}
		
		/// <summary>Gets all relations of the ApsReportEntity as a list of IEntityRelation objects.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsReportRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'ApsReportAttribute' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsReportAttributes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current ArpId. For a new record whose key is generated only at
			// save, it is null before saving.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsReportAttributeFields.ArpIdReport, null, ComparisonOperator.Equal, this.ArpId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'ApsReportDataSource' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsReportDataSources()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsReportDataSourceFields.ArpIdReport, null, ComparisonOperator.Equal, this.ArpId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsReportEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the Dequeue order in GetFromMemberEntityCollectionsQueue
			// and the order in CreateMemberEntityCollectionsQueue, with base members first.
			collectionsQueue.Enqueue(_apsReportAttributes);
			collectionsQueue.Enqueue(_apsReportDataSources);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts depend on that order. Swapping the two lines would throw
			// InvalidCastException for non-null entries.
			_apsReportAttributes = (EntityCollection<ApsReportAttributeEntity>) collectionsQueue.Dequeue();
			_apsReportDataSources = (EntityCollection<ApsReportDataSourceEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_apsReportAttributes != null);
			toReturn |= (_apsReportDataSources != null);
			// This is true as soon as either collection is instantiated, even with zero items.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One bool is read per collection in the same order. A false queues null, so that
			// collection stays unset.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsReportAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsReportAttributeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsReportDataSourceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsReportDataSourceEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsReportAttributes", _apsReportAttributes);
			toReturn.Add("ApsReportDataSources", _apsReportDataSources);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Init the custom property hashtables inside this object. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, keyed by its exact property name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArpActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArpCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArpReportName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArpTemplateFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so that hook already sees
			// injected members.
			PerformDependencyInjection();

			
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator to use</param>
		/// <param name="fields">Fields object to use</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// With no fields supplied, a fresh set is created, so the entity starts as new with
			// default values.
			Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Returns an instance of the Relations factory class to be able to get access to the relations which can be navigated from within this entity</summary>
		public static RelationClasses.ApsReportRelations Relations { get { return new RelationClasses.ApsReportRelations(); } }

		/// <summary>Returns the custom properties hashtable, which is empty in this class but can be used by derived classes.</summary>
		public static new Dictionary<string, string> CustomProperties {  get { return _customProperties; } }

		/// <summary>Returns a new IPrefetchPathElement object which contains all information to prefetch the related entities of type 'ApsReportAttribute'</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsReportAttributes { get { return new PrefetchPathElement2(new EntityCollection<ApsReportAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsReportAttributeEntityFactory))), ((IEntityRelation)GetRelationsForField("ApsReportAttributes")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportAttributeEntity, 0, null, null, null, null, "ApsReportAttributes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains all information to prefetch the related entities of type 'ApsReportDataSource'</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsReportDataSources { get { return new PrefetchPathElement2(new EntityCollection<ApsReportDataSourceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsReportDataSourceEntityFactory))), ((IEntityRelation)GetRelationsForField("ApsReportDataSources")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportDataSourceEntity, 0, null, null, null, null, "ApsReportDataSources", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>
		/// Custom properties of the type's fields.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ApsReportEntity.CustomProperties;} }

		/// <summary>
		/// Fields' custom properties of the type's fields.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		
		/// <summary>
		/// Fields' custom properties of the type's fields.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ApsReportEntity.FieldsCustomProperties;} }

		/// <summary>The ArpActive property of the Entity ApsReport</summary>
		public virtual bool ArpActive
		{
			get { return (bool)GetValue((int)ApsReportFieldIndex.ArpActive, true); }
			set	{ SetValue((int)ApsReportFieldIndex.ArpActive, value); }
		}
		/// <summary>The ArpCancelled property of the Entity ApsReport</summary>
		public virtual bool ArpCancelled
		{
			get { return (bool)GetValue((int)ApsReportFieldIndex.ArpCancelled, true); }
			set	{ SetValue((int)ApsReportFieldIndex.ArpCancelled, value); }
		}
		/// <summary>The ArpCreatedBy property of the Entity ApsReport</summary>
		public virtual string ArpCreatedBy
		{
			get { return (string)GetValue((int)ApsReportFieldIndex.ArpCreatedBy, true); }
			set	{ SetValue((int)ApsReportFieldIndex.ArpCreatedBy, value); }
		}
		/// <summary>The ArpCreatedOn property of the Entity ApsReport</summary>
		public virtual System.DateTime ArpCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsReportFieldIndex.ArpCreatedOn, true); }
			set	{ SetValue((int)ApsReportFieldIndex.ArpCreatedOn, value); }
		}
		/// <summary>The ArpId property of the Entity ApsReport</summary>
		public virtual System.String ArpId
		{
			get { return (System.String)GetValue((int)ApsReportFieldIndex.ArpId, true); }
			set	{ SetValue((int)ApsReportFieldIndex.ArpId, value); }
		}
		/// <summary>The ArpReportName property of the Entity ApsReport</summary>
		public virtual System.String ArpReportName
		{
			get { return (System.String)GetValue((int)ApsReportFieldIndex.ArpReportName, true); }
			set	{ SetValue((int)ApsReportFieldIndex.ArpReportName, value); }
		}
		/// <summary>The ArpTemplateFileName property of the Entity ApsReport</summary>
		public virtual System.String ArpTemplateFileName
		{
			get { return (System.String)GetValue((int)ApsReportFieldIndex.ArpTemplateFileName, true); }
			set	{ SetValue((int)ApsReportFieldIndex.ArpTemplateFileName, value); }
		}
		/// <summary>The ArpUpdatedBy property of the Entity ApsReport</summary>
		public virtual System.String ArpUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsReportFieldIndex.ArpUpdatedBy, true); }
			set	{ SetValue((int)ApsReportFieldIndex.ArpUpdatedBy, value); }
		}
		/// <summary>The ArpUpdatedOn property of the Entity ApsReport</summary>
		public virtual System.DateTime ArpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsReportFieldIndex.ArpUpdatedOn, true); }
			set	{ SetValue((int)ApsReportFieldIndex.ArpUpdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity ApsReport</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsReportFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsReportFieldIndex.Rowguid, value); }
		}
		/// <summary>Represents the collection of related entities of type ApsReportAttributeEntity via the relation ApsReport.ApsReportAttributeUsingArpIdReport</summary>
		[TypeContainedAttribute(typeof(ApsReportAttributeEntity))]
		public virtual EntityCollection<ApsReportAttributeEntity> ApsReportAttributes { get { return GetOrCreateEntityCollection<ApsReportAttributeEntity, ApsReportAttributeEntityFactory>("ApsReport", true, false, ref _apsReportAttributes); } }
		/// <summary>Represents the collection of related entities of type ApsReportDataSourceEntity via the relation ApsReport.ApsReportDataSourceUsingArpIdReport</summary>
		[TypeContainedAttribute(typeof(ApsReportDataSourceEntity))]
		public virtual EntityCollection<ApsReportDataSourceEntity> ApsReportDataSources { get { return GetOrCreateEntityCollection<ApsReportDataSourceEntity, ApsReportDataSourceEntityFactory>("ApsReport", true, false, ref _apsReportDataSources); } }

		/// <summary> Indicates what kind of inheritance this entity is a part of. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Indicates whether the entity is a subtype in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Represents the integer value for the entity type of this object. Used for comparisons in derived classes. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportEntity; } }

		/// <summary>Executed when the object has finished initialization (after InitClassMembers and/or InitClassEmpty)</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();


		}

		#region Included Constants
		
		/// <summary>Member names as defined in the source domain model. Mainly used for deep fetch framework element creation. </summary>
		public static class MemberNames
		{
			/// <summary>Member name ApsReportAttributes</summary>
			public static readonly string ApsReportAttributes = "ApsReportAttributes";
			/// <summary>Member name ApsReportDataSources</summary>
			public static readonly string ApsReportDataSources = "ApsReportDataSources";
		}
		#endregion
	}
}
