using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CRWHobReportCrewNatSummary'.<br/><br/>
	/// </summary>
	[System.Serializable()]
	public class CRWHobReportCrewNatSummaryEntity : CommonEntityBase
	{
		private CrwHobReportEntity _crwHobReport;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CRWHobReportCrewNatSummaryEntity()
		{
			// The custom property tables are built once per type and shared by all instances. Each
			// field has an empty table.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rules are keyed by field name, one rule per field. The list starts empty, so
		/// ValidateThis only reports errors already set on the entity until rules are added.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
	

		/// <summary>
		/// Initializes a new instance of the <see cref="CRWHobReportCrewNatSummaryEntity"/> class.
		/// </summary>
		public CRWHobReportCrewNatSummaryEntity():base("CRWHobReportCrewNatSummaryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CRWHobReportCrewNatSummaryEntity"/> class using an EntityFields instance.
		/// </summary>
		/// <param name="fields">EntityFields object</param>
		public CRWHobReportCrewNatSummaryEntity(IEntityFields2 fields):base("CRWHobReportCrewNatSummaryEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CRWHobReportCrewNatSummaryEntity"/> class using a IValidator instance
		/// </summary>
		public CRWHobReportCrewNatSummaryEntity(IValidator validator):base("CRWHobReportCrewNatSummaryEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the <see cref="CRWHobReportCrewNatSummaryEntity"/> class.</summary>
		/// <param name="hnsId">PK value for CRWHobReportCrewNatSummary which data should be fetched into this CRWHobReportCrewNatSummary object</param>
		public CRWHobReportCrewNatSummaryEntity(System.String hnsId):base("CRWHobReportCrewNatSummaryEntity")
		{
			InitClassEmpty(null, null);
			// HnsId is set after initialization, so it goes into freshly created fields. Setting
			// the key this way marks it changed. It does not fetch the row.
			this.HnsId = hnsId;
		}

		/// <summary> Initializes a new instance of the <see cref="CRWHobReportCrewNatSummaryEntity"/> class.</summary>
		/// <param name="hnsId">PK value for CRWHobReportCrewNatSummary which data should be fetched into this CRWHobReportCrewNatSummary object</param>
		/// <param name="validator">The custom validator object for this CRWHobReportCrewNatSummaryEntity</param>
		public CRWHobReportCrewNatSummaryEntity(System.String hnsId, IValidator validator):base("CRWHobReportCrewNatSummaryEntity")
		{
			InitClassEmpty(validator, null);
			this.HnsId = hnsId;
		}

		/// <summary>Protected constructor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWHobReportCrewNatSummaryEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The readonly field initializer does not run for this constructor path, so the
			// dictionary is created here to keep ValidateThis from failing on a deserialized
			// entity.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With fast serialization the related report is not carried in the stream, so after
			// deserialization the link is empty and fixup is skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crwHobReport = (CrwHobReportEntity)info.GetValue("_crwHobReport", typeof(CrwHobReportEntity));
				if(_crwHobReport!=null)
				{
					// The after-save handler is hooked again because event subscriptions are not
					// serialized.
					_crwHobReport.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary> Performs the desync setup when an FK field has been changed. The entity referenced by the FK field is de-sync'ed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CRWHobReportCrewNatSummaryFieldIndex)fieldIndex)
			{
				case CRWHobReportCrewNatSummaryFieldIndex.HrpId:
					// Changing HrpId by hand detaches the loaded report, so the object reference
					// can't point at a report other than the one the key names.
					DesetupSyncCrwHobReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrwHobReport":
					this.CrwHobReport = (CrwHobReportEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>
		/// Gets a list of relations which point towards the field specified by fieldName.
		/// </summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets a list of relations which point towards the field specified by fieldName.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrwHobReport":
					// This is the only field name that yields a relation. Any other name returns
					// an empty collection, not null.
					relations.Add(CRWHobReportCrewNatSummaryEntity.Relations.CrwHobReportEntityUsingHrpId);
					break;
				default:
					break;
			}
			return relations;
		}


		/// <summary>
		/// Checks whether or not there are one-way relations applied using the relation name specified. If so, true is returned and these one-way relations can be specified as arguments
		/// for the overloaded IsDirty() method.
		/// </summary>
		/// <param name="propertyName">PropertyName to check for one way relations, null to check if there are any oneway-related related entities</param>
		/// <returns>True if there are one-way relations specified, false otherwise.</returns>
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
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrwHobReport":
					SetupSyncCrwHobReport(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will notify the manytoone relations of the previously related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrwHobReport":
					DesetupSyncCrwHobReport(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets the dependent related entities, which are the entities related to this entity through a relation where the FK is defined in their related entity.
		/// These are persisted AFTER the save of the entity and deleted BEFORE the delete of the entity. </summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets the dependent related entities, which are the entities related to this entity through a relation where the FK is defined in this entity.
		/// These are persisted BEFORE the save of the entity and deleted AFTER the delete of the entity.</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent report is saved before this row, so its key is available for HrpId. With
			// no report loaded, only this row is saved.
			if(_crwHobReport != null)
			{
				toReturn.Add(_crwHobReport);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		/// Gets the object data which needs to be persisted, This is a merge of all fields, collections and related entities
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion does not serialize its report, so the deleted row
				// does not drag its parent along.
				info.AddValue("_crwHobReport", (!this.MarkedForDeletion?_crwHobReport:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWHobReportCrewNatSummaryRelations().GetAllRelations();
		}
						
		/// <summary> Returns a new IRelationPredicateBucket object which contains information about a relation which can be used in a bucket.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		/// <remarks>If you want to use this method to simply add a relation to a bucket, see the source code of this method.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrwHobReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			// The filter matches reports whose HrpId equals this row's HrpId. A null HrpId gives a
			// predicate that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwHobReportFields.HrpId, null, ComparisonOperator.Equal, this.HrpId));

			return bucket;
		}
		
		/// <summary>
		/// Creates a new IEntityFactory2 object which is capable of creating new entity objects related to this entity.
		/// </summary>
		/// <returns>
		/// the new IEntityFactory2 instance.
		/// </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportCrewNatSummaryEntityFactory));
		}

		/// <summary>
		/// Adds the member collections to the collections queue (base and all subclass elements).
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets from the member collections. (base and all subclass elements) if a given entity collection member is in the queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether this entity has populated member entity collections.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool populated = false;
			return populated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Create the member entity collections queue used to perform the action on all contained sub entity collection members (base and all subclass elements)
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrwHobReport", _crwHobReport);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>
		/// Gets the Dictionary with all custom properties for the entity type this instance is based on, for all fields.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>
		/// Gets a Dictionary with all custom properties for this entity type. The returned dictionary is keyed on field name and the value is
		/// a Dictionary with per field a name-value custom property collection.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>
		/// Fills the custom properties for this type into the parameter collections.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HnsCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HnsCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HnsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HnsOfficers", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HnsRatings", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HnsSenOfficers", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HnsUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HnsUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _crwHobReport</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwHobReport(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crwHobReport, new PropertyChangedEventHandler( OnCrwHobReportPropertyChanged ), "CrwHobReport", StaticCRWHobReportCrewNatSummaryRelations.CrwHobReportEntityUsingHrpIdStatic, true, signalRelatedEntity, "CRWHobReportCrewNatSummaries", resetFKFields, new int[] { (int)CRWHobReportCrewNatSummaryFieldIndex.HrpId } );
			// The reference is cleared after the desetup call, because that call needs the old
			// instance to unhook the handler.
			_crwHobReport = null;
		}

		/// <summary> setups the sync logic for member _crwHobReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwHobReport(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so handlers are not re-added. A
			// different instance first has the old link removed and its FK reset.
			if(_crwHobReport!=relatedEntity)
			{
				DesetupSyncCrwHobReport(true, true);
				_crwHobReport = (CrwHobReportEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crwHobReport, new PropertyChangedEventHandler( OnCrwHobReportPropertyChanged ), "CrwHobReport", StaticCRWHobReportCrewNatSummaryRelations.CrwHobReportEntityUsingHrpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrwHobReportPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWHobReportCrewNatSummaryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a new one is created, so every constructor leaves
			// Fields non-null before validators and members are set up.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CRWHobReportCrewNatSummaryRelations Relations
		{
			// Each read builds a new relations object, so callers may change what they get without
			// affecting other callers.
			get	{ return new CRWHobReportCrewNatSummaryRelations(); }
		}



		/// <summary> Represents the navigator which is mapped onto the association 'CRWHobReportCrewNatSummary.CrwHobReport - CrwHobReport.CRWHobReportCrewNatSummaries (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwHobReport
		{
			get
			{
				// This takes element 0 of the relation list, which holds only while
				// GetRelationsForField returns the CrwHobReport relation for this name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrwHobReportEntityFactory))),	(IEntityRelation)GetRelationsForField("CrwHobReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportCrewNatSummaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwHobReportEntity, 0, null, null, null, null, "CrwHobReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}





		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Only available when using the VS.NET debugger</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CRWHobReportCrewNatSummaryEntity.CustomProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available when using the VS.NET debugger</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CRWHobReportCrewNatSummaryEntity.FieldsCustomProperties;}
		}
		/// <summary> Gets / sets the value of the HnsCreatedBy field.<br/><br/></summary>
		public virtual System.String HnsCreatedBy
		{ 
			get { return (System.String)GetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HnsCreatedBy, true); }
			set { SetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HnsCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the HnsCreatedOn field.<br/><br/></summary>
		public virtual System.DateTime HnsCreatedOn
		{ 
			// HnsCreatedOn is not nullable, and HnsUpdatedOn is. On a new entity both get the
			// current time in the save hook unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HnsCreatedOn, true); }
			set { SetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HnsCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the HnsId field.<br/><br/></summary>
		public virtual System.String HnsId
		{ 
			get { return (System.String)GetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HnsId, true); }
			set { SetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HnsId, value); }
		}

		/// <summary> Gets / sets the value of the HnsOfficers field.<br/><br/></summary>
		public virtual System.Nullable<System.Int32> HnsOfficers
		{ 
			// These counts are nullable. A null means no count was given, which is different from
			// zero.
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HnsOfficers, false); }
			set { SetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HnsOfficers, value); }
		}

		/// <summary> Gets / sets the value of the HnsRatings field.<br/><br/></summary>
		public virtual System.Nullable<System.Int32> HnsRatings
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HnsRatings, false); }
			set { SetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HnsRatings, value); }
		}

		/// <summary> Gets / sets the value of the HnsSenOfficers field.<br/><br/></summary>
		public virtual System.Nullable<System.Int32> HnsSenOfficers
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HnsSenOfficers, false); }
			set { SetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HnsSenOfficers, value); }
		}

		/// <summary> Gets / sets the value of the HnsUpdatedBy field.<br/><br/></summary>
		public virtual System.String HnsUpdatedBy
		{ 
			get { return (System.String)GetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HnsUpdatedBy, true); }
			set { SetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HnsUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the HnsUpdatedOn field.<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> HnsUpdatedOn
		{ 
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HnsUpdatedOn, false); }
			set { SetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HnsUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the HrpId field.<br/><br/></summary>
		public virtual System.String HrpId
		{ 
			get { return (System.String)GetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HrpId, true); }
			set { SetValue((int)CRWHobReportCrewNatSummaryFieldIndex.HrpId, value); }
		}

		/// <summary> Gets / sets the value of the NatId field.<br/><br/></summary>
		public virtual System.String NatId
		{ 
			get { return (System.String)GetValue((int)CRWHobReportCrewNatSummaryFieldIndex.NatId, true); }
			set { SetValue((int)CRWHobReportCrewNatSummaryFieldIndex.NatId, value); }
		}

		/// <summary> Gets / sets the value of the Rowguid field.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)CRWHobReportCrewNatSummaryFieldIndex.Rowguid, true); }
			set { SetValue((int)CRWHobReportCrewNatSummaryFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the VesId field.<br/><br/></summary>
		public virtual System.String VesId
		{ 
			get { return (System.String)GetValue((int)CRWHobReportCrewNatSummaryFieldIndex.VesId, true); }
			set { SetValue((int)CRWHobReportCrewNatSummaryFieldIndex.VesId, value); }
		}


			
        /// <summary> Gets / sets related entity of type 'CrwHobReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrwHobReportEntity CrwHobReport
		{
			get { return _crwHobReport; }
			set
			{
				// During deserialization the link is wired directly, without the navigator logic,
				// so the object graph being rebuilt does not trigger FK syncing or events.
				if(this.IsDeserializing)
				{
					SetupSyncCrwHobReport(value);
				}
				else
				{
					// Outside deserialization the navigator both syncs HrpId from the report and
					// keeps the report's CRWHobReportCrewNatSummaries collection in step.
					SetSingleRelatedEntityNavigator(value, "CRWHobReportCrewNatSummaries", "CrwHobReport", _crwHobReport, true);
				}
			}
		}
		#endregion

		#region Custom Entity code
	
		/// <summary>
		/// Gets the inheritance hierarchy type for this entity.
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>
		/// Gets whether this entity is a subtype
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>
		/// Gets the type of the entity, as a number.
		/// </summary>
		/// <remarks>Only available when using the VS.NET debugger</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportCrewNatSummaryEntity;}
		}
	

		/// <summary>
		/// Method which is called by the constructor to initialize the object.
		/// </summary>
		/// <remarks>When overriding this method on a generated entity class, make sure to call the base method as well.</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}	

		#endregion

        
        #region Validation
        
        /// <summary>
        /// Validation state of entity changes
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Validation state of entity changes
        /// </summary>
        private bool _isValid;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // 'raise event' if value set different than internal value
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Validate entity and generate error state details
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // run validation rule check
            foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
            {
                // A rule passes by returning null or an empty string. Any other text becomes the
                // error for the field named by the rule's key.
                string result = validationRule.Value.Invoke();

                // validation rule failed
                if (!string.IsNullOrEmpty(result))
                {
                    // Errors are only ever added here, never cleared, so a rule that now passes
                    // does not remove its earlier error.
                    SetEntityFieldError(validationRule.Key, result, false);
                    // A property change is raised so that bound UI picks up the new error on that
                    // field.
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // 'set' entity validation state
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        #endregion

        /// <summary>
        /// Based on standard EvraTo audit fields
        /// sets the appropriate [created / audit] fields
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on every save, so a locator
            // must be configured before any save of this entity, even one with no audit fields
            // changed.
            var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new. Updated fields are
                // stamped on every save, including the first, so a new row has matching created
                // and updated values.
                if (this.IsNew)
                {
                    // Fields are matched by name suffix, so any field whose name ends in CreatedBy
                    // is stamped, not only HnsCreatedBy.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field keeps its previous value
                        // instead of being cleared.
                        if (service.GetCurrentUser().UserId != null) { this.Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId; }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local time is used, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (service.GetCurrentUser().UserId != null) { this.Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId; }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Allow entities to bypass the 
        /// auditing 'auto-magic'
        /// </summary>
        public bool ByPassAutoAuditing
        {
            get;
            set;
        }

		/// <summary>
		/// Order matters here: audit fields are stamped before validation, so rules that check the
		/// audit values see the stamped ones, and the key is generated only after validation
		/// passes, so an invalid entity never takes a new key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
            base.OnBeforeEntitySave();

            /*
            * Apply Standard Evrato Audit Fields
            * Set the appropriate 'created by, created on, updated by, updated on' fields
            */
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            /*
             * Check if the entity is valid
             */
            if (!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }

                // The message lists each field error on its own line, in the order the error
                // dictionary returns them. When the dictionary is null, only the header text is
                // thrown.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }


            /* 
            * Apply Evrato Standard Primary Key Generation.
            * 
            * 1. Check if the entity is new.
            * 2. Check if the entity has a single string primary key field.
            * 3. If its a EvraTo Standard Identifier, generate an appropriate key.
            */
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                        // The generator is resolved only when a new key is actually needed. A new
                        // entity whose single string key already has a value keeps it, and a
                        // composite or non-string key is never generated here.
                        var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // If the generator does not treat this entity as a standard
                            // identifier, the key is left null and the save goes ahead with
                            // whatever the database does with a null key.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var newPrimaryKey = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
                            }
                        }
                    }
                }
            }
		}

        /// <summary>
        /// Sets an error on a related entity in the graph
        /// Useful for self -> child -> field -> validation error identification
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is added without clearing others, and it also makes the next ValidateThis
            // report the entity as invalid.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// Member name declarations, for easier and typesafe coding
        /// </summary>
        public static class MemberNames
        {
            public static readonly string CrwHobReport = "CrwHobReport";
		}
	}
}
