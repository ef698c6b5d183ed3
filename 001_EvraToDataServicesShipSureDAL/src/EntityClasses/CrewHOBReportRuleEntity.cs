using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewHOBReportRule'.<br/><br/></summary>
	[global::System.Serializable]
	public class CrewHOBReportRuleEntity : CommonEntityBase

	{
		private CompanyEntity _company;
		private CrewHOBReportMasterRuleEntity _crewHOBReportMasterRule;
		private CrewPoolEntity _crewPool;
		private VesselEntity _vessel;

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name CrewHOBReportMasterRule</summary>
			public static readonly string CrewHOBReportMasterRule = "CrewHOBReportMasterRule";
			/// <summary>Member name CrewPool</summary>
			public static readonly string CrewPool = "CrewPool";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}

		#region Class Constructors
		/// <summary>Static CLASS constructor which is used to initialize custom property hashtables</summary>
		static CrewHOBReportRuleEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="CrewHOBReportRuleEntity"/> class.</summary>
		public CrewHOBReportRuleEntity() : base("CrewHOBReportRuleEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewHOBReportRuleEntity"/> class.</summary>
		/// <param name="fields">Fields object to control initialization</param>
		public CrewHOBReportRuleEntity(IEntityFields2 fields) : base("CrewHOBReportRuleEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CrewHOBReportRuleEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewHOBReportRuleEntity</param>
		public CrewHOBReportRuleEntity(IValidator validator) : base("CrewHOBReportRuleEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewHOBReportRuleEntity"/> class.</summary>
		/// <param name="hrrId">PK value for CrewHOBReportRule which data should be fetched into this CrewHOBReportRule object</param>
		public CrewHOBReportRuleEntity(System.String hrrId) : base("CrewHOBReportRuleEntity")
		{
			InitClassEmpty(null, null);
			this.HrrId = hrrId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewHOBReportRuleEntity"/> class.</summary>
		/// <param name="hrrId">PK value for CrewHOBReportRule which data should be fetched into this CrewHOBReportRule object</param>
		/// <param name="validator">The custom validator object for this CrewHOBReportRuleEntity</param>
		public CrewHOBReportRuleEntity(System.String hrrId, IValidator validator) : base("CrewHOBReportRuleEntity")
		{
			InitClassEmpty(validator, null);
			this.HrrId = hrrId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewHOBReportRuleEntity"/> class using a SerializationInfo object.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewHOBReportRuleEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The rule dictionary is created again here because its field initializer does not run
			// on this deserialization path, which never calls InitClassEmpty.
			this._validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// With fast serialization optimization the related entities are not stored, so none
			// are read back here. This must match the same condition in GetObjectData, or the
			// stored values and the values read would differ.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// carried through serialization.
					_company.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewHOBReportMasterRule = (CrewHOBReportMasterRuleEntity)info.GetValue("_crewHOBReportMasterRule", typeof(CrewHOBReportMasterRuleEntity));
				if(_crewHOBReportMasterRule!=null)
				{
					_crewHOBReportMasterRule.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				if(_crewPool!=null)
				{
					_crewPool.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}
	
				// Runs once all related entities are restored, so the framework fixes up relations
				// and field state with every member in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		#region Custom de-sync code
		/// <summary> Synchronizes non-catalog FK field change stuff.</summary>
		/// <param name="fieldIndex">Index of the FK field of which the value has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(System.Int32 fieldIndex)
		{
			// When a foreign key field is changed directly, the matching related entity is
			// detached. It is detached without resetting key fields, so the new value just set is
			// kept.
			switch((CrewHOBReportRuleFieldIndex)fieldIndex)
			{
				case CrewHOBReportRuleFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case CrewHOBReportRuleFieldIndex.CplId:
					DesetupSyncCrewPool(true, false);
					break;
				case CrewHOBReportRuleFieldIndex.HmrId:
					DesetupSyncCrewHOBReportMasterRule(true, false);
					break;
				case CrewHOBReportRuleFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		#endregion
		#region Set relations related code
		/// <summary>
		/// Sets the related entity property to the entity specified. If the property name doesn't match any of the defined references in this
		/// entity, the call is forwarded to the base class.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "CrewHOBReportMasterRule":
					this.CrewHOBReportMasterRule = (CrewHOBReportMasterRuleEntity)entity;
					break;
				case "CrewPool":
					this.CrewPool = (CrewPoolEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>
		/// Gets the relations which are set up for the related entity 'fieldName'.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>found RelationCollection instance</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the infomation about relations for field.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "CrewHOBReportMasterRule":
					toReturn.Add(Relations.CrewHOBReportMasterRuleEntityUsingHmrId);
					break;
				case "CrewPool":
					toReturn.Add(Relations.CrewPoolEntityUsingCplId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>
		/// Checks the one way relations. If a with-name is specified it should not be satisfied when the name specified is a one-way only relation. 
		/// If no name is specified the routine should check whether there are actually valid one way relations and if none are valid it should return true to indicate
		/// there are no valid one way relations.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		/// true if there are no valid one-way relations
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the answer comes from the base
					// class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>
		/// Changes the sync member of this entity for the relation for which 'fieldName' is mapped onto a field of this entity and sets it to relatedEntity. For example, 'Orders' specified as a fieldname will update related entity property Customer when it was a related entity property with name Orders and is used to update the real FK fields in this entity.
		/// </summary>
		/// <param name="relatedEntity">Related entity instance to set as an related entity</param>
		/// <param name="fieldName">Name of the property to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "CrewHOBReportMasterRule":
					SetupSyncCrewHOBReportMasterRule(relatedEntity);
					break;
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity property to the entity specified. If the property name doesn't match any of the defined references in this
		/// entity, the call is forwarded to the base class.
		/// </summary>
		/// <param name="relatedEntity">Related entity instance to unset as an related entity</param>
		/// <param name="fieldName">Name of the property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true this method will set the related entity on the other side of the one-to-one relation to null, otherwise it won't. Not used for many-to-one entities.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "CrewHOBReportMasterRule":
					DesetupSyncCrewHOBReportMasterRule(false, true);
					break;
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Collects all IEntity objects which are depending on this entity. This means in effect that all
		/// IEntity objects returned have to be saved prior to saving this entity.</summary>
		/// <returns>List with dependent entities, or an empty list if no dependent entities are available</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one, so nothing has to wait for this save.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Collects all IEntity objects which are depended on by this entity. This means in effect that all
		/// IEntity objects returned should be saved prior to saving this entity.</summary>
		/// <returns>List with dependent entities, or an empty list if no dependent entities are available</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These related entities are the ones this row depends on. The adapter saves them
			// before this entity so their keys exist when the foreign key fields are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_crewHOBReportMasterRule!=null)
			{
				toReturn.Add(_crewHOBReportMasterRule);
			}
			if(_crewPool!=null)
			{
				toReturn.Add(_crewPool);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary> Collects all entity collections which are related to this entity as a whole, so all entity collections which
		/// have a 1:1 or m:1 to this entity.</summary>
		/// <returns>List with entity collections which are related to this entity as a whole</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		#endregion

		#region GetObjectData
		/// <summary> Gets the info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so a
				// deleted record does not carry its related graph along.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_crewHOBReportMasterRule", (!this.MarkedForDeletion?_crewHOBReportMasterRule:null));
				info.AddValue("_crewPool", (!this.MarkedForDeletion?_crewPool:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewHOBReportRuleRelations().GetAllRelations();
		}
		
		#region Custom Relation code
		/// <summary>Gets a predicate for the relation with the name mentioned in the method which will be used to sort and limit the result of  a
		/// prefetch action. If there are no predicates defined null is returned </summary>
		/// <returns>IRelationPredicateBucket instance or null if no sorter/limit available for the member.</returns>
		/// <remarks>Used by prefetch path elements. Only returns a useful result for 1:n elements</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the related table on this entity's current CmpId. A null CmpId gives a
			// predicate that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));

			return bucket;
		}
		/// <summary>Gets a predicate for the relation with the name mentioned in the method which will be used to sort and limit the result of  a
		/// prefetch action. If there are no predicates defined null is returned </summary>
		/// <returns>IRelationPredicateBucket instance or null if no sorter/limit available for the member.</returns>
		/// <remarks>Used by prefetch path elements. Only returns a useful result for 1:n elements</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewHOBReportMasterRule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewHOBReportMasterRuleFields.HmrId, null, ComparisonOperator.Equal, this.HmrId));

			return bucket;
		}
		/// <summary>Gets a predicate for the relation with the name mentioned in the method which will be used to sort and limit the result of  a
		/// prefetch action. If there are no predicates defined null is returned </summary>
		/// <returns>IRelationPredicateBucket instance or null if no sorter/limit available for the member.</returns>
		/// <remarks>Used by prefetch path elements. Only returns a useful result for 1:n elements</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolFields.CplId, null, ComparisonOperator.Equal, this.CplId));

			return bucket;
		}
		/// <summary>Gets a predicate for the relation with the name mentioned in the method which will be used to sort and limit the result of  a
		/// prefetch action. If there are no predicates defined null is returned </summary>
		/// <returns>IRelationPredicateBucket instance or null if no sorter/limit available for the member.</returns>
		/// <remarks>Used by prefetch path elements. Only returns a useful result for 1:n elements</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}
		#endregion

		#region Custom EntityFactory code
		/// <summary>
		/// Gets the IEntityFactory implementing object with the logic to create new entity instances.
		/// </summary>
		/// <returns>IEntityFactory of the entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewHOBReportRuleEntityFactory));
		}
		#endregion
		#region Custom IEntity code

		#endregion
		#region Custom AddToMemberCollection code

		#endregion

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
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
			toReturn.Add("Company", _company);
			toReturn.Add("CrewHOBReportMasterRule", _crewHOBReportMasterRule);
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		#region Include/Exclude code

		#endregion

		#region Custom methods

		#endregion

		#region Custom Event Handler code

		#endregion

		#region Custom PropertyChanged code

		#endregion
		#region Custom Property Hashtable Setup
		/// <summary> Fills all custom propertyhashtables with the customproperties and field customproperties</summary>
		private static void SetupCustomPropertyHashtables()
		{
	 		// Each mapped field gets an empty custom-property table. A field added to the entity
	 		// also needs an entry here, or looking it up by name will fail with a missing key.
	 		_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrrActive", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrrCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrrCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrrId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrrUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrrUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
		/// <summary> Removes the sync logic for member _company</summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewHOBReportRuleRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CrewHOBReportRules", resetFKFields, new int[] { (int)CrewHOBReportRuleFieldIndex.CmpId } );		
			_company = null;
		}

		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op. Otherwise the old entity is detached
			// first, with signalling and key reset, before the new one is attached, so an entity
			// is never left subscribed to two related entities.
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewHOBReportRuleRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		/// <summary> Handles property changed events of related entity Company. These events are subsequently forwarded. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnCompanyPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _crewHOBReportMasterRule</summary>
		private void DesetupSyncCrewHOBReportMasterRule(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewHOBReportMasterRule, new PropertyChangedEventHandler( OnCrewHOBReportMasterRulePropertyChanged ), "CrewHOBReportMasterRule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewHOBReportRuleRelations.CrewHOBReportMasterRuleEntityUsingHmrIdStatic, true, signalRelatedEntity, "CrewHOBReportRules", resetFKFields, new int[] { (int)CrewHOBReportRuleFieldIndex.HmrId } );		
			_crewHOBReportMasterRule = null;
		}

		/// <summary> setups the sync logic for member _crewHOBReportMasterRule</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewHOBReportMasterRule(IEntityCore relatedEntity)
		{
			if(_crewHOBReportMasterRule!=relatedEntity)
			{		
				DesetupSyncCrewHOBReportMasterRule(true, true);
				_crewHOBReportMasterRule = (CrewHOBReportMasterRuleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewHOBReportMasterRule, new PropertyChangedEventHandler( OnCrewHOBReportMasterRulePropertyChanged ), "CrewHOBReportMasterRule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewHOBReportRuleRelations.CrewHOBReportMasterRuleEntityUsingHmrIdStatic, true, new string[] {  } );
			}
		}
		/// <summary> Handles property changed events of related entity CrewHOBReportMasterRule. These events are subsequently forwarded. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnCrewHOBReportMasterRulePropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _crewPool</summary>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewHOBReportRuleRelations.CrewPoolEntityUsingCplIdStatic, true, signalRelatedEntity, "CrewHOBReportRules", resetFKFields, new int[] { (int)CrewHOBReportRuleFieldIndex.CplId } );		
			_crewPool = null;
		}

		/// <summary> setups the sync logic for member _crewPool</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool(IEntityCore relatedEntity)
		{
			if(_crewPool!=relatedEntity)
			{		
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewHOBReportRuleRelations.CrewPoolEntityUsingCplIdStatic, true, new string[] {  } );
			}
		}
		/// <summary> Handles property changed events of related entity CrewPool. These events are subsequently forwarded. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnCrewPoolPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewHOBReportRuleRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewHOBReportRules", resetFKFields, new int[] { (int)CrewHOBReportRuleFieldIndex.VesId } );		
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewHOBReportRuleRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		/// <summary> Handles property changed events of related entity Vessel. These events are subsequently forwarded. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnVesselPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();			

			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this CrewHOBReportRuleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by a caller are used as given; otherwise a fresh field set is
			// created as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>Gets the relations object, with which this entity can build relations to other entities.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewHOBReportRuleRelations Relations { get {return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewHOBReportRuleRelations();}}

		/// <summary>Gets or sets all custom properties which are stored for the entity type itself. The keys in the hashtable are strings of your choice, the values mustbe strings and are preferably localizable by using the logic provided in Dataaccessadapter.GetString()</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties {get {return _customProperties;}}

		#region Custom Methods

		#endregion
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the info to prefetch the related entities of type 'Company' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				// Indexing [0] relies on GetRelationsForField returning exactly one relation for
				// "Company". An unknown name would return an empty collection and throw here.
				var pathToFetch = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))),
					(IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathToFetch;
			}
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the info to prefetch the related entities of type 'CrewHOBReportMasterRule' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewHOBReportMasterRule
		{
			get
			{
				var pathToFetch = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewHOBReportMasterRuleEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewHOBReportMasterRule")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportMasterRuleEntity, 0, null, null, null, null, "CrewHOBReportMasterRule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathToFetch;
			}
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the info to prefetch the related entities of type 'CrewPool' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPool
		{
			get
			{
				var pathToFetch = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathToFetch;
			}
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the info to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				var pathToFetch = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))),
					(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathToFetch;
			}
		}
						
		/// <summary>Gets or sets all custom properties which are stored for the entity type identified by a derived class. The keys in the hashtable are strings of your choice, the values must
		/// be strings and are preferably localizable by using the logic provided in Dataaccessadapter.GetString()</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary> Gets the custom properties for the fields (or field) indicated by the fieldname.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties 
		{ 
			get {return _fieldsCustomProperties; } 
		}

		/// <summary>Gets the custom properties for the fields (or field) indicated by the fieldname.</summary>
		/// <value>Custom properties for field or fields</value>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The CmpId property of the Entity CrewHOBReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportRule"."CmpId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CrewHOBReportRuleFieldIndex.CmpId, true); }
			set	{ SetValue((int)CrewHOBReportRuleFieldIndex.CmpId, value); }
		}

		/// <summary> The CplId property of the Entity CrewHOBReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportRule"."CplId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CplId
		{
			get { return (System.String)GetValue((int)CrewHOBReportRuleFieldIndex.CplId, true); }
			set	{ SetValue((int)CrewHOBReportRuleFieldIndex.CplId, value); }
		}

		/// <summary> The HmrId property of the Entity CrewHOBReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportRule"."HmrId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HmrId
		{
			get { return (System.String)GetValue((int)CrewHOBReportRuleFieldIndex.HmrId, true); }
			set	{ SetValue((int)CrewHOBReportRuleFieldIndex.HmrId, value); }
		}

		/// <summary> The HrrActive property of the Entity CrewHOBReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportRule"."HrrActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean HrrActive
		{
			get { return (System.Boolean)GetValue((int)CrewHOBReportRuleFieldIndex.HrrActive, true); }
			set	{ SetValue((int)CrewHOBReportRuleFieldIndex.HrrActive, value); }
		}

		/// <summary> The HrrCreatedBy property of the Entity CrewHOBReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportRule"."HrrCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HrrCreatedBy
		{
			get { return (System.String)GetValue((int)CrewHOBReportRuleFieldIndex.HrrCreatedBy, true); }
			set	{ SetValue((int)CrewHOBReportRuleFieldIndex.HrrCreatedBy, value); }
		}

		/// <summary> The HrrCreatedOn property of the Entity CrewHOBReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportRule"."HrrCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime HrrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewHOBReportRuleFieldIndex.HrrCreatedOn, true); }
			set	{ SetValue((int)CrewHOBReportRuleFieldIndex.HrrCreatedOn, value); }
		}

		/// <summary> The HrrId property of the Entity CrewHOBReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportRule"."HrrId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, true, false</remarks>
		public virtual System.String HrrId
		{
			get { return (System.String)GetValue((int)CrewHOBReportRuleFieldIndex.HrrId, true); }
			set	{ SetValue((int)CrewHOBReportRuleFieldIndex.HrrId, value); }
		}

		/// <summary> The HrrUpdatedBy property of the Entity CrewHOBReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportRule"."HrrUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HrrUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewHOBReportRuleFieldIndex.HrrUpdatedBy, true); }
			set	{ SetValue((int)CrewHOBReportRuleFieldIndex.HrrUpdatedBy, value); }
		}

		/// <summary> The HrrUpdatedOn property of the Entity CrewHOBReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportRule"."HrrUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime HrrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewHOBReportRuleFieldIndex.HrrUpdatedOn, true); }
			set	{ SetValue((int)CrewHOBReportRuleFieldIndex.HrrUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewHOBReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportRule"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewHOBReportRuleFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewHOBReportRuleFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity CrewHOBReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportRule"."VesId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewHOBReportRuleFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewHOBReportRuleFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/>
		/// Represents a 1:n relationship between a 'Company' and many 'CrewHOBReportRule' (field(s): 'CmpId')<br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get
			{
				return _company;
			}
			set
			{
				// While deserializing, the navigator is bypassed and sync is set up directly. This
				// avoids signalling the related side's CrewHOBReportRules collection during
				// rebuild.
				if(base.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the navigator, which also
					// keeps the CmpId key and the related side's collection in step.
					SetSingleRelatedEntityNavigator(value, "CrewHOBReportRules", "Company", _company, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewHOBReportMasterRuleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/>
		/// Represents a 1:n relationship between a 'CrewHOBReportMasterRule' and many 'CrewHOBReportRule' (field(s): 'HmrId')<br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewHOBReportMasterRuleEntity CrewHOBReportMasterRule
		{
			get
			{
				return _crewHOBReportMasterRule;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewHOBReportMasterRule(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewHOBReportRules", "CrewHOBReportMasterRule", _crewHOBReportMasterRule, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPoolEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/>
		/// Represents a 1:n relationship between a 'CrewPool' and many 'CrewHOBReportRule' (field(s): 'CplId')<br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get
			{
				return _crewPool;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPool(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewHOBReportRules", "CrewPool", _crewPool, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/>
		/// Represents a 1:n relationship between a 'Vessel' and many 'CrewHOBReportRule' (field(s): 'VesId')<br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewHOBReportRules", "Vessel", _vessel, true); 
				}
			}
		}



		/// <summary>Gets a value indicating which functionality this entity supports which is in a LLBLGen Pro inheritance hierarchy.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
		/// <summary>Returns true if this entity is a subtype in an inheritance structure, so if it has a supertype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the LLBLGenProEntityTypeValue value for this entity, identifying the type value. This value isn't used within the framework, except for entity cloning.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportRuleEntity; } }
		#region Custom Entity code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs when IsValid property value changed 
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// True if entity is valid.
		/// If value changed, then ValidChanged event will be triggered.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Returning early on an unchanged value keeps ValidationChanged from firing on
				// every validation run.
				if (_isValid == value)
					return;
				_isValid = value;

				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. A rule that returns null or an empty string passes; any
		/// other text is recorded as the error for the field named by the rule's key, and a
		/// property change is raised for that field.
		/// </summary>
		public bool ValidateThis()
		{
			// Passing rules do not clear errors recorded earlier. Validity is then judged from all
			// field errors the entity currently holds, not only from those added in this run.
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (string.IsNullOrEmpty(result))
					continue;
				SetEntityFieldError(item.Key, result, false);
				OnPropertyChanged(item.Key);
			}
			// The entity counts as valid when there are no field errors at all, whether the error
			// store is null or empty. Setting IsValidEntity raises ValidationChanged only when the
			// value actually changes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix, not by fixed field, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set. Created fields are set only while
		/// the entity is new. Updated fields are set on every save, so a new record gets both pairs
		/// with the same kind of value.
		/// </summary>
		private void SetAuditFields()
		{
			// The current user is looked up again for each matching field. A null UserId leaves
			// the existing By value untouched, while the On fields are always set to local time
			// from DateTime.Now.
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (currentUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Runs before every save: audit stamping first (unless ByPassAutoAuditing is set), then
		/// validation, then key generation. Validation follows stamping so the stamped audit values
		/// are present when the rules run. Key generation comes last, so a rejected entity never
		/// receives a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			//Set UpdatedBy/On fields and created by/on fields if exists
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation throws ORMEntityValidationException, which stops the save. The
			// message lists each per-field error on its own line after the fixed header text.
			if (!ValidateThis())
			{
				var stringBuilder = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null when no field errors were ever recorded.
				// The guard keeps the message builder from throwing in that case.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(item.Value);
					}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString(), this);
			}
			//AUTO GENERATED PK FOR EvraTo STANDARD FILES
			if (IsNew)
			{
// A key is generated only for a new entity with exactly one primary key field, of type string and
// still null. A key already assigned, for example through the hrrId constructors, is kept as it
// is.
if (PrimaryKeyFields.Count == 1)
{
 if (PrimaryKeyFields[0].DataType == typeof(string))
 {
   if (PrimaryKeyFields[0].CurrentValue == null)
   {
     // The generator is resolved through ServiceLocator at save time, so a locator must be
     // configured before any new entity is saved. The generator also decides per entity whether a
     // key is produced at all. If it declines, the key field stays null and the save goes ahead
     // without a key.
     var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();                
     if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
     {
       var key = primaryKeyGenerator.GeneratePrimaryKey(this);
       PrimaryKeyFields[0].CurrentValue = key;
     }
   }
 }
}

			}
		}

		/// <summary>
		/// Records an error for the named field from outside the entity and raises a property
		/// change for it. The error counts against validity on the next ValidateThis call,
		/// including the one made before save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
