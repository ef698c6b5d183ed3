namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	// __LLBLGENPRO_USER_CODE_REGION_START CodeGenerationBaseEntityNamespaces
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'RptAuditEventLog'.<br/><br/>
	/// </summary>
	[Serializable]
	public class RptAuditEventLogEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private ReportEntity _report;
		private RoleEntity _role;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START StaticConstructor
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static RptAuditEventLogEntity()
		{
			// The per-field property tables are built once per type, before any instance exists,
			// and are then shared by every instance.
			SetupCustomPropertyHashtables();
		}
		// __LLBLGENPRO_USER_CODE_REGION_END


          private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary>Initializes a new instance of the <see cref="RptAuditEventLogEntity"/> class.</summary>
		public RptAuditEventLogEntity():base("RptAuditEventLogEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="RptAuditEventLogEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the Fields object for this entity.</param>
		public RptAuditEventLogEntity(IEntityFields2 fields):base("RptAuditEventLogEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="RptAuditEventLogEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this RptAuditEventLogEntity</param>
		public RptAuditEventLogEntity(IValidator validator):base("RptAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
		}

				
		/// <summary>Initializes a new instance of the <see cref="RptAuditEventLogEntity"/> class.</summary>
		/// <param name="relId">PK value for RptAuditEventLog which data should be fetched into this RptAuditEventLog object</param>
		public RptAuditEventLogEntity(System.String relId):base("RptAuditEventLogEntity")
		{
			InitClassEmpty(null, null);
			RelId = relId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="RptAuditEventLogEntity"/> class.</summary>
		/// <param name="relId">PK value for RptAuditEventLog which data should be fetched into this RptAuditEventLog object</param>
		/// <param name="validator">The custom validator object for this RptAuditEventLogEntity</param>
		public RptAuditEventLogEntity(System.String relId, IValidator validator):base("RptAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
			RelId = relId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="RptAuditEventLogEntity"/> class and sets up the ISerializable object.</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Serialization Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RptAuditEventLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Event handlers are not serialized, so the AfterSave subscriptions on the related
				// entities must be attached again after they are read back.
				this._report = (ReportEntity)info.GetValue("_report", typeof(ReportEntity));
				if(this._report!=null)
				{
					this._report.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(this._role!=null)
				{
					this._role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorFillCollections
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization( HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field changed value. It will dereference related entities if the relation objects pointing to those entities have the field set as a referenced field in the relation. This method is called when the field fieldIndex changed value and its entity is already de-serialized so all the related entities specified by the PK-FK fields are already in memory. The related entities have to be kept, however they have to be dereferenced using a different method than when a single field is updated.</summary>
		/// <param name="fieldIndex">Field index of the field which triggered the sync</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((RptAuditEventLogFieldIndex)fieldIndex)
			{
				case RptAuditEventLogFieldIndex.RoleIdentifier:
					// The FK field itself has just changed, so the related entity is detached
					// without resetting the FK fields. Resetting them would wipe out the new
					// value.
					DesetupSyncRole(true, false);
					break;
				case RptAuditEventLogFieldIndex.RptId:
					DesetupSyncReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. The property name is determined by looking at the related entity and diverting to the specified fieldName if there are more than one relation possible.</summary>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName) 
			{
				case "Report":
					this.Report = (ReportEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the entity has for the specified fieldname. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property to get the relation for. </param>
		/// <returns>Relations the entity has for the relation the field fieldIndex belongs to</returns>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return RptAuditEventLogEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Report":
					toReturn.Add(Relations.ReportEntityUsingRptId);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingRoleIdentifier);
					break;
				// Unknown field names give an empty collection rather than an error.
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Determines whether a certain property related entity mapping should be checked (specifically if it has a 1:n relation) </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the collection represented by the property name should be checked.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneToOneRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-to-one relations, so the count stays zero and the
					// answer comes from the base class.
					return (numberOfOneToOneRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal member variable of the related entity referenced by the entity without setting the relation's relatedEntity. This method is used by, for example, the RelatedEntityInitializer class to obtain otherwise unreachable related entities.</summary>
		/// <param name="relatedEntity">The related entity to set reference to</param>
		/// <param name="fieldName">The name of the field/navigator to set the reference of.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Report":
					SetupSyncReport(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal member variable referencing the related entity referenced by the entity without unsetting the relation's relatedEntity. This method is used by, for example, the RelatedEntityInitializer class to obtain otherwise unreachable related entities.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Field name of the relation to unset the reference of</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Report":
					// The call comes from the related side, so that side is not signalled back,
					// which prevents a loop. The FK field is reset because the link is gone.
					DesetupSyncReport(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entity references. This method is used by a related entity to look for dependent relations. No recursion is initiated. </summary>
		/// <returns>Collection with all End-Point entity.  </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this audit entry, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
			}

		/// <summary>Gets a list of all entity references. This method is used by a related entity to look for dependent relations. No recursion is initiated. </summary>
		/// <returns>Collection with all End-Point entity.  </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Report and Role are the entities this entry depends on, and only those that are
			// actually set are returned.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_report!=null)
			{
				toReturn.Add(_report);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			return toReturn;
		}
		

		/// <summary>Gets a list of all entity collections stored as a member variable in this entity. This method is used by a related entity to look for dependent relations. No recursion is initiated. </summary>
		/// <returns>Collection with all End-Point entity collections..  </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Serialization Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An entity marked for deletion is serialized without its related Report and Role,
				// so those graphs are not carried along.
				info.AddValue("_report", (!this.MarkedForDeletion?_report:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the detailed information about all relations. </summary>
		/// <returns> List with IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RptAuditEventLogRelations().GetAllRelations();
		}
		
		/// <summary>Returns the relation which is defined in the underlying database entity as the relation with the name of this property</summary>
		/// <returns>filled IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReport()
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches Report rows on this entry's RptId. A null RptId compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.ReportFields.RptId, null, ComparisonOperator.Equal, this.RptId));
			return bucket;
		}

		/// <summary>Returns the relation which is defined in the underlying database entity as the relation with the name of this property</summary>
		/// <returns>filled IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches Role rows on this entry's RoleIdentifier. A null RoleIdentifier
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's object class. It is used inside the entity class to construct related, contained entities.</summary>
		/// <returns>Created IEntityFactory2 object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RptAuditEventLogEntityFactory));
		}
		/// <summary>Adds the member entity collections queue.</summary>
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
		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns a dictionary with related data, currently fetched into this entity.</summary>
		/// <returns>A dictionary with keys being the names of the fields to which the related data, which is the value of the entry, belongs.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Report", this._report);
			toReturn.Add("Role", this._role);
			return toReturn;
		}
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			

			OnInitClassMembersComplete();
		}
		
		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets its own empty table, so a lookup by field name always finds
			// an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LogDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _report</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncReport(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRptAuditEventLogRelations.ReportEntityUsingRptIdStatic, true, signalRelatedEntity, "RptAuditEventLogs", resetFKFields, new int[] { (int)RptAuditEventLogFieldIndex.RptId } );
			this._report = null;
		}
	
		/// <summary>setups the sync logic for member _report</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncReport(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Without this check the existing link
			// would be torn down and rebuilt.
			if(_report==relatedEntity)
			{
				return;
			}		
			// The old link is removed first, with the FK reset and the old entity notified, before
			// the new entity is stored and wired.
			DesetupSyncReport(true, true);
			this._report = (ReportEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRptAuditEventLogRelations.ReportEntityUsingRptIdStatic, true, new string[] { } );
		}


		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnReportPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRptAuditEventLogRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "RptAuditEventLogs", resetFKFields, new int[] { (int)RptAuditEventLogFieldIndex.RoleIdentifier } );
			this._role = null;
		}
	
		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Without this check the existing link
			// would be torn down and rebuilt.
			if(_role==relatedEntity)
			{
				return;
			}		
			// The old link is removed first, with the FK reset and the old entity notified, before
			// the new entity is stored and wired.
			DesetupSyncRole(true, true);
			this._role = (RoleEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRptAuditEventLogRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] { } );
		}


		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnRolePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this RptAuditEventLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are. Otherwise a fresh set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up after Fields and Validator are assigned, so the dependency
			// injection and the hooks can rely on both.
			InitClassMembers();
			OnInitialized();
		}


		#region Class Property Declarations

		/// <summary>Gets an instance of the RelationFactory for this entity, using the internal logic in this entity type to create relationships to related entities</summary>
		public static RptAuditEventLogRelations Relations 
		{
			// Each access builds a new relations object, so callers can change what they get
			// without affecting others.
			get { return new RptAuditEventLogRelations(); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Report' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathReport
		{
			// Index 0 is valid because GetRelationsForField always returns exactly one relation
			// for "Report".
			get	{ return new PrefetchPathElement2(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))),	(IEntityRelation)GetRelationsForField("Report")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Report", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Role' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			// Index 0 is valid because GetRelationsForField always returns exactly one relation
			// for "Role".
			get	{ return new PrefetchPathElement2(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))),	(IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Gets the custom properties for a field in this entity type. The outer Dictionary's Key is the field's name. The inner Dictionary's key is the name of the custom Property, its value the custom property's value. The returned dictionary contains the sets for all fields with customproperties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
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
		
		/// <summary>The CreatedBy property of the Entity RptAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RptAuditEventLog"."CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)RptAuditEventLogFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)RptAuditEventLogFieldIndex.CreatedBy, value); }
		}
		

		/// <summary>The CreatedOn property of the Entity RptAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RptAuditEventLog"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)RptAuditEventLogFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)RptAuditEventLogFieldIndex.CreatedOn, value); }
		}
		

		/// <summary>The LogDescription property of the Entity RptAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RptAuditEventLog"."LogDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String LogDescription
		{
			get { return (System.String)GetValue((int)RptAuditEventLogFieldIndex.LogDescription, true); }
			set	{ SetValue((int)RptAuditEventLogFieldIndex.LogDescription, value); }
		}
		

		/// <summary>The RelId property of the Entity RptAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RptAuditEventLog"."RelId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RelId
		{
			get { return (System.String)GetValue((int)RptAuditEventLogFieldIndex.RelId, true); }
			set	{ SetValue((int)RptAuditEventLogFieldIndex.RelId, value); }
		}
		

		/// <summary>The RoleIdentifier property of the Entity RptAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RptAuditEventLog"."RoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)RptAuditEventLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)RptAuditEventLogFieldIndex.RoleIdentifier, value); }
		}
		

		/// <summary>The Rowguid property of the Entity RptAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RptAuditEventLog"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RptAuditEventLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RptAuditEventLogFieldIndex.Rowguid, value); }
		}
		

		/// <summary>The RptId property of the Entity RptAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RptAuditEventLog"."RptId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RptId
		{
			get { return (System.String)GetValue((int)RptAuditEventLogFieldIndex.RptId, true); }
			set	{ SetValue((int)RptAuditEventLogFieldIndex.RptId, value); }
		}
		

		/// <summary>The UpdatedBy property of the Entity RptAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RptAuditEventLog"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)RptAuditEventLogFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)RptAuditEventLogFieldIndex.UpdatedBy, value); }
		}
		

		/// <summary>The UpdatedOn property of the Entity RptAuditEventLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RptAuditEventLog"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)RptAuditEventLogFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)RptAuditEventLogFieldIndex.UpdatedOn, value); }
		}
		
		
		/// <summary>Gets / sets related entity of type 'ReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ReportEntity Report
		{
			get	{ return _report; }
			set
			{
				// While deserializing, the link is wired directly, because the full navigator
				// logic would try to synchronise a graph that is still incomplete.
				if(this.IsDeserializing)
				{
					SetupSyncReport(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RptAuditEventLogs", "Report", _report, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get	{ return _role; }
			set
			{
				// While deserializing, the link is wired directly, because the full navigator
				// logic would try to synchronise a graph that is still incomplete.
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RptAuditEventLogs", "Role", _role, true); 
				}
			}
		}

		

		/// <summary>Gets the InheritanceHierarchyType for this entity. If the entity in the model is not part of an inheritance hierarchy, InheritanceHierarchyType.None is returned. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is a subType of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptAuditEventLogEntity; }
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

        public static class MemberNames
        {
            public static readonly string Report = @"Report";
            public static readonly string Role = @"Role";
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Raising PropertyChanged after recording the error lets bound views show it. The
            // error also counts in the next ValidateThis.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// Raised in the following scenarios:
        /// - when a Save operation is attempted, and IsValidEntity returns false
        /// - when a delete of the entity has been committed.
        /// </summary>
        public event System.EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>
        /// Determines whether the entity is in a valid state for an operation,
        /// Valid in the following scenarios:
        /// - Update
        /// - Insert
        /// - Delete
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }
            set
            {
                // ValidationChanged fires only when the value actually flips, so repeated
                // validations with the same outcome raise no event.
                if (this._isValid != value)
                {
                    this._isValid = value;
                    if (this.ValidationChanged != null)
                    {
                        this.ValidationChanged(this, System.EventArgs.Empty);
                    }
                }
            }
        }

        public bool ValidateThis()
        {
            // Rules run in dictionary order, and each rule is keyed by the field it checks. If the
            // dictionary is empty, the result depends only on errors already recorded on the
            // entity.
            foreach (KeyValuePair<string, Func<string>> keyValue in _validationRules)
            {
                string error = keyValue.Value();
                // A null or empty string from a rule counts as a pass and leaves any existing
                // error on that field untouched.
                if (!string.IsNullOrEmpty(error))
                {
                    this.SetEntityFieldError(keyValue.Key, error, false);
                    // Raising PropertyChanged for the field lets bound views pick up the new error
                    // text.
                    this.OnPropertyChanged(keyValue.Key);
                }
            }
            // Validity is judged on every field error the entity holds, not only on the rules just
            // run. An error set earlier, for example through SetRelatedEntityFieldError, still
            // makes the entity invalid even when every rule in _validationRules passes.
            this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return this.IsValidEntity;
        }


        /// <summary>
        /// Sets the audit fields to usefull stuff if they haven't been set already.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved once per call through the global service locator, which
            // must be configured before any save that audits.
            var context = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only on insert, so an update never overwrites who
                // created the row or when.
                if (this.IsNew)
                {
                    // Names are matched by suffix, so any field whose name ends in CreatedBy is
                    // stamped, not only the one named exactly that.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps whatever value it
                        // already had.
                        if (!(context.GetCurrentUser().UserId == null))
                        {
                            this.Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now gives local server time, not UTC.
                        this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                    }
                }

                // Updated fields are stamped on insert as well as on update, so a new row starts
                // with UpdatedOn set alongside CreatedOn.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (!(context.GetCurrentUser().UserId == null))
                    {
                        this.Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value determining whether auditing takes place before a save at this level.
        /// </summary>

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // ByPassAutoAuditing skips only the audit stamping. Validation and primary key
            // generation below still run.
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            // Execute validation logic
            if (!this.ValidateThis())
            {
                System.Text.StringBuilder errors = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> keyValue in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(keyValue.Value);
                    }
                }
                string message = "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString();
                // Throwing here stops the save. The message lists one error per line after the
                // fixed heading, for example two field errors give the heading followed by two
                // lines.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(message, this);
            }

            // A key is only generated for a new entity whose single primary key is a string and
            // still null. RelId is that key here, so an entity built with the relId constructor
            // keeps the given value. An empty string is not null and is also kept.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    var pkField = PrimaryKeyFields[0];
                    if (pkField.DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved through the service locator on every such
                            // save. If no IPrimaryKeyGenerator is registered, the save fails at
                            // this point.
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides per entity whether a standard identifier
                            // applies. If it declines, RelId stays null.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var value = generator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = value;
                            }
                        }
                    }
                }
            }
        }
    }
}
