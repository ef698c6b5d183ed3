using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewVesselBerthAccess'.<br /><br />
	/// 
	/// </summary>
	[Serializable]
	public class CrewVesselBerthAccessEntity : CommonEntityBase
	{
		private CompanyEntity _company;
		private CrewVesselListEntity _crewVesselList;
		/// <summary>
		/// The static constructor builds the custom property tables once per type, before any
		/// instance or static accessor reads them.
		/// </summary>
		static CrewVesselBerthAccessEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly IDictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>(); 

		/// <summary> Initializes a new instance of the <see cref="CrewVesselBerthAccessEntity"/> class.</summary>
		public CrewVesselBerthAccessEntity():base("CrewVesselBerthAccessEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="CrewVesselBerthAccessEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewVesselBerthAccessEntity(IEntityFields2 fields):base("CrewVesselBerthAccessEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewVesselBerthAccessEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewVesselBerthAccessEntity</param>
		public CrewVesselBerthAccessEntity(IValidator validator):base("CrewVesselBerthAccessEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="CrewVesselBerthAccessEntity"/> class.</summary>
		/// <param name="vbaId">PK value for CrewVesselBerthAccess which data should be fetched into this CrewVesselBerthAccess object</param>
		public CrewVesselBerthAccessEntity(System.String vbaId):base("CrewVesselBerthAccessEntity")
		{
			InitClassEmpty(null, null);
			// Only the key value is assigned. Nothing is fetched, so the other fields stay empty
			// until the entity is loaded.
			this.VbaId = vbaId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewVesselBerthAccessEntity"/> class.</summary>
		/// <param name="vbaId">PK value for CrewVesselBerthAccess which data should be fetched into this CrewVesselBerthAccess object</param>
		/// <param name="validator">The custom validator object for this CrewVesselBerthAccessEntity</param>
		public CrewVesselBerthAccessEntity(System.String vbaId, IValidator validator):base("CrewVesselBerthAccessEntity")
		{
			InitClassEmpty(validator, null);
			// Only the key value is assigned. Nothing is fetched here.
			this.VbaId = vbaId;
		}

		/// <summary> Private constructor, for helper purposes for the framework.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewVesselBerthAccessEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// These are set here to prevent them from being serialized
			_validationRules=new Dictionary<string, Func<string>>();

			// With Fast serialization optimization, the related entities are not written. They are
			// then not read back here either, so the read must stay in step with GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// The AfterSave subscription does not survive serialization. It has to be
					// attached again to each related entity that was restored.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewVesselList = (CrewVesselListEntity)info.GetValue("_crewVesselList", typeof(CrewVesselListEntity));
				if(_crewVesselList!=null)
				{
					_crewVesselList.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after both related entities are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}

		/// <summary>Performs the desync setup when a FK field of this entity is changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is changed directly, the matching related entity is
			// detached. The arguments signal the related entity but keep the FK fields, so the
			// value just assigned is not reset.
			switch((CrewVesselBerthAccessFieldIndex)fieldIndex)
			{
				case CrewVesselBerthAccessFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case CrewVesselBerthAccessFieldIndex.SvlId:
					DesetupSyncCrewVesselList(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to the specified value. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Prefetch results for names not handled here are passed on to
			// OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "CrewVesselList":
					this.CrewVesselList = (CrewVesselListEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations fetched at runtime which cause this instance to be fetched</summary>
		/// <param name="fieldName">Name of the field of the CrewVesselBerthAccess</param>
		/// <remarks>Used by the DataAccessAdapter</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewVesselBerthAccessEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations used to run queries which fetch this entity.</summary>
		/// <param name="fieldName">Name of the field of the CrewVesselBerthAccess</param>
		/// <remarks>Used by the DataAccessAdapter</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names give an empty collection, not null.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "CrewVesselList":
					toReturn.Add(Relations.CrewVesselListEntityUsingSvlId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it  
		/// will return true if the entity has any one-way relation</summary>
		/// <param name="propertyName">Name of the property which mapps onto the relation to check, or null to check if the entity has any 
		/// one way relation</param>
		/// <returns>true if the relation is a one way relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null name asks whether any one-way relation exists. This entity adds none, so
				// the answer comes from the base class.
				case null:
					{
						// no-op. Total is already 0, which is correct, since there are no 1:1 relations.
						break;
					}
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			// if we're here no match was found so one or more predicates were null. Call base CheckOneWayRelation so possible base class relations are checked.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					// Only the two named relations are wired. Any other name is ignored without an
					// error.
					SetupSyncCompany(relatedEntity);
					break;
				case "CrewVesselList":
					SetupSyncCrewVesselList(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity which is currently set as a related entity, but which should be unset.</param>
		/// <param name="fieldName">Name of the property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity, otherwise it will discard the call. Used by SetRelatedEntity of related entity so it won't recursive</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// The related side started this call, so it is not signalled back, which would
				// recurse. The FK field is reset because the relation is gone.
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "CrewVesselList":
					DesetupSyncCrewVesselList(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity using the relations specified by the protected constructor. Should not be used directy.</summary>
		/// <returns>List with entities referenced by this entity</returns>
		/// <remarks>Method is used by entity-swapper.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which are referencing this entity using the relations specified by the protected constructor. Should not be used directy.</summary>
		/// <returns>List with entities referencing this entity.</returns>
		/// <remarks>Method is used by entity-swapper.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only related entities that are actually set are listed. With neither set, the list
			// is empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_crewVesselList!=null)
			{
				toReturn.Add(_crewVesselList);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as a member variable in this entity. Should not be used directy.</summary>
		/// <returns>List with entity collections referenced by this entity.</returns>
		/// <remarks>Method is used by entity-swapper.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Performs LLBLGen Pro A/D mechanism specific serialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so they
				// are not carried along with it.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_crewVesselList", (!this.MarkedForDeletion?_crewVesselList:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity with other entity classes. Specialized entity classes add their relations by overriding this. </summary>
		/// <returns>A list with all relations of this entity.</returns>
		/// <remarks>Used by designer.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewVesselBerthAccessRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity of type 'CompanyEntity' stored in this entity via the relation 'FK_CrewVesselBerthAccess_Company'</summary>
		/// <returns>A prefilled IRelationPredicateBucket which can be used in a FetchEntityCollection() call</returns>
		/// <remarks>See also DataAccessAdapter.FetchEntityCollection(IEntityCollection2, IRelationPredicateBucket)</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current CmpId. If CmpId is not set, the value
			// compared is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'CrewVesselListEntity' stored in this entity via the relation 'FK_CrewVesselBerthAccess_CrewVesselList'</summary>
		/// <returns>A prefilled IRelationPredicateBucket which can be used in a FetchEntityCollection() call</returns>
		/// <remarks>See also DataAccessAdapter.FetchEntityCollection(IEntityCollection2, IRelationPredicateBucket)</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current SvlId. If SvlId is not set, the value
			// compared is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselListFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselBerthAccessEntityFactory));	
		}
		
		/// <summary> Adds the member collections to the collections queue (m_collectionsQueue) for further processing.
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Looks up in the collections queue if there are collections which weren't saved in the first round of 2 phase 
		/// saves (which is needed for circular references) and processes them.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has this object graph populated</summary>
		/// <returns>True if the entity has populated collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections(); 
		}
		
		/// <summary> Determines which member entity collections are required recursively.
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue); 			
		}

		/// <summary>Gets the related data.</summary>
		/// <value>The related data.</value>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present. Their values are null when the related entity is not
			// set.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("CrewVesselList", _crewVesselList);
			return toReturn;
		}

		/// <summary> Initializes this instance, performs dependency injection.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();

		}
		
		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an entry with an empty inner table. A lookup by field name
			// therefore finds an entry rather than failing, but no custom values are defined for
			// any field.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VbaAllowApproveReject", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VbaAllowCrewChange", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VbaAllowPlan", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VbaCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VbaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VbaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VbaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VbaIsClient", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VbaIsTpa", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VbaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VbaUpdatedOn", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to false it will not reset the FK fields pointing to this entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared only after the framework has unhooked the change handler from
			// the old company.
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticCrewVesselBerthAccessRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CrewVesselBerthAccesses", resetFKFields, new int[] { (int)CrewVesselBerthAccessFieldIndex.CmpId } );
			_company = null;
		}

		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. A different instance first detaches the
			// old one, signalling it and resetting the FK field, before the new one is attached.
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticCrewVesselBerthAccessRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were forwarded by the IEntity2 instance set using SetRelatedEntity, for the Company property.</summary>
		/// <param name="sender">sending object</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewVesselList</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to false it will not reset the FK fields pointing to this entity</param>
		private void DesetupSyncCrewVesselList(bool signalRelatedEntity, bool resetFKFields)
		{
			// As with the company, the field is cleared only after the framework has unhooked the
			// handler from the old vessel list.
			this.PerformDesetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", StaticCrewVesselBerthAccessRelations.CrewVesselListEntityUsingSvlIdStatic, true, signalRelatedEntity, "CrewVesselBerthAccesses", resetFKFields, new int[] { (int)CrewVesselBerthAccessFieldIndex.SvlId } );
			_crewVesselList = null;
		}

		/// <summary>setups the sync logic for member _crewVesselList</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewVesselList(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. A different instance first detaches the
			// old one, with signal and FK reset.
			if(_crewVesselList!=relatedEntity)
			{		
				DesetupSyncCrewVesselList(true, true);
				_crewVesselList = (CrewVesselListEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", StaticCrewVesselBerthAccessRelations.CrewVesselListEntityUsingSvlIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were forwarded by the IEntity2 instance set using SetRelatedEntity, for the CrewVesselList property.</summary>
		/// <param name="sender">sending object</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewVesselListPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

	
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewVesselBerthAccessEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before fields and validator exist, and OnInitialized runs last,
			// after dependency injection.
			OnInitializing();
			// Fields that are passed in are used as given. Null means a fresh, empty field set for
			// a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		/// <summary>Returns a new <see cref="CrewVesselBerthAccessRelations"/> object, to use to traverse the relations to related entities from the point of this entity.</summary>
		public static CrewVesselBerthAccessRelations Relations 
		{
			// A new relations object is returned on every access.
			get	{ return new CrewVesselBerthAccessRelations(); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Returns prefetch path elements with a filter, prefetching related entities recursively, as specified by the filter, 
		/// for this entity. Will always return a non-null IPrefetchPathElement2 implementation</summary>
		/// <returns>IPrefetchPathElement2 instance which contains the complete prefetch path for this entity type, with the needed subpaths and filters set.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// Indexing with [0] relies on GetRelationsForField returning exactly one relation for
			// "Company". An unknown name returns an empty collection, and indexing it would throw.
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EntityType.CrewVesselBerthAccessEntity, (int)EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Returns prefetch path elements with a filter, prefetching related entities recursively, as specified by the filter, 
		/// for this entity. Will always return a non-null IPrefetchPathElement2 implementation</summary>
		/// <returns>IPrefetchPathElement2 instance which contains the complete prefetch path for this entity type, with the needed subpaths and filters set.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList
		{
			// Indexing with [0] relies on GetRelationsForField returning exactly one relation for
			// "CrewVesselList".
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EntityType.CrewVesselBerthAccessEntity, (int)EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the custom properties for this entity instance</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } } 
				
		/// <summary>Gets the custom properties for the Fields in this entity</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the Fields in this instance</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return FieldsCustomProperties;} 
		}

		
		/// <summary> The CmpId property of the Entity CrewVesselBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthAccess"."CmpId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CrewVesselBerthAccessFieldIndex.CmpId, true); }
			set	{ SetValue((int)CrewVesselBerthAccessFieldIndex.CmpId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewVesselBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthAccess"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewVesselBerthAccessFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewVesselBerthAccessFieldIndex.Rowguid, value); }
		}

		/// <summary> The SvlId property of the Entity CrewVesselBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthAccess"."SvlId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String SvlId
		{
			get { return (System.String)GetValue((int)CrewVesselBerthAccessFieldIndex.SvlId, true); }
			set	{ SetValue((int)CrewVesselBerthAccessFieldIndex.SvlId, value); }
		}

		/// <summary> The VbaAllowApproveReject property of the Entity CrewVesselBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthAccess"."VbaAllowApproveReject".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean VbaAllowApproveReject
		{
			get { return (System.Boolean)GetValue((int)CrewVesselBerthAccessFieldIndex.VbaAllowApproveReject, true); }
			set	{ SetValue((int)CrewVesselBerthAccessFieldIndex.VbaAllowApproveReject, value); }
		}

		/// <summary> The VbaAllowCrewChange property of the Entity CrewVesselBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthAccess"."VbaAllowCrewChange".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean VbaAllowCrewChange
		{
			get { return (System.Boolean)GetValue((int)CrewVesselBerthAccessFieldIndex.VbaAllowCrewChange, true); }
			set	{ SetValue((int)CrewVesselBerthAccessFieldIndex.VbaAllowCrewChange, value); }
		}

		/// <summary> The VbaAllowPlan property of the Entity CrewVesselBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthAccess"."VbaAllowPlan".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean VbaAllowPlan
		{
			get { return (System.Boolean)GetValue((int)CrewVesselBerthAccessFieldIndex.VbaAllowPlan, true); }
			set	{ SetValue((int)CrewVesselBerthAccessFieldIndex.VbaAllowPlan, value); }
		}

		/// <summary> The VbaCancelled property of the Entity CrewVesselBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthAccess"."VbaCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean VbaCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewVesselBerthAccessFieldIndex.VbaCancelled, true); }
			set	{ SetValue((int)CrewVesselBerthAccessFieldIndex.VbaCancelled, value); }
		}

		/// <summary> The VbaCreatedBy property of the Entity CrewVesselBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthAccess"."VbaCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VbaCreatedBy
		{
			get { return (System.String)GetValue((int)CrewVesselBerthAccessFieldIndex.VbaCreatedBy, true); }
			set	{ SetValue((int)CrewVesselBerthAccessFieldIndex.VbaCreatedBy, value); }
		}

		/// <summary> The VbaCreatedOn property of the Entity CrewVesselBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthAccess"."VbaCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VbaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewVesselBerthAccessFieldIndex.VbaCreatedOn, true); }
			set	{ SetValue((int)CrewVesselBerthAccessFieldIndex.VbaCreatedOn, value); }
		}

		/// <summary> The VbaId property of the Entity CrewVesselBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthAccess"."VbaId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VbaId
		{
			get { return (System.String)GetValue((int)CrewVesselBerthAccessFieldIndex.VbaId, true); }
			set	{ SetValue((int)CrewVesselBerthAccessFieldIndex.VbaId, value); }
		}

		/// <summary> The VbaIsClient property of the Entity CrewVesselBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthAccess"."VbaIsClient".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean VbaIsClient
		{
			get { return (System.Boolean)GetValue((int)CrewVesselBerthAccessFieldIndex.VbaIsClient, true); }
			set	{ SetValue((int)CrewVesselBerthAccessFieldIndex.VbaIsClient, value); }
		}

		/// <summary> The VbaIsTpa property of the Entity CrewVesselBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthAccess"."VbaIsTpa".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean VbaIsTpa
		{
			get { return (System.Boolean)GetValue((int)CrewVesselBerthAccessFieldIndex.VbaIsTpa, true); }
			set	{ SetValue((int)CrewVesselBerthAccessFieldIndex.VbaIsTpa, value); }
		}

		/// <summary> The VbaUpdatedBy property of the Entity CrewVesselBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthAccess"."VbaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VbaUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewVesselBerthAccessFieldIndex.VbaUpdatedBy, true); }
			set	{ SetValue((int)CrewVesselBerthAccessFieldIndex.VbaUpdatedBy, value); }
		}

		/// <summary> The VbaUpdatedOn property of the Entity CrewVesselBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthAccess"."VbaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VbaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewVesselBerthAccessFieldIndex.VbaUpdatedOn, true); }
			set	{ SetValue((int)CrewVesselBerthAccessFieldIndex.VbaUpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the sync is wired directly, without the navigator. The
				// navigator would otherwise also update the company's collection while the graph
				// is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewVesselBerthAccesses", "Company", _company, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewVesselListEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewVesselListEntity CrewVesselList
		{
			get { return _crewVesselList; }
			set
			{
				// During deserialization the sync is wired directly, bypassing the navigator, for
				// the same reason as the Company setter.
				if(this.IsDeserializing)
				{
					SetupSyncCrewVesselList(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewVesselBerthAccesses", "CrewVesselList", _crewVesselList, true); 
				}
			}
		}

		/// <summary>Returns if the type of the current instance is in a type hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns if the current instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the type value of this entity</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EntityType.CrewVesselBerthAccessEntity; }
		}

		/// <summary>Called when this entity has been initialized. This is the last method called</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



		#region "ValidationSupport"

		public event EventHandler ValidationChanged;

		/// <summary>
		/// This reflects only the last outcome of ValidateThis, or a value a caller assigned
		/// directly. It is not recomputed when fields change.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips. Setting the same
				// value again stays silent.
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
		/// Runs every registered rule. A rule that returns a non-empty message records it as an
		/// error on the field named by its key and raises PropertyChanged for that field. An empty
		/// or null result records nothing.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result,false);
					OnPropertyChanged(item.Key);
				}
			} 
			// Validity is taken from all errors recorded on the entity, not only from those added
			// in this call. With no rules registered, the result depends only on errors set
			// elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		} 
		#endregion

		/// <summary>
		/// Sets audit field based on the 'ByPassAutoAuditing' property.
		/// Plese refer comments for ByPassAutoAuditing property
		/// </summary>
		private void SetAuditFields()
		{
			// The context user service is resolved from the service locator on every save. A
			// container without an IContextUserService registration makes the save fail here.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Automatic auditing using the current user from IContextUserService.GetCurrentUser()
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only for a new entity, so an update keeps the
				// original creator and creation time.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has a null UserId, the CreatedBy field keeps its
						// existing value instead of being set to null.
						if(contextUserService.GetCurrentUser().UserId !=null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated fields are written on every save, including the first one. A new row
				// therefore gets the same user in both its created and updated columns, with
				// timestamps taken moments apart.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// When the current user has a null UserId, the UpdatedBy field keeps its
					// previous value.
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// If it is true, framework will not do any automatic auditing for this property.
		/// If it is false framework will do automatic auditing for all the audit columns after reading user information from the 
		/// current 'IContextUserService'. 
		/// </summary> 
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Implements the behavior which should occur before the action query is executed, but inside the transaction (if any).</summary>
		protected override void OnBeforeEntitySave()
		{
			// The steps run in a fixed order: audit fields, then validation, then key generation.
			// Validation sees the audit values already filled in, and no key is generated for an
			// entity that fails validation, since the throw ends the save first.
			base.OnBeforeEntitySave();

			// Set Audit Fields
			if (ByPassAutoAuditing != true)
			{
				SetAuditFields();
			}

			// Validate
			if (!ValidateThis())
			{
				// Each field error goes on its own line after the fixed message, so the exception
				// text lists every failing field.
				StringBuilder errors=new StringBuilder();
				if (DataErrorInfoErrorsPerField!=null)
				{
					foreach (var entityFieldValidationError in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(entityFieldValidationError.Value);
					}
				}
				 throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors , this); 
			}

			// Validate MasterId
			if(IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkgenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();							
							if (pkgenerator.IsEvraToStandardIdentifier(this) == true)
							{
								// The generated value is written straight into the key field
								// before the insert runs, so the entity carries its key after the
								// save.
								string pkValue = pkgenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		} 
	
		#region "Related Entity FIeld error setter"
		/// <summary>
		/// Records an error on a named field, for example one that comes from a related entity, and
		/// raises PropertyChanged so bound views refresh. The error then counts when ValidateThis
		/// next runs.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string Company = "Company";
			public static readonly string CrewVesselList = "CrewVesselList";
		}
	}
}
