using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PPMSpareSerialNumberDetail'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PPMSpareSerialNumberDetailEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity> _pPMInventoryBarcodes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity> _pPMSpareSerialNumberHistories;
		private CompanyEntity _company;
		private PpmAttributeLookupEntity _ppmAttributeLookupSource;
		private PpmAttributeLookupEntity _ppmAttributeLookupStatus;
		private PpmInventoryLocationEntity _ppmInventoryLocation;
		private MeasurementunitEntity _measurementunit;
		private VesInventoryEntity _vesInventory;
		private VesselEntity _vessel;
		#region Custom Property Hashtables Setup

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		bool _isValid;
		#region Statics

		static PPMSpareSerialNumberDetailEntity()
		{
			// The static tables are built once per type, before any instance exists, and every
			// instance shares them.
			SetupCustomPropertyHashtables();
		}
		#endregion

		public System.Guid RowIdentifier { get; set; }

	
		#region Class Member Declarations
		/// <summary>
		/// Marks Serial Number Entity As Delete 
		/// </summary>
		public void DeleteSerialNumberEntity()
		{
			// This only sets a flag field. The row stays in place and the change is written on the
			// next save.
			SsnDeleted = true;
		}

		/// <summary>
		/// Add ROB For Serial Number After UnMapping
		/// </summary>
		/// <param name="usedQuantity"></param>
		public void AddROBForSerialNumberAfterUnmap(decimal? usedQuantity)
		{
			// A null quantity leaves both the volume and the status untouched, so status is only
			// recomputed when a quantity is supplied.
			if (usedQuantity != null)
			{
				// A null current volume counts as zero, so the stock always ends up numeric. For
				// example, a volume of 3 with 2 returned gives 5, and a null volume with 2
				// returned gives 2. Decimal addition throws OverflowException if the sum is out of
				// range.
				SsnVolume = SsnVolume.GetValueOrDefault() + usedQuantity;
				// The status is worked out again from the new volume. Exactly zero gives Finish,
				// and any other value gives InStockUnUsed, negatives included. For example, 0 + 0
				// gives Finish.
				MlaIdStatus = SsnVolume.GetValueOrDefault() != 0 ?
					EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.SpareSerialNoStatus.InStockUnUsed) :
					EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.SpareSerialNoStatus.Finish);
			}
		}

		/// <summary>
		/// Reduce ROB For Serial Number After Mapping
		/// </summary>
		/// <param name="usedQuantity"></param>
		public void ReduceROBForSerialNumberAfterUnmap(decimal? usedQuantity)
		{
			// A null quantity is skipped entirely, so neither the volume nor the status changes.
			if (usedQuantity != null)
			{
				// The same rule as the add path, but subtracting. For example, 5 - 5 = 0 gives
				// Finish, and 2 - 5 = -3 is not zero, so it gives InStockUnUsed. Nothing here
				// stops the volume from going below zero.
				SsnVolume = SsnVolume.GetValueOrDefault() - usedQuantity;
				MlaIdStatus = SsnVolume.GetValueOrDefault() != 0 ?
					EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.SpareSerialNoStatus.InStockUnUsed) :
					EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.SpareSerialNoStatus.Finish);
			}
		}

		/// <summary>
		/// Updates Detail Of Serial Number
		/// </summary>
		/// <param name="serialNumber"></param>
		/// <param name="volume"></param>
		/// <param name="manufacturerName"></param>
		public void UpdateDetailOfSerialNumber(string serialNumber, decimal? volume, string manufacturerName)
        {
			SsnSerialNumber = serialNumber;
			// The volume is overwritten directly here and the status is not recomputed. A status
			// that depends on the volume has to be set separately by the caller.
			SsnVolume = volume;
			SsnManufacturer = manufacturerName;
        }
		#endregion

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="PPMSpareSerialNumberDetailEntity"/> class.</summary>
		public PPMSpareSerialNumberDetailEntity():base("PPMSpareSerialNumberDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PPMSpareSerialNumberDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PPMSpareSerialNumberDetailEntity(IEntityFields2 fields):base("PPMSpareSerialNumberDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PPMSpareSerialNumberDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PPMSpareSerialNumberDetailEntity</param>
		public PPMSpareSerialNumberDetailEntity(IValidator validator):base("PPMSpareSerialNumberDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PPMSpareSerialNumberDetailEntity"/> class.</summary>
		/// <param name="ssnId">PK value for PPMSpareSerialNumberDetail which data should be fetched into this PPMSpareSerialNumberDetail object</param>
		public PPMSpareSerialNumberDetailEntity(System.String ssnId):base("PPMSpareSerialNumberDetailEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here. No data is fetched by this constructor.
			SsnId = ssnId;
		}

		/// <summary> Initializes a new instance of the <see cref="PPMSpareSerialNumberDetailEntity"/> class.</summary>
		/// <param name="ssnId">PK value for PPMSpareSerialNumberDetail which data should be fetched into this PPMSpareSerialNumberDetail object</param>
		/// <param name="validator">The custom validator object for this PPMSpareSerialNumberDetailEntity</param>
		public PPMSpareSerialNumberDetailEntity(System.String ssnId, IValidator validator):base("PPMSpareSerialNumberDetailEntity")
		{
			InitClassEmpty(validator, null);
			SsnId = ssnId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMSpareSerialNumberDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast optimization the related entities are neither read here nor written in
			// GetObjectData. The two methods must use the same condition and the same keys.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pPMInventoryBarcodes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity>)info.GetValue("_pPMInventoryBarcodes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity>));
				_pPMSpareSerialNumberHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity>)info.GetValue("_pPMSpareSerialNumberHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity>));
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				// Event subscriptions are not part of the serialized data, so the AfterSave
				// handler is attached again to each related entity that comes back.
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookupSource = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupSource", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookupSource!=null)
				{
					_ppmAttributeLookupSource.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookupStatus = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupStatus", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookupStatus!=null)
				{
					_ppmAttributeLookupStatus.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmInventoryLocation = (PpmInventoryLocationEntity)info.GetValue("_ppmInventoryLocation", typeof(PpmInventoryLocationEntity));
				if(_ppmInventoryLocation!=null)
				{
					_ppmInventoryLocation.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_measurementunit = (MeasurementunitEntity)info.GetValue("_measurementunit", typeof(MeasurementunitEntity));
				if(_measurementunit!=null)
				{
					_measurementunit.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesInventory = (VesInventoryEntity)info.GetValue("_vesInventory", typeof(VesInventoryEntity));
				if(_vesInventory!=null)
				{
					_vesInventory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after every related member has been restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field is changed directly, the cached related object no longer matches
			// the key. It is detached with a signal to the related side, and the FK value just set
			// is not reset.
			switch((PPMSpareSerialNumberDetailFieldIndex)fieldIndex)
			{
				case PPMSpareSerialNumberDetailFieldIndex.CmpIdRentedFrom:
					DesetupSyncCompany(true, false);
					break;
				case PPMSpareSerialNumberDetailFieldIndex.MlaIdStatus:
					DesetupSyncPpmAttributeLookupStatus(true, false);
					break;
				case PPMSpareSerialNumberDetailFieldIndex.MlaIdUisource:
					DesetupSyncPpmAttributeLookupSource(true, false);
					break;
				case PPMSpareSerialNumberDetailFieldIndex.MunId:
					DesetupSyncMeasurementunit(true, false);
					break;
				case PPMSpareSerialNumberDetailFieldIndex.PilIdLocation:
					DesetupSyncPpmInventoryLocation(true, false);
					break;
				case PPMSpareSerialNumberDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case PPMSpareSerialNumberDetailFieldIndex.VivId:
					DesetupSyncVesInventory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by convenience methods to set the related entities. If it's a 1:1 relation, the related entity is set and if it's a m:1 relation, the entity is added to the collection
		/// holded inside this entity.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "PpmAttributeLookupSource":
					this.PpmAttributeLookupSource = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookupStatus":
					this.PpmAttributeLookupStatus = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmInventoryLocation":
					this.PpmInventoryLocation = (PpmInventoryLocationEntity)entity;
					break;
				case "Measurementunit":
					this.Measurementunit = (MeasurementunitEntity)entity;
					break;
				case "VesInventory":
					this.VesInventory = (VesInventoryEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "PPMInventoryBarcodes":
					this.PPMInventoryBarcodes.Add((PPMInventoryBarcodeEntity)entity);
					break;
				case "PPMSpareSerialNumberHistories":
					this.PPMSpareSerialNumberHistories.Add((PPMSpareSerialNumberHistoryEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for a field of type entity.</summary>
		/// <param name="fieldName">Name of the fieldname to get the relations for.</param>
		/// <returns>the relation collection for the field of type entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

        /// <summary>Gets the relations collection for a field.</summary>
        /// <param name="fieldName">Name of the fieldname to get the relations for.</param>
        /// <returns>the relation collection for the field.</returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
            {
                case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpIdRentedFrom);
					break;
				case "PpmAttributeLookupSource":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdUisource);
					break;
				case "PpmAttributeLookupStatus":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdStatus);
					break;
				case "PpmInventoryLocation":
					toReturn.Add(Relations.PpmInventoryLocationEntityUsingPilIdLocation);
					break;
				case "Measurementunit":
					toReturn.Add(Relations.MeasurementunitEntityUsingMunId);
					break;
				case "VesInventory":
					toReturn.Add(Relations.VesInventoryEntityUsingVivId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "PPMInventoryBarcodes":
					toReturn.Add(Relations.PPMInventoryBarcodeEntityUsingSsnId);
					break;
				case "PPMSpareSerialNumberHistories":
					toReturn.Add(Relations.PPMSpareSerialNumberHistoryEntityUsingSsnId);
					break;
                default:
                    break;
            }
            return toReturn;
        }

		/// <summary>Checks if there are any one-way relations.</summary>
		/// <param name="propertyName">Name of the fieldname bound property to check the relations for. Used to filter specific relations.</param>
		/// <returns>True if there is at least 1 one-way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// This type has no one-way relations of its own, so the counter stays at zero and
				// only the base answer matters.
				case null:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data-binding.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "PpmAttributeLookupSource":
					SetupSyncPpmAttributeLookupSource(relatedEntity);
					break;
				case "PpmAttributeLookupStatus":
					SetupSyncPpmAttributeLookupStatus(relatedEntity);
					break;
				case "PpmInventoryLocation":
					SetupSyncPpmInventoryLocation(relatedEntity);
					break;
				case "Measurementunit":
					SetupSyncMeasurementunit(relatedEntity);
					break;
				case "VesInventory":
					SetupSyncVesInventory(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "PPMInventoryBarcodes":
					this.PPMInventoryBarcodes.Add((PPMInventoryBarcodeEntity)relatedEntity);
					break;
				case "PPMSpareSerialNumberHistories":
					this.PPMSpareSerialNumberHistories.Add((PPMSpareSerialNumberHistoryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property which relates to the fieldname specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)  
		{
			switch(fieldName)
			{
				case "Company":
					// On unset the FK fields are reset, but the related side is not signalled from
					// here.
					DesetupSyncCompany(false, true);
					break;
				case "PpmAttributeLookupSource":
					DesetupSyncPpmAttributeLookupSource(false, true);
					break;
				case "PpmAttributeLookupStatus":
					DesetupSyncPpmAttributeLookupStatus(false, true);
					break;
				case "PpmInventoryLocation":
					DesetupSyncPpmInventoryLocation(false, true);
					break;
				case "Measurementunit":
					DesetupSyncMeasurementunit(false, true);
					break;
				case "VesInventory":
					DesetupSyncVesInventory(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "PPMInventoryBarcodes":
					base.PerformRelatedEntityRemoval(this.PPMInventoryBarcodes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMSpareSerialNumberHistories":
					base.PerformRelatedEntityRemoval(this.PPMSpareSerialNumberHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on.</summary>
		/// <returns>List with all entities this entity depends on</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, so no related entity is reported as depending on this one.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity, i.e. which will be deleted if this entity is deleted.</summary>
		/// <returns>List with all entities which depend on this entity, 
		/// so which are directly part of this entity, or sub-part of a subtype of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Every related entity that has been set is listed, and unset ones are skipped. The
			// list can be empty.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			if (_company!=null)
			{
				toReturn.Add(_company);
			}
			if (_ppmAttributeLookupSource!=null)
			{
				toReturn.Add(_ppmAttributeLookupSource);
			}
			if (_ppmAttributeLookupStatus!=null)
			{
				toReturn.Add(_ppmAttributeLookupStatus);
			}
			if (_ppmInventoryLocation!=null)
			{
				toReturn.Add(_ppmInventoryLocation);
			}
			if (_measurementunit!=null)
			{
				toReturn.Add(_measurementunit);
			}
			if (_vesInventory!=null)
			{
				toReturn.Add(_vesInventory);
			}
			if (_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		///<summary>Gets a list of all entity collections which store related entities with FK fields pointing to this entity.</summary>
		/// <returns>List with all entity collections which have to be updated for the current state</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			toReturn.Add(this.PPMInventoryBarcodes);
			toReturn.Add(this.PPMSpareSerialNumberHistories);
			return toReturn;
		}

		/// <summary>Serializes the related entities of this entity, unless it is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and entities marked for deletion are written as null, so the
				// reader gets null rather than an empty collection.
				info.AddValue("_pPMInventoryBarcodes", ((_pPMInventoryBarcodes!=null) && (_pPMInventoryBarcodes.Count>0) && !this.MarkedForDeletion)?_pPMInventoryBarcodes:null);
				info.AddValue("_pPMSpareSerialNumberHistories", ((_pPMSpareSerialNumberHistories!=null) && (_pPMSpareSerialNumberHistories.Count>0) && !this.MarkedForDeletion)?_pPMSpareSerialNumberHistories:null);
				// Related entities are dropped from the stream when this entity is marked for
				// deletion.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_ppmAttributeLookupSource", (!this.MarkedForDeletion?_ppmAttributeLookupSource:null));
				info.AddValue("_ppmAttributeLookupStatus", (!this.MarkedForDeletion?_ppmAttributeLookupStatus:null));
				info.AddValue("_ppmInventoryLocation", (!this.MarkedForDeletion?_ppmInventoryLocation:null));
				info.AddValue("_measurementunit", (!this.MarkedForDeletion?_measurementunit:null));
				info.AddValue("_vesInventory", (!this.MarkedForDeletion?_vesInventory:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PPMSpareSerialNumberDetailEntity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMSpareSerialNumberDetailRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entities of type 'PPMInventoryBarcode' of this entity.</summary>
		/// <returns>The predicate bucket to use when fetching the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMInventoryBarcodes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current SsnId. On a new entity without a key yet, this compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMInventoryBarcodeFields.SsnId, null, ComparisonOperator.Equal, this.SsnId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entities of type 'PPMSpareSerialNumberHistory' of this entity.</summary>
		/// <returns>The predicate bucket to use when fetching the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMSpareSerialNumberHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMSpareSerialNumberHistoryFields.SsnId, null, ComparisonOperator.Equal, this.SsnId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'Company' of this entity.</summary>
		/// <returns>The predicate bucket to use when fetching the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter follows CmpIdRentedFrom, so it finds nothing useful while that field is
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdRentedFrom));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'PpmAttributeLookup' (source) of this entity.</summary>
		/// <returns>The predicate bucket to use when fetching the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookupSource()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdUisource));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'PpmAttributeLookup' (status) of this entity.</summary>
		/// <returns>The predicate bucket to use when fetching the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookupStatus()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdStatus));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'PpmInventoryLocation' of this entity.</summary>
		/// <returns>The predicate bucket to use when fetching the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmInventoryLocation()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmInventoryLocationFields.PilId, null, ComparisonOperator.Equal, this.PilIdLocation));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'Measurementunit' of this entity.</summary>
		/// <returns>The predicate bucket to use when fetching the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMeasurementunit()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MeasurementunitFields.MunId, null, ComparisonOperator.Equal, this.MunId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'VesInventory' of this entity.</summary>
		/// <returns>The predicate bucket to use when fetching the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.VivId, null, ComparisonOperator.Equal, this.VivId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'Vessel' of this entity.</summary>
		/// <returns>The predicate bucket to use when fetching the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory of the PPMSpareSerialNumberDetailEntity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// This queue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(_pPMInventoryBarcodes);
			collectionsQueue.Enqueue(_pPMSpareSerialNumberHistories);
		}

		/// <summary>Gets the member entity collections from the collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts rely on the enqueue order above, so a mismatch throws
			// InvalidCastException.
			_pPMInventoryBarcodes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity>)collectionsQueue.Dequeue();
			_pPMSpareSerialNumberHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if at least one member entity collection is populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedMemberEntityCollections = false;
			// A collection that exists counts as populated even when it is empty.
			hasPopulatedMemberEntityCollections |= _pPMInventoryBarcodes != null;
			hasPopulatedMemberEntityCollections |= _pPMSpareSerialNumberHistories != null;
			return hasPopulatedMemberEntityCollections || base.HasPopulatedMemberEntityCollections();
		}

        /// <summary>Creates the member entity collections queue and the required bit queue. Base method doesn't fill the queues, deduced entity types have to do this.</summary>
		/// <param name="collectionsQueue">The queue of entity collections</param>
		/// <param name="requiredQueue">The queue of required bits</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required flags are dequeued in the same order as the collections are queued and
			// read back: barcodes first, then histories. Changing the order in one method without
			// the others swaps the collections.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMInventoryBarcodeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberHistoryEntityFactory))) : null);
        }

		/// <summary>Populates the referenced entities for this entity.</summary>
		/// <returns>Dictionary with referenced entities, keyed on the name of the member variable holding the referenced entity.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("PpmAttributeLookupSource", _ppmAttributeLookupSource);
			toReturn.Add("PpmAttributeLookupStatus", _ppmAttributeLookupStatus);
			toReturn.Add("PpmInventoryLocation", _ppmInventoryLocation);
			toReturn.Add("Measurementunit", _measurementunit);
			toReturn.Add("VesInventory", _vesInventory);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("PPMInventoryBarcodes", _pPMInventoryBarcodes);
			toReturn.Add("PPMSpareSerialNumberHistories", _pPMSpareSerialNumberHistories);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the initialized hooks, so injected members are
			// available in OnInitialized.
			PerformDependencyInjection();
			
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every field gets an empty table, so lookups by field name find an entry instead of a
			// missing key.
			_fieldsCustomProperties.Add("CmpIdRentedFrom", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdUisource", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PilIdLocation", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsnCertificateReceieved", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsnCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsnCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsnDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsnDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsnId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsnManufacturer", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsnRented", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsnSerialNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsnUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsnUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsnVolume", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);
		}

		/// <summary>Desets the sync Company.</summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company",
				EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMSpareSerialNumberDetailRelations.CompanyEntityUsingCmpIdRentedFromStatic, true, signalRelatedEntity, "PPMSpareSerialNumberDetails", resetFKFields, new int[] { (int)PPMSpareSerialNumberDetailFieldIndex.CmpIdRentedFrom } );
			_company = null;
		}

		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// The reference check keeps the same instance from being detached and attached again.
			if(_company!=relatedEntity)
			{
				// The old related entity is detached, signalled, and its FK reset before the new
				// one is stored. If this order is reversed, the previous entity keeps a stale
				// back-reference.
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMSpareSerialNumberDetailRelations.CompanyEntityUsingCmpIdRentedFromStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync the foreign key field values with the related entity's primary 
		/// key / unique key value mentioned in the relation when changed.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event arguments</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the sync PpmAttributeLookupSource.</summary>
		private void DesetupSyncPpmAttributeLookupSource(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmAttributeLookupSource, new PropertyChangedEventHandler(OnPpmAttributeLookupSourcePropertyChanged), "PpmAttributeLookupSource",
				EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMSpareSerialNumberDetailRelations.PpmAttributeLookupEntityUsingMlaIdUisourceStatic, true, signalRelatedEntity, "PpmspareSerialNumberDetailsSource", resetFKFields, new int[] { (int)PPMSpareSerialNumberDetailFieldIndex.MlaIdUisource } );
			_ppmAttributeLookupSource = null;
		}

		/// <summary>setups the sync logic for member _ppmAttributeLookupSource</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookupSource(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookupSource!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookupSource(true, true);
				_ppmAttributeLookupSource = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_ppmAttributeLookupSource, new PropertyChangedEventHandler(OnPpmAttributeLookupSourcePropertyChanged), "PpmAttributeLookupSource", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMSpareSerialNumberDetailRelations.PpmAttributeLookupEntityUsingMlaIdUisourceStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync the foreign key field values with the related entity's primary 
		/// key / unique key value mentioned in the relation when changed.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event arguments</param>
		private void OnPpmAttributeLookupSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the sync PpmAttributeLookupStatus.</summary>
		private void DesetupSyncPpmAttributeLookupStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmAttributeLookupStatus, new PropertyChangedEventHandler(OnPpmAttributeLookupStatusPropertyChanged), "PpmAttributeLookupStatus",
				EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMSpareSerialNumberDetailRelations.PpmAttributeLookupEntityUsingMlaIdStatusStatic, true, signalRelatedEntity, "PpmspareSerialNumberDetailsStatus", resetFKFields, new int[] { (int)PPMSpareSerialNumberDetailFieldIndex.MlaIdStatus } );
			_ppmAttributeLookupStatus = null;
		}

		/// <summary>setups the sync logic for member _ppmAttributeLookupStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookupStatus(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookupStatus!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookupStatus(true, true);
				_ppmAttributeLookupStatus = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_ppmAttributeLookupStatus, new PropertyChangedEventHandler(OnPpmAttributeLookupStatusPropertyChanged), "PpmAttributeLookupStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMSpareSerialNumberDetailRelations.PpmAttributeLookupEntityUsingMlaIdStatusStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync the foreign key field values with the related entity's primary 
		/// key / unique key value mentioned in the relation when changed.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event arguments</param>
		private void OnPpmAttributeLookupStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the sync PpmInventoryLocation.</summary>
		private void DesetupSyncPpmInventoryLocation(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmInventoryLocation, new PropertyChangedEventHandler(OnPpmInventoryLocationPropertyChanged), "PpmInventoryLocation",
				EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMSpareSerialNumberDetailRelations.PpmInventoryLocationEntityUsingPilIdLocationStatic, true, signalRelatedEntity, "PPMSpareSerialNumberDetails", resetFKFields, new int[] { (int)PPMSpareSerialNumberDetailFieldIndex.PilIdLocation } );
			_ppmInventoryLocation = null;
		}

		/// <summary>setups the sync logic for member _ppmInventoryLocation</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmInventoryLocation(IEntityCore relatedEntity)
		{
			if(_ppmInventoryLocation!=relatedEntity)
			{
				DesetupSyncPpmInventoryLocation(true, true);
				_ppmInventoryLocation = (PpmInventoryLocationEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_ppmInventoryLocation, new PropertyChangedEventHandler(OnPpmInventoryLocationPropertyChanged), "PpmInventoryLocation", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMSpareSerialNumberDetailRelations.PpmInventoryLocationEntityUsingPilIdLocationStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync the foreign key field values with the related entity's primary 
		/// key / unique key value mentioned in the relation when changed.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event arguments</param>
		private void OnPpmInventoryLocationPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the sync Measurementunit.</summary>
		private void DesetupSyncMeasurementunit(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_measurementunit, new PropertyChangedEventHandler(OnMeasurementunitPropertyChanged), "Measurementunit",
				EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMSpareSerialNumberDetailRelations.MeasurementunitEntityUsingMunIdStatic, true, signalRelatedEntity, "PPMSpareSerialNumberDetails", resetFKFields, new int[] { (int)PPMSpareSerialNumberDetailFieldIndex.MunId } );
			_measurementunit = null;
		}

		/// <summary>setups the sync logic for member _measurementunit</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMeasurementunit(IEntityCore relatedEntity)
		{
			if(_measurementunit!=relatedEntity)
			{
				DesetupSyncMeasurementunit(true, true);
				_measurementunit = (MeasurementunitEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_measurementunit, new PropertyChangedEventHandler(OnMeasurementunitPropertyChanged), "Measurementunit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMSpareSerialNumberDetailRelations.MeasurementunitEntityUsingMunIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync the foreign key field values with the related entity's primary 
		/// key / unique key value mentioned in the relation when changed.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event arguments</param>
		private void OnMeasurementunitPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the sync VesInventory.</summary>
		private void DesetupSyncVesInventory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesInventory, new PropertyChangedEventHandler(OnVesInventoryPropertyChanged), "VesInventory",
				EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMSpareSerialNumberDetailRelations.VesInventoryEntityUsingVivIdStatic, true, signalRelatedEntity, "PPMSpareSerialNumberDetails", resetFKFields, new int[] { (int)PPMSpareSerialNumberDetailFieldIndex.VivId } );
			_vesInventory = null;
		}

		/// <summary>setups the sync logic for member _vesInventory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesInventory(IEntityCore relatedEntity)
		{
			if(_vesInventory!=relatedEntity)
			{
				DesetupSyncVesInventory(true, true);
				_vesInventory = (VesInventoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesInventory, new PropertyChangedEventHandler(OnVesInventoryPropertyChanged), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMSpareSerialNumberDetailRelations.VesInventoryEntityUsingVivIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync the foreign key field values with the related entity's primary 
		/// key / unique key value mentioned in the relation when changed.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event arguments</param>
		private void OnVesInventoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the sync Vessel.</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel",
				EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMSpareSerialNumberDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMSpareSerialNumberDetails", resetFKFields, new int[] { (int)PPMSpareSerialNumberDetailFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMSpareSerialNumberDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync the foreign key field values with the related entity's primary 
		/// key / unique key value mentioned in the relation when changed.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMSpareSerialNumberDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed, a fresh field set is created, so the entity starts out
			// new and empty.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
		

			OnInitialized();
		}



		/// <summary>Gets a new instance of the hand written 'Relations' class that contains methods to create relation objects to related entities.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMSpareSerialNumberDetailRelations Relations
		{
			// Each access builds a new relations object, so nothing is shared between callers.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMSpareSerialNumberDetailRelations(); }
		}

		/// <summary>Gets the Hashtable with custom properties for this EntityType</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}




		/// <summary>Gets a PrefetchPathElement2 object which contains all information and subpaths to related Entities of type 'PPMInventoryBarcode', using a relation of type '1:n'.</summary>
		/// <returns>Prefetch Path Element, used in a EntityQuery or EntityCollection for prefetching PPMInventoryBarcodeEntity objects.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMInventoryBarcodes
		{
			// GetRelationsForField gives exactly one relation for this name, so index 0 is safe.
			// 1290 is this entity's type value, the same one returned by
			// LLBLGenProEntityTypeValue.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMInventoryBarcodeEntityFactory))), (IEntityRelation)GetRelationsForField("PPMInventoryBarcodes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMInventoryBarcodeEntity, 0, null, null, null, null, "PPMInventoryBarcodes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }


		/// <summary>Gets a PrefetchPathElement2 object which contains all information and subpaths to related Entities of type 'PPMSpareSerialNumberHistory', using a relation of type '1:n'.</summary>
		/// <returns>Prefetch Path Element, used in a EntityQuery or EntityCollection for prefetching PPMSpareSerialNumberHistoryEntity objects.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMSpareSerialNumberHistories
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("PPMSpareSerialNumberHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberHistoryEntity, 0, null, null, null, null, "PPMSpareSerialNumberHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }


		/// <summary>Gets a PrefetchPathElement2 object which contains all information and subpaths to related Entities of type 'Company', using a relation of type 'n:1'.</summary>
		/// <returns>Prefetch Path Element, used in a EntityQuery or EntityCollection for prefetching CompanyEntity objects.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary>Gets a PrefetchPathElement2 object which contains all information and subpaths to related Entities of type 'PpmAttributeLookup', using a relation of type 'n:1'.</summary>
		/// <returns>Prefetch Path Element, used in a EntityQuery or EntityCollection for prefetching PpmAttributeLookupEntity objects.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookupSource
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookupSource")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupSource", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary>Gets a PrefetchPathElement2 object which contains all information and subpaths to related Entities of type 'PpmAttributeLookup', using a relation of type 'n:1'.</summary>
		/// <returns>Prefetch Path Element, used in a EntityQuery or EntityCollection for prefetching PpmAttributeLookupEntity objects.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookupStatus
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookupStatus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary>Gets a PrefetchPathElement2 object which contains all information and subpaths to related Entities of type 'PpmInventoryLocation', using a relation of type 'n:1'.</summary>
		/// <returns>Prefetch Path Element, used in a EntityQuery or EntityCollection for prefetching PpmInventoryLocationEntity objects.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmInventoryLocation
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmInventoryLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmInventoryLocationEntityFactory))), (IEntityRelation)GetRelationsForField("PpmInventoryLocation")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmInventoryLocationEntity, 0, null, null, null, null, "PpmInventoryLocation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary>Gets a PrefetchPathElement2 object which contains all information and subpaths to related Entities of type 'Measurementunit', using a relation of type 'n:1'.</summary>
		/// <returns>Prefetch Path Element, used in a EntityQuery or EntityCollection for prefetching MeasurementunitEntity objects.</returns>
		public static IPrefetchPathElement2 PrefetchPathMeasurementunit
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MeasurementunitEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MeasurementunitEntityFactory))), (IEntityRelation)GetRelationsForField("Measurementunit")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MeasurementunitEntity, 0, null, null, null, null, "Measurementunit", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary>Gets a PrefetchPathElement2 object which contains all information and subpaths to related Entities of type 'VesInventory', using a relation of type 'n:1'.</summary>
		/// <returns>Prefetch Path Element, used in a EntityQuery or EntityCollection for prefetching VesInventoryEntity objects.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesInventory
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary>Gets a PrefetchPathElement2 object which contains all information and subpaths to related Entities of type 'Vessel', using a relation of type 'n:1'.</summary>
		/// <returns>Prefetch Path Element, used in a EntityQuery or EntityCollection for prefetching VesselEntity objects.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }



		/// <summary> Gets the custom properties for this entity type</summary>
		/// <returns>A Dictionary with the custom properties specified in the project.</returns>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}



		/// <summary>Gets the custom properties for the passed in field in the system</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties for the passed in field in the system</summary>
		/// <returns>A Dictionary with the custom properties specified in the project.</returns>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType {
			get { return FieldsCustomProperties;}
		}


		/// <summary>The CmpIdRentedFrom property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.String CmpIdRentedFrom
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.CmpIdRentedFrom, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.CmpIdRentedFrom, value); }
		}

		/// <summary>The MlaIdStatus property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.String MlaIdStatus
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.MlaIdStatus, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.MlaIdStatus, value); }
		}

		/// <summary>The MlaIdUisource property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.String MlaIdUisource
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.MlaIdUisource, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.MlaIdUisource, value); }
		}

		/// <summary>The MunId property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.String MunId
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.MunId, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.MunId, value); }
		}

		/// <summary>The PilIdLocation property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.String PilIdLocation
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.PilIdLocation, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.PilIdLocation, value); }
		}

		/// <summary>The Rowguid property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>The SsnCertificateReceieved property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.Boolean SsnCertificateReceieved
		{
			get { return (System.Boolean)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnCertificateReceieved, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnCertificateReceieved, value); }
		}

		/// <summary>The SsnCreatedBy property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.String SsnCreatedBy
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnCreatedBy, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnCreatedBy, value); }
		}

		/// <summary>The SsnCreatedOn property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.DateTime SsnCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnCreatedOn, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnCreatedOn, value); }
		}

		/// <summary>The SsnDeleted property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.Boolean SsnDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnDeleted, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnDeleted, value); }
		}

		/// <summary>The SsnDescription property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.String SsnDescription
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnDescription, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnDescription, value); }
		}

		/// <summary>The SsnId property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.String SsnId
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnId, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnId, value); }
		}

		/// <summary>The SsnManufacturer property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.String SsnManufacturer
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnManufacturer, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnManufacturer, value); }
		}

		/// <summary>The SsnRented property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.Boolean SsnRented
		{
			get { return (System.Boolean)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnRented, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnRented, value); }
		}

		/// <summary>The SsnSerialNumber property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.String SsnSerialNumber
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnSerialNumber, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnSerialNumber, value); }
		}

		/// <summary>The SsnUpdatedBy property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.String SsnUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnUpdatedBy, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnUpdatedBy, value); }
		}

		/// <summary>The SsnUpdatedOn property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.DateTime SsnUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnUpdatedOn, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnUpdatedOn, value); }
		}

		/// <summary>The SsnVolume property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> SsnVolume
		{
			// Unlike the other fields, the volume is read with the second argument set to false,
			// and it can be null. The add and reduce methods treat null as zero.
			get { return (System.Nullable<System.Decimal>)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnVolume, false); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.SsnVolume, value); }
		}

		/// <summary>The VesId property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.VesId, value); }
		}

		/// <summary>The VivId property of the Entity PPMSpareSerialNumberDetail<br/><br/></summary>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberDetailFieldIndex.VivId, true); }
			set	{ SetValue((int)PPMSpareSerialNumberDetailFieldIndex.VivId, value); }
		}
		/// <summary>Gets the collection of related entities of type 'PPMInventoryBarcodeEntity'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMInventoryBarcodeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity> PPMInventoryBarcodes
		{
			// The collection is created on first access, so this getter never returns null, while
			// the backing field can still be null.
			get { return GetOrCreateEntityCollection<PPMInventoryBarcodeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMInventoryBarcodeEntityFactory>("PPMSpareSerialNumberDetail", true, false, ref _pPMInventoryBarcodes); }
		}

		/// <summary>Gets the collection of related entities of type 'PPMSpareSerialNumberHistoryEntity'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity> PPMSpareSerialNumberHistories
		{
			get { return GetOrCreateEntityCollection<PPMSpareSerialNumberHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberHistoryEntityFactory>("PPMSpareSerialNumberDetail", true, false, ref _pPMSpareSerialNumberHistories); }
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the members are wired directly, without going through the
				// navigator that would update the related entity's reverse collection.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// The reverse collection name must match the property on the related type.
					SetSingleRelatedEntityNavigator(value, "PPMSpareSerialNumberDetails", "Company", _company, true);
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAttributeLookupEntity PpmAttributeLookupSource
		{
			get { return _ppmAttributeLookupSource; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookupSource(value);
				}
				else
				{
					// Source and Status both point to PpmAttributeLookupEntity through different
					// FK fields, so each one uses its own reverse collection name to keep the two
					// links apart.
					SetSingleRelatedEntityNavigator(value, "PpmspareSerialNumberDetailsSource", "PpmAttributeLookupSource", _ppmAttributeLookupSource, true);
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAttributeLookupEntity PpmAttributeLookupStatus
		{
			get { return _ppmAttributeLookupStatus; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookupStatus(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmspareSerialNumberDetailsStatus", "PpmAttributeLookupStatus", _ppmAttributeLookupStatus, true);
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'PpmInventoryLocationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmInventoryLocationEntity PpmInventoryLocation
		{
			get { return _ppmInventoryLocation; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmInventoryLocation(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMSpareSerialNumberDetails", "PpmInventoryLocation", _ppmInventoryLocation, true);
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'MeasurementunitEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.MeasurementunitEntity Measurementunit
		{
			get { return _measurementunit; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMeasurementunit(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMSpareSerialNumberDetails", "Measurementunit", _measurementunit, true);
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'VesInventoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInventoryEntity VesInventory
		{
			get { return _vesInventory; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesInventory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMSpareSerialNumberDetails", "VesInventory", _vesInventory, true);
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity Vessel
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
					SetSingleRelatedEntityNavigator(value, "PPMSpareSerialNumberDetails", "Vessel", _vessel, true);
				}
			}
		}






		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this Entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the typed MemberGroup of this Entity</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberDetailEntity; }
		}


		/// <summary> Initializes the class for deserialization, after FixupDeserialization is called.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		}

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the flag actually changes, so repeated validations
				// with the same result raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is invoked with empty arguments, so subscribers have to read
					// IsValidEntity to learn the new state.
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var message = rule.Value();

				// Rules that return null or empty count as passed. This method never clears
				// earlier errors, so a field error stays until something else removes it.
				if (!string.IsNullOrEmpty(message))
				{
					SetEntityFieldError(rule.Key, message, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is taken from every recorded field error, including ones added through
			// SetRelatedEntityFieldError. It is not limited to the rules run above.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var ServiceManager = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
			var UserService = ServiceManager.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var fieldNames = Fields.GetFieldNames();

			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			foreach (string fn in fieldNames)
			{
				// Created-by and created-on are written only on the first save. Updated-by and
				// updated-on are written on every save, including the first.
				if (IsNew)
				{
					if (fn.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the created-by field keeps whatever
						// value it already had.
						if (UserService.GetCurrentUser().UserId != null)
						{
							Fields[fn].CurrentValue = UserService.GetCurrentUser().UserId;
						}
					}
					if (fn.EndsWith("CreatedOn"))
					{
						// This uses local time, not UTC. Created and updated times come from
						// separate DateTime.Now calls, so on one insert they can differ by a few
						// ticks.
						Fields[fn].CurrentValue = DateTime.Now;
					}
				}

				if (fn.EndsWith("UpdatedBy"))
				{
					// When the current user has no id, the updated-by field is left unchanged
					// rather than cleared.
					if (UserService.GetCurrentUser().UserId != null)
					{
						Fields[fn].CurrentValue = UserService.GetCurrentUser().UserId;
					}
				}
				if (fn.EndsWith("UpdatedOn"))
				{
					Fields[fn].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// To ensure the auto audit is not needed
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Call validation and identfier generation before the save operation
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, before auditing, validation and key generation.
			base.OnBeforeEntitySave();

			// Audit fields are filled before validation, so rules that look at created or updated
			// values see the values that are about to be saved.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
				

			// When validation fails the save is aborted by the exception. Key generation below
			// never runs for invalid data, so a rejected new entity keeps a null key.
			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				// Each field error goes on its own line after the fixed message. If the error
				// dictionary is null, only the header is thrown.
				if (DataErrorInfoErrorsPerField != null)
				foreach (var error in DataErrorInfoErrorsPerField)
				{
					errors.Append(Environment.NewLine);
					errors.Append(error.Value);
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// A key is generated only for new entities whose primary key is a single string field
			// that is still null. An empty string counts as set and is kept as it is.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var pkgenserv = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// If the generator does not accept this entity, the key stays null and the
						// save continues with it.
						if (pkgenserv.IsEvraToStandardIdentifier(this))
						{
							string pkval = pkgenserv.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = pkval;
						}
					}					
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without being appended to earlier ones. The property-changed
			// call lets bound views pick up the new error.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		/// <summary>Member name definitions.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Company.</summary>
			public static readonly string Company = "Company";

			/// <summary>Member name PpmAttributeLookupSource.</summary>
			public static readonly string PpmAttributeLookupSource = "PpmAttributeLookupSource";

			/// <summary>Member name PpmAttributeLookupStatus.</summary>
			public static readonly string PpmAttributeLookupStatus = "PpmAttributeLookupStatus";

			/// <summary>Member name PpmInventoryLocation.</summary>
			public static readonly string PpmInventoryLocation = "PpmInventoryLocation";

			/// <summary>Member name Measurementunit.</summary>
			public static readonly string Measurementunit = "Measurementunit";

			/// <summary>Member name VesInventory.</summary>
			public static readonly string VesInventory = "VesInventory";

			/// <summary>Member name Vessel.</summary>
			public static readonly string Vessel = "Vessel";

			/// <summary>Member name PPMInventoryBarcodes</summary>
			public static readonly string PPMInventoryBarcodes = "PPMInventoryBarcodes";
			/// <summary>Member name PPMSpareSerialNumberHistories</summary>
			public static readonly string PPMSpareSerialNumberHistories = "PPMSpareSerialNumberHistories";
		}
	}
}
