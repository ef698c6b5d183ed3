using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using System.Linq; 

using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Data.SqlTypes;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'IncManStatus'.<br /><br />
	/// </summary>
	/// <remarks>Generated code.</remarks>
	[Serializable]
	public class IncManStatusEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportTypeStatusExclusionEntity> _incManReportTypeStatusExclusions;
		private IncManReportEntity _incManReport;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;




		#region Class Constructors
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static IncManStatusEntity()
		{
			// The static constructor runs before any instance is created, so both dictionaries
			// exist when instances first read them. Each field gets an empty entry.
			SetupCustomPropertyHashtables();
		}


		/// <summary>	Initializes a new instance of the <see cref="IncManStatusEntity"/> class. </summary>
		public IncManStatusEntity() : base("IncManStatusEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="IncManStatusEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public IncManStatusEntity(IEntityFields2 fields) : base("IncManStatusEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="IncManStatusEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this IncManStatusEntity</param>
		public IncManStatusEntity(IValidator validator) : base("IncManStatusEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="IncManStatusEntity"/> class.</summary>
		/// <param name="imsId">PK value for IncManStatus which data should be fetched into this IncManStatus object</param>
		public IncManStatusEntity(System.String imsId) : base("IncManStatusEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialisation, because the fields object must exist
			// before SetValue can store it.
			this.ImsId = imsId;
		}

		/// <summary> Initializes a new instance of the <see cref="IncManStatusEntity"/> class.</summary>
		/// <param name="imsId">PK value for IncManStatus which data should be fetched into this IncManStatus object</param>
		/// <param name="validator">The custom validator object for this IncManStatusEntity</param>
		public IncManStatusEntity(System.String imsId, IValidator validator) : base("IncManStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.ImsId = imsId;
		}
		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// The same optimization check is used in GetObjectData. Both sides must skip or write
			// the same keys, or deserialization reads values that were never written.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_incManReportTypeStatusExclusions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportTypeStatusExclusionEntity>)info.GetValue("_incManReportTypeStatusExclusions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportTypeStatusExclusionEntity>));
				_incManReport = (IncManReportEntity)info.GetValue("_incManReport", typeof(IncManReportEntity));
				if(_incManReport!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// report must be attached again after deserialization.
					_incManReport.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is allowed to be set multiple times, the entity specified will be added to that collection.</summary>
		/// <param name="propertyName">Name of the property. </param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "IncManReportTypeStatusExclusions":
					// Prefetch adds each fetched exclusion one at a time to the collection,
					// creating the collection first if needed.
					this.IncManReportTypeStatusExclusions.Add((IncManReportTypeStatusExclusionEntity)entity);
					break;
				case "IncManReport":
					this.IncManReport = (IncManReportEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the specified field of the entity.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>RelationCollection for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
		    RelationCollection toReturn  = new RelationCollection();
			switch(fieldName)
			{
				case "IncManReportTypeStatusExclusions":
					toReturn.Add(IncManStatusEntity.Relations.IncManReportTypeStatusExclusionEntityUsingImsId);
					break;
				case "IncManReport":
					toReturn.Add(IncManStatusEntity.Relations.IncManReportEntityUsingImsId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if one-way relations have to be removed for the entity based on the field and value specified. It removes it on the fly.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfRelationsRemoved = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfRelationsRemoved > 0 || base.CheckOneWayRelations(propertyName);
		}
		/// <summary>Sets the internal member variable for the relation which depends with the name specified</summary>
		/// <param name="relatedEntity">Entity to set an related entity on.</param>
		/// <param name="fieldName">Name of the field for which to clear relations</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "IncManReportTypeStatusExclusions":
					this.IncManReportTypeStatusExclusions.Add((IncManReportTypeStatusExclusionEntity)relatedEntity);
					break;
				case "IncManReport":
					SetupSyncIncManReport(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal member variable for the relation which depends with the name specified</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity.</param>
		/// <param name="fieldName">Name of the field for which to clear relations</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "IncManReportTypeStatusExclusions":
					this.PerformRelatedEntityRemoval(this.IncManReportTypeStatusExclusions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "IncManReport":
					DesetupSyncIncManReport(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the collection containing entities referred to by this IncManStatusEntity.</summary>
		/// <returns>Collection containing the referenced Entity instances to persist first.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// A linked report goes into the list of entities persisted before this one, so its
			// data is saved first.
			if(this._incManReport != null)
			{
				toReturn.Add(this._incManReport);
			}
			return toReturn;
		}

		/// <summary>Gets the collection containing entities which refer to this IncManStatusEntity.</summary>
		/// <returns>Collection containing the referencing Entity instances to persist after this one has been persisted.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets the collection with member entity collections which should be saved after the save. </summary>
		/// <returns>Collection containing the entity collections to persist after a save.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			// The exclusions are persisted after this entity, once its key is known.
			toReturn.Add(this.IncManReportTypeStatusExclusions);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty exclusions collection, or any entity marked for deletion, is written as
				// null. The reader then gets null and the property getter creates the collection
				// again when it is next used.
				info.AddValue("_incManReportTypeStatusExclusions", ((_incManReportTypeStatusExclusions!=null) && (_incManReportTypeStatusExclusions.Count>0) && !this.MarkedForDeletion)?_incManReportTypeStatusExclusions:null);
				// A report is not carried along when this entity is marked for deletion.
				info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new IncManStatusRelations().GetAllRelations();
		}

		/// <summary>Creates the dictionary with the related data objects inside this entity.</summary>
		/// <returns>The populated Dictionary</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("IncManReportTypeStatusExclusions", _incManReportTypeStatusExclusions);
			toReturn.Add("IncManReport", _incManReport);
			return toReturn;
		}






		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

						
			Dictionary<string, string> toAdd = null;
			// ImsDeleted custom properties. 
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImsDeleted", toAdd);
			// ImsId custom properties. 
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImsId", toAdd);
			// ImsOrder custom properties. 
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImsOrder", toAdd);
			// ImsRestricted custom properties. 
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImsRestricted", toAdd);
			// ImsStatus custom properties. 
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImsStatus", toAdd);
			// ImsStatusCode custom properties. 
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImsStatusCode", toAdd);
			// ImsUpdatedBy custom properties. 
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImsUpdatedBy", toAdd);
			// ImsUpdatedOn custom properties. 
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImsUpdatedOn", toAdd);
			// Rowguid custom properties. 
			toAdd = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", toAdd);
		}
	
		/// <summary>Desetups the sync logic for member 'IncManReport'</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
		{
			// Clearing the link resets the ImsId field, which is the field that ties this status
			// to the report.
			base.PerformDesetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManStatusRelations.IncManReportEntityUsingImsIdStatic, false, signalRelatedEntity, "IncManStatus", false, new int[] { (int)IncManStatusFieldIndex.ImsId } );
			_incManReport = null;
		}
	
		/// <summary>Setups the sync logic for member 'IncManReport'</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManReport(IEntityCore relatedEntity)
		{
			// Returning early for the same instance avoids tearing down the link and wiring it up
			// again for nothing.
			if(_incManReport!=relatedEntity)
			{		
				// The old report is unlinked first, with a signal, so it drops this status before
				// the new one is attached.
				DesetupSyncIncManReport(true, true);
				_incManReport = (IncManReportEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManStatusRelations.IncManReportEntityUsingImsIdStatic, false, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity IncManReport. These events are mirrored on this entity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnIncManReportPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this IncManStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static IncManStatusRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new IncManStatusRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManReportTypeStatusExclusion' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathIncManReportTypeStatusExclusions
		{
			// The first type number matches LLBLGenProEntityTypeValue, which is 1050.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportTypeStatusExclusionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportTypeStatusExclusionEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReportTypeStatusExclusions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportTypeStatusExclusionEntity, 0, null, null, null, null, "IncManReportTypeStatusExclusions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManReport' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathIncManReport
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The ImsDeleted property of the Entity IncManStatus</summary>
		public virtual System.Boolean ImsDeleted
		{
			get { return (System.Boolean)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary> The ImsId property of the Entity IncManStatus</summary>
		public virtual System.String ImsId
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary> The ImsOrder property of the Entity IncManStatus</summary>
		public virtual System.Int32 ImsOrder
		{
			get { return (System.Int32)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary> The ImsRestricted property of the Entity IncManStatus</summary>
		public virtual Nullable<System.Boolean> ImsRestricted
		{
			// ImsRestricted is nullable and is read without the default-value flag, so a database
			// null stays null.
			get { return (Nullable<System.Boolean>)GetValue(3, false); }
			set	{ SetValue(3, value); }
		}

		/// <summary> The ImsStatus property of the Entity IncManStatus</summary>
		public virtual System.String ImsStatus
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary> The ImsStatusCode property of the Entity IncManStatus</summary>
		public virtual System.String ImsStatusCode
		{
			get { return (System.String)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary> The ImsUpdatedBy property of the Entity IncManStatus</summary>
		public virtual System.String ImsUpdatedBy
		{
			get { return (System.String)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary> The ImsUpdatedOn property of the Entity IncManStatus</summary>
		public virtual System.DateTime ImsUpdatedOn
		{
			get { return (System.DateTime)GetValue(7, true); }
			set	{ SetValue(7, value); }
		}

		/// <summary> The Rowguid property of the Entity IncManStatus</summary>
		public virtual Nullable<System.Guid> Rowguid
		{
			// Rowguid is nullable in the same way, so an unset value reads as null rather than an
			// empty Guid.
			get { return (Nullable<System.Guid>)GetValue(8, false); }
			set	{ SetValue(8, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'IncManReportTypeStatusExclusionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(IncManReportTypeStatusExclusionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportTypeStatusExclusionEntity> IncManReportTypeStatusExclusions
		{
			// The collection is created on first access, so the getter never returns null.
			get { return GetOrCreateEntityCollection<IncManReportTypeStatusExclusionEntity, IncManReportTypeStatusExclusionEntityFactory>("IncManStatu", true, false, ref _incManReportTypeStatusExclusions);	}
		}

		/// <summary> Gets / sets related entity of type 'IncManReportEntity'.</summary>
		[Browsable(false)]
		public virtual IncManReportEntity IncManReport
		{
			get	{ return _incManReport; }
			set
			{
				// During deserialization the link is restored without raising PropertyChanged and
				// without the normal back-link call.
				if(this.IsDeserializing)
				{
					SetupSyncIncManReport(value);
					CallSetRelatedEntityDuringDeserialization(value, "IncManStatus");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only when a report was actually linked and has
						// now been removed.
						bool raisePropertyChanged = (_incManReport !=null);
						DesetupSyncIncManReport(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("IncManReport");
						}
					}
					else
					{
						if(_incManReport!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManStatus");
							// The report registers this status on its side before the local sync
							// takes hold, so both ends agree.
							SetupSyncIncManReport(value);
						}
					}
				}
			}
		}
		#endregion

		/// <summary> Gets a new IRelationPredicateBucket object which contains all predicates to relate this entity to specific RelatedEntity. </summary>
		/// <returns>IRelationPredicateBucket ready to be used to traverse relations starting with this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReportTypeStatusExclusions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches exclusions whose ImsId equals this status's current ImsId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportTypeStatusExclusionFields.ImsId, null, ComparisonOperator.Equal, this.ImsId));
			return bucket;
		}


		/// <summary> Gets a new IRelationPredicateBucket object which contains all predicates to relate this entity to specific RelatedEntity. </summary>
		/// <returns>IRelationPredicateBucket ready to be used to traverse relations starting with this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImsId, null, ComparisonOperator.Equal, this.ImsId));
			return bucket;
		}





		/// <summary> Gets a new instance of the concrete factory belonging to this inheritance hierarchy. </summary>
		/// <returns>Inheritance hierarchy specific concrete factory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IncManStatusEntityFactory));
		}

		
		/// <summary>Adds the member collections to the collections queue. Used by DAO classes for recursive saving/deleting of an object graph.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue, after the base class has taken its share.
			collectionsQueue.Enqueue(_incManReportTypeStatusExclusions);
		}
		
		/// <summary>Gets from the queue the member collections. Used by DAO classes for recursive saving/deleting of an object graph.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_incManReportTypeStatusExclusions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportTypeStatusExclusionEntity>)collectionsQueue.Dequeue();
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMembers

		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// The collection counts as populated as soon as the instance exists, even when it is
			// empty.
			toReturn |= _incManReportTypeStatusExclusions != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the types and their required state in a queue. Used by DAO classes for recursive actions of an object graph. </summary>
		/// <param name="collectionsQueue">Entity collections queue.</param>
		/// <param name="requiredQueue">Flags per Type if it's to fetch.</param>
		/// <remarks>As it uses constructors directly, the direction parameters are not required.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// This takes exactly one flag from the required queue. When the flag is false, null is
			// queued so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportTypeStatusExclusionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportTypeStatusExclusionEntityFactory))) : null );
		}
		// __LLBLGENPRO_USER_CODE_REGION_END		
		

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
	
		/// <inheritdoc />
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}		
		}
		
		/// <inheritdoc />
		protected override System.Boolean LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <inheritdoc />
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatusEntity; }
		}
	
		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <inheritdoc />
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return IncManStatusEntity.CustomProperties;}
		}
	
		/// <inheritdoc />
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return IncManStatusEntity.FieldsCustomProperties;}
		}

		private bool _isValid;
		
		/// <summary>
		/// Gets or sets whether this entity is in a valid state
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				
				// ValidationChanged fires only on a real change. Setting the same value twice
				// raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this,EventArgs.Empty);
				}
			}
		}
		public event EventHandler ValidationChanged;
		
		
			/// <summary>
		/// This function will check to validate the current entity to ensure no errors are present.
		/// </summary>
		/// <returns>True when the entity has no field errors.</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();

				// A rule that returns null or an empty string counts as passed and leaves that
				// field's error state untouched.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			
			// Validity counts every field error the entity currently holds, including errors set
			// through SetRelatedEntityFieldError. This method never clears errors, so an error
			// from an earlier call keeps the entity invalid until it is removed elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return this.IsValidEntity;
		}

		/// <summary>
		/// This function sets the auditing fields on the current entity for the current user.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service comes from the service locator, so saving fails if no
			// IContextUserService is registered.
			var userService =  Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save, while Updated fields are
				// stamped on every save. Fields are matched by name suffix, so ImsUpdatedBy and
				// ImsUpdatedOn match and this entity has no Created fields to set.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its previous value
						// instead of being cleared.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// If this value is true then we wont stamp any of the audit fields on the save,
		/// this is to be overridden in the Entity class if we want to do inline saves without auditing.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <inheritdoc />
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			#region Audit stamping

			// This flag skips only the audit stamping. Validation and key generation still run on
			// every save.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			#endregion

			#region Validation before save

			// Validation runs after audit stamping, so the rules see the stamped user and time. A
			// failure throws before key generation, so a rejected save never asks for a new key.
			if (!ValidateThis())
			{
				var exceptionString = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entityError in DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line under the header of the exception
						// message.
						exceptionString.Append(Environment.NewLine);
						exceptionString.Append(entityError.Value);
					}
				}

				throw new ORMEntityValidationException(
					$"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{exceptionString.ToString()}", this);
			}

			#endregion

			#region Unique primary key generation

			// create a new primary key for new records that have a single, empty string primary key
			if (IsNew)
			{
				// Only a single string key qualifies. Composite keys and non-string keys are never
				// generated here.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key is generated only when the key field is still null. A value set
						// earlier, for example through the imsId constructors, is kept as it is.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved through the service locator on every save,
							// so the locator must be configured before any new record is saved.
							var primaryKeyGenerator =
								Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it does not, the key stays null and the save goes
							// ahead without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string generatedPrimaryKey=  primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
							}
						}
					}
				}
			}

			#endregion
		}

		/// <summary>
		/// Sets a field error and notifies listeners about the change
		/// </summary>
		/// <param name="fieldname">Name of the field in error.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END		
		#endregion
		
		/// <summary>Contains the names of related entities</summary>
		public static class MemberNames
		{
			/// <summary>Member name IncManReportTypeStatusExclusions.</summary>
			public static readonly string IncManReportTypeStatusExclusions = "IncManReportTypeStatusExclusions";
			/// <summary>Member name IncManReport.</summary>
			public static readonly string IncManReport = "IncManReport";
		}




	}
}
