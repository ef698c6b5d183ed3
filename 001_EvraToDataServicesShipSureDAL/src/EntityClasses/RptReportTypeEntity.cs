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
	/// <summary>
	/// Entity class which represents the entity 'RptReportType'.<br /><br />
	/// 
	/// </summary>
	[Serializable]
	public class RptReportTypeEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportEntity> _reports;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static RptReportTypeEntity()
		{
			// Both static dictionaries are filled once for the type and then shared by every
			// instance. Each field gets its own empty dictionary, so lookups by field name do not
			// fail.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary> CTor</summary>
		public RptReportTypeEntity()
			: base("RptReportTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RptReportTypeEntity(IEntityFields2 fields)
			: base("RptReportTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RptReportTypeEntity</param>
		public RptReportTypeEntity(IValidator validator)
			: base("RptReportTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

				/// <summary> CTor</summary>
		/// <param name="rtyId">PK value for RptReportType which data should be fetched into this RptReportType object</param>
		public RptReportTypeEntity(System.String rtyId) : base("RptReportTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so the entity starts as new with this id.
			// Nothing is fetched here.
			this.RtyId = rtyId;
		}

		/// <summary> CTor</summary>
		/// <param name="rtyId">PK value for RptReportType which data should be fetched into this RptReportType object</param>
		/// <param name="validator">The custom validator object for this RptReportTypeEntity</param>
		public RptReportTypeEntity(System.String rtyId, IValidator validator)
			: base("RptReportTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.RtyId = rtyId;
		}

		/// <summary> Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected RptReportTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In fast mode the related collections travel through the member collections queue
			// rather than this SerializationInfo. This branch and the one in GetObjectData must
			// use the same condition and key name.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._reports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportEntity>)info.GetValue("_reports", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportEntity>));
				
				// Fixup runs only after _reports is restored, so the framework can reconnect the
				// related entities to this instance.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		
		/// <summary> Sets the related entity property to the entity specified. If the propertyname specfied is having a 1:1 or N:1 relation, the current "related" entity
		/// is subject for a delete action if this entity is not new and saved to db.</summary>
		/// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
		override protected void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "Reports":
					// The cast throws if the entity is not a ReportEntity.
					this.Reports.Add((ReportEntity)entity);
					break;
				default:
					// Didn't find the property, delegate to base so it will either find it in a lower class or throw
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the passed in fieldname, which have to be used to follow a relation between entities in FieldValueTraversal.</summary>
		/// <param name="fieldName">the name (member name) of the fieldname to get the relations for overall hierarchyallowing FVT</param>
        internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Reports":
					// Only "Reports" maps to a relation. Any other name returns an empty
					// collection instead of throwing.
					toReturn.Add(RptReportTypeEntity.Relations.ReportEntityUsingRtyId);
					break;
			}
			return toReturn;
		}

		
		/// <summary> Checks if this or a 1:1 related entity is dirty, ie: an entity in the object graph which has to be saved.
		/// Also checks if one or the entities in the hierarchy which are marked for delete have to be deleted. </summary>
		/// <param name="propertyName">Name of property to check</param>
        protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if (propertyName!=null && numberOfOneWayRelations>0)
			{
				return true;
			}
			// None of the 1:1 related entity properties are dirty, get the prop value with the base
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Reports":
					this.Reports.Add((ReportEntity)relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Reports":
					this.PerformRelatedEntityRemoval(this.Reports, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Gets a list of all entities that are depending on this entity and that haven't been persisted yet. Will never return null, but can return an empty list.</summary>
		/// <returns>List with IEntity2 objects, containing all objects depending on this object</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are dependent of this entity and which are new and not yet persisted. Will never return null, but can return an empty list</summary>
		/// <returns>List with IEntity2 objects, containing all objects this object is depending on, but not yet persisted</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. (no subtypes)</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			toReturn.Add(Reports);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. This keeps the payload small, but it means a receiver sees null
				// instead of an empty collection.
				info.AddValue("_reports", ((_reports!=null) && (_reports.Count>0) && !this.MarkedForDeletion)?_reports:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity type.</summary>
		/// <returns>List with all relations of this entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RptReportTypeRelations().GetAllRelations();
		}


		/// <summary> Retrieves the related entities of type 'ReportEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection of related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReports()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares the report's RtyId with this entity's current RtyId. If the key
			// is still null, as on an unsaved entity, no report will match.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RtyId, null, ComparisonOperator.Equal, this.RtyId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is the factory for RptReportTypeEntity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RptReportTypeEntityFactory));
		}
	
		/// <summary>Adds the member entity collections to the collections queue: Reports</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue in GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. The base class goes first, then Reports. Adding
			// a collection means adding it at the same position in all three.
			collectionsQueue.Enqueue(this._reports);
		}

		/// <summary>Gets the member entity collections from the collections queue: Reports</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This reads the slot at the same position the add method wrote. A mismatch would cast
			// the wrong collection or throw.
			this._reports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if there are populated member entity collections</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var hasPopulatedMemberEntityCollection = false;
			// A collection that exists counts as populated even when it holds no items.
			hasPopulatedMemberEntityCollection |= this._reports != null;

			return hasPopulatedMemberEntityCollection || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue with all member queues of the entities it references.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue of booleans that specifies if the queue at the same position in collectionsQueue is required or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			//Member entity collections of type: Report
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// A false flag in requiredQueue leaves this slot null, so _reports stays null until
			// Reports is first read.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))) : null);
		}

		/// <summary>Gets the related data of this entity, keyed by the name of the member holding it.</summary>
		/// <returns>dictionary with related data</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Reports", _reports);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{

			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>

		private static void SetupCustomPropertyHashtables()
		{
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RtyDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RtyType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RtyUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RtyUpdatedOn", fieldHashtable);
}
		#endregion
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RptReportTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When no fields are given, a fresh empty set is created, and the entity starts out
			// new. The fields must be in place before InitClassMembers runs dependency injection.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		
		#region Class Property Declarations
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RptReportTypeRelations Relations
		{
			// Each read builds a new relations object, so cache it when it is used in a loop.
			get	{ return new RptReportTypeRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Returns a prefetch path element object which will load the related Reports </summary>
		/// <returns>IPrefetchPathElement2 ready to load to Reports</returns>
		public static IPrefetchPathElement2 PrefetchPathReports
		{
			get
			{
				// The relation is taken from GetRelationsForField, which must keep returning
				// exactly one relation for "Reports", or index 0 fails.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))), (IEntityRelation)GetRelationsForField("Reports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptReportTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Reports", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		///<summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
	
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary> The Rowguid property of the Entity RptReportType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RptReportType"."Rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RptReportTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RptReportTypeFieldIndex.Rowguid, value); }		}
		/// <summary> The RtyDescription property of the Entity RptReportType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RptReportType"."RtyDescription"<br/>
		/// Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 200<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>Property Level Comments:<br/><br/>Description for this Report Type.</remarks>
		public virtual System.String RtyDescription
		{
			get { return (System.String)GetValue((int)RptReportTypeFieldIndex.RtyDescription, true); }
			set	{ SetValue((int)RptReportTypeFieldIndex.RtyDescription, value); }		}
		/// <summary> The RtyId property of the Entity RptReportType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RptReportType"."RtyId"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RtyId
		{
			get { return (System.String)GetValue((int)RptReportTypeFieldIndex.RtyId, true); }
			set	{ SetValue((int)RptReportTypeFieldIndex.RtyId, value); }		}
		/// <summary> The RtyType property of the Entity RptReportType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RptReportType"."RtyType"<br/>
		/// Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RtyType
		{
			get { return (System.String)GetValue((int)RptReportTypeFieldIndex.RtyType, true); }
			set	{ SetValue((int)RptReportTypeFieldIndex.RtyType, value); }		}
		/// <summary> The RtyUpdatedBy property of the Entity RptReportType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RptReportType"."RtyUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RtyUpdatedBy
		{
			get { return (System.String)GetValue((int)RptReportTypeFieldIndex.RtyUpdatedBy, true); }
			set	{ SetValue((int)RptReportTypeFieldIndex.RtyUpdatedBy, value); }		}
		/// <summary> The RtyUpdatedOn property of the Entity RptReportType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RptReportType"."RtyUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RtyUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)RptReportTypeFieldIndex.RtyUpdatedOn, true); }
			set	{ SetValue((int)RptReportTypeFieldIndex.RtyUpdatedOn, value); }		}


		/// <summary> Gets the related entities of type 'ReportEntity' which have a FK to this entity (via relation '1:n'). Don't use this property but instead GetRelationInfoReports to override
		/// the predicate value for the filter for this 1:n related entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportEntity> Reports
		{
			// The collection is created on first access, so the getter never returns null. Reading
			// it also makes HasPopulatedMemberEntityCollections report true.
			get	{ return GetOrCreateEntityCollection<ReportEntity, ReportEntityFactory>("RptReportType", true, false, ref _reports); }
		}

		/// <summary>Determines what kind of inheritance this entity has.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Returns false as this type doesn't have a SubType.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the enum value for the entity type which belongs to this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptReportTypeEntity; }
		}

		#endregion

		#region Custom Methods

		/// <summary> Method which will be called after the entity has been initialized. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region ValidationRules

		/// <summary>
		/// Event used to mimic the 'Entity.PropertyChanged' event.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Quick register check for a entity being valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				// The event fires only on a real change, so repeated validation with the same
				// result raises nothing.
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
		/// Runs all validations for all validated fields for this entity.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// A rule returns null or an empty string when it passes, and any other text is the
			// error shown for the field named by its key. With no rules registered, the result
			// depends only on errors already present.
			foreach (var rule in _validationRules)
			{
				// Get the field's rule's result.
				var condition = rule.Value();

				// Are the rules' conditions broken?
				if (!string.IsNullOrEmpty(condition))
				{
					SetEntityFieldError(rule.Key, condition, false);

					// The property-changed notice tells bound UI to fetch the new error for this
					// field.
					OnPropertyChanged(rule.Key);
				}
			}

			// The result depends on every field error the entity holds, not only the errors added
			// in this pass. An error set earlier through SetEntityFieldError still makes the
			// entity invalid.
			IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));

			return IsValidEntity;
		}

		#endregion

		#region AutoAudit

		private void SetAuditFields()
		{
			// The current service locator must be configured before any save. Otherwise this line
			// throws, and so does the key generator lookup further down.
			var serviceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;

			var userMonitor =
				serviceLocator.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit columns are found by name suffix, not by a fixed list. Any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this table that means
			// RtyUpdatedBy and RtyUpdatedOn only, because it has no Created fields.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new. On later saves they
				// keep their first value, while the Updated stamps change on every save.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was, so the save does not fail
						// here. The database column is not nullable, though, so a new row with no
						// user may be rejected there.
						if (userMonitor.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = userMonitor.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// The local clock is used, not UTC. Each field reads the clock on its own,
						// so CreatedOn and UpdatedOn can differ by a few ticks.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (userMonitor.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userMonitor.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Use this property to set audit properties manually.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

        /// <summary> Method which will be called before an entity is saved. </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

			// When the flag is set, the caller must fill the audit fields itself. Nothing below
			// checks them, apart from whatever validation rules exist.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

		    // Validation runs after the audit stamps are written, so the rules see the final
		    // UpdatedBy and UpdatedOn values. Any failure throws before a key is generated, so a
		    // rejected entity never takes a new key.
		    if (!ValidateThis())
		    {
			    var errorMessage = new StringBuilder();

			    if (DataErrorInfoErrorsPerField != null)
			    {
				    foreach (var error in DataErrorInfoErrorsPerField)
				    {
					    errorMessage.Append(Environment.NewLine);

					    errorMessage.Append(error.Value);
				    }
			    }

				// The message lists one error per line under the fixed heading. The entity is
				// passed along so a caller can read its per-field errors from the exception.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
		    }

            // A key is generated only for a new entity with exactly one primary key field, of type
            // string, that is still null. Composite keys, non-string keys and keys the caller
            // already set are left untouched. An empty string counts as set, so it is saved as
            // given.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator =
                                Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity follows the standard
                            // identifier scheme. When it says no, the key stays null and the save
                            // goes on with that value.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var result = primaryKeyGenerator.GeneratePrimaryKey(this);

                                this.PrimaryKeyFields[0].CurrentValue = result;
                            }
                        }
                    }
                }
            }
        }

		#endregion

		#region MemberNames

		/// <summary>
		/// Provides a list of standard path names for direct referencing through the context like 'Entity', 'Profile.Entity'.
		///
		/// Reason: ValidationRules.Add(x => ...., CommonEntityBase.MemberNames.CustomerAddress);
		/// </summary>
		static public class MemberNames
		{
			/// <summary>
			/// Member name Reports
			/// </summary>
			static public readonly string Reports = "Reports";
		}

		/// <summary>
		/// Set's the passed in error to the passed in member, which will result in a UI indicator, like a * and a red marker,
		/// notifying the user about the problem. The error is added to the corresponding entity's Error collection.
		///
		/// It's signature is explained in following example:
		///
		/// entity.SetEntityFieldError("Name", result, false);
		///
		/// Use the MemberNames static class to provide the propertyName in a type-save manner.
		/// </summary>
		/// <param name="fieldname">Corresponding field to the UI member representing this property.</param>
		/// <param name="result">Error message</param>
		public new void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error goes in first, then the change notice is raised, so bound UI reads the new
			// error.
			SetEntityFieldError(fieldname, result, false);

			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
