////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
// This is a generated file! Please edit the corresponding template file to alter the generated file as this file WILL be overwritten again by generation.
// LLBLGen Pro code generator code EntityClassCodeCollectorBase.cs.
////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using System.Linq;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesDryDockIWSDetail'.<br /><br /></summary>
	[Serializable]
	public partial class VesDryDockIwsdetailEntity : CommonEntityBase
		
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DrydockVarianceDetailEntity> _drydockVarianceDetails;
		private CompanyEntity _company;
		private PortEntity _port;
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static VesDryDockIwsdetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="VesDryDockIwsdetailEntity"/> class.</summary>
		public VesDryDockIwsdetailEntity() : base("VesDryDockIwsdetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesDryDockIwsdetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesDryDockIwsdetailEntity(IEntityFields2 fields) : base("VesDryDockIwsdetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesDryDockIwsdetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesDryDockIwsdetailEntity</param>
		public VesDryDockIwsdetailEntity(IValidator validator) : base("VesDryDockIwsdetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesDryDockIwsdetailEntity"/> class.</summary>
		/// <param name="vdiId">PK value for VesDryDockIwsdetail which data should be fetched into this VesDryDockIwsdetail object</param>
		public VesDryDockIwsdetailEntity(System.String vdiId) : base("VesDryDockIwsdetailEntity")
		{
			InitClassEmpty(null, null);
			this.VdiId = vdiId;
		}

		/// <summary> Initializes a new instance of the <see cref="VesDryDockIwsdetailEntity"/> class.</summary>
		/// <param name="vdiId">PK value for VesDryDockIwsdetail which data should be fetched into this VesDryDockIwsdetail object</param>
		/// <param name="validator">The custom validator object for this VesDryDockIwsdetailEntity</param>
		public VesDryDockIwsdetailEntity(System.String vdiId, IValidator validator) : base("VesDryDockIwsdetailEntity")
		{
			InitClassEmpty(validator, null);
			this.VdiId = vdiId;
		}
		
		/// <summary> Protected constructor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesDryDockIwsdetailEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The deserialization constructor runs no field initializers' successors that depend
			// on InitClassEmpty, so the validation rule table is recreated here; without it
			// ValidateThis would enumerate a null dictionary after a round trip.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entities and the variance collection are not
			// written by GetObjectData, so nothing is read back here either; both sides must use
			// the same optimization setting or the stream will not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_drydockVarianceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DrydockVarianceDetailEntity>)info.GetValue("_drydockVarianceDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DrydockVarianceDetailEntity>));
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				// Related entities are stored as null when absent or when this entity was marked
				// for deletion, so each one is checked before the AfterSave handler is rewired.
				if(_company!=null)
				{
					// The AfterSave subscription is not part of the serialized state, so it has to
					// be attached again by hand for every related entity that came back.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all four related entities and the collection are restored, so
				// the fixup sees the full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

	



		/// <summary>Performs the desync setup when a FK field changes value. This method will update the related entities where required.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field breaks the link to the object it used to point at; each
			// case drops that one related entity and leaves the other relations untouched.
			switch((VesDryDockIwsdetailFieldIndex)fieldIndex)
			{
				case VesDryDockIwsdetailFieldIndex.CmpIdYard:
					// Signals the old related entity but does not reset the foreign key, because
					// the new key value has just been set and must be kept.
					DesetupSyncCompany(true, false);
					break;
				case VesDryDockIwsdetailFieldIndex.PrtId:
					DesetupSyncPort(true, false);
					break;
				case VesDryDockIwsdetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VesDryDockIwsdetailFieldIndex.VlkIdType:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified can't be found on this entity an attempt is made
		/// in a derived entity, if any.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "DrydockVarianceDetails":
					// A one-to-many navigator cannot be assigned; the entity is appended to the
					// variance collection instead, so duplicates are not filtered here.
					this.DrydockVarianceDetails.Add((DrydockVarianceDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of this entity, with the field name specified as the targeted entity side</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations collection with the relations the targeted entity field is involved with.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity, with the field name specified as the targeted entity side</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations collection with the relations the targeted entity field is involved with.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpIdYard);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingPrtId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdType);
					break;
				case "DrydockVarianceDetails":
					toReturn.Add(Relations.DrydockVarianceDetailEntityUsingVdiId);
					break;
				default:
					// An unknown field name yields an empty collection rather than an error;
					// callers that index [0], such as the prefetch path getters, require a known
					// name.
					return new RelationCollection();
			}
			return toReturn;
		}

		/// <summary> Determines whether this entity has a relation marked as being a oneway.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the entity has a one way relation variant to use and the related entity is currently not set, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays zero and the answer
			// for a null name comes entirely from the base class.
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the specified Entity with this instance (the opposite navigator), through the related entity
		/// instance's field of type fieldName. If an error occurs, triggers the ErrorFactory service.</summary>
		/// <param name="relatedEntity">Entity to link by having its related entity instance of type fieldName set to this instance.</param>
		/// <param name="fieldName">Name of the field in this entity which holds the type of the entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "DrydockVarianceDetails":
					this.DrydockVarianceDetails.Add((DrydockVarianceDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Disposes the related entity of the type specified and if the related entity is set to null,
		/// will set our related entity to null as well.</summary>
		/// <param name="relatedEntity">The entity which is to be unset as our related entity</param>
		/// <param name="fieldName">Name of the field in this entity which holds the type of the entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Indication flag: should we (this instance) call
		/// 			// DesetupSyncX of the related entity. Not necessary if the call was the result of e.g. an event. In that case signaling
		/// 			// the related entity would lead to deadlocks.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					// Called from the related side, so the related entity is not signalled back,
					// and the foreign key field is reset to match the removed link.
					DesetupSyncCompany(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "DrydockVarianceDetails":
					// The collection side honours the caller's signal flag, unlike the
					// single-valued cases above, which always pass false.
					this.PerformRelatedEntityRemoval(this.DrydockVarianceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities, contained in this instance and any nested entities it might have</summary>
		/// <returns>IList with references to all IEntities nested in this instance</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is saved after this entity as a dependant, so this list is always empty; the
			// variance details are reached through GetMemberEntityCollections.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities, referenced by this instance</summary>
		/// <returns>IList with references to all referenced IEntities in this instance</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The related entities referenced by foreign key are returned so they can be saved
			// before this row; unset ones are skipped.
			var toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections, contained in this instance and any nested entities it might have</summary>
		/// <returns>IList with references to all IEntityCollections nested in this instance</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.DrydockVarianceDetails);
			return toReturn;
		}
		
		/// <summary> Gets the data of this entity for serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
                // An empty variance collection is written as null to keep the stream small, and
                // nothing related is written once the entity is marked for deletion.
                info.AddValue("_drydockVarianceDetails", ((_drydockVarianceDetails!=null) && (_drydockVarianceDetails.Count>0) && !this.MarkedForDeletion)?_drydockVarianceDetails:null);
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesDryDockIwsdetailRelations().GetAllRelations();
		}

		/// <summary>Returns a corresponding IRelationPredicateBucket instance for this entity instance, which can be used for user defined queries.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDrydockVarianceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current VdiId; for a new entity whose key is generated only
			// on save, this matches nothing until after the save.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DrydockVarianceDetailFields.VdiId, null, ComparisonOperator.Equal, this.VdiId));
			return bucket;
		}

		/// <summary>Returns a corresponding IRelationPredicateBucket instance for this entity instance, which can be used for user defined queries.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdYard));
			return bucket;
		}

		/// <summary>Returns a corresponding IRelationPredicateBucket instance for this entity instance, which can be used for user defined queries.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}

		/// <summary>Returns a corresponding IRelationPredicateBucket instance for this entity instance, which can be used for user defined queries.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Returns a corresponding IRelationPredicateBucket instance for this entity instance, which can be used for user defined queries.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdType));
			return bucket;
		}

		
		/// <summary>Creates a new IEntityFactory2 object which is capable of creating instances of the entity this collection collects instances of.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesDryDockIwsdetailEntityFactory));
		}

		/// <summary>Adds the member entity collections of this entity to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueue here must mirror the dequeue in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, after
			// the base class entries, or collections land in the wrong fields.
			collectionsQueue.Enqueue(this._drydockVarianceDetails);
		}

		/// <summary>Gets the member entity collections of this entity from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to read the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._drydockVarianceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DrydockVarianceDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if at least one member entity collection is set, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when it holds no items.
			toReturn |= (this._drydockVarianceDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections and adds them to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">The queue which tells whether a collection is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per collection, in the same order as the other queue
			// methods; a false flag leaves the slot null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DrydockVarianceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DrydockVarianceDetailEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with per name the related referenced data element.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("Port", _port);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("DrydockVarianceDetails", _drydockVarianceDetails);
			return toReturn;
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Every field gets an empty per-field dictionary so lookups by field name never miss;
			// the entity-level dictionary stays empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdYard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdiActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdiCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdiCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdiDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdiFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdiPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdiRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdiToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdType", fieldHashtable);
		}
		#endregion
		


		#region Synchronizers
		/// <summary>Desynchronizes the related Company instance from this instance.</summary>
		/// <param name="signalRelatedEntity">If set to <c>true</c>, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to <c>true</c> it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler passed must be the same method used in the matching setup call so the
			// property-changed subscription is actually removed.
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDryDockIwsdetailRelations.CompanyEntityUsingCmpIdYardStatic, true, signalRelatedEntity, "VesDryDockIwsdetails", resetFKFields, new int[] { (int)VesDryDockIwsdetailFieldIndex.CmpIdYard } );		
			// Cleared after the framework call because that call still needs the old reference to
			// unsubscribe and signal it.
			_company = null;
		}

		/// <summary>Sync the related entity specified into this entity
		/// </summary>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, which avoids tearing down and rebuilding
			// the subscription.
			if(_company!=relatedEntity)
			{		
				// The old company is fully unlinked, including its foreign key, before the new one
				// is stored, so no stale handler remains attached.
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDryDockIwsdetailRelations.CompanyEntityUsingCmpIdYardStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent by a subordinated Company instance</summary>
		private void OnCompanyPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No company property is mirrored into this entity, so every notification falls
			// through and is ignored.
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the related Port instance from this instance.</summary>
		/// <param name="signalRelatedEntity">If set to <c>true</c>, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to <c>true</c> it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDryDockIwsdetailRelations.PortEntityUsingPrtIdStatic, true, signalRelatedEntity, "VesDryDockIwsdetails", resetFKFields, new int[] { (int)VesDryDockIwsdetailFieldIndex.PrtId } );		
			_port = null;
		}

		/// <summary>Sync the related entity specified into this entity
		/// </summary>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port!=relatedEntity)
			{		
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDryDockIwsdetailRelations.PortEntityUsingPrtIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent by a subordinated Port instance</summary>
		private void OnPortPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the related Vessel instance from this instance.</summary>
		/// <param name="signalRelatedEntity">If set to <c>true</c>, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to <c>true</c> it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDryDockIwsdetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesDryDockIwsdetails", resetFKFields, new int[] { (int)VesDryDockIwsdetailFieldIndex.VesId } );		
			_vessel = null;
		}

		/// <summary>Sync the related entity specified into this entity
		/// </summary>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDryDockIwsdetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent by a subordinated Vessel instance</summary>
		private void OnVesselPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the related VesselAttributeLookup instance from this instance.</summary>
		/// <param name="signalRelatedEntity">If set to <c>true</c>, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to <c>true</c> it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDryDockIwsdetailRelations.VesselAttributeLookupEntityUsingVlkIdTypeStatic, true, signalRelatedEntity, "VesDryDockIwsdetails", resetFKFields, new int[] { (int)VesDryDockIwsdetailFieldIndex.VlkIdType } );		
			_vesselAttributeLookup = null;
		}

		/// <summary>Sync the related entity specified into this entity
		/// </summary>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDryDockIwsdetailRelations.VesselAttributeLookupEntityUsingVlkIdTypeStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent by a subordinated VesselAttributeLookup instance</summary>
		private void OnVesselAttributeLookupPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		#endregion

	
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
		
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesDryDockIwsdetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied they are used as is, so a caller can build the entity
			// around existing field values instead of a fresh set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			

			OnInitialized();
		}


		
		/// <summary>Gets the relations object, which contains all possible relation objects for this entity. Used by the Relations classes.</summary>
		public static VesDryDockIwsdetailRelations Relations { get { return new VesDryDockIwsdetailRelations();}}

		/// <summary>Gets the custom properties hashtable for this entity type, which represent custom meta-data for the entity.</summary>
		public new static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Gets the custom properties hashtable for fields of this entity type, which represent custom meta-data for fields of this entity.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }


		/// <summary>Gets the prefetch path to prefetch the related entities on the related field(s) of type 'DrydockVarianceDetail'</summary>
		public static IPrefetchPathElement2 PrefetchPathDrydockVarianceDetails
		{
			get
			{
				// The relation is taken as element 0 of the field lookup; each named field maps to
				// exactly one relation, so this index is always present for these names.
				var toReturn = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DrydockVarianceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DrydockVarianceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("DrydockVarianceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDryDockIwsdetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DrydockVarianceDetailEntity, 0, null, null, null, null, "DrydockVarianceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);

				return toReturn;
			}
		}

		/// <summary>Gets the prefetch path to prefetch the related entities on the related field(s) of type 'Company'</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDryDockIwsdetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

				return toReturn;
			}
		}

		/// <summary>Gets the prefetch path to prefetch the related entities on the related field(s) of type 'Port'</summary>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDryDockIwsdetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

				return toReturn;
			}
		}

		/// <summary>Gets the prefetch path to prefetch the related entities on the related field(s) of type 'Vessel'</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDryDockIwsdetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

				return toReturn;
			}
		}

		/// <summary>Gets the prefetch path to prefetch the related entities on the related field(s) of type 'VesselAttributeLookup'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDryDockIwsdetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

				return toReturn;
			}
		}

		
		/// <summary>Gets the custom properties hashtable of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties hashtable of the fields of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
	
		/// <summary>The CmpIdYard property of the Entity VesDryDockIwsdetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESDRYDOCKIWSDETAIL"."CMP_Id_Yard".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String CmpIdYard
		{
			get { return (System.String)GetValue((int)VesDryDockIwsdetailFieldIndex.CmpIdYard, true); }
			set	{ SetValue((int)VesDryDockIwsdetailFieldIndex.CmpIdYard, value); }
		}

		/// <summary>The PrtId property of the Entity VesDryDockIwsdetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESDRYDOCKIWSDETAIL"."PRT_Id".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)VesDryDockIwsdetailFieldIndex.PrtId, true); }
			set	{ SetValue((int)VesDryDockIwsdetailFieldIndex.PrtId, value); }
		}

		/// <summary>The Rowguid property of the Entity VesDryDockIwsdetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESDRYDOCKIWSDETAIL"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesDryDockIwsdetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesDryDockIwsdetailFieldIndex.Rowguid, value); }
		}

		/// <summary>The VdiActive property of the Entity VesDryDockIwsdetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESDRYDOCKIWSDETAIL"."VDI_Active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Boolean> VdiActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesDryDockIwsdetailFieldIndex.VdiActive, false); }
			set	{ SetValue((int)VesDryDockIwsdetailFieldIndex.VdiActive, value); }
		}

		/// <summary>The VdiCreatedBy property of the Entity VesDryDockIwsdetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESDRYDOCKIWSDETAIL"."VDI_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VdiCreatedBy
		{
			get { return (System.String)GetValue((int)VesDryDockIwsdetailFieldIndex.VdiCreatedBy, true); }
			set	{ SetValue((int)VesDryDockIwsdetailFieldIndex.VdiCreatedBy, value); }
		}

		/// <summary>The VdiCreatedOn property of the Entity VesDryDockIwsdetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESDRYDOCKIWSDETAIL"."VDI_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime VdiCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesDryDockIwsdetailFieldIndex.VdiCreatedOn, true); }
			set	{ SetValue((int)VesDryDockIwsdetailFieldIndex.VdiCreatedOn, value); }
		}

		/// <summary>The VdiDeleted property of the Entity VesDryDockIwsdetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESDRYDOCKIWSDETAIL"."VDI_Deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Boolean> VdiDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesDryDockIwsdetailFieldIndex.VdiDeleted, false); }
			set	{ SetValue((int)VesDryDockIwsdetailFieldIndex.VdiDeleted, value); }
		}

		/// <summary>The VdiFromDate property of the Entity VesDryDockIwsdetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESDRYDOCKIWSDETAIL"."VDI_FromDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> VdiFromDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesDryDockIwsdetailFieldIndex.VdiFromDate, false); }
			set	{ SetValue((int)VesDryDockIwsdetailFieldIndex.VdiFromDate, value); }
		}

		/// <summary>The VdiId property of the Entity VesDryDockIwsdetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESDRYDOCKIWSDETAIL"."VDI_Id".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 65.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VdiId
		{
			get { return (System.String)GetValue((int)VesDryDockIwsdetailFieldIndex.VdiId, true); }
			set	{ SetValue((int)VesDryDockIwsdetailFieldIndex.VdiId, value); }
		}

		/// <summary>The VdiPeriod property of the Entity VesDryDockIwsdetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESDRYDOCKIWSDETAIL"."VDI_Period".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Int32> VdiPeriod
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesDryDockIwsdetailFieldIndex.VdiPeriod, false); }
			set	{ SetValue((int)VesDryDockIwsdetailFieldIndex.VdiPeriod, value); }
		}

		/// <summary>The VdiRemark property of the Entity VesDryDockIwsdetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESDRYDOCKIWSDETAIL"."VDI_Remark".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VdiRemark
		{
			get { return (System.String)GetValue((int)VesDryDockIwsdetailFieldIndex.VdiRemark, true); }
			set	{ SetValue((int)VesDryDockIwsdetailFieldIndex.VdiRemark, value); }
		}

		/// <summary>The VdiToDate property of the Entity VesDryDockIwsdetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESDRYDOCKIWSDETAIL"."VDI_ToDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> VdiToDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesDryDockIwsdetailFieldIndex.VdiToDate, false); }
			set	{ SetValue((int)VesDryDockIwsdetailFieldIndex.VdiToDate, value); }
		}

		/// <summary>The VdiUpdatedBy property of the Entity VesDryDockIwsdetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESDRYDOCKIWSDETAIL"."VDI_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VdiUpdatedBy
		{
			get { return (System.String)GetValue((int)VesDryDockIwsdetailFieldIndex.VdiUpdatedBy, true); }
			set	{ SetValue((int)VesDryDockIwsdetailFieldIndex.VdiUpdatedBy, value); }
		}

		/// <summary>The VdiUpdatedOn property of the Entity VesDryDockIwsdetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESDRYDOCKIWSDETAIL"."VDI_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime VdiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesDryDockIwsdetailFieldIndex.VdiUpdatedOn, true); }
			set	{ SetValue((int)VesDryDockIwsdetailFieldIndex.VdiUpdatedOn, value); }
		}

		/// <summary>The VesId property of the Entity VesDryDockIwsdetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESDRYDOCKIWSDETAIL"."VES_Id".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesDryDockIwsdetailFieldIndex.VesId, true); }
			set	{ SetValue((int)VesDryDockIwsdetailFieldIndex.VesId, value); }
		}

		/// <summary>The VlkIdType property of the Entity VesDryDockIwsdetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESDRYDOCKIWSDETAIL"."VLK_Id_Type".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String VlkIdType
		{
			get { return (System.String)GetValue((int)VesDryDockIwsdetailFieldIndex.VlkIdType, true); }
			set	{ SetValue((int)VesDryDockIwsdetailFieldIndex.VlkIdType, value); }
		}

		/// <summary>Gets the VesDryDockIwsdetailEntity.DrydockVarianceDetails collection</summary>
		[TypeContainedAttribute(typeof(DrydockVarianceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DrydockVarianceDetailEntity> DrydockVarianceDetails
		{
			get { return GetOrCreateEntityCollection<DrydockVarianceDetailEntity, DrydockVarianceDetailEntityFactory>("VesDryDockIwsdetail", true, false, ref _drydockVarianceDetails); }
		}

		/// <summary>Gets the VesDryDockIwsdetailEntity.Company single-valued entity</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			// During deserialization the link is wired directly, bypassing the navigator logic
			// that would otherwise signal the related entity and touch foreign key fields
			// mid-restore.
			set { if(this.IsDeserializing) { SetupSyncCompany(value); } else { SetSingleRelatedEntityNavigator(value, "VesDryDockIwsdetails", "Company", _company, true); } }
		}

		/// <summary>Gets the VesDryDockIwsdetailEntity.Port single-valued entity</summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set { if(this.IsDeserializing) { SetupSyncPort(value); } else { SetSingleRelatedEntityNavigator(value, "VesDryDockIwsdetails", "Port", _port, true); } }
		}

		/// <summary>Gets the VesDryDockIwsdetailEntity.Vessel single-valued entity</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "VesDryDockIwsdetails", "Vessel", _vessel, true); } }
		}

		/// <summary>Gets the VesDryDockIwsdetailEntity.VesselAttributeLookup single-valued entity</summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set { if(this.IsDeserializing) { SetupSyncVesselAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "VesDryDockIwsdetails", "VesselAttributeLookup", _vesselAttributeLookup, true); } }
		}


		///<summary>Returns the inheritance hierarchy type of the current entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		///<summary>returns true if the current entity instance is a subtype instance of an hierarchy, so it has a parent entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Returns the Int32 value of the EntityType enum value which corresponds with the entity type of this entity object.</summary>
		/// <remarks>In hierarchies this value can be different from a lookup into the SelfServicing EntityInformation instance as
		/// this call returns the actual value for this instance. LLBLGenProEntityName is not declared virtual for performance reasons</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDryDockIwsdetailEntity; } }

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
			
		partial void OnInitClassMembersComplete();
		#region ValidationCode
		/// <summary>
		/// Empty unless rules are added elsewhere; with no rules, ValidateThis passes whenever no
		/// field errors were set by other means.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public event EventHandler ValidationChanged;

		private bool _isValid = false;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change of validity, not on every validation
				// run.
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
			// Each rule returns null or empty to pass and a message to fail; a failing message is
			// recorded against the field named by the rule's key.
			foreach (var kv in _validationRules)
			{
				string result = kv.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kv.Key, result, false);
					OnPropertyChanged(kv.Key);
				}
			}
			// Validity is decided from all recorded field errors, so errors set earlier through
			// SetRelatedEntityFieldError also make the entity invalid even if every rule passes
			// now.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Resolved through the global service locator, so a container must be configured
			// before any save or this throws.
			var svc =
					  Microsoft.Practices.ServiceLocation.ServiceLocator.Current
					  .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are found by suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, here VdiCreatedBy through
			// VdiUpdatedOn.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created values are written only for a new row, so an update never overwrites who
				// created the record.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field unchanged; since VdiCreatedBy is not
						// nullable, a new row without a user must already carry a value.
						if (svc.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = svc.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC; the SmallDateTime column keeps it
						// only to the minute.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (svc.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = svc.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When set, no audit field is stamped, so the caller must supply VdiCreatedBy,
		/// VdiUpdatedBy and the timestamps itself.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				// Auditing runs before validation so rules checking audit fields see the stamped
				// values.
				SetAuditFields();
			}
			// A failed validation aborts the save by throwing, and the exception message lists
			// every recorded field error, one per line.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var mkv in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(mkv.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + sb.ToString(),
					this);
			}

			// Key generation runs only for a new entity with a single string primary key still
			// null; a key set by a constructor or caller is kept as given.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var svc =
								Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard key
							// scheme; if not, the key stays null and the save proceeds with it.
							if (svc.IsEvraToStandardIdentifier(this))
							{
								// Generated after validation, so a rule requiring VdiId would fail
								// for every new record relying on this.
								var newID = svc.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newID;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// An entity that is related to this one has raised an error, pass that on through
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is stored like a local field error and so also blocks the next save
			// through ValidateThis.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		public static class MemberNames
		{
			public static readonly string Company = "Company";
			public static readonly string Port = "Port";
			public static readonly string Vessel = "Vessel";
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			public static readonly string DrydockVarianceDetails = "DrydockVarianceDetails";
		}
	}
}
