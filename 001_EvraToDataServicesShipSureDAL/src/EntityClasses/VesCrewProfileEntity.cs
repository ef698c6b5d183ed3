using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesCrewProfile'. </summary>
	[System.Serializable]
	public class VesCrewProfileEntity : CommonEntityBase
	{
		private CompanyEntity _company;
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private VesselManagementDetailEntity _vesselManagementDetail;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static VesCrewProfileEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rules are keyed by field name. Each function returns an error message, or null or an
		/// empty string when the field is valid. The dictionary starts empty, so validation passes
		/// unless rules are added.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public VesCrewProfileEntity():base("VesCrewProfileEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields object for this entity</param>
		public VesCrewProfileEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("VesCrewProfileEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesCrewProfileEntity</param>
		public VesCrewProfileEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("VesCrewProfileEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vcpId">PK value for VesCrewProfile which data should be fetched into this VesCrewProfile object</param>
		public VesCrewProfileEntity(System.String vcpId):base("VesCrewProfileEntity")
		{
			InitClassEmpty(null, null);
			// Setting only the key does not fetch anything; the caller must still fetch the row
			// through an adapter.
			VcpId = vcpId;
		}

		/// <summary> CTor</summary>
		/// <param name="vcpId">PK value for VesCrewProfile which data should be fetched into this VesCrewProfile object</param>
		/// <param name="validator">The custom validator object for this VesCrewProfileEntity</param>
		public VesCrewProfileEntity(System.String vcpId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("VesCrewProfileEntity")
		{
			InitClassEmpty(validator, null);
			VcpId = vcpId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected VesCrewProfileEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
			// A readonly field initialiser does not run for the deserialization constructor, so
			// the rule dictionary is created here to avoid a null reference in ValidateThis. Any
			// rules that were registered before serialization are not carried across.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast optimization the related entities were never written by GetObjectData, so
			// they are not read back here. The base class restores them instead.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// Re-attaching AfterSave keeps this entity notified when a restored related
					// entity is saved, because event handlers were deliberately left out of
					// serialization.
					_company.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_vesselManagementDetail = (VesselManagementDetailEntity)info.GetValue("_vesselManagementDetail", typeof(VesselManagementDetailEntity));
				if(_vesselManagementDetail!=null)
				{
					_vesselManagementDetail.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}

				// This step must run last, after all four related entities have been restored, so
				// the field information is fixed up against the complete graph.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field update was detected. No fetching is performed.</summary>
		/// <param name="fieldIndex">Type of the field.</param>
		/// <remarks>Gets called from the framework</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A direct change to a foreign key value detaches the matching related object without
			// resetting the key. This stops the object and the new key from pointing at different
			// rows.
			switch((VesCrewProfileFieldIndex)fieldIndex)
			{
				// CmpIdInvoiceCompany is the foreign key behind the Company navigator, and
				// VlkIdCrewInvoiceType is the key behind VesselAttributeLookup. The key names do
				// not follow the entity names.
				case VesCrewProfileFieldIndex.CmpIdInvoiceCompany:
					DesetupSyncCompany(true, false);
					break;
				case VesCrewProfileFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VesCrewProfileFieldIndex.VlkIdCrewInvoiceType:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				case VesCrewProfileFieldIndex.WelnerenId:
					DesetupSyncVesselManagementDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Set the related entity property to the related entity of this entity. Used by transaction logic, after save of this entity</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity where this entity has to set as related entity to, using propertyName</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)(object)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)(object)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)(object)entity;
					break;
				case "VesselManagementDetail":
					this.VesselManagementDetail = (VesselManagementDetailEntity)(object)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Deprecated, use GetRelationsForField instead</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name yields an empty collection rather than an error.
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpIdInvoiceCompany);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdCrewInvoiceType);
					break;
				case "VesselManagementDetail":
					toReturn.Add(Relations.VesselManagementDetailEntityUsingWelnerenId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>CheckOneWayRelations Gets called when one to one, one-way relations are set, so related entities can update their fields/relations to point to this entity if needed</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			bool shouldProcess = false;
			switch(propertyName)
			{
				default:
					break;
			}
			return shouldProcess || base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property. Used by transaction logic, after save of related entity. No fetching logic is performed</summary>
		/// <param name="relatedEntity">The related entity to set.</param>
		/// <param name="fieldName">Name of the field which RelatedEntity property to set.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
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
				default:
			
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. No fetching is performed. </summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field for which the Entity property holding the related entity has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">Should always be false. Therefore it's obsolete.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting from the other side resets the foreign key field but does not signal back,
			// which would otherwise bounce between the two entities.
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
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
				default:
					break;
			}
		}
				
		/// <summary>Gets a list of all entity references which reference this entity (so DEPENDING on this entity).</summary>
		/// <returns>Entity collection with all entities referencing this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, referenced by this entity (so this entity is DEPENDENT on those entities).</summary>
		/// <returns>Entity collection with all entities this entity references</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Only related entities that are actually loaded are listed. A link set by foreign key
			// value alone does not appear here.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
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
		

		/// <summary>Gets a list of all member Collections, of which this entity is a member off. (so. not the elements IN the collections, of which this entity is a member of).</summary>
		/// <returns>Entity collection with all collections this entity is a member of</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class's implementation to serialize the rest.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Related entities of an entity marked for deletion are written as null, so
				// deserializing a pending delete does not bring back its object graph.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				info.AddValue("_vesselManagementDetail", (!this.MarkedForDeletion?_vesselManagementDetail:null));

			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, including Many-Many relations. (So all relations contained by the Foreign key fields of this entity)</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesCrewProfileRelations().GetAllRelations();
		}
		
		/// <summary>Retrieves and returns a Predicate which will filter on the relation of this Entity to Company</summary>
		/// <returns>A Predicate filtering on the relation of this Entity to Company</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompany()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpIdInvoiceCompany));
			return bucket;
		}
		
		/// <summary>Retrieves and returns a Predicate which will filter on the relation of this Entity to Vessel</summary>
		/// <returns>A Predicate filtering on the relation of this Entity to Vessel</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessel()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Retrieves and returns a Predicate which will filter on the relation of this Entity to VesselAttributeLookup</summary>
		/// <returns>A Predicate filtering on the relation of this Entity to VesselAttributeLookup</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkIdCrewInvoiceType));
			return bucket;
		}
		
		/// <summary>Retrieves and returns a Predicate which will filter on the relation of this Entity to VesselManagementDetail</summary>
		/// <returns>A Predicate filtering on the relation of this Entity to VesselManagementDetail</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselManagementDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.WelnerenId));
			return bucket;
		}
		
		/// <summary> Creates a new IEntityFactory2 instance, which is used by the base class</summary>
		/// <returns>the factory to use</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesCrewProfileEntityFactory));
		}

		/// <summary>Adds the member entity collections which are marked as IsMemberCollection=true to the queue passed in</summary>
		/// <param name="collectionsQueue">Queue with IEntityCollection2 instances to add the member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue passed in the member entity collections.</summary>
		/// <param name="collectionsQueue">Queue with IEntityCollection2 instances to get the member entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedMemberEntityCollections = false;
			return hasPopulatedMemberEntityCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">Queue with IEntityCollection2 instances to add the member entity collections to.</param>
		/// <param name="requiredQueue">Queue with boolean instances to add the required states to. </param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the entity instance which can be used to store sub entity graph fetch results in. Is only called when the sub graph has to be fetched.</summary>
		/// <returns>Instance with related entity data</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// All four keys are always present, even when the related entity is not loaded and the
			// value is null.
			toReturn.Add("Company", _company);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("VesselManagementDetail", _vesselManagementDetail);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property dictionary, so looking up any of these field
			// names never fails. A new mapped field must be added here as well.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdInvoiceCompany", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpCrwHob", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpDayofMonth", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdCrewInvoiceType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesCrewProfileRelations.CompanyEntityUsingCmpIdInvoiceCompanyStatic, true, signalRelatedEntity, "VesCrewProfiles", resetFKFields, new int[] { (int)VesCrewProfileFieldIndex.CmpIdInvoiceCompany } );		
			// The field is cleared only after the framework has unhooked the handlers and reset
			// the keys, because that call needs the old instance.
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the entity that is already set is a no-op. Without this check the old link
			// would be torn down and its foreign key reset before being set up again.
			if(_company==relatedEntity)
			{
				return;
			}
			// The previous company is detached before the new one is stored, with its foreign key
			// reset, so it stops listing this profile in its VesCrewProfiles collection.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesCrewProfileRelations.CompanyEntityUsingCmpIdInvoiceCompanyStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events (the OnceChangedEventHandler objects) coming from the related entity of type Company</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event argument object containing the name of the property which changed</param>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesCrewProfileRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesCrewProfiles", resetFKFields, new int[] { (int)VesCrewProfileFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesCrewProfileRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events (the OnceChangedEventHandler objects) coming from the related entity of type Vessel</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event argument object containing the name of the property which changed</param>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesCrewProfileRelations.VesselAttributeLookupEntityUsingVlkIdCrewInvoiceTypeStatic, true, signalRelatedEntity, "VesCrewProfiles", resetFKFields, new int[] { (int)VesCrewProfileFieldIndex.VlkIdCrewInvoiceType } );		
			_vesselAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselAttributeLookup(true, true);
			_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesCrewProfileRelations.VesselAttributeLookupEntityUsingVlkIdCrewInvoiceTypeStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events (the OnceChangedEventHandler objects) coming from the related entity of type VesselAttributeLookup</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event argument object containing the name of the property which changed</param>
		private void OnVesselAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselManagementDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselManagementDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesCrewProfileRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, signalRelatedEntity, "VesCrewProfiles", resetFKFields, new int[] { (int)VesCrewProfileFieldIndex.WelnerenId } );		
			_vesselManagementDetail = null;
		}
		
		/// <summary>setups the sync logic for member _vesselManagementDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselManagementDetail(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_vesselManagementDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselManagementDetail(true, true);
			_vesselManagementDetail = (VesselManagementDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesCrewProfileRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events (the OnceChangedEventHandler objects) coming from the related entity of type VesselManagementDetail</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event argument object containing the name of the property which changed</param>
		private void OnVesselManagementDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this VesCrewProfileEntity which will be associated with the entity if validation is enabled.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied field set is used as given. Otherwise a fresh, empty field set is
			// created, and that must happen before members are initialised and injection runs.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Included code

		#endregion
		
		/// <summary>Gets the relations this entity has.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesCrewProfileRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesCrewProfileRelations(); }
		}

		/// <summary>Gets all the custom properties for this type.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of the related entity, with the referenced entity type 'Company' which is related to this entity via a relation of type 'm:1'.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2 instance) to pass to the fetch query to light eager load the related entity. If no such relation exists it will return null. If more than one relation exists it will also return null</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompany
		{
			// Index 0 is valid only because GetRelationsForField adds exactly one relation for
			// each of these four names. An unknown name would return an empty collection and this
			// would throw.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesCrewProfileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of the related entity, with the referenced entity type 'Vessel' which is related to this entity via a relation of type 'm:1'.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2 instance) to pass to the fetch query to light eager load the related entity. If no such relation exists it will return null. If more than one relation exists it will also return null</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesCrewProfileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of the related entity, with the referenced entity type 'VesselAttributeLookup' which is related to this entity via a relation of type 'm:1'.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2 instance) to pass to the fetch query to light eager load the related entity. If no such relation exists it will return null. If more than one relation exists it will also return null</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesCrewProfileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of the related entity, with the referenced entity type 'VesselManagementDetail' which is related to this entity via a relation of type 'm:1'.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2 instance) to pass to the fetch query to light eager load the related entity. If no such relation exists it will return null. If more than one relation exists it will also return null</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselManagementDetail
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselManagementDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselManagementDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesCrewProfileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this type.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The CmpIdInvoiceCompany property of the Entity VesCrewProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCrewProfile"."CmpIdInvoiceCompany".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpIdInvoiceCompany
		{
			get { return (System.String)GetValue((int)VesCrewProfileFieldIndex.CmpIdInvoiceCompany, true); }
			set	{ SetValue((int)VesCrewProfileFieldIndex.CmpIdInvoiceCompany, value); }
		}

		/// <summary> The Rowguid property of the Entity VesCrewProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCrewProfile"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesCrewProfileFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesCrewProfileFieldIndex.Rowguid, value); }
		}

		/// <summary> The VcpActive property of the Entity VesCrewProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCrewProfile"."VcpActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> VcpActive
		{
			// VcpActive, VcpCrwHob and VcpDayofMonth are nullable, so null means no value was
			// stored, not false or zero. No range check on VcpDayofMonth is shown here.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesCrewProfileFieldIndex.VcpActive, false); }
			set	{ SetValue((int)VesCrewProfileFieldIndex.VcpActive, value); }
		}

		/// <summary> The VcpCreatedBy property of the Entity VesCrewProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCrewProfile"."VcpCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VcpCreatedBy
		{
			get { return (System.String)GetValue((int)VesCrewProfileFieldIndex.VcpCreatedBy, true); }
			set	{ SetValue((int)VesCrewProfileFieldIndex.VcpCreatedBy, value); }
		}

		/// <summary> The VcpCreatedOn property of the Entity VesCrewProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCrewProfile"."VcpCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VcpCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesCrewProfileFieldIndex.VcpCreatedOn, true); }
			set	{ SetValue((int)VesCrewProfileFieldIndex.VcpCreatedOn, value); }
		}

		/// <summary> The VcpCrwHob property of the Entity VesCrewProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCrewProfile"."VcpCrwHob".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VcpCrwHob
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesCrewProfileFieldIndex.VcpCrwHob, false); }
			set	{ SetValue((int)VesCrewProfileFieldIndex.VcpCrwHob, value); }
		}

		/// <summary> The VcpDayofMonth property of the Entity VesCrewProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCrewProfile"."VcpDayofMonth".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VcpDayofMonth
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesCrewProfileFieldIndex.VcpDayofMonth, false); }
			set	{ SetValue((int)VesCrewProfileFieldIndex.VcpDayofMonth, value); }
		}

		/// <summary> The VcpId property of the Entity VesCrewProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCrewProfile"."VcpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VcpId
		{
			// VcpId is the primary key, up to 12 characters. If it is left null on a new entity, a
			// key is generated on save when the generator accepts the entity.
			get { return (System.String)GetValue((int)VesCrewProfileFieldIndex.VcpId, true); }
			set	{ SetValue((int)VesCrewProfileFieldIndex.VcpId, value); }
		}

		/// <summary> The VcpUpdatedBy property of the Entity VesCrewProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCrewProfile"."VcpUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VcpUpdatedBy
		{
			get { return (System.String)GetValue((int)VesCrewProfileFieldIndex.VcpUpdatedBy, true); }
			set	{ SetValue((int)VesCrewProfileFieldIndex.VcpUpdatedBy, value); }
		}

		/// <summary> The VcpUpdatedOn property of the Entity VesCrewProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCrewProfile"."VcpUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VcpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesCrewProfileFieldIndex.VcpUpdatedOn, true); }
			set	{ SetValue((int)VesCrewProfileFieldIndex.VcpUpdatedOn, value); }
		}

		/// <summary> The VesId property of the Entity VesCrewProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCrewProfile"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesCrewProfileFieldIndex.VesId, true); }
			set	{ SetValue((int)VesCrewProfileFieldIndex.VesId, value); }
		}

		/// <summary> The VlkIdCrewInvoiceType property of the Entity VesCrewProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCrewProfile"."VlkIdCrewInvoiceType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VlkIdCrewInvoiceType
		{
			get { return (System.String)GetValue((int)VesCrewProfileFieldIndex.VlkIdCrewInvoiceType, true); }
			set	{ SetValue((int)VesCrewProfileFieldIndex.VlkIdCrewInvoiceType, value); }
		}

		/// <summary> The WelnerenId property of the Entity VesCrewProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCrewProfile"."WelnerenId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WelnerenId
		{
			get { return (System.String)GetValue((int)VesCrewProfileFieldIndex.WelnerenId, true); }
			set	{ SetValue((int)VesCrewProfileFieldIndex.WelnerenId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has a 1:n relation to this entity. (one to many) <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the link is made directly without signalling the other
				// side, since the related entity's collections are being restored at the same
				// time.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialization the framework setter also updates the inverse
					// VesCrewProfiles collection on the new and old company.
					SetSingleRelatedEntityNavigator(value, "VesCrewProfiles", "Company", _company, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has a 1:n relation to this entity. (one to many) <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesCrewProfiles", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has a 1:n relation to this entity. (one to many) <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesCrewProfiles", "VesselAttributeLookup", _vesselAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselManagementDetailEntity' which has a 1:n relation to this entity. (one to many) <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselManagementDetailEntity VesselManagementDetail
		{
			get { return _vesselManagementDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselManagementDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesCrewProfiles", "VesselManagementDetail", _vesselManagementDetail, true); 
				}
			}
		}


		/// <summary>Determines whether this entity is specialized in a subtype of it. If this entity is of type CustomerEntity or of a subtype of CustomerEntity, it will return the enum value for it.</summary>
		/// <returns>based on the IsSubType and InheritanceHierarchyType properties of this entity object.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if this entity is a subtype, false otherwise.</summary>
		/// <remarks>Only useful in entity fetches</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the constant which holds the value of the entity type in this entity hierarchy. Constant is defined in EntityType enum.</summary>
		/// <remarks>Only useful in entity fetches</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesCrewProfileEntity; }
		}

		/// <summary>
		/// Method which is called after the entity is initialized, use this to perform additional final initialization
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START InitializationFinalized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>
		/// Will be raised when the value of a valid is changed.
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>Indicates if this entity is valid</summary>
		/// <returns></returns>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, so revalidating an
				// entity that is already valid raises no event.
				if( _isValid != value)
				{
					_isValid = value;
					if( ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>validates this instance..</summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Every rule runs even after an earlier rule has failed, so all field errors are
			// collected in one pass. A rule returning null or an empty string counts as a pass.
			foreach (KeyValuePair<string, Func<string>> item in _validationRules) 
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Passing false to SetEntityFieldError appears to add each message to any
					// errors already recorded for that field rather than replace them, and
					// OnPropertyChanged lets bound UI pick up the new error.
					this.SetEntityFieldError(item.Key, result, false);
					this.OnPropertyChanged(item.Key);
				}
			}
			// Validity comes from all errors recorded on the entity, not just those set by the
			// rules above. An error added earlier through SetRelatedEntityFieldError therefore
			// also blocks the save. An empty rule set with no recorded errors counts as valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Audit fields are found by name suffix across every field of the entity, so VcpCreatedBy,
		/// VcpCreatedOn, VcpUpdatedBy and VcpUpdatedOn are all matched. Any field added later whose
		/// name ends with one of these suffixes will be stamped as well.
		/// </summary>
		void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				// The created-by and created-on fields are written only while the entity is new,
				// so later saves never change who created the row or when.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already holds instead of being cleared. A new entity can then reach the
						// database with VcpCreatedBy still empty even though the column does not
						// allow null.
						if (userService.GetCurrentUser().UserId != null) Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null) Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}

				// The updated fields are stamped on every save, including the first one, so a new
				// row always carries both created and updated values.
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Performs tasks that need to take place before every entity save operation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true leaves all audit fields exactly as the caller set
			// them, for example when copying rows that must keep their original creator and
			// timestamps.
			if(!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}			

			// Validation runs after the audit stamp on purpose, so rules that check VcpCreatedBy,
			// VcpUpdatedBy or the timestamps see the values about to be written rather than the
			// stale ones.
			if (!ValidateThis())
			{
				var validationResult = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error has ever been recorded, so
				// it is checked before being enumerated.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						validationResult.Append(Environment.NewLine);
						validationResult.Append(item.Value);
					}
				}
				// Throwing here aborts the save before any key is generated, so a rejected new
				// entity keeps a null VcpId and can be corrected and saved again. The message
				// joins every per-field error, one per line.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationResult.ToString(), this);
			}

			// Key generation runs only for new rows whose single primary key is a string still set
			// to null, so a VcpId assigned through the constructor or setter is kept as given and
			// never overwritten. Composite or non-string keys are left alone.
			if(this.IsNew)
            {
				//logic to generate a new primary key string value based on the standard key generation rules
				if (this.PrimaryKeyFields.Count == 1)
				{
					//if there is only one primary key column
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						//and the pk field is a string
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// Only entities the generator recognises as following the standard
							// identifier scheme get a generated key. Otherwise VcpId stays null
							// and the save proceeds with it unset.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPkValue;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// This records an error against a field from outside the entity, for example a failure
		/// found on a related entity. It blocks the next save through the error count that
		/// ValidateThis checks.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}


		/// <summary>
		/// MemberNames class for this Entity Class.
		/// </summary>
		/// <remarks>Useful when using databinding.</remarks>
		public static class MemberNames
		{
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			/// <summary>Member name VesselManagementDetail</summary>
			public static readonly string VesselManagementDetail = "VesselManagementDetail";
		}
	}
}
