using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'POSCorrectionCargoDischargeSetupAttribute'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class POSCorrectionCargoDischargeSetupAttributeEntity : CommonEntityBase
		

	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity> _pOSEventFuelCorrectionAttributes;
		private PosAttributeLookupEntity _posAttributeLookup;
		private VesparticularEntity _vesparticular;
		private VesselEntity _vessel;
		private POSCorrectionCargoDischargeSetupEntity _pOSCorrectionCargoDischargeSetup;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#region Class Constructors

		/// <summary>
		/// Initializes static members of the <see cref="POSCorrectionCargoDischargeSetupAttributeEntity"/> class.
		/// </summary>
		static POSCorrectionCargoDischargeSetupAttributeEntity()
		{
			// The static constructor fills both dictionaries before any instance or static
			// property can read them. Each field gets its own empty dictionary, and no
			// entity-level custom properties are added.
			SetupCustomPropertyHashtables();
		}

		/// <summary> The validation rules  </summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Func<System.String>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<System.String>>();
		/// <summary>
		/// Initializes a new instance of the <see cref="POSCorrectionCargoDischargeSetupAttributeEntity"/> class.
		/// </summary>
		public POSCorrectionCargoDischargeSetupAttributeEntity():base("POSCorrectionCargoDischargeSetupAttributeEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for database projection results</remarks>
		public POSCorrectionCargoDischargeSetupAttributeEntity(IEntityFields2 fields):base("POSCorrectionCargoDischargeSetupAttributeEntity")
		{
			InitClassEmpty(null, fields);
		}
				

		/// <summary>
		/// Initializes a new instance of the <see cref="POSCorrectionCargoDischargeSetupAttributeEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this POSCorrectionCargoDischargeSetupAttributeEntity</param>
		public POSCorrectionCargoDischargeSetupAttributeEntity(IValidator validator):base("POSCorrectionCargoDischargeSetupAttributeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="cdaId">PK value for POSCorrectionCargoDischargeSetupAttribute which data should be fetched into this POSCorrectionCargoDischargeSetupAttribute object</param>
		public POSCorrectionCargoDischargeSetupAttributeEntity(System.String cdaId):base("POSCorrectionCargoDischargeSetupAttributeEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here. Nothing is fetched from the database by this
			// constructor.
			CdaId = cdaId;
		}

		/// <summary> CTor</summary>
		/// <param name="cdaId">PK value for POSCorrectionCargoDischargeSetupAttribute which data should be fetched into this POSCorrectionCargoDischargeSetupAttribute object</param>
		/// <param name="validator">The custom validator object for this POSCorrectionCargoDischargeSetupAttributeEntity</param>
		public POSCorrectionCargoDischargeSetupAttributeEntity(System.String cdaId, IValidator validator):base("POSCorrectionCargoDischargeSetupAttributeEntity")
		{
			InitClassEmpty(validator, null);
			CdaId = cdaId;
		}
		
		/// <summary> Private CTor for deserialization</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected POSCorrectionCargoDischargeSetupAttributeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The field initializer does not run for this constructor path, so the rule dictionary
            // is created here so that ValidateThis does not hit a null.
            _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<System.String>>();
            // With fast serialization the related entities are not read here, so this block must
            // stay in step with the matching condition in GetObjectData.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pOSEventFuelCorrectionAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity>)info.GetValue("_pOSEventFuelCorrectionAttributes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity>));
				_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup!=null)
				{
					// Each restored related entity is wired back to OnEntityAfterSave, since event
					// subscriptions are not carried across serialization.
					_posAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pOSCorrectionCargoDischargeSetup = (POSCorrectionCargoDischargeSetupEntity)info.GetValue("_pOSCorrectionCargoDischargeSetup", typeof(POSCorrectionCargoDischargeSetupEntity));
				if(_pOSCorrectionCargoDischargeSetup!=null)
				{
					_pOSCorrectionCargoDischargeSetup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after every navigator is restored, so it sees the full set of
				// related entities.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		/// <summary> Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching navigator without resetting the
			// field itself, so the new key value stays and the stale related object is detached.
			switch((POSCorrectionCargoDischargeSetupAttributeFieldIndex)fieldIndex)
			{
				case POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdsId:
					DesetupSyncPOSCorrectionCargoDischargeSetup(true, false);
					break;
				case POSCorrectionCargoDischargeSetupAttributeFieldIndex.PlkIdUnit:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				case POSCorrectionCargoDischargeSetupAttributeFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case POSCorrectionCargoDischargeSetupAttributeFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname is skipped, a search is performed which property should be set.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "POSCorrectionCargoDischargeSetup":
					this.POSCorrectionCargoDischargeSetup = (POSCorrectionCargoDischargeSetupEntity)entity;
					break;
				case "POSEventFuelCorrectionAttributes":
					this.POSEventFuelCorrectionAttributes.Add((POSEventFuelCorrectionAttributeEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty( propertyName, entity ); break;
			}
		}
		
		/// <summary> Gets the relations of this entity, which aren't of the type m:1</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations of this entity which are not of the type m:1 (so the ones targeting this entity itself)</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field specified. If field isn't found, it returns an empty collection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, so index [0] in the prefetch path
			// properties requires one of the five known names.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PosAttributeLookup":
					toReturn.Add(Relations.PosAttributeLookupEntityUsingPlkIdUnit);
					break;
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "POSCorrectionCargoDischargeSetup":
					toReturn.Add(Relations.POSCorrectionCargoDischargeSetupEntityUsingCdsId);
					break;
				case "POSEventFuelCorrectionAttributes":
					toReturn.Add(Relations.POSEventFuelCorrectionAttributeEntityUsingCdaId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the property passed in is a one-way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the property is a one-way relation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared here, so the answer comes from the base
					// class alone.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets a related entity to a contained entity using the property's name. Used by the prefetch path logic</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "POSCorrectionCargoDischargeSetup":
					SetupSyncPOSCorrectionCargoDischargeSetup(relatedEntity);
					break;
				case "POSEventFuelCorrectionAttributes":
					this.POSEventFuelCorrectionAttributes.Add((POSEventFuelCorrectionAttributeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets a related entity by its name. If the entity isn't found, nothing happens. Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "POSCorrectionCargoDischargeSetup":
					DesetupSyncPOSCorrectionCargoDischargeSetup(false, true);
					break;
				case "POSEventFuelCorrectionAttributes":
					base.PerformRelatedEntityRemoval(this.POSEventFuelCorrectionAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by this entity using those fields which are mapped onto a pk field on their side.</summary>
		/// <returns>A list with all entities referenced by this entity.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity is saved after this one through a foreign key on its side, so the
			// list is always empty.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referenced by this entity using those fields which are mapped onto a FK field on their side.</summary>
		/// <returns>A list with all entities referenced by this entity.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			// The lookup, vessel particulars, vessel and parent setup hold the keys this entity
			// points to, so they are returned for saving before this entity.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_pOSCorrectionCargoDischargeSetup!=null)
			{
				toReturn.Add(_pOSCorrectionCargoDischargeSetup);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all collections contained in this entity which are of the type 1:n or n:m. </summary>
		/// <returns>A list with all collections contained/referenced by this entity. </returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			toReturn.Add(this.POSEventFuelCorrectionAttributes);
			return toReturn;
		}


		#region Custom Serialization code

#pragma warning disable 1591
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The child collection is written only when it holds at least one item and this
				// entity is not marked for deletion. An empty collection is sent as null and is
				// recreated lazily after deserialization.
				info.AddValue("_pOSEventFuelCorrectionAttributes", ((_pOSEventFuelCorrectionAttributes!=null) && (_pOSEventFuelCorrectionAttributes.Count>0) && !this.MarkedForDeletion)?_pOSEventFuelCorrectionAttributes:null);
				// An entity marked for deletion is serialized without its related entities, so the
				// receiver gets only its own fields.
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_pOSCorrectionCargoDischargeSetup", (!this.MarkedForDeletion?_pOSCorrectionCargoDischargeSetup:null));
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
#pragma warning restore 1591

		/// <summary> Gets all relations of this entity, including optional relations</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new POSCorrectionCargoDischargeSetupAttributeRelations().GetAllRelations();
		}
		#endregion


		#region Included Code
		/// <summary>
		/// Gets the relation info for POSEventFuelCorrectionAttributes
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSEventFuelCorrectionAttributes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches child rows on the current CdaId. A null key gives a comparison against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.CdaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,CdaId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info for PosAttributeLookup
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,PlkIdUnit));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info for Vesparticular
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info for Vessel
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info for POSCorrectionCargoDischargeSetup
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSCorrectionCargoDischargeSetup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSCorrectionCargoDischargeSetupFields.CdsId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,CdsId));
			return bucket;
		}

		/// <summary>
		/// Creates the entity factory for the entity this entity is representing. Overrides method in ORMEntityBase.
		/// <br/><br/>Be aware that you have to override this method in derived classes to make it return the right entity factory.</summary>
		/// <returns>IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(POSCorrectionCargoDischargeSetupAttributeEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue, or collections are handed to the wrong members.
			collectionsQueue.Enqueue(this._pOSEventFuelCorrectionAttributes);
		}

		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_pOSEventFuelCorrectionAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>
		///   <c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Only whether the collection exists is checked, not whether it holds items.
			toReturn |= this._pOSEventFuelCorrectionAttributes != null;
			return toReturn || base.HasPopulatedMemberEntityCollections(); 
		}

		/// <summary>
		/// Creates the collections queue containing the member collections to save.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// requiredQueue supplies one flag per collection, in the same order as the base class
			// uses. A false flag enqueues null instead of a new collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSEventFuelCorrectionAttributeEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects, stored in a Dictionary, with as key the name of the field mapped onto the related object, and as value the related object itself. </summary><returns>Dictionary with per field name the related data objects, an empty dictionary if no related data was present.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("POSCorrectionCargoDischargeSetup", _pOSCorrectionCargoDischargeSetup);
			toReturn.Add("POSEventFuelCorrectionAttributes", _pOSEventFuelCorrectionAttributes);
			return toReturn;
		}

		/// <summary> Initializes the class with empty data, as if it is a new entity.</summary>
		/// <returns></returns>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}


		/// <summary>
		/// Initializes the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdaIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Desets the sync PosAttributeLookup.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify the entity that there has been a change</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSCorrectionCargoDischargeSetupAttributeRelations.PosAttributeLookupEntityUsingPlkIdUnitStatic, true, signalRelatedEntity, "POSCorrectionCargoDischargeSetupAttributes", resetFKFields, new int[] { (int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.PlkIdUnit } );
			_posAttributeLookup = null;
		}
		
		/// <summary>Setups the sync PosAttributeLookup.</summary>
		/// <param name="relatedEntity">Related entity to set as the <see cref="_posAttributeLookup"/> navigator</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the entity already held does nothing, which prevents needless unhooking
			// and rehooking of the change handler.
			if(_posAttributeLookup!=relatedEntity)
			{		
				// The old related entity is detached and its foreign key reset before the new one
				// is stored, so the entity is never linked to both at once.
				DesetupSyncPosAttributeLookup(true, true);
				_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSCorrectionCargoDischargeSetupAttributeRelations.PosAttributeLookupEntityUsingPlkIdUnitStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications from the Related Entity</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPosAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the sync Vesparticular.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify the entity that there has been a change</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			// The last argument lists the foreign key field that is cleared when resetFKFields is
			// true. Here that field is PtrId.
			base.PerformDesetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSCorrectionCargoDischargeSetupAttributeRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "POSCorrectionCargoDischargeSetupAttributes", resetFKFields, new int[] { (int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.PtrId } );
			_vesparticular = null;
		}
		
		/// <summary>Setups the sync Vesparticular.</summary>
		/// <param name="relatedEntity">Related entity to set as the <see cref="_vesparticular"/> navigator</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSCorrectionCargoDischargeSetupAttributeRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications from the Related Entity</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesparticularPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the sync Vessel.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify the entity that there has been a change</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSCorrectionCargoDischargeSetupAttributeRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "POSCorrectionCargoDischargeSetupAttributes", resetFKFields, new int[] { (int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>Setups the sync Vessel.</summary>
		/// <param name="relatedEntity">Related entity to set as the <see cref="_vessel"/> navigator</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSCorrectionCargoDischargeSetupAttributeRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications from the Related Entity</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the sync POSCorrectionCargoDischargeSetup.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify the entity that there has been a change</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPOSCorrectionCargoDischargeSetup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_pOSCorrectionCargoDischargeSetup, new PropertyChangedEventHandler( OnPOSCorrectionCargoDischargeSetupPropertyChanged ), "POSCorrectionCargoDischargeSetup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSCorrectionCargoDischargeSetupAttributeRelations.POSCorrectionCargoDischargeSetupEntityUsingCdsIdStatic, true, signalRelatedEntity, "POSCorrectionCargoDischargeSetupAttributes", resetFKFields, new int[] { (int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdsId } );
			_pOSCorrectionCargoDischargeSetup = null;
		}
		
		/// <summary>Setups the sync POSCorrectionCargoDischargeSetup.</summary>
		/// <param name="relatedEntity">Related entity to set as the <see cref="_pOSCorrectionCargoDischargeSetup"/> navigator</param>
		private void SetupSyncPOSCorrectionCargoDischargeSetup(IEntityCore relatedEntity)
		{
			if(_pOSCorrectionCargoDischargeSetup!=relatedEntity)
			{		
				DesetupSyncPOSCorrectionCargoDischargeSetup(true, true);
				_pOSCorrectionCargoDischargeSetup = (POSCorrectionCargoDischargeSetupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pOSCorrectionCargoDischargeSetup, new PropertyChangedEventHandler( OnPOSCorrectionCargoDischargeSetupPropertyChanged ), "POSCorrectionCargoDischargeSetup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSCorrectionCargoDischargeSetupAttributeRelations.POSCorrectionCargoDischargeSetupEntityUsingCdsIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications from the Related Entity</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPOSCorrectionCargoDischargeSetupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}





		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Projection results supply their own fields. Every other constructor gets a fresh set
			// from CreateFields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>
		/// Gets the relation objects which represent the relations this entity has. This method returns the relation
		/// objects ignoring their cardinality which allows callers to inspect these relations on entities which have cardinality
		/// 1:1.
		/// </summary>
		/// <returns></returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.POSCorrectionCargoDischargeSetupAttributeRelations Relations 
		{
			// A new relations object is built on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.POSCorrectionCargoDischargeSetupAttributeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <returns>A hashtable with per fieldname a hashtable of properties with their value, empty if no custom properties are specified.</returns>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a prefetchpath element for POSEventFuelCorrectionAttributes</summary>
		public static IPrefetchPathElement2 PrefetchPathPOSEventFuelCorrectionAttributes
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSEventFuelCorrectionAttributeEntityFactory)))), (IEntityRelation)GetRelationsForField("POSEventFuelCorrectionAttributes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionAttributeEntity, 0, null, null, null, null, "POSEventFuelCorrectionAttributes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a prefetchpath element for PosAttributeLookup</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetchpath element for Vesparticular</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetchpath element for Vessel</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetchpath element for POSCorrectionCargoDischargeSetup</summary>
		public static IPrefetchPathElement2 PrefetchPathPOSCorrectionCargoDischargeSetup
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(POSCorrectionCargoDischargeSetupEntityFactory))), (IEntityRelation)GetRelationsForField("POSCorrectionCargoDischargeSetup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupEntity, 0, null, null, null, null, "POSCorrectionCargoDischargeSetup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		#endregion
		#region Custom Property Hashtable Setup
		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <returns>A hashtable with per fieldname a hashtable of properties with their value, empty if no custom properties are specified.</returns>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned will be empty if no custom properties are defined for the fields of this entity.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		#endregion

		
		#region Field Properties 

		/// <summary> The CdaCreatedBy property of the Entity POSCorrectionCargoDischargeSetupAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCorrectionCargoDischargeSetupAttribute"."CDA_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 510.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CdaCreatedBy
		{
			get { return (System.String)GetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaCreatedBy, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaCreatedBy, value); }
		}

		/// <summary> The CdaCreatedOn property of the Entity POSCorrectionCargoDischargeSetupAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCorrectionCargoDischargeSetupAttribute"."CDA_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime CdaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaCreatedOn, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaCreatedOn, value); }
		}

		/// <summary> The CdaId property of the Entity POSCorrectionCargoDischargeSetupAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCorrectionCargoDischargeSetupAttribute"."CDA_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 400.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String CdaId
		{
			get { return (System.String)GetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaId, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaId, value); }
		}

		/// <summary> The CdaIsDeleted property of the Entity POSCorrectionCargoDischargeSetupAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCorrectionCargoDischargeSetupAttribute"."CDA_IsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CdaIsDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaIsDeleted, false); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaIsDeleted, value); }
		}

		/// <summary> The CdaUpdatedBy property of the Entity POSCorrectionCargoDischargeSetupAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCorrectionCargoDischargeSetupAttribute"."CDA_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 510.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CdaUpdatedBy
		{
			get { return (System.String)GetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaUpdatedBy, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaUpdatedBy, value); }
		}

		/// <summary> The CdaUpdatedOn property of the Entity POSCorrectionCargoDischargeSetupAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCorrectionCargoDischargeSetupAttribute"."CDA_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime CdaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaUpdatedOn, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaUpdatedOn, value); }
		}

		/// <summary> The CdsId property of the Entity POSCorrectionCargoDischargeSetupAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCorrectionCargoDischargeSetupAttribute"."CDS_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 400.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CdsId
		{
			get { return (System.String)GetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdsId, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdsId, value); }
		}

		/// <summary> The PlkIdUnit property of the Entity POSCorrectionCargoDischargeSetupAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCorrectionCargoDischargeSetupAttribute"."PLK_Id_Unit".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 400.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PlkIdUnit
		{
			get { return (System.String)GetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.PlkIdUnit, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.PlkIdUnit, value); }
		}

		/// <summary> The PtrId property of the Entity POSCorrectionCargoDischargeSetupAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCorrectionCargoDischargeSetupAttribute"."PTR_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 400.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.PtrId, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.PtrId, value); }
		}

		/// <summary> The Rowguid property of the Entity POSCorrectionCargoDischargeSetupAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCorrectionCargoDischargeSetupAttribute"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, Yes</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity POSCorrectionCargoDischargeSetupAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSCorrectionCargoDischargeSetupAttribute"."VES_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 400.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.VesId, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupAttributeFieldIndex.VesId, value); }
		}

		/// <summary> A description for the Entity Field for this property is not available.</summary>
		/// <remarks></remarks>
		[TypeContainedAttribute(typeof(POSEventFuelCorrectionAttributeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity> POSEventFuelCorrectionAttributes
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections report true even when nothing was fetched.
			get { return GetOrCreateEntityCollection<POSEventFuelCorrectionAttributeEntity, POSEventFuelCorrectionAttributeEntityFactory>("POSCorrectionCargoDischargeSetupAttribute", true, false, ref _pOSEventFuelCorrectionAttributes); }
		}

		/// <summary> A description for the Entity Field for this property is not available.</summary>
		/// <remarks></remarks>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			// During deserialization the navigator is wired directly, without the synchronization
			// that notifies the other side. Otherwise the setter goes through the base class,
			// which keeps both sides of the relation in step.
			set { if(this.IsDeserializing) { SetupSyncPosAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "POSCorrectionCargoDischargeSetupAttributes", "PosAttributeLookup", _posAttributeLookup, true); } } 
		}

		/// <summary> A description for the Entity Field for this property is not available.</summary>
		/// <remarks></remarks>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set { if(this.IsDeserializing) { SetupSyncVesparticular(value); } else { SetSingleRelatedEntityNavigator(value, "POSCorrectionCargoDischargeSetupAttributes", "Vesparticular", _vesparticular, true); } } 
		}

		/// <summary> A description for the Entity Field for this property is not available.</summary>
		/// <remarks></remarks>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "POSCorrectionCargoDischargeSetupAttributes", "Vessel", _vessel, true); } } 
		}

		/// <summary> A description for the Entity Field for this property is not available.</summary>
		/// <remarks></remarks>
		[Browsable(false)]
		public virtual POSCorrectionCargoDischargeSetupEntity POSCorrectionCargoDischargeSetup
		{
			get { return _pOSCorrectionCargoDischargeSetup; }
			set { if(this.IsDeserializing) { SetupSyncPOSCorrectionCargoDischargeSetup(value); } else { SetSingleRelatedEntityNavigator(value, "POSCorrectionCargoDischargeSetupAttributes", "POSCorrectionCargoDischargeSetup", _pOSCorrectionCargoDischargeSetup, true); } } 
		}

		/// <summary> Returns how this type is contained in an inheritance hierarchy. </summary>
		/// <remarks> Is used to determine elements in the inheritance hierarchy when a query or delete is executed. </remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		
		#endregion
		
		#region Custom Entity code

		/// <summary> Returns the value of the LLBLGenProIsSubType property. </summary>
		/// <remarks> Is used to determine whether an entity is a subtype in an inheritance hierarchy.</remarks>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false; }
		}
		
		/// <summary> Returns the value of the LLBLGenProEntityName property. </summary>
		/// <remarks> Is used to determine value of elements of discriminator column in an inheritance hierarchy,
		/// to retrieve the concrete 'leaf' type from a table, and a query to get all entities of a specific type from an abstract subtype.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupAttributeEntity; }
		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		/// <summary>Contains the name of all navigators which should be prefetched when fetching this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PosAttributeLookup.</summary>
			public static readonly string PosAttributeLookup = "PosAttributeLookup";
			/// <summary>Member name Vesparticular.</summary>
			public static readonly string Vesparticular = "Vesparticular";
			/// <summary>Member name Vessel.</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name POSCorrectionCargoDischargeSetup.</summary>
			public static readonly string POSCorrectionCargoDischargeSetup = "POSCorrectionCargoDischargeSetup";
			/// <summary>Member name POSEventFuelCorrectionAttributes.</summary>
			public static readonly string POSEventFuelCorrectionAttributes = "POSEventFuelCorrectionAttributes";
		}

		#region Custom Validation

		/// <summary>
		/// Indicates whether the entity is valid
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Indicates whether the entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when validity actually changes, so repeated validations
				// with the same result raise no notification.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						this.ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Combines validation
		/// </summary>
		public bool ValidateThis()
		{
			// Rules are keyed by field name, so a field has at most one rule. With no rules
			// registered the loop does nothing and validity rests only on errors set elsewhere.
			foreach (var pair in _validationRules)
			{
				var result = pair.Value();
				// A rule reports a problem by returning a non-empty message. Null or an empty
				// string counts as a pass, and a passing rule never clears an error already stored
				// for its field.
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(pair.Key, result, false);
					this.OnPropertyChanged(pair.Key);
				}
			}

			// Validity is decided by the whole per-field error store, not by the rule results
			// alone. An error recorded before this call still makes the entity invalid even when
			// every rule now returns empty.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Setup audit fields
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on every save. The
			// locator must be configured before any save, or the lookup fails before anything is
			// written.
			var usr = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				// Fields are matched by name suffix, so CdaCreatedBy and CdaCreatedOn are set only
				// when the entity is new. Any other field whose name ends the same way would also
				// be stamped.
				if (IsNew && field.EndsWith("CreatedBy"))
				{
					// When the current user has no id, the CreatedBy and UpdatedBy fields keep
					// their previous values instead of being cleared.
					if (usr.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = usr.GetCurrentUser().UserId;
					}
				}

				if (IsNew && field.EndsWith("CreatedOn"))
				{
					// The local clock is used, not UTC, so the stored times follow the server's
					// time zone. CreatedOn and UpdatedOn are read separately and can differ
					// slightly on a new entity.
					Fields[field].CurrentValue = System.DateTime.Now;
				}

				// UpdatedBy and UpdatedOn are stamped on every save, including the first insert,
				// unless auditing is bypassed.
				if (field.EndsWith("UpdatedBy"))
				{
					if (usr.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = usr.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Indicator for if we want to ByPass the Auto Auditing feature
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// For objects which require the fields to be checked.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing skips all four audit stamps, so a caller that sets it must fill
			// the audit fields itself or keep the values already loaded.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so rules that inspect the audit fields see
			// the values about to be written. A failed validation throws before the key is
			// generated, so a rejected new entity keeps a null key.
			if (!this.ValidateThis())
			{
				var errorDetails = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var curError in this.DataErrorInfoErrorsPerField)
					{
						errorDetails.Append(Environment.NewLine);
						errorDetails.Append(curError.Value); // the actual error
					}
				}

				// The message lists every field error currently recorded, not only those found by
				// this save. Errors set earlier through SetRelatedEntityFieldError or by a
				// validator also block the save.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. "
					+ "Please review the following errors - " + Environment.NewLine
					+ errorDetails.ToString(), this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null. A composite key, a non-string key or a key the caller already set is
			// left untouched, so supplying CdaId before saving always wins over generation.
			if (this.IsNew && this.PrimaryKeyFields.Count == 1
				&& this.PrimaryKeyFields[0].DataType == typeof(string)
				&& this.PrimaryKeyFields[0].CurrentValue == null)
			{
				var identityGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				// The generator decides per entity whether its key follows the standard identifier
				// scheme. When it declines, the key stays null and the save goes on with no value
				// in the primary key field.
				if (identityGenerator.IsEvraToStandardIdentifier(this))
				{
					var newIdentifier = identityGenerator.GeneratePrimaryKey(this);
					this.PrimaryKeyFields[0].CurrentValue = newIdentifier;
				}
			}
		}

		/// <summary>
		/// This method is used to over-ride the default validation rule on model. The user will be able to pass msgs from other related entities.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error without running any rule. The error stays in the store and
			// makes ValidateThis fail on every later save until it is cleared.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
