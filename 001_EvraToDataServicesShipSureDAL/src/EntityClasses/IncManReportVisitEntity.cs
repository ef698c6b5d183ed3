namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	// __LLBLGENPRO_USER_CODE_REGION_START UsingDirectives
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>
	/// Entity class which represents the entity 'IncManReportVisit'.<br/><br/>
	/// 
	/// </summary>
	[Serializable()]
	public class IncManReportVisitEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private IncManReportEntity _incManReport;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private bool _isValid;

		#region Validation
		/// <summary>
		/// The static constructor fills the per-field custom property tables once for the type,
		/// before any instance or static accessor uses them.
		/// </summary>
		static IncManReportVisitEntity()

		{

			SetupCustomPropertyHashtables();

		}

		public event EventHandler ValidationChanged;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value actually changes, so setting the same
				// value twice raises nothing.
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


		public bool ValidateThis()
		{
			foreach (var validationFunction in _validationRules)
			{
				// A rule returns null or empty when it passes and an error message otherwise.
				var validationResult = validationFunction.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					// A rule's key is used as the field name for the error, so it should match a
					// field or property name for bindings to show it.
					SetEntityFieldError((string)validationFunction.Key, validationResult, false);
					OnPropertyChanged(validationFunction.Key);
				}
			}
			// The result covers every error currently recorded per field, including errors set
			// through SetRelatedEntityFieldError, not only those the rules just produced. A rule
			// that passes never removes an earlier error.
			IsValidEntity = DataErrorInfoErrorsPerField == null ||
							DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion

		#region Audit Fields Population

		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each call, so a locator
			// must be configured before any save that audits.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix across all fields, so any field whose name
			// ends in one of these suffixes is stamped.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new; updated fields are
				// stamped on every save.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field at its existing value instead of
						// clearing it.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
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
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// When true, saving skips audit stamping and leaves the audit fields as the caller set
		/// them.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion
		// __LLBLGENPRO_USER_CODE_REGION_END
		// __LLBLGENPRO_USER_CODE_REGION_START CollectionClassDefinition
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		
		/// <summary> CTor</summary>
		public IncManReportVisitEntity():base("IncManReportVisitEntity")
		{
			InitClassEmpty(null, null);
			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public IncManReportVisitEntity(IEntityFields2 fields):base("IncManReportVisitEntity")
		{
			InitClassEmpty(null, fields);
			// __LLBLGENPRO_USER_CODE_REGION_START FieldsCtor
			// __LLBLGENPRO_USER_CODE_REGION_END
				
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this IncManReportVisitEntity</param>
		public IncManReportVisitEntity(IValidator validator):base("IncManReportVisitEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="imvId">PK value for IncManReportVisit which data should be fetched into this IncManReportVisit object</param>
		public IncManReportVisitEntity(System.String imvId):base("IncManReportVisitEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; the other fields stay empty until a fetch fills them.
			this.ImvId = imvId;
		}

		/// <summary> CTor</summary>
		/// <param name="imvId">PK value for IncManReportVisit which data should be fetched into this IncManReportVisit object</param>
		/// <param name="validator">The custom validator object for this IncManReportVisitEntity</param>
		public IncManReportVisitEntity(System.String imvId, IValidator validator):base("IncManReportVisitEntity")
		{
			InitClassEmpty(validator, null);
			this.ImvId = imvId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManReportVisitEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization path does not run the field initializer for the rules table, so
			// it is created here; without it ValidateThis would fail on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related report is not written, so it is neither read
			// back nor wired here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_incManReport = (IncManReportEntity)info.GetValue("_incManReport", typeof(IncManReportEntity));if(_incManReport!=null)
				{
					// Rewiring AfterSave lets this entity react when its deserialized parent
					// report is saved.
					_incManReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}



		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((IncManReportVisitFieldIndex)fieldIndex)
			{
				// Changing the report id field directly detaches the loaded report object so it
				// cannot disagree with the new id.
				case IncManReportVisitFieldIndex.ImrId:
					// The related entity is signalled, but the id field just set is kept.
					DesetupSyncIncManReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the mappings are set up, it will also update the relatedEntity property of the related entity. 
		/// If the propertyName specifies an entity collection, the method will throw an exception.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "IncManReport":
					this.IncManReport = (IncManReportEntity)entity;
					break;
				default:
					// Names other than "IncManReport" are passed to the partial hook for custom
					// handling.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		
		/// <summary>	Gets the relations collection for a property of a given type. </summary>
		/// <param name="fieldName">Fieldname, for which we need the relations</param>
		/// <returns>Relations objects for the property requested or null if property isn't a navigator property</returns>
		/// <remarks>This method is similar to GetRelationsForField in that it will apply the extra filters defined on the property</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>	Gets the relations collection for the field which fieldname is specified. This is the static version, for general use. </summary>
		/// <param name="fieldName">Fieldname, for which we need the relations</param>
		/// <returns>Relations objects for the property requested or null if property isn't a navigator property</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown names give an empty collection rather than null.
			RelationCollection relations = new RelationCollection();	

			switch(fieldName)
			{
				case "IncManReport":
					relations.Add(IncManReportVisitEntity.Relations.IncManReportEntityUsingImrId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks whether the relation between two properties is a one-way relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation between the property's is a one-way relation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared here, so the answer comes from the base class.
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName); // let base check for one way relations as well.
		}

		/// <summary>Sets the related entity property to the entity specified. If the mappings are set up, it will also update the relatedEntity property of the related entity. 
		/// If the propertyName specifies an entity collection, the method will perform an add using the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "IncManReport":
					SetupSyncIncManReport(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified. If the mappings are set up, it will also update the relatedEntity property of the related entity. 
		/// If the propertyName specifies an entity collection, the method will perform a Remove() using the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "IncManReport":
					// Unlinking also resets the report id field, unlike a direct id change.
					DesetupSyncIncManReport(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>	Gets a list of all entities, referenced by members of this entity. </summary>
		/// <returns>List with referenced entities, which have to be saved first</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity must be saved before this one.
			List<IEntity2> toReturn = new List<IEntity2>();				
			return toReturn;
		}

		
		/// <summary>	Gets a list of all entities, referenced by members of this entity, which depend on this entity being saved. </summary>
		/// <returns>List with referenced entities, which have to be saved after this entity was saved first.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The report is returned as depending on this entity being saved, so a recursive save
			// handles it after this visit.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_incManReport!=null)
			{
				toReturn.Add(_incManReport);
			}
			return toReturn;
		}


		
		/// <summary>	Gets a list of all member entity collections. </summary>
		/// <returns>List of member entity collections, which aren't found through the entity's properties itself, e.g. not through m:1 or 1:1 relations.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related report.
				info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of the IncManReportVisitEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new IncManReportVisitRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information about a relation of this entity with the entity related to this entity through the relation
		/// mentioned.</summary>
		/// <returns>IRelationPredicateBucket for the related entity</returns>
		/// <remarks>t.IncManReport</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the report by this visit's ImrId; a null ImrId gives a filter comparing to
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
			return bucket;
		}



		/// <summary>Creates new entity instances using the factory related to this entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IncManReportVisitEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue.</summary>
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

		/// <summary>	Determines whether this entity has populated member entity collections, using the collections queue. </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn | base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates entity collections required to fetch complete graph</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the relations to use for eager fetches. This is overridden because 1:1 relations can also have the related entity 
		/// (unidirectional) on the 'one 'side of the relation so for that relation we need to do extra processing</summary>
		/// <returns>
		///		<br/><br/>relationFilter with an instance of EntityType representing which relations to follow:<br/>
		///		<br/>E.g. string[] { "ActiveRecordEntityType|Blob", "ActiveRecordEntityType1|OtherBlob" }<br/>
		///		<i>This causes ActiveRecordEntityType.Blob and ActiveRecordEntityType1.OtherBlob to be fetched. The type of the property is used to <br/>
		///		determine the type of the entity related to the relation.</i>
		/// </returns>
		/// <remarks>Uses it's own static relations object instead of the member intialized one</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The value may be null when no report is loaded.
			toReturn.Add("IncManReport", _incManReport);
			return toReturn;
		}


		
		/// <summary> Initializes the private members. This method is sealed, and the virtual method InitClassMembers is added to offer a way
		/// to initialize class members in a derived entity class.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable; 
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvUpdateBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvVisitNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvVisitOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _incManReport</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
		{
			// After detaching, the report reference is cleared so the getter returns null.
			base.PerformDesetupSyncRelatedEntity(_incManReport, new PropertyChangedEventHandler(OnIncManReportPropertyChanged), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportVisitRelations.IncManReportEntityUsingImrIdStatic, true, signalRelatedEntity, "IncManReportVisits", resetFKFields, new int[] { (int)IncManReportVisitFieldIndex.ImrId } );
			_incManReport = null;
		}
	
		/// <summary> setups the sync logic for member _incManReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManReport(IEntityCore relatedEntity)
		{
			// Assigning the same report again does nothing; a different one first detaches the old
			// report and resets the id before the new link is made.
			if(_incManReport!=relatedEntity)
			{		
				DesetupSyncIncManReport(true, true);
				_incManReport = (IncManReportEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_incManReport, new PropertyChangedEventHandler(OnIncManReportPropertyChanged), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportVisitRelations.IncManReportEntityUsingImrIdStatic, true, new string[] { } );
			}
		}
		

		/// <summary>Handles property change notifications from an object</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnIncManReportPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this IncManReportVisitEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given; otherwise fresh fields are created.
			this.Fields = fields ?? CreateFields();
			// Every constructor marks the entity new, including those given a key; loading
			// existing data is left to the adapter.
			this.IsNew=true;
			this.Validator = validator;

			// Class members are initialized after fields and validator are set, so dependency
			// injection sees a complete entity.
			InitClassMembers();

			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
	
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManReportVisitRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManReportVisitRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Unlike the fields' custom properties, these are PER entity, not per entity-field. No static fields are available. Usable via <see cref="P:Entity.CustomProperties"/> </remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		/// <summary> The prefetch path to prefetch the related entity 'IncManReport' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReport { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportVisitEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Typed for overriding mechanism.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return IncManReportVisitEntity.CustomProperties; } }

		/// <summary> The custom properties (2 dimensional) for the fields of this entity type. The 1st key is the fieldname, the second key the name of the custom property.</summary>
		/// <remarks> Unlike CustomProperties, this is a static collection (Shared in VB.NET), therefore always available. </remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary> The custom properties (2 dimensional) for the fields of this entity type. The 1st key is the fieldname, the second key the name of the custom property.</summary>
		/// <remarks>Typed for overriding mechanism</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return IncManReportVisitEntity.FieldsCustomProperties; } }
		#endregion

		/// <summary> The ImrId property of the Entity IncManReportVisit</summary>
		public virtual System.String ImrId
		{
			// Key and link fields are read with a default for null, while the nullable fields
			// return null as stored.
			get { return (System.String)GetValue((int)IncManReportVisitFieldIndex.ImrId, true); }
			set	{ SetValue((int)IncManReportVisitFieldIndex.ImrId, value); }
		}

		/// <summary> The ImvDeleted property of the Entity IncManReportVisit</summary>
		public virtual Nullable<System.Boolean> ImvDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManReportVisitFieldIndex.ImvDeleted, false); }
			set	{ SetValue((int)IncManReportVisitFieldIndex.ImvDeleted, value); }
		}

		/// <summary> The ImvId property of the Entity IncManReportVisit</summary>
		public virtual System.String ImvId
		{
			get { return (System.String)GetValue((int)IncManReportVisitFieldIndex.ImvId, true); }
			set	{ SetValue((int)IncManReportVisitFieldIndex.ImvId, value); }
		}

		/// <summary> The ImvUpdateBy property of the Entity IncManReportVisit</summary>
		public virtual System.String ImvUpdateBy
		{
			get { return (System.String)GetValue((int)IncManReportVisitFieldIndex.ImvUpdateBy, true); }
			set	{ SetValue((int)IncManReportVisitFieldIndex.ImvUpdateBy, value); }
		}

		/// <summary> The ImvUpdatedOn property of the Entity IncManReportVisit</summary>
		public virtual Nullable<System.DateTime> ImvUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)IncManReportVisitFieldIndex.ImvUpdatedOn, false); }
			set	{ SetValue((int)IncManReportVisitFieldIndex.ImvUpdatedOn, value); }
		}

		/// <summary> The ImvVisitNo property of the Entity IncManReportVisit</summary>
		public virtual Nullable<System.Int16> ImvVisitNo
		{
			get { return (Nullable<System.Int16>)GetValue((int)IncManReportVisitFieldIndex.ImvVisitNo, false); }
			set	{ SetValue((int)IncManReportVisitFieldIndex.ImvVisitNo, value); }
		}

		/// <summary> The ImvVisitOn property of the Entity IncManReportVisit</summary>
		public virtual Nullable<System.DateTime> ImvVisitOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)IncManReportVisitFieldIndex.ImvVisitOn, false); }
			set	{ SetValue((int)IncManReportVisitFieldIndex.ImvVisitOn, value); }
		}

		/// <summary> The Rowguid property of the Entity IncManReportVisit</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)IncManReportVisitFieldIndex.Rowguid, true); }
			set	{ SetValue((int)IncManReportVisitFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'IncManReportEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual IncManReportEntity IncManReport
		{
			get	{ return _incManReport; }
			set
			{
				// During deserialization the link is rebuilt directly, without the navigator logic
				// that would touch the report's collection of visits.
				if(this.IsDeserializing)
				{
					SetupSyncIncManReport(value);
				}
				else
				{
					// Outside deserialization the report's "IncManReportVisits" side is kept in
					// step with this reference.
					SetSingleRelatedEntityNavigator(value, "IncManReportVisits", "IncManReport", _incManReport, true); 
				}
			}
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
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// This entity type value matches the first type number passed to the report prefetch
			// path.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportVisitEntity; }
		}


		/// <summary> Represents the name of all Navigators available in the property NavigatorDisplayNames. This class is thread-safe.</summary>
		public static class MemberNames
		{
			/// <summary>Member name IncManReport</summary>
			public static readonly string IncManReport = "IncManReport";

		}
		#region Custom Entity code

		/// <summary> Sets the related entity field error.</summary>
		/// <param name="fieldname">The field name.</param>
		/// <param name="result"> The validation resutls.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Recording an error here also affects the next ValidateThis, which counts all
			// recorded errors.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Sets the audit fields, validates the entity and generates the primary key of a new entity when it is an unset string field.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{

			// The base hook runs first; audit stamping then runs before validation so that any
			// rule reading the audit fields sees the values about to be saved.
			base.OnBeforeEntitySave();

			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after auditing and before key generation, so an invalid entity
			// throws without being given a primary key.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}

				// The message starts with a fixed sentence and then holds one line per field
				// error, each preceded by a new line; the exception carries this entity so callers
				// can inspect it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);

			}


			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose value is still null. Composite keys, non-string keys and keys already
			// set are left untouched.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only null counts as unset here, so an empty string already in the key is
						// kept as it is.
						if (this.PrimaryKeyFields[0].CurrentValue is null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity takes a standard
							// identifier; when it returns false the key stays null and is saved
							// that way.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

	}
}
