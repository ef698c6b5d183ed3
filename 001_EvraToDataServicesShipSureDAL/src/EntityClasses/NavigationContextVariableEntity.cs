using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'NavigationContextVariable'.<br/><br/></summary>
	[global::System.Serializable]
	public class NavigationContextVariableEntity : CommonEntityBase
	{
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportParameterEntity> _reportParameters;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		static NavigationContextVariableEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary>Initializes a new instance of the <see cref="NavigationContextVariableEntity"/> class.</summary>
		public NavigationContextVariableEntity() : base("NavigationContextVariableEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="NavigationContextVariableEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public NavigationContextVariableEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("NavigationContextVariableEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="NavigationContextVariableEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this NavigationContextVariableEntity</param>
		public NavigationContextVariableEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("NavigationContextVariableEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="NavigationContextVariableEntity"/> class.</summary>
		/// <param name="ncvId">PK value for NavigationContextVariable which data should be fetched into this NavigationContextVariable object</param>
		public NavigationContextVariableEntity(System.String ncvId) : base("NavigationContextVariableEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; nothing is fetched here.
			this.NcvId = ncvId;
		}

		/// <summary>Initializes a new instance of the <see cref="NavigationContextVariableEntity"/> class.</summary>
		/// <param name="ncvId">PK value for NavigationContextVariable which data should be fetched into this NavigationContextVariable object</param>
		/// <param name="validator">The custom validator object for this NavigationContextVariableEntity</param>
		public NavigationContextVariableEntity(System.String ncvId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("NavigationContextVariableEntity")
		{
			InitClassEmpty(validator, null);
			this.NcvId = ncvId;
		}

		/// <summary>Initializes a new instance of the <see cref="NavigationContextVariableEntity"/> class, using a SerializationInfo and StreamingContext.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">streaming context</param>
		/// <remarks>Used during Serialization and Deserialization.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected NavigationContextVariableEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Must match the check in GetObjectData. With fast optimization the value is never
			// written, so reading it here would fail.
			if(SerializationHelper.Optimization!=SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_reportParameters = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportParameterEntity>)info.GetValue("_reportParameters", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportParameterEntity>));

				// Runs after the collection is restored so the field info is rebuilt against the
				// loaded state.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ReportParameters":
					this.ReportParameters.Add((ReportParameterEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the specified field, so the fieldname of a field mapped onto a relation.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName) { return GetRelationsForField(fieldName); }

		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "ReportParameters": toReturn.Add(NavigationContextVariableEntity.Relations.ReportParameterEntityUsingNcvId); break;
				default: break;
			}
			return toReturn;
		}

		/// <summary>CheckOneWayRelations override, for relations mapped on fields Implementation
		/// restricted to one-way relations</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the null case defers to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}
			
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Initializes the collections members. Initialize enumerations with 'not supported' values.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ReportParameters":
					this.ReportParameters.Add((ReportParameterEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which points to the entity specified by relatedEntity.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ReportParameters":
					base.PerformRelatedEntityRemoval(this.ReportParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the dependencies between this entity and other entities. Dependents are entities this entity depends on. </summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the dependencies between this entity and other entities. Dependees are entities depending on this entity.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all entity collections stored as member entity collections into this entity.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.ReportParameters);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">streaming context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization!=SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Related parameters are written only when there are some and the entity is not
				// marked for deletion. Otherwise null is stored, and the deserializing constructor
				// reads it back as a null collection.
				info.AddValue("_reportParameters", ((_reportParameters!=null) && (_reportParameters.Count>0) && !this.MarkedForDeletion)?_reportParameters:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.NavigationContextVariableRelations().GetAllRelations();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per member collection, in the same order as
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue. If
			// another collection is added, all three must change together or the queues fall out
			// of step.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportParameterEntityFactory))) : null);
		}

		/// <summary>Gets a collection of all member objects of the EntityCollection type, which are not in the 'main graph' yet, one level deeper.<br/>
		/// The sub collections of the collections contained in the passed in collectionsQueue will be traversed, after that the collectionsQueue will be queued to work on that list.</summary>
		/// <param name="collectionsQueue">Collection queue as instantiated by CreateMemberEntityCollectionsQueue</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._reportParameters);
		}

		/// <summary>Walk helper for EntityCollection loading</summary>
		/// <param name="collectionsQueue">Queue to read collections to load from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Expects the same order in which collections were queued. The value taken off may be
			// null when no collection was required.
			this._reportParameters = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportParameterEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Walk helper on fetched EntityCollection so we know which ones were already fetched.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even if it is empty.
			toReturn |= this._reportParameters != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a new Relations object.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.NavigationContextVariableRelations Relations
		{
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.NavigationContextVariableRelations(); }
		}
		
		/// <summary>Gets all related data objects, by performing a recursive walk of the object graph. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ReportParameters", this._reportParameters);
			return toReturn;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entities of type 'ReportParameter' of this entity.</summary>
		/// <returns>a IRelationPredicateBucket instance to add filters to which are used for prefetch paths.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters parameters by this record's NcvId. While NcvId is still null on a new
			// record, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportParameterFields.NcvId, null, ComparisonOperator.Equal, this.NcvId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(NavigationContextVariableEntityFactory));
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The dictionaries are built once for the type and shared by every instance. Each
			// field gets its own empty dictionary.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NcvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VariableName", fieldHashtable);
	}
		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When no fields are passed, an empty set is created, which makes the entity start as
			// new.
			Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ReportParameter' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathReportParameters
		{
			// The numbers must match LLBLGenProEntityTypeValue (1467) for this side of the
			// relation. Index 0 is safe because GetRelationsForField always adds exactly one
			// relation for "ReportParameters".
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportParameterEntityFactory))), (IEntityRelation)GetRelationsForField("ReportParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NavigationContextVariableEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportParameterEntity, 0, null, null, null, null, "ReportParameters", RelationType.OneToMany); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CreatedBy property of the Entity NavigationContextVariable</summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary>The CreatedOn property of the Entity NavigationContextVariable</summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary>The Description property of the Entity NavigationContextVariable</summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary>The NcvId property of the Entity NavigationContextVariable</summary>
		public virtual System.String NcvId
		{
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary>The Rowguid property of the Entity NavigationContextVariable</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary>The UpdatedBy property of the Entity NavigationContextVariable</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary>The UpdatedOn property of the Entity NavigationContextVariable</summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary>The VariableName property of the Entity NavigationContextVariable</summary>
		public virtual System.String VariableName
		{
			get { return (System.String)GetValue(7, true); }
			set	{ SetValue(7, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ReportParameterEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ReportParameterEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportParameterEntity> ReportParameters
		{
			// Created on first read, so reading ReportParameters never returns null, unlike
			// _reportParameters.
			get { return GetOrCreateEntityCollection<ReportParameterEntity, ReportParameterEntityFactory>("NavigationContextVariable", true, false, ref _reportParameters);	}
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

		/// <summary>Returns the EntityType value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NavigationContextVariableEntity;}
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Code

		/// <summary>
		/// Keyed by field name, with each rule returning an error message or null/empty when it
		/// passes. An empty dictionary means ValidateThis passes unless errors are already
		/// recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public event EventHandler ValidationChanged;

		private bool _isValid;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips. Setting the same
				// value twice raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						//fire the event
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every rule and records each non-empty message as an error on the field named by the
		/// rule key. A rule that returns null or empty adds nothing. Errors are only ever added
		/// here, never cleared, so one found earlier still counts until removed elsewhere.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				string messagestring = rule.Value();
				if (!string.IsNullOrEmpty(messagestring))
				{
					SetEntityFieldError(rule.Key, messagestring, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// The result comes from every field error present, not only those these rules set. An
			// error set through SetRelatedEntityFieldError also makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets audit columns by suffix match on field names, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is caught, not only the exact names. The user service
		/// is resolved through ServiceLocator.Current, so a locator must be set up before any save.
		/// </summary>
		private void SetAuditFields()
		{
			var userservice = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				// Created values are stamped only while the record is new. Updated values are
				// stamped on every save, so a new record gets both.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing By value is kept rather
						// than cleared. GetCurrentUser is called twice, once for the check and
						// once for the value.
						if ((userservice.GetCurrentUser().UserId != null))
							Fields[field].CurrentValue = userservice.GetCurrentUser().UserId;
					}
					// Uses local time, not UTC, so the stored times follow the server's clock and
					// zone.
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = System.DateTime.Now;
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if ((userservice.GetCurrentUser().UserId != null))
						Fields[field].CurrentValue = userservice.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = System.DateTime.Now;
			}
		}

		/// <summary>
		/// Skips auto-auditing of fields when true. Auditing is enabled by default.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs the save steps in a fixed order: audit stamps first, then validation, then key
		/// creation. Stamping first lets the rules see the new audit values. Validating before the
		/// key is created means an invalid record throws before any key is generated.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, none of CreatedBy, CreatedOn, UpdatedBy or
			// UpdatedOn is touched, so whatever the caller set is saved as is.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//validate this entity. Any errors will appear in DataErrorInfoErrorsPerField, which we check below to throw
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField can be null here, and then the message holds only
				// the header text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var vmessage in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(vmessage.Value);
					}
				}

				// The message lists one error per line after the fixed text. With two field errors
				// it has the header, a line break, then each error on its own line. The entity
				// itself is passed so a handler can tell which record failed.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// A key is created only for a new record that has exactly one string key field whose
			// value is still null. A key the caller set, a composite key or a non-string key is
			// left alone.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1) //we curently handle strings only.
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null) //if null
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier. If it says no, the key stays null and the save goes on
							// with it.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var exid = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = exid;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Records an error from outside this entity's own rules and raises PropertyChanged so
		/// bound views refresh. It makes the next ValidateThis return false.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

        /// <summary>Collection containing the names of the navigator properties available in this Entity</summary>
        public static class MemberNames
        {
			public static readonly string ReportParameters = "ReportParameters";
		}

	}
}
