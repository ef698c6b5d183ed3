namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using global::System;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.ComponentModel;
	using System.Linq;
	using System.Text;
	using System.Runtime.Serialization;
	
    using SD.LLBLGen.Pro.ORMSupportClasses; 
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;



	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'IncManDetIncReport'.<br/><br/></summary>
	[Serializable]
	public class IncManDetIncReportEntity : CommonEntityBase
	{
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null/empty when the field
		/// is valid.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private IncManReportEntity _incManReport;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is active.</summary>
		static IncManDetIncReportEntity()
		{
			// The static tables are built once per type, before any instance exists. They are
			// shared by all instances and not serialized.
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public IncManDetIncReportEntity():base("IncManDetIncReportEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public IncManDetIncReportEntity(IEntityFields2 fields):base("IncManDetIncReportEntity")
		{
			InitClassEmpty(null, fields);
			 
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this IncManDetIncReportEntity</param>
		public IncManDetIncReportEntity(IValidator validator):base("IncManDetIncReportEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="idiId">PK value for IncManDetIncReport which data should be fetched into this IncManDetIncReport object</param>
		public IncManDetIncReportEntity(System.String idiId):base("IncManDetIncReportEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills IdiId; nothing is fetched here.
			this.IdiId = idiId;
		}

		/// <summary> CTor</summary>
		/// <param name="idiId">PK value for IncManDetIncReport which data should be fetched into this IncManDetIncReport object</param>
		/// <param name="validator">The custom validator object for this IncManDetIncReportEntity</param>
		public IncManDetIncReportEntity(System.String idiId, IValidator validator):base("IncManDetIncReportEntity")
		{
			InitClassEmpty(validator, null);
			this.IdiId = idiId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManDetIncReportEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Rules start empty after deserialization, so any rules must be registered again.
			this._validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// With Fast optimization the master is not restored here, and the relation depends
				// on the framework's own restore.
				_incManReport = (IncManReportEntity)info.GetValue("_incManReport", typeof(IncManReportEntity));
				if(_incManReport!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// master is reattached by hand.
					_incManReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK value field is changed, which referenced an entity using FK fields (so a 1:n or 1:1 relation where the entity2 is on the 1-side)</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((IncManDetIncReportFieldIndex)fieldIndex)
			{
				case IncManDetIncReportFieldIndex.ImrId:
					// When the ImrId FK changes directly, the cached master object is dropped but
					// the new FK value is kept (resetFKFields is false).
					DesetupSyncIncManReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Gets / sets related entity of type 'IncManReportEntity'. Setting it synchronizes the FK field and the reverse side of the relation.</summary>
		[Browsable(false)]
		public virtual IncManReportEntity IncManReport
		{
			get { return _incManReport; }
			set
			{
				// During deserialization the relation is rebuilt without signalling the master,
				// since its collection is being restored too.
				if(this.IsDeserializing)
				{
					SetupSyncIncManReport(value);
					CallSetRelatedEntityDuringDeserialization(value, "IncManDetIncReports");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only when a master was actually attached
						// before.
						bool raisePropertyChanged = (_incManReport!=null);
						DesetupSyncIncManReport(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("IncManReport");
						}
					}
					else
					{
						// Reassigning the same master is a no-op, which avoids re-registering the
						// relation and its handlers.
						if(_incManReport!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManDetIncReports");
							SetupSyncIncManReport(value);
						}
					}
				}
			}
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "IncManReport": this.IncManReport = (IncManReportEntity)entity; break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <remarks>Used by the DataBinding property extender logic</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "IncManReport": toReturn.Add(Relations.IncManReportEntityUsingImrId); break;
				default: break;
			}
			return toReturn;
		}

		/// <summary>Performs a check if all not nullable/mandatory related entities required are set and also allows for checking other business constraints.</summary>		
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNotNullableFKsNull = 0;
			switch(propertyName)
			{
				default: break;
			}
			// No non-nullable FK is checked here, so a missing master report is not reported by
			// this check.
			return (numberOfNotNullableFKsNull <= 0) && base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by, e.g., the prefetch path logic</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "IncManReport": SetupSyncIncManReport(relatedEntity); break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by, e.g., the prefetch path logic</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// The master side already initiated the unset, so it is not signalled back. The FK
				// field is still reset.
				case "IncManReport": DesetupSyncIncManReport(false, true); break;
				default:
					return;
			}
		}
		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These
		/// entities will have to be persisted after this entity and before the other entities in this list.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity and after the other entities in this list.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_incManReport!=null)
			{
				// The master report is returned as a dependency, so it is persisted before this
				// record and ImrId can be filled from its key.
				toReturn.Add(_incManReport);
			}
			return toReturn;
		}
	
		/// <summary>Gets a collection of related EntityCollections, referenced by this entity, which will be deleted when this entity is deleted (cascade with delete).</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its master, so the relation
				// is not carried across.
				info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ImrId .</summary>
		/// <returns>true if succeeded and the contents is read, false otherwise</returns>
		public IPredicateExpression ConstructFilterForUCImrId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// ImrId carries a unique constraint, so at most one detail record exists per master
			// report. This filter finds it.
			filter.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetIncReportFields.ImrId == this.Fields.GetCurrentValue((int)IncManDetIncReportFieldIndex.ImrId));
			return filter;
		}

		/// <summary>Gets all relations of the IncManDetIncReportEntity</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new IncManDetIncReportRelations().GetAllRelations();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an entry, even an empty one, so per-field lookups by name always
			// find a table.
			_fieldsCustomProperties.Add("IdiDamageDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdiEnvironComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdiPlanningComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdiProtestNote", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdiVesEquipComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

		}
		#endregion

		

		#region Custom Methods
		/// <summary>Removes the sync logic for member _incManReport</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_incManReport, new PropertyChangedEventHandler(OnIncManReportPropertyChanged), "IncManReport", RelationClasses.StaticIncManDetIncReportRelations.IncManReportEntityUsingImrIdStatic, true, signalRelatedEntity, "IncManDetIncReports", resetFKFields, new int[] { (int)IncManDetIncReportFieldIndex.ImrId } );
			// Cleared after the teardown call, because that call needs the old reference.
			_incManReport = null;
		}
		
		/// <summary>setups the sync logic for member _incManReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManReport(IEntityCore relatedEntity)
		{
			// Setting up a new master first tears down the old one, including its FK and event
			// hooks, so only one master is ever tracked.
			if(_incManReport!=relatedEntity)
			{		
				DesetupSyncIncManReport(true, true);
				_incManReport = (IncManReportEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_incManReport, new PropertyChangedEventHandler(OnIncManReportPropertyChanged), "IncManReport", RelationClasses.StaticIncManDetIncReportRelations.IncManReportEntityUsingImrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for signalling PropertyChanged events which are fired from within _incManReport</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnIncManReportPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this IncManDetIncReportEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; otherwise a fresh empty field set marks the
			// entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members and dependency injection are set up after Fields and Validator, since
			// injected code may read them.
			InitClassMembers();
			OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

		}

		#endregion
		
		#region Included code


		/// <summary> Constructs a bucket object with related entities (Prefetch Path), which can be used to specify filters
		/// for related entities which are to be prefetched</summary>
		/// <returns>The related entity data requested by the user.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket selects the master report by this record's ImrId. When ImrId is null, the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
			
			return bucket;
		}
			/// <summary> Creates a new EntityFactory instance which is the factory used to create new EntityCollection objects</summary>
		/// <returns>The new entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IncManDetIncReportEntityFactory));
		}

		/// <summary> Adds the member collections of this EntityType to a Dataset instance, with use of the passed in relations</summary>
		/// <param name="collectionsQueue">Queue with collections to add to the dataset</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections of this EntityType from a the passed in queue obj and
		/// places them in the member variables</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if there are populated EntityCollections for this entity</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasMemberEntityCollections = false;
			return hasMemberEntityCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in property name - value pairs</summary>
		/// <returns>A Dictionary with per name (string) a related entity or a collection of related entities (IEntity2).</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("IncManReport", _incManReport);
			return toReturn;
		}
		#endregion
		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.IncManDetIncReportRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManDetIncReportRelations(); } }



		/// <summary>The static constructor should just do nothing but to make sure the type is initialized. The static constructor initializes the custom property hashtables.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the member _incManReport</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathIncManReport { get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory)))), (IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetIncReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }	

		#region Custom Properties
		/// <summary> Gets/sets a custom property value, which can be used for several reasons, for example for SetLabelError in Pageframework. 
		/// The property is stored in a property hashtable which is not serialized. You can specify at least 1 custom property per field using the designer.</summary>
		/// <value>The requested custom property text</value>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary> Gets the custom properties hashtable which is available per field, for this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties for the passed field, Hashtable instance of this entity. These are custom properties
		/// which can be specified in Lowerclass format, with language-spec suffix (e.g. _ENU)</summary>
		/// <value>Hashtable instance with custom properties stored in this entity instance.</value>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }
		#endregion

		#region Custom Attributes

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityAttributes
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion


		#region Field Properties (10)

		/// <summary>Stores the value of the database field 'IDI_DamageDesc'.<br/>Indicates the full description of damage reported</summary>
		public virtual System.String IdiDamageDesc
		{
			get { return (System.String)GetValue((int)IncManDetIncReportFieldIndex.IdiDamageDesc, true); }
			set	{ SetValue((int)IncManDetIncReportFieldIndex.IdiDamageDesc, value);	}
		}
		/// <summary>Stores the value of the database field 'IDI_EnvironComments'.<br/>Environment comments. This does not contain details on damage reported (if there is any damage reported)</summary>
		public virtual System.String IdiEnvironComments
		{
			get { return (System.String)GetValue((int)IncManDetIncReportFieldIndex.IdiEnvironComments, true); }
			set	{ SetValue((int)IncManDetIncReportFieldIndex.IdiEnvironComments, value);	}
		}
		/// <summary>Stores the value of the database field 'IDI_ID'.<br/>EvraTo UUID compatible primary key</summary>
		public virtual System.String IdiId
		{
			get { return (System.String)GetValue((int)IncManDetIncReportFieldIndex.IdiId, true); }
			set	{ SetValue((int)IncManDetIncReportFieldIndex.IdiId, value);	}
		}
		/// <summary>Stores the value of the database field 'IDI_PlanningComments'.<br/>Planning comments</summary>
		public virtual System.String IdiPlanningComments
		{
			get { return (System.String)GetValue((int)IncManDetIncReportFieldIndex.IdiPlanningComments, true); }
			set	{ SetValue((int)IncManDetIncReportFieldIndex.IdiPlanningComments, value);	}
		}
		/// <summary>Stores the value of the database field 'IDI_ProtestNote'.<br/>select true or false Representation of whether or not the form will have a protest note</summary>
		public virtual Nullable<System.Boolean> IdiProtestNote
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManDetIncReportFieldIndex.IdiProtestNote, false); }
			set	{ SetValue((int)IncManDetIncReportFieldIndex.IdiProtestNote, value);	}
		}
		/// <summary>Stores the value of the database field 'IDI_UpdatedBy'.<br/>Reference to the contact record for who updated this record</summary>
		public virtual System.String IdiUpdatedBy
		{
			get { return (System.String)GetValue((int)IncManDetIncReportFieldIndex.IdiUpdatedBy, true); }
			set	{ SetValue((int)IncManDetIncReportFieldIndex.IdiUpdatedBy, value);	}
		}
		/// <summary>Stores the value of the database field 'IDI_UpdatedOn'.<br/>The date and time when this record was created or updated last</summary>
		public virtual System.DateTime IdiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)IncManDetIncReportFieldIndex.IdiUpdatedOn, true); }
			set	{ SetValue((int)IncManDetIncReportFieldIndex.IdiUpdatedOn, value);	}
		}
		/// <summary>Stores the value of the database field 'IDI_VesEquipComments'.<br/>Comments on the vessel or equipment</summary>
		public virtual System.String IdiVesEquipComments
		{
			get { return (System.String)GetValue((int)IncManDetIncReportFieldIndex.IdiVesEquipComments, true); }
			set	{ SetValue((int)IncManDetIncReportFieldIndex.IdiVesEquipComments, value);	}
		}
		/// <summary>Stores the value of the database field 'IMR_ID'.<br/>Indicates the master incident report this detail record forms part of</summary>
		public virtual System.String ImrId
		{
			get { return (System.String)GetValue((int)IncManDetIncReportFieldIndex.ImrId, true); }
			set	{ SetValue((int)IncManDetIncReportFieldIndex.ImrId, value);	}
		}
		/// <summary>Stores the value of the database field 'ROWGUID'.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)IncManDetIncReportFieldIndex.Rowguid, true); }
			set	{ SetValue((int)IncManDetIncReportFieldIndex.Rowguid, value);	}
		}

		#endregion

		#region Custom Entity Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END	

		#endregion


		#region AddToDependencyTrees


		#endregion

		#region Cleanup logic of SelfServicing

		#endregion
		
		#region Code for handling multiple related entities of the same type

		#endregion


		#region Custom ClearRelatedData routines






		#endregion
		
		#region Included Code

		#endregion

		/// <summary>Returns true if the entity is an Subtype in theinheritance hierarchy. </summary>
		/// <returns>The enum value pointing out the type of the inheritance hierarchy the entity is in.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if the entity is an Subtype in the inheritance hierarchy. </summary>
		/// <returns>True if the entity is a subtype, false if it is a supertype or not part of an inheritance hierarchy.</returns>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the the actual number of the entity type. Within the inheritance hierarchy. </summary>
		/// <returns>The actual type number from the enum.</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetIncReportEntity; } }

		#region Validation
		/// <summary> Raised when IsValidEntity value changes </summary>
		public event EventHandler ValidationChanged;

		/// <summary>Backing field for Validation IsValidEntity value</summary>
		private bool _isValid;

		/// <summary> Validation IsValidEntity value</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				// ValidationChanged fires only on an actual change of the flag, not on every
				// validation.
				if (_isValid == value)
					return;

				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}
		#endregion
		#region OnInitialized
		// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
		/// <summary>Executes when the designated constructors in the Entity Type shared blocks completes.</summary>
		// What to do when done initializing:
 		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
        #region Validation
        /// <summary>
        /// Validate this entity against the registered custom rules
        /// </summary>
        public bool ValidateThis()
        {
            // Rules return null or empty for a pass, or a message keyed by field name. A failing
            // rule only adds an error; this loop never clears earlier errors, so stale ones keep
            // the entity invalid until they are removed elsewhere.
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged from every recorded field error, not just the rule results. An
            // error set through SetRelatedEntityFieldError also blocks the save, and with no rules
            // and no errors the entity counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0; 

            return IsValidEntity;
        }
        #endregion

        #region Auto-auditing
        /// <summary>
        /// Matches fields by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or
        /// UpdatedOn is stamped. This entity's fields include only IdiUpdatedBy and IdiUpdatedOn,
        /// so only those two change, on inserts and updates alike.
        /// </summary>
        private void SetAuditFields()
        {
            var context = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing value is left in
                        // place, not cleared.
                        if (context.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = context.GetCurrentUser().UserId;
                    }

                    if (field.EndsWith("CreatedOn"))
                        Fields[field].CurrentValue = DateTime.Now;
                }
                    
                if (field.EndsWith("UpdatedBy"))
                {
                    if (context.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = context.GetCurrentUser().UserId;
                }

                if (field.EndsWith("UpdatedOn"))
                    Fields[field].CurrentValue = DateTime.Now;
            }
             
        }

        /// <summary>
        /// Bypasses the audit fields updating when saving. Is used when audit fields are manually passed.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion


        #region OnBeforeEntitySave 
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, then auditing, validation and key generation, in that
            // order.
            base.OnBeforeEntitySave();
            // Set ByPassAutoAuditing when the caller supplies IdiUpdatedBy/IdiUpdatedOn itself.
            // Otherwise they are overwritten on every save.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // Validation runs after the audit stamp, so rules see the stamped UpdatedBy/UpdatedOn
            // values. Any failure throws and stops the save.
            if (!this.ValidateThis())
            {
                var errorMessage = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var pair in this.DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(System.Environment.NewLine);
                        errorMessage.Append(pair.Value);
                    }
                }
                // The message lists one error per line after the heading. The entity is attached
                // so the caller can inspect DataErrorInfoErrorsPerField.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorMessage, this);
            }


            // The key is generated only after validation passes. Rules therefore see a null IdiId
            // on a new record, and a failed save never uses up a generated key.
            if (IsNew)
            {
                //PK String autogenerated primary keys
                //Call primary key generator and set the value of currentvalue
                if ((this as IEntity2).PrimaryKeyFields.Count == 1)
                {
                    if ((this as IEntity2).PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if ((this as IEntity2).PrimaryKeyFields[0].CurrentValue == null)
                        {
                            //Get the primary key generator 
                            var key = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            //Check if the entity's primary key is generated within evrato standard UUID format
                            if (key.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKeyValue = key.GeneratePrimaryKey(this);
                                (this as IEntity2).PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region ValidationHelpers
        /// <summary>
        /// Convenience accesor that a view model can call to update validation error messages on the data transfer 
        /// object inside this entity.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Raising PropertyChanged lets bound views pick up the new error text for that field.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

		/// <summary>Statically enlists the names of the related entity members.</summary>
		public static class MemberNames
		{
			/// <summary>Member name IncManReport</summary>
			public static readonly string IncManReport = "IncManReport";
		}

    }
}
