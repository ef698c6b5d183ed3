using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'VESSpecificAttribute'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public class VESSpecificAttributeEntity : CommonEntityBase
    {
        private SecSubModuleEntity _secSubModule;
        private VesselEntity _vessel;
        private VesselAttributeLookupEntity _vesselAttributeLookup;
        private VesselManagementDetailEntity _vesselManagementDetail;

        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>Copies the values of the given attribute detail into this entity.</summary>
        /// <param name="attributeDetail">The attribute detail to take the values from.</param>
        public void SetEntityProperties(VesselSpecificAttribute attributeDetail)
        {
            // SsmId, VseId, VseRefId and VseAttribute are not taken from the contract and keep
            // their current values. A null attributeDetail throws NullReferenceException before
            // any field changes.
            VesId = attributeDetail.VesId;
            VlkIdLookupCode = attributeDetail.VlkIdLookupCode;
            // The contract's IsDeleted maps onto the VSE_Deleted bit column.
            VseDeleted = attributeDetail.IsDeleted;
            WelnerenId = attributeDetail.WelnerenId;
            VseValueBit = attributeDetail.ValueBit;
            VseValueInt = attributeDetail.ValueInt;
            VseValueDate = attributeDetail.ValueDate;
        }

        /// <summary>
        /// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is utilized.
        /// </summary>
		static VESSpecificAttributeEntity()
        {
            // Runs before first use of the type, so the static dictionaries are never null when
            // read.
            SetupCustomPropertyHashtables();
        }

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> Initializes a new instance of the <see cref="VESSpecificAttributeEntity"/> class.</summary>
        public VESSpecificAttributeEntity()
            : base("VESSpecificAttributeEntity")
        {
            // Starts as a new, empty entity with no validator.
            InitClassEmpty(null, null);
        }

        /// <summary> Initializes a new instance of the <see cref="VESSpecificAttributeEntity"/> class.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public VESSpecificAttributeEntity(IEntityFields2 fields)
            : base("VESSpecificAttributeEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> Initializes a new instance of the <see cref="VESSpecificAttributeEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this VESSpecificAttributeEntity</param>
        public VESSpecificAttributeEntity(IValidator validator)
            : base("VESSpecificAttributeEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> Initializes a new instance of the <see cref="VESSpecificAttributeEntity"/> class.</summary>
        /// <param name="vseId">PK value for VESSpecificAttribute which data should be fetched into this VESSpecificAttribute object</param>
        public VESSpecificAttributeEntity(System.String vseId)
            : base("VESSpecificAttributeEntity")
        {
            InitClassEmpty(null, null);
            // Only the PK value is set; this constructor itself performs no fetch, and the entity
            // still counts as new until fetched.
            VseId = vseId;
        }

        /// <summary> Initializes a new instance of the <see cref="VESSpecificAttributeEntity"/> class.</summary>
        /// <param name="vseId">PK value for VESSpecificAttribute which data should be fetched into this VESSpecificAttribute object</param>
        /// <param name="validator">The custom validator object for this VESSpecificAttributeEntity</param>
        public VESSpecificAttributeEntity(System.String vseId, IValidator validator)
            : base("VESSpecificAttributeEntity")
        {
            InitClassEmpty(validator, null);
            // Same as the single-argument key constructor, but with the validator set first.
            VseId = vseId;
        }

		/// <summary>Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VESSpecificAttributeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Readonly fields are not restored by the serialization constructor path, so the rule
            // dictionary is recreated here to keep ValidateThis from seeing null.
            _validationRules = new Dictionary<string, Func<string>>();
			// Related entities are read back only in non-Fast mode. This must match GetObjectData,
			// which writes them under the same keys and the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_secSubModule = (SecSubModuleEntity)info.GetValue("_secSubModule", typeof(SecSubModuleEntity));
				if((_secSubModule!=null))
				{
					// Event subscriptions are not restored by deserialization, so each restored
					// related entity is hooked to OnEntityAfterSave again here.
					_secSubModule.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if((_vessel!=null))
				{
					_vessel.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if((_vesselAttributeLookup!=null))
				{
					_vesselAttributeLookup.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_vesselManagementDetail = (VesselManagementDetailEntity)info.GetValue("_vesselManagementDetail", typeof(VesselManagementDetailEntity));
				if((_vesselManagementDetail!=null))
				{
					_vesselManagementDetail.AfterSave+= new EventHandler(OnEntityAfterSave);
				}

                // Field info is re-bound only after the related members are restored, and only in
                // non-Fast mode.
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field has been changed. This method will subsequently call OnSetRelatedEntityProperty in derived classes, so override that method and not this method.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// After an FK field changes, the related entity object no longer matches it and is
			// detached. The FK reset flag is false, so the newly assigned value survives the
			// detach.
			switch((VESSpecificAttributeFieldIndex)fieldIndex)
			{
				case VESSpecificAttributeFieldIndex.SsmId:
					DesetupSyncSecSubModule(true, false);
					break;
				case VESSpecificAttributeFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VESSpecificAttributeFieldIndex.VlkIdLookupCode:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				case VESSpecificAttributeFieldIndex.WelnerenId:
					DesetupSyncVesselManagementDetail(true, false);
					break;
				default:
					// Non-FK fields, including the PK VseId, fall through to the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SecSubModule":
					SecSubModule = (SecSubModuleEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselManagementDetail":
					VesselManagementDetail = (VesselManagementDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations collection for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations collection for the field with the name specified. Static implementation, used internally.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// An unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "SecSubModule":
					relations.Add(VESSpecificAttributeEntity.Relations.SecSubModuleEntityUsingSsmId);
					break;
				case "Vessel":
					relations.Add(VESSpecificAttributeEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					relations.Add(VESSpecificAttributeEntity.Relations.VesselAttributeLookupEntityUsingVlkIdLookupCode);
					break;
				case "VesselManagementDetail":
					relations.Add(VESSpecificAttributeEntity.Relations.VesselManagementDetailEntityUsingWelnerenId);
					break;
			}
			return relations;
		}

		/// <summary>Checks all one way relations for outofsync properties</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOoSProps = 0;
			switch(propertyName)
			{ 
				// This entity has no one-way relations of its own, so the count stays 0 and the
				// result depends only on the base check.
				default: return (numberOfOoSProps>0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SecSubModule":
					SetupSyncSecSubModule(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "VesselManagementDetail":
					SetupSyncVesselManagementDetail(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the property from.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true and the relation between the current entity and the related entity is a m:1 (or 1:1), it will signal
		/// the related entity so that the binded VESSpecificAttributeCollection
		///  on that entity is notified of the change.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlike the FK-change path, unsetting resets the FK field and does not signal back to
			// the related entity, because the related side initiated the call.
			switch(fieldName)
			{
				case "SecSubModule":
					DesetupSyncSecSubModule(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "VesselManagementDetail":
					DesetupSyncVesselManagementDetail(false, true);
					break;
			}
		}
		/// <summary> Gets all related data objects</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity here depends on this record, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets all related data objects, which are depending on this object</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are currently set are listed; null members are skipped.
			if(_secSubModule!=null)
			{
				toReturn.Add(_secSubModule);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			if(_vesselManagementDetail!=null)
			{
				toReturn.Add(_vesselManagementDetail);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. This method is used by Fetch logic, and shouldn't be used directly</summary>
		/// <returns>List with entity collections) </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity holds no member collections, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Gets the data of this entity during serialization. Is only called if this entity object is the root object (or the single other object) being serialized.</summary>
		/// <param name="info">The serialization info object to add the data to.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Same condition as the deserialization constructor. Changing one side without the
			// other breaks the key lookups on read.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so the
				// deserialized copy has them all null.
				info.AddValue("_secSubModule", (!this.MarkedForDeletion?_secSubModule:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				info.AddValue("_vesselManagementDetail", (!this.MarkedForDeletion?_vesselManagementDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity.</summary>
		/// <returns>a list with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VESSpecificAttributeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'SecSubModule' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSecSubModule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current FK value, so calling this with SsmId null builds a
			// compare against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SecSubModuleFields.SsmId, null, ComparisonOperator.Equal, this.SsmId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The lookup's VlkId column is compared against this entity's VlkIdLookupCode, not
			// against a field named VlkId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdLookupCode));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselManagementDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselManagementDetailFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			return bucket;
		}
		
		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>the entity factory of this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VESSpecificAttributeEntityFactory));
		}

		/// <summary> Adds to member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if this entity has populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The false term reflects that there are no own collections, leaving only the base
			// result.
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates member entity collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates the related data object for property RelatedData </summary>
		/// <returns>Dictionary with the property name as key and the related data as value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All four keys are always present, with null values for related entities that are not
			// loaded.
			toReturn.Add("SecSubModule", _secSubModule);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("VesselManagementDetail", _vesselManagementDetail);
			return toReturn;
		}

		/// <summary> Performs the initialization of all members of this instance, so directly after doing a InitClassEmpty().</summary>
		private void InitClassMembers()
		{
            PerformDependencyInjection();

            OnInitClassMembersComplete();
        }

		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Built once per AppDomain by the static constructor and shared by all instances. Each
			// field gets its own empty dictionary, and the key names must match the field names.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdLookupCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VseAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VseCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VseCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VseDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VseId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VseRefId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VseUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VseUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VseValueBit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VseValueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VseValueInt", fieldHashtable);
        }
		
		/// <summary> Removes the sync logic for member _secSubModule</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncSecSubModule(bool signalRelatedEntity, bool resetFKFields)
        {
			base.PerformDesetupSyncRelatedEntity( _secSubModule, new PropertyChangedEventHandler( OnSecSubModulePropertyChanged ), "SecSubModule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESSpecificAttributeRelations.SecSubModuleEntityUsingSsmIdStatic, true, signalRelatedEntity, "VESSpecificAttributes", resetFKFields, new int[] { (int)VESSpecificAttributeFieldIndex.SsmId } );		
			// The field is cleared after the base call, which still needs the old reference to
			// unsubscribe its handler.
			_secSubModule = null;
        }

		/// <summary> setups the sync logic for member _secSubModule</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSecSubModule(IEntityCore relatedEntity)
		{
			// Assigning the instance already held is a no-op. Otherwise the old entity is
			// detached, with a signal and an FK reset, before the new one is attached, so the old
			// entity's collection drops this record first.
			if(_secSubModule!=relatedEntity)
			{		
				DesetupSyncSecSubModule(true, true);
				// A relatedEntity of another type throws InvalidCastException here, after the
				// previous entity has already been detached.
				_secSubModule = (SecSubModuleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _secSubModule, new PropertyChangedEventHandler( OnSecSubModulePropertyChanged ), "SecSubModule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESSpecificAttributeRelations.SecSubModuleEntityUsingSsmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are sent by syncable entities to which the current entity is related. 
		/// Notifies the current entity of the change and if a field is changed which is a PK or an FK field, it will automatically take over the change. 
		/// </summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event args object containing name of property and information about the event</param>
		private void OnSecSubModulePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity is acted on, so changes to its PK are not copied
			// into this entity's FK field by this handler.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
        {
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESSpecificAttributeRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VESSpecificAttributes", resetFKFields, new int[] { (int)VESSpecificAttributeFieldIndex.VesId } );		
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
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESSpecificAttributeRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are sent by syncable entities to which the current entity is related. 
		/// Notifies the current entity of the change and if a field is changed which is a PK or an FK field, it will automatically take over the change. 
		/// </summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event args object containing name of property and information about the event</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
        {
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESSpecificAttributeRelations.VesselAttributeLookupEntityUsingVlkIdLookupCodeStatic, true, signalRelatedEntity, "VESSpecificAttributes", resetFKFields, new int[] { (int)VESSpecificAttributeFieldIndex.VlkIdLookupCode } );		
			_vesselAttributeLookup = null;
        }

		/// <summary> setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESSpecificAttributeRelations.VesselAttributeLookupEntityUsingVlkIdLookupCodeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are sent by syncable entities to which the current entity is related. 
		/// Notifies the current entity of the change and if a field is changed which is a PK or an FK field, it will automatically take over the change. 
		/// </summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event args object containing name of property and information about the event</param>
		private void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _vesselManagementDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncVesselManagementDetail(bool signalRelatedEntity, bool resetFKFields)
        {
			base.PerformDesetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESSpecificAttributeRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, signalRelatedEntity, "VESSpecificAttributes", resetFKFields, new int[] { (int)VESSpecificAttributeFieldIndex.WelnerenId } );		
			_vesselManagementDetail = null;
        }

		/// <summary> setups the sync logic for member _vesselManagementDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselManagementDetail(IEntityCore relatedEntity)
		{
			if(_vesselManagementDetail!=relatedEntity)
			{		
				DesetupSyncVesselManagementDetail(true, true);
				_vesselManagementDetail = (VesselManagementDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESSpecificAttributeRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are sent by syncable entities to which the current entity is related. 
		/// Notifies the current entity of the change and if a field is changed which is a PK or an FK field, it will automatically take over the change. 
		/// </summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event args object containing name of property and information about the event</param>
		private void OnVesselManagementDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
	


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VESSpecificAttributeEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
			OnInitializing();
			// A null fields argument yields a fresh set of default fields, so the entity starts as
			// new.
			this.Fields = fields ?? CreateFields();

			// A null validator is allowed and means no custom validator is used.
			Validator = validator;

			// Member initialization, including dependency injection, comes after Fields is set, so
			// injected code can read the fields.
			InitClassMembers();



			OnInitialized();
		}


        #region Class Property Declarations

        /// <summary>Gets a reference to the Relation objects which represent the relations of this entity with other entities. Used by LLBLGen Pro runtime.</summary>
        public static VESSpecificAttributeRelations Relations { get { return new VESSpecificAttributeRelations(); } }


		/// <summary> Gets the custom properties hashtable (containing all custom properties for the fields of this entity) for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// This returns the shared static instance, so a change made through it affects every
			// entity of this type.
			get { return _customProperties; }
		}



		/// <summary> Gets the PrefetchPathElement2 instance, setup to prefetch. It's not returned as IPrefetchPathElement (e.g. an IPrefetchPathElement instance injected with IPrefetchPathElement2 instance) because static entity fields can't be set by injected code. Only IPrefetchPathElement2 exposes the entity fields logic which static entity fields use, not IPrefetchPathElement</summary>
		public static IPrefetchPathElement2 PrefetchPathSecSubModule { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SecSubModuleEntityFactory))), (IEntityRelation)GetRelationsForField("SecSubModule")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESSpecificAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecSubModuleEntity, 0, null, null, null, null, "SecSubModule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets the PrefetchPathElement2 instance, setup to prefetch. It's not returned as IPrefetchPathElement (e.g. an IPrefetchPathElement instance injected with IPrefetchPathElement2 instance) because static entity fields can't be set by injected code. Only IPrefetchPathElement2 exposes the entity fields logic which static entity fields use, not IPrefetchPathElement</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESSpecificAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets the PrefetchPathElement2 instance, setup to prefetch. It's not returned as IPrefetchPathElement (e.g. an IPrefetchPathElement instance injected with IPrefetchPathElement2 instance) because static entity fields can't be set by injected code. Only IPrefetchPathElement2 exposes the entity fields logic which static entity fields use, not IPrefetchPathElement</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESSpecificAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets the PrefetchPathElement2 instance, setup to prefetch. It's not returned as IPrefetchPathElement (e.g. an IPrefetchPathElement instance injected with IPrefetchPathElement2 instance) because static entity fields can't be set by injected code. Only IPrefetchPathElement2 exposes the entity fields logic which static entity fields use, not IPrefetchPathElement</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselManagementDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesselManagementDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESSpecificAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }




    	/// <summary>Returns the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VESSpecificAttributeEntity.CustomProperties; } }

		/// <summary> Gets the FieldsCustomProperties of all Fields objects for all entity objects of this type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the FieldsCustomProperties for this entity's type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VESSpecificAttributeEntity.FieldsCustomProperties; } }
		
		/// <summary> Gets / sets the value of the Rowguid property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSpecificAttribute"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Property definition: is type uniqueidentifier, null values are not allowed, validation is SQL checked, it's not part of the PK, it's an Identity field.<br/>
		/// Property category: "".<br/></remarks>
		public virtual System.Guid Rowguid
		{ 
			// Non-nullable getters pass true, so an unset value comes back as the type's default
			// instead of null, which the cast requires.
			get { return (System.Guid)GetValue((int)VESSpecificAttributeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VESSpecificAttributeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the SsmId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSpecificAttribute"."SSM_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.<br/>
		/// Property definition: is type varchar(5), null values are not allowed, validation is SQL checked, it's not part of the PK.<br/>
		/// Property category: "".<br/></remarks>
		public virtual System.String SsmId
		{ 
			get { return (System.String)GetValue((int)VESSpecificAttributeFieldIndex.SsmId, true); }
			set	{ SetValue((int)VESSpecificAttributeFieldIndex.SsmId, value); }
		}

		/// <summary> Gets / sets the value of the VesId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSpecificAttribute"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>
		/// Property definition: is type varchar(3), null values are not allowed, validation is SQL checked, it's not part of the PK.<br/>
		/// Property category: "".<br/></remarks>
		public virtual System.String VesId
		{ 
			get { return (System.String)GetValue((int)VESSpecificAttributeFieldIndex.VesId, true); }
			set	{ SetValue((int)VESSpecificAttributeFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets the value of the VlkIdLookupCode property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSpecificAttribute"."VLK_ID_LookUpCode".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>
		/// Property definition: is type varchar(10), null values are not allowed, validation is SQL checked, it's not part of the PK.<br/>
		/// Property category: "".<br/></remarks>
		public virtual System.String VlkIdLookupCode
		{ 
			get { return (System.String)GetValue((int)VESSpecificAttributeFieldIndex.VlkIdLookupCode, true); }
			set	{ SetValue((int)VESSpecificAttributeFieldIndex.VlkIdLookupCode, value); }
		}

		/// <summary> Gets / sets the value of the WelnerenId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSpecificAttribute"."WELNEREN_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 7.<br/>
		/// Property definition: is type varchar(7), null values are not allowed, validation is SQL checked, it's not part of the PK.<br/>
		/// Property category: "".<br/></remarks>
		public virtual System.String WelnerenId
		{ 
			get { return (System.String)GetValue((int)VESSpecificAttributeFieldIndex.WelnerenId, true); }
			set	{ SetValue((int)VESSpecificAttributeFieldIndex.WelnerenId, value); }
		}

		/// <summary> Gets / sets the value of the VseAttribute property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSpecificAttribute"."VSE_Attribute".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>
		/// Property definition: is type varchar(10), null values are allowed, validation is SQL checked, it's not part of the PK.<br/>
		/// Property category: "".<br/></remarks>
		public virtual System.String VseAttribute
		{ 
			get { return (System.String)GetValue((int)VESSpecificAttributeFieldIndex.VseAttribute, true); }
			set	{ SetValue((int)VESSpecificAttributeFieldIndex.VseAttribute, value); }
		}

		/// <summary> Gets / sets the value of the VseCreatedBy property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSpecificAttribute"."VSE_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>
		/// Property definition: is type varchar(32), null values are not allowed, validation is SQL checked, it's not part of the PK.<br/>
		/// Property category: "".<br/></remarks>
		public virtual System.String VseCreatedBy
		{ 
			get { return (System.String)GetValue((int)VESSpecificAttributeFieldIndex.VseCreatedBy, true); }
			set	{ SetValue((int)VESSpecificAttributeFieldIndex.VseCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the VseCreatedOn property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSpecificAttribute"."VSE_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Property definition: is type datetime, null values are not allowed, validation is SQL checked, it's not part of the PK.<br/>
		/// Property category: "".<br/></remarks>
		public virtual System.DateTime VseCreatedOn
		{ 
			get { return (System.DateTime)GetValue((int)VESSpecificAttributeFieldIndex.VseCreatedOn, true); }
			set	{ SetValue((int)VESSpecificAttributeFieldIndex.VseCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the VseDeleted property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSpecificAttribute"."VSE_Deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Property definition: is type bit, null values are not allowed, validation is SQL checked, it's not part of the PK.<br/>
		/// Property category: "".<br/></remarks>
		public virtual System.Boolean VseDeleted
		{ 
			get { return (System.Boolean)GetValue((int)VESSpecificAttributeFieldIndex.VseDeleted, true); }
			set	{ SetValue((int)VESSpecificAttributeFieldIndex.VseDeleted, value); }
		}

		/// <summary> Gets / sets the value of the VseId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSpecificAttribute"."VSE_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 13.<br/>
		/// Property definition: is type varchar(13), null values are not allowed, validation is SQL checked, it's part of the PK.<br/>
		/// Property category: "".<br/></remarks>
		public virtual System.String VseId
		{ 
			get { return (System.String)GetValue((int)VESSpecificAttributeFieldIndex.VseId, true); }
			set	{ SetValue((int)VESSpecificAttributeFieldIndex.VseId, value); }
		}

		/// <summary> Gets / sets the value of the VseRefId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSpecificAttribute"."VSE_RefID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 11.<br/>
		/// Property definition: is type varchar(11), null values are not allowed, validation is SQL checked, it's not part of the PK.<br/>
		/// Property category: "".<br/></remarks>
		public virtual System.String VseRefId
		{ 
			get { return (System.String)GetValue((int)VESSpecificAttributeFieldIndex.VseRefId, true); }
			set	{ SetValue((int)VESSpecificAttributeFieldIndex.VseRefId, value); }
		}

		/// <summary> Gets / sets the value of the VseUpdatedBy property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSpecificAttribute"."VSE_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>
		/// Property definition: is type varchar(32), null values are not allowed, validation is SQL checked, it's not part of the PK.<br/>
		/// Property category: "".<br/></remarks>
		public virtual System.String VseUpdatedBy
		{ 
			get { return (System.String)GetValue((int)VESSpecificAttributeFieldIndex.VseUpdatedBy, true); }
			set	{ SetValue((int)VESSpecificAttributeFieldIndex.VseUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the VseUpdatedOn property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSpecificAttribute"."VSE_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Property definition: is type datetime, null values are not allowed, validation is SQL checked, it's not part of the PK.<br/>
		/// Property category: "".<br/></remarks>
		public virtual System.DateTime VseUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)VESSpecificAttributeFieldIndex.VseUpdatedOn, true); }
			set	{ SetValue((int)VESSpecificAttributeFieldIndex.VseUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the VseValueBit property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSpecificAttribute"."VSE_ValueBit".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Property definition: is type bit, null values are allowed, validation is SQL checked, it's not part of the PK.<br/>
		/// Property category: "".<br/></remarks>
		public virtual System.Nullable<System.Boolean> VseValueBit
		{ 
			// Nullable getters pass false, unlike the non-nullable ones, so a DB null comes back
			// as null rather than a default value.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VESSpecificAttributeFieldIndex.VseValueBit, false); }
			set	{ SetValue((int)VESSpecificAttributeFieldIndex.VseValueBit, value); }
		}

		/// <summary> Gets / sets the value of the VseValueDate property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSpecificAttribute"."VSE_ValueDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Property definition: is type smalldatetime, null values are allowed, validation is SQL checked, it's not part of the PK.<br/>
		/// Property category: "".<br/></remarks>
		public virtual System.Nullable<System.DateTime> VseValueDate
		{ 
			get { return (System.Nullable<System.DateTime>)GetValue((int)VESSpecificAttributeFieldIndex.VseValueDate, false); }
			set	{ SetValue((int)VESSpecificAttributeFieldIndex.VseValueDate, value); }
		}

		/// <summary> Gets / sets the value of the VseValueInt property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSpecificAttribute"."VSE_ValueInt".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>
		/// Property definition: is type int, null values are allowed, validation is SQL checked, it's not part of the PK.<br/>
		/// Property category: "".<br/></remarks>
		public virtual System.Nullable<System.Int32> VseValueInt
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)VESSpecificAttributeFieldIndex.VseValueInt, false); }
			set	{ SetValue((int)VESSpecificAttributeFieldIndex.VseValueInt, value); }
		}



		/// <summary> Gets / sets related entity of type 'SecSubModuleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
        /// </summary>
		[Browsable(false)]
		public virtual SecSubModuleEntity SecSubModule
		{
			get { return _secSubModule; }
			// While deserializing, the navigator logic is skipped and the member is synced
			// directly. Otherwise the setter goes through the navigator, which also updates the
			// inverse collection named "VESSpecificAttributes".
			set { if(base.IsDeserializing) { SetupSyncSecSubModule(value); } else { SetSingleRelatedEntityNavigator(value, "VESSpecificAttributes", "SecSubModule", _secSubModule, true); } }
		}

     

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// Same deserialization rule as SecSubModule.
			set { if(base.IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "VESSpecificAttributes", "Vessel", _vessel, true); } }
		}

     
		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
        /// </summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			// Same deserialization rule as SecSubModule.
			set { if(base.IsDeserializing) { SetupSyncVesselAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "VESSpecificAttributes", "VesselAttributeLookup", _vesselAttributeLookup, true); } }
		}

     

		/// <summary> Gets / sets related entity of type 'VesselManagementDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
        /// </summary>
		[Browsable(false)]
		public virtual VesselManagementDetailEntity VesselManagementDetail
		{
			get { return _vesselManagementDetail; }
			// Same deserialization rule as SecSubModule.
			set { if(base.IsDeserializing) { SetupSyncVesselManagementDetail(value); } else { SetSingleRelatedEntityNavigator(value, "VESSpecificAttributes", "VesselManagementDetail", _vesselManagementDetail, true); } }
		}

     
	
		/// <summary>Returns the hierachy status for this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
	
		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
	
		/// <summary>Returns the value of the entity's discriminator column if this entity is in an inheritance hierarchy.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESSpecificAttributeEntity; } }

        #endregion

	
		/// <summary>Called when an instance of this entity is initialized</summary>
		protected override void OnInitialized()
		{
			// Only forwards to the base class; no extra initialization is done here.
			base.OnInitialized();
		}
	
		/// <summary>Occurs when IsValid state of this entity changes</summary>
        public event EventHandler ValidationChanged;

	    private bool _isValid;

        /// <summary>Gets / sets if current entity is valid</summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only on a real transition between valid and invalid.
                // Setting the same value again raises nothing.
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
        /// <summary>Executes validation of this entity and raises OnPropertyChanged for fields with errors</summary>
        public bool ValidateThis()
        {
            // Each rule is keyed by field name and returns an error text, or null/empty when the
            // value passes. A passing rule does not clear an error already recorded for that
            // field.
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    // The error is recorded against the field name and a change notification is
                    // raised for it, so bound UI shows the message.
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }
            // Validity is judged on every field error present on the entity, not only those raised
            // in this call. Errors set earlier, for example through SetRelatedEntityFieldError,
            // also make the entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

		private void SetAuditFields()
		{
            // The service is resolved once per save and then queried again for each matching
            // field, so every stamp within one save asks the same service instance.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped. Renaming a field to end with one of these
            // suffixes opts it into stamping.
            foreach (var field in Fields.GetFieldNames())
			{
				// Created values are written only on insert. Updated values are written on every
				// save, so a new record gets both pairs stamped in the same pass.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had. On a new record that may leave a not-null column empty.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}
				if (field.EndsWith("UpdatedBy"))
				{
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
                if (field.EndsWith("UpdatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
			}
		}

        /// <summary>
        /// Manually disable auditing for current entity save
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>Called right before the entity is saved (not called for entity removes). Subclasses can override the method to apply their own validators or do additional checks before saving an entity.</summary>
	    protected override void OnBeforeEntitySave()
	    {
	        base.OnBeforeEntitySave();

            // When auditing is bypassed, nothing stamps the audit fields. VseCreatedBy,
            // VseCreatedOn, VseUpdatedBy and VseUpdatedOn do not allow nulls, so the caller must
            // fill them before saving.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
	        // Validation runs after the audit stamping, so the not-null audit fields already hold
	        // values when the rules are evaluated. A failure throws and aborts the save before any
	        // key is generated.
	        if (!ValidateThis())
	        {
	            var msgBuilder = new StringBuilder();
	            if (DataErrorInfoErrorsPerField != null)
	            {
	                foreach (var s in DataErrorInfoErrorsPerField)
	                {
	                    msgBuilder.Append(Environment.NewLine);
	                    msgBuilder.Append(s.Value);
	                }
	            }
	            // The message is the fixed lead text followed by each field's error on its own
	            // line, e.g. two failing fields give the lead text plus two lines. The entity is
	            // attached to the exception so callers can inspect its field errors.
	            throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msgBuilder, this);
	        }

            // PRIMARY KEY GENERATION //
             
            if (IsNew)
	        {
		        // A key is generated only for a new entity whose primary key is one string field
		        // that is still null. A VseId set by the caller, for instance through the string
		        // constructors, is kept as given, and a composite or non-string key is never
		        // generated here.
		        if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
		        {
			        if (PrimaryKeyFields[0].CurrentValue == null)
			        {
				        var keyRepository = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				        // The generator decides whether this entity uses the standard identifier
				        // scheme. If it says no, VseId stays null and the save goes ahead without
				        // a key being assigned here.
				        if (keyRepository.IsEvraToStandardIdentifier(this))
				        {
					        var prKey = keyRepository.GeneratePrimaryKey(this);
					        // The key is written into the field before the save runs, so the
					        // insert carries it. This step comes after validation, so validation
					        // rules see a null key on new records.
					        PrimaryKeyFields[0].CurrentValue = prKey;
				        }
			        }
		        }
                
	        }
	      
            
	    }

	        
	    /// <summary>Sets field error for field pointing to related entity and raises OnPropertyChanged</summary>
	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        // Lets callers flag an error against a navigator name such as "Vessel". ValidateThis
	        // then counts it, because validity is read from all recorded field errors.
	        SetEntityFieldError(fieldname, result, false);
	        OnPropertyChanged(fieldname);
	    }

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			///<summary>Member name SecSubModule</summary>
			public static readonly string SecSubModule = "SecSubModule";
			///<summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			///<summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			///<summary>Member name VesselManagementDetail</summary>
			public static readonly string VesselManagementDetail = "VesselManagementDetail";
		}
	}
}
