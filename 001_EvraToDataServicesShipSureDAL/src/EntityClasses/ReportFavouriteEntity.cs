using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

#pragma warning disable 1591

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ReportFavourite'.<br/><br/></summary>
	[Serializable]
	public class ReportFavouriteEntity : CommonEntityBase
	{
		private ReportEntity _report;

		// ###################################  Static CustomProperty hashtables ###################################
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		#region IDataErrorInfo
		private bool _isValid;
		#endregion	
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static ReportFavouriteEntity()
		{
			// The tables are filled once per type, and every instance shares them. Each field
			// starts with an empty property set.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public ReportFavouriteEntity():base("ReportFavouriteEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ReportFavouriteEntity(IEntityFields2 fields):base("ReportFavouriteEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ReportFavouriteEntity</param>
		public ReportFavouriteEntity(IValidator validator):base("ReportFavouriteEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="rptId">PK value for ReportFavourite which data should be fetched into this ReportFavourite object</param>
		/// <param name="usrId">PK value for ReportFavourite which data should be fetched into this ReportFavourite object</param>
		public ReportFavouriteEntity(System.String rptId, System.String usrId):base("ReportFavouriteEntity")
		{
			InitClassEmpty(null, null);
			this.RptId = rptId;
			this.UsrId = usrId;
		}

		/// <summary>CTor</summary>
		/// <param name="rptId">PK value for ReportFavourite which data should be fetched into this ReportFavourite object</param>
		/// <param name="usrId">PK value for ReportFavourite which data should be fetched into this ReportFavourite object</param>
		/// <param name="validator">The custom validator object for this ReportFavouriteEntity</param>
		public ReportFavouriteEntity(System.String rptId, System.String usrId, IValidator validator):base("ReportFavouriteEntity")
		{
			InitClassEmpty(validator, null);
			this.RptId = rptId;
			this.UsrId = usrId;
		}
				
		/// <summary>Private CTor for deserialization"/></summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Context info</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ReportFavouriteEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			this._validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._report = (ReportEntity)info.GetValue("_report", typeof(ReportEntity));
				if(this._report!=null)
				{
					// The after-save handler is reattached by hand because event subscriptions are
					// not carried through serialization.
					this._report.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This must run after the related entity is restored so the framework can rebuild
				// field state with the reference in place.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor2
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			
		}

		/// <summary>Performs the desync setup or reset of the fk fields for the specified field index.</summary>
		/// <param name="fieldIndex">Index of the field to perform FK fields related desync/reset fields for.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ReportFavouriteFieldIndex)fieldIndex)
			{
				case ReportFavouriteFieldIndex.RptId:
					// Changing RptId by value drops the link to the current Report object and
					// signals the report to remove this entity from its ReportFavourites. FK
					// fields are not reset here because the new value was just set by the caller.
					DesetupSyncReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the value of a property of a related entity</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity object to assign to property</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Report":
					this.Report = (ReportEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Returns the system name of the relationship between the Entity represented by this class and the Entity related to this Entity in the field of the name passed in. </summary>
		/// <param name="fieldName">Name of the Foreign Key field of a relation of which the related system name should be returned.</param>
		/// <returns>PredicateExpression for the relation between the requested Entity and the Entity related to this Entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ReportFavouriteEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the system name of the relationship between the Entity represented by this class and the Entity related to this entity in the field of the name passed in. </summary>
		/// <param name="fieldName">Name of the Foreign Key field of a relation of which the related system name should be returned.</param>
		/// <returns>PredicateExpression for the relation between the requested Entity and the Entity related to this Entity.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Report":
					toReturn.Add(ReportFavouriteEntity.Relations.ReportEntityUsingRptId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the current Entity object which represents a field on the fieldname is checked if it is one-way related to another entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if one way related, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Report":
					SetupSyncReport(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Report":
					DesetupSyncReport(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has a dependency on. These entities have to be persisted before this entity. The list is different than the list returned by GetDependentEntities()
		/// in that it provides entities which should be persisted prior to this entity. If an entity is pointed to by a field in this entity, this entity has a dependency on that entity.</summary>
		/// <returns>IEntity2 instances which have to be persisted before this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity, that is to say entities which point to this entity through a field. These entities have a dependency on this entity, so
		/// this entity has to be persisted before any entity returned by this method can be persisted. The list is different than the list returned by
		/// GetDependingEntities() in that it provides entities which should be persisted after this entity has been persisted.</summary>
		/// <returns>IEntity2 instances which have to be persisted after this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The report is returned here, as an entity persisted after this one, while the list
			// of entities to persist first stays empty.
			var toReturn = new List<IEntity2>();
			if(_report!=null)
			{
				toReturn.Add(_report);
			}
			return toReturn;
		}
		

		
		/// <summary>Gets all related data objects, stored in member variables of this entity. It also includes related data objects of related entities</summary>
		/// <returns>IEntityCollection2 instances which are collections containing data related to this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Context info</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related report is not serialized for an entity marked for deletion, so after a
				// round trip that entity has no Report.
				info.AddValue("_report", (!this.MarkedForDeletion?_report:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns an IPredicateExpression which will represent a filter for the fields: RptId, UsrId.</summary>
		/// <returns>IPredicateExpression which can be used to filter for a unique row.</returns>
		public IPredicateExpression ConstructFilterForUCRptIdUsrId()
		{
			var toReturn = new PredicateExpression();
			// The two key values are read through different accessors, but both return the field's
			// current value. The filter matches at most one row because RptId and UsrId form the
			// key.
			toReturn.Add(ReportFavouriteFields.RptId == this.Fields.GetCurrentValue((int)ReportFavouriteFieldIndex.RptId));

			toReturn.Add(ReportFavouriteFields.UsrId == this.Fields[(int)ReportFavouriteFieldIndex.UsrId].CurrentValue);

			return toReturn;
		}
		
		/// <summary>Gets the relations this entity has with other entities. The returned collection doesn't contain the actual relations, they are created on the fly.
		/// It also returns any relation collection which can be composed out of an indirect relation between this entity and any other entity, for example ManyToMany's.
		/// The relations collection contains all relations for this specific entity type. The relations are returned for all fields in this Entity.</summary>
		/// <returns>Relations collection with all relations of this Entity object</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ReportFavouriteRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Report' to this entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket which can be used to fetch the related Report entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The report key is compared with this entity's RptId. If RptId is null, the predicate
			// tests equality with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportFields.RptId, null, ComparisonOperator.Equal, this.RptId));
			return bucket;
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ReportFavouriteEntityFactory));
		}

		/// <summary>Adds the member collections which need to be persisted (saved) to preserve data integrity to the collectionsQueue. This method is called in the
		/// SaveEntity() method. Override to add member collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the queue passed in and adds the entity collections to this entity which belong to the queue 'queue'. This method is
		/// called from the FetchEntity() method to fill the queue with fetched entity collections which are related to this entity. Override this method to get
		/// member collections from the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has Entity collections which have been populated with related entities.</summary>
		/// <returns>true if there are populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return	toReturn || base.HasPopulatedMemberEntityCollections();	
		}
		
		/// <summary>Creates the member entity collections queue, filled with the collections which should be saved prior to save this entity. Member entity collections
		/// are entity collections containing entities which have an FK fieldvalue to the PK into this entity. The routine is passed a queue which already contains
		/// entity collections which were created during preprocessing of the save like regular FK, PK fields and related data.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue to put the required flag in for the related collection. The required flag indicates that the relation is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the related data which is eager fetched/prefetched, stored by name in a Dictionary.</summary>
		/// <returns>Dictionary with the related data keyed on name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The entry is added even when no report is loaded, so callers can see a Report key
			// with a null value.
			toReturn.Add("Report", _report);
			return toReturn;
		}
		
		
		/// <summary>Performs extra memberinitialization code</summary>
		private void InitClassMembers() 
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Fills the Custom Properties hashtables. Is executed before the first instance of this entity class is created.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}
		#endregion
		
		/// <summary>Removes the ENTITY reference from this entity for the FK relation indicated by the fieldName string.
		/// If signalRelatedEntity is true, also the opposite direction is handled, which will result into a DesynchronizeSingleRelatedEntity happening on
		/// the opposite entity where these actions will be performed recursively (with signalRelatedEntity set to false to prevent endless loops).
		/// Works with objects of all types.</summary>
		/// <param name="signalRelatedEntity">if set to true, the related entity has to reset the connection to this entity as well. When true, NO recursive calls should be done
		/// to related entities. When the related entity field is an EntityCollection, and you call this method with signalRelatedEntity=true, you'll have to call this
		/// method for each entity in the collection, with signalRelatedEntity = false. When false, the method will only remove the relation to the related entity.</param>
		/// <param name="resetFKFields">if set to true, the routine will reset the FK fields to their default value. When false, the method will only remove the object
		/// references. Not affecting the FK field values and will not result in a save action. When not signalling related entities (signalRelatedEntity = false) the resetFKFields
		/// parameter value is ignored. </param>
		private void DesetupSyncReport(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticReportFavouriteRelations.ReportEntityUsingRptIdStatic, true, signalRelatedEntity, "ReportFavourites", resetFKFields, new int[] { (int)ReportFavouriteFieldIndex.RptId } );
			// The reference is cleared after the framework call because that call still needs the
			// old instance to unsubscribe from it and signal it.
			_report = null;
		}
		
		/// <summary>setups the sync logic for member _report</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReport(IEntityCore relatedEntity)
		{
			if(_report!=relatedEntity)
			{
				// The old report is detached first and the FK field is reset, so RptId is never
				// left pointing at the previous report. The equality guard keeps assigning the
				// same instance from unhooking and rehooking it.
				DesetupSyncReport(true, true);
				_report = (ReportEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticReportFavouriteRelations.ReportEntityUsingRptIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling ReportFavouriteEntity that a property changed on a related entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnReportPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the Entity. Since it's an entity sub type, the generated code is placed in this class in a specific routine so the constructors
		/// of the sub entity type can call this routine as well, preventing double code. 
		/// </summary>
		/// <param name="validator">The validator object for this ReportFavouriteEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		#region Custom Entity Focus methods
		
		#region IDataErrorInfo

		//----------------------------------Single Entity Validation------------------------------

		/// <summary>Occurs when [validation changed].</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>This property can be used to verify weather if current entity is valid to save in database.
		/// This will become true, when all intended property rules are met which also includes Entity Framework Data annotation checks.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on an actual change, so repeated valid saves raise
				// it once.
				if (_isValid != value)
				{
					_isValid = value;
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}


		/// <summary>Validates this entity.</summary>
		/// <returns>
		///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.</returns>
		public bool ValidateThis()
		{

			foreach (var rule in _validationRules)
			{ 
				var msg = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(msg))
				{
					this.SetEntityFieldError(rule.Key, msg, false); // error message set in DataErrorInfoErrorsPerField
					// The property-changed notification makes bound views pick up the new field
					// error.
					OnPropertyChanged(rule.Key); // call owner if not triggered
				}
			}

			// The entity is valid only when no field errors remain, whether they came from these
			// rules or were set elsewhere. A null error store counts as valid.
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
		}


		/// <summary>This dictionary validates each property validation rules.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		private void SetAuditFields()
		{
			// The context user service is resolved on every save, so a locator must be configured
			// before the first save or this call throws.
			IContextUserService contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
				// UpdatedBy or UpdatedOn is stamped, whatever its prefix. For this entity only
				// RpmUpdatedBy and RpmUpdatedOn match, and they are stamped on every save, new or
				// not.
				if (this.IsNew) 
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than clearing
						// it. GetCurrentUser is called twice, so both calls are expected to return
						// the same user.
						if (contextUser.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so rules that check audit fields see the
			// stamped values. Setting ByPassAutoAuditing leaves whatever values the caller put in
			// those fields.
			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			if (!this.ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				// Validation fails when any field error is recorded, including errors set earlier
				// through SetRelatedEntityFieldError and never cleared here. The message joins
				// every field error, one per line, after a fixed heading. The save is aborted by
				// the exception, so the key generation below never runs for an invalid entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}


			// Keys are generated only for new entities with exactly one string key field that is
			// still null. This entity has two key fields, RptId and UsrId, so with the fields
			// shown this block never assigns a key. Both must be set by the caller, for example
			// through the two-key constructor.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Set a field's validation error if data is invalid.
		/// </summary>
		/// <param name="fieldname">Name of field to set error message.</param>
		/// <param name="result">Error message</param>
		public void SetRelatedEntityFieldError(string fieldname,  string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Class Property Declarations
		/// <summary>Gets the singleton instance of the ReportFavouriteRelations relations class.</summary>
		public static ReportFavouriteRelations Relations { get { return new ReportFavouriteRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{ 
			get { return _customProperties;}
		}

		/// <summary>Retrieves related entity of type 'ReportEntity' and returns the resulting IPrefetchPathElement objects. Used in 'Eager Loading' behavior. </summary>
		/// <returns>An IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathReport
		{
			// The index 0 relies on GetRelationsForField returning exactly one relation for
			// "Report".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))),
					(IEntityRelation)ReportFavouriteEntity.GetRelationsForField("Report")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportFavouriteEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Report", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ReportFavouriteEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the field of this entity type. The returned Dictionary is keyed on field name, the value part
		/// is a Dictionary of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ReportFavouriteEntity.FieldsCustomProperties;}
		}

		/// <summary>The ReportFavouriteEntity.Rowguid property of the Entity ReportFavourite<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportFavourite"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)ReportFavouriteFieldIndex.Rowguid, false); }
			set	{ SetValue((int)ReportFavouriteFieldIndex.Rowguid, value); }
		}

		/// <summary>The ReportFavouriteEntity.RpmUpdatedBy property of the Entity ReportFavourite<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportFavourite"."rpm_updated_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RpmUpdatedBy
		{
			get { return (System.String)GetValue((int)ReportFavouriteFieldIndex.RpmUpdatedBy, true); }
			set	{ SetValue((int)ReportFavouriteFieldIndex.RpmUpdatedBy, value); }
		}

		/// <summary>The ReportFavouriteEntity.RpmUpdatedOn property of the Entity ReportFavourite<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportFavourite"."rpm_updated_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RpmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ReportFavouriteFieldIndex.RpmUpdatedOn, true); }
			set	{ SetValue((int)ReportFavouriteFieldIndex.RpmUpdatedOn, value); }
		}

		/// <summary>The ReportFavouriteEntity.RptId property of the Entity ReportFavourite<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportFavourite"."rpt_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RptId
		{
			get { return (System.String)GetValue((int)ReportFavouriteFieldIndex.RptId, true); }
			set	{ SetValue((int)ReportFavouriteFieldIndex.RptId, value); }
		}

		/// <summary>The ReportFavouriteEntity.UsrId property of the Entity ReportFavourite<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportFavourite"."usr_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)ReportFavouriteFieldIndex.UsrId, true); }
			set	{ SetValue((int)ReportFavouriteFieldIndex.UsrId, value); }
		}

		/// <summary>Gets / sets related entity of type 'ReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ReportEntity Report
		{
			get { return _report; }
			set 
			{
				// During deserialization the sync is wired directly, without the navigator logic
				// that would also update the report's ReportFavourites collection.
				if(this.IsDeserializing)
				{
					SetupSyncReport(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ReportFavourites", "Report", _report, true); 
				}
			}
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
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportFavouriteEntity; }
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Member names that were promoted to RDBMS persistent fields
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Report</summary>
			public static readonly string Report = "Report";

		}
	}
}
