using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'POSVesselPrimaryCharterDetail'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public partial class POSVesselPrimaryCharterDetailEntity : CommonEntityBase
    {
        /// <summary>
        /// Three references to the same entity type, one per foreign key: _company uses
        /// CmpIdTcclient, _company1 uses CmpIdTcdocholder and _company2 uses CmpIdTcenergyMajor.
        /// </summary>
        private CompanyEntity _company;
        private CompanyEntity _company1;
        private CompanyEntity _company2;
        private PosAttributeLookupEntity _posAttributeLookup;
        private VesselEntity _vessel;

        private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null/empty to pass. It
		/// starts empty; rules must be added before ValidateThis is of any use.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules=new Dictionary<string, Func<string>>();

		#region Class Constructors

		/// <summary>
		/// Sets up the per-type custom property tables once, before any instance exists; the static
		/// properties below return these shared dictionaries.
		/// </summary>
		static POSVesselPrimaryCharterDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// CTor, initializes an empty instance.
		/// </summary>
		public POSVesselPrimaryCharterDetailEntity():base("POSVesselPrimaryCharterDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// CTor, initializes the entity with the passed in fields collection. This is used for deserialization purposes.
		/// </summary>
		/// <param name="fields">Fields object to initialize this entity with</param>
		public POSVesselPrimaryCharterDetailEntity(IEntityFields2 fields):base("POSVesselPrimaryCharterDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// CTor, initializes an empty instance with the validator specified.
		/// </summary>
		/// <param name="validator">The custom validator object for this POSVesselPrimaryCharterDetailEntity</param>
		public POSVesselPrimaryCharterDetailEntity(IValidator validator):base("POSVesselPrimaryCharterDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// CTor, initializes the instance with the primary key value specified.
		/// </summary>
		/// <param name="vpcId">PK value for POSVesselPrimaryCharterDetail which data should be fetched into this POSVesselPrimaryCharterDetail object</param>
		public POSVesselPrimaryCharterDetailEntity(System.String vpcId):base("POSVesselPrimaryCharterDetailEntity")
		{
			InitClassEmpty(null, null);
			// Setting VpcId only marks which row to fetch; this constructor does not load
			// anything.
			this.VpcId = vpcId;
		}

		/// <summary>
		/// CTor, initializes the instance with the primary key value and the validator specified.
		/// </summary>
		/// <param name="vpcId">PK value for POSVesselPrimaryCharterDetail which data should be fetched into this POSVesselPrimaryCharterDetail object</param>
		/// <param name="validator">The custom validator object for this POSVesselPrimaryCharterDetailEntity</param>
		public POSVesselPrimaryCharterDetailEntity(System.String vpcId, IValidator validator):base("POSVesselPrimaryCharterDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.VpcId = vpcId;
		}
		
		#endregion

		#region Deserialization

		/// <summary>Constructor which is used for de-serialization.</summary> 
		/// <param name="info">Serialization info.</param> 
		/// <param name="context">Serialization context.</param> 
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected POSVesselPrimaryCharterDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule set starts empty again after deserialization; rules are not carried in the
			// serialized data.
			_validationRules=new Dictionary<string, Func<string>>();
			// With Fast optimization, no related entities were written by GetObjectData, so none
			// are read here. Both methods must agree on this condition and on the key names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// Event subscriptions are not restored by deserialization. AfterSave is hooked
					// again on each restored related entity, so this entity still hears when it is
					// saved.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._company1 = (CompanyEntity)info.GetValue("_company1", typeof(CompanyEntity));
				if(_company1!=null)
				{
					_company1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._company2 = (CompanyEntity)info.GetValue("_company2", typeof(CompanyEntity));
				if(_company2!=null)
				{
					_company2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup!=null)
				{
					_posAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only on the non-Fast path, after all five related references are restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary>
		/// Performs the desync setup for the passed in Field Index, related entity field index in this entity and the related entity instance.
		/// </summary>
		/// <param name="fieldIndex">Index of the field to de-synchronize.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) 
		{
			// Assigning a new value to a foreign key field detaches the related entity that no
			// longer matches. FK reset is off here because the field already holds the new value.
			switch((POSVesselPrimaryCharterDetailFieldIndex)fieldIndex)
			{
				case POSVesselPrimaryCharterDetailFieldIndex.CmpIdTcclient:
					DesetupSyncCompany(true, false);
					break;
				case POSVesselPrimaryCharterDetailFieldIndex.CmpIdTcdocholder:
					DesetupSyncCompany1(true, false);
					break;
				case POSVesselPrimaryCharterDetailFieldIndex.CmpIdTcenergyMajor:
					DesetupSyncCompany2(true, false);
					break;
				case POSVesselPrimaryCharterDetailFieldIndex.PlkIdTcterm:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				case POSVesselPrimaryCharterDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names not listed here go to the partial hook OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Company1":
					this.Company1 = (CompanyEntity)entity;
					break;
				case "Company2":
					this.Company2 = (CompanyEntity)entity;
					break;
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations of this entity for the field specified. Used for fieldname-based prefetch paths. returns empty collection for unknown fields</summary>
		/// <param name="fieldName">Fieldname to get the relations for</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for the field specified. Used for fieldname-based prefetch paths. returns empty collection for unknown fields</summary>
		/// <param name="fieldName">Fieldname to get the relations for</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name gives an empty collection, not an exception. The PrefetchPath
			// properties index [0] and rely on their name matching a case here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpIdTcclient);
					break;
				case "Company1":
					toReturn.Add(Relations.CompanyEntityUsingCmpIdTcdocholder);
					break;
				case "Company2":
					toReturn.Add(Relations.CompanyEntityUsingCmpIdTcenergyMajor);
					break;
				case "PosAttributeLookup":
					toReturn.Add(Relations.PosAttributeLookupEntityUsingPlkIdTcterm);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether this entity supports relations of the type 'CoreEntityCollectionOneWayRelated'. This property is a direct access to the property OneToManyRelations for improved performance.</summary>
		protected override bool CheckOneWayRelations( string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// property is on ourselves
					return numberOfOneWayRelations > 0 ? true :  base.CheckOneWayRelations(null);
			}
			// property is on base.
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the passed in related entity to this entity for the field specified. fieldName can't be null or empty. Reverts to base class impl. if there's no match for fieldname.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property set the entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// An unknown field name is ignored without error.
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Company1":
					SetupSyncCompany1(relatedEntity);
					break;
				case "Company2":
					SetupSyncCompany2(relatedEntity);
					break;
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the passed in related entity from this entity for the field name specified.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of field mapped onto the property where the related entity is mapped onto.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlinking a related entity also resets its foreign key field (resetFKFields is
			// true).
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Company1":
					DesetupSyncCompany1(false, true);
					break;
				case "Company2":
					DesetupSyncCompany2(false, true);
					break;
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities which depend on data from this entity, so which have to be saved before this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which are dependent on this entity, so which have to be saved after this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_company1!=null)
			{
				toReturn.Add(_company1);
			}
			if(_company2!=null)
			{
				toReturn.Add(_company2);
			}
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>
		/// This method gets the list of all member entity collections which are marked as a Member collections. Only required for save cascading
		/// </summary>
		/// <returns>List of all the Member entitycollections of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		/// Performs the serialization of the object. It can serialize all currently fetched entities referenced by this object, so related entities, and will include these
		/// in the byte array produced. On deserialization of these bytes, the object will be completely restored, including these related entities. 
		/// The graph is serialized 'as is', so be careful when selecting related entities to include in the serialization - that is, if those entities have related entities of
		/// their own loaded as well, they will be included too, otherwise not. This works transitively, so the entire graph of related entities is included, minus the ones which aren't
		/// included as they weren't loaded. When deserialized, the object graph is restored as it was when serialized.
		/// </summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{			
			// custom serialization: in the optimized graph there's no additional information to serialize.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities. After
				// a round trip it comes back with all five references null.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_company1", (!this.MarkedForDeletion?_company1:null));
				info.AddValue("_company2", (!this.MarkedForDeletion?_company2:null));
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Returns all related entities as per the relations specified in the relationInfo param.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new POSVesselPrimaryCharterDetailRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches, but never for collection fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current FK value. If CmpIdTcclient is null, the
			// predicate compares CmpId with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdTcclient));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches, but never for collection fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCompany1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdTcdocholder));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches, but never for collection fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCompany2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdTcenergyMajor));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches, but never for collection fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdTcterm));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches, but never for collection fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(POSVesselPrimaryCharterDetailEntityFactory));
		}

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
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("Company1", _company1);
			toReturn.Add("Company2", _company2);
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
            // One empty dictionary per mapped field. A field name missing here would be missing
            // from FieldsCustomProperties as well.
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> customPropertiesForField;
			customPropertiesForField = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdTcclient", customPropertiesForField);
			customPropertiesForField = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdTcdocholder", customPropertiesForField);
			customPropertiesForField = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdTcenergyMajor", customPropertiesForField);
			customPropertiesForField = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdTcterm", customPropertiesForField);
			customPropertiesForField = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", customPropertiesForField);
			customPropertiesForField = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", customPropertiesForField);
			customPropertiesForField = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpcCreatedBy", customPropertiesForField);
			customPropertiesForField = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpcCreatedOn", customPropertiesForField);
			customPropertiesForField = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpcDelete", customPropertiesForField);
			customPropertiesForField = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpcId", customPropertiesForField);
			customPropertiesForField = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpcTccommenceDate", customPropertiesForField);
			customPropertiesForField = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpcTcexpiryDate", customPropertiesForField);
			customPropertiesForField = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpcUpdatedBy", customPropertiesForField);
			customPropertiesForField = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpcUpdatedOn", customPropertiesForField);
		}
		#endregion
		
		#region Custom Methods (SYNC)
		/// <summary>Desynchronizes the entity setup for the 1:1 relation Company. Will also reset fields if requested</summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related reference is always cleared after detaching, even when it was already
			// null. "POSVesselPrimaryCharterDetails" is the collection on the company side that
			// this entity is removed from.
			base.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVesselPrimaryCharterDetailRelations.CompanyEntityUsingCmpIdTcclientStatic, true, signalRelatedEntity, "POSVesselPrimaryCharterDetails", resetFKFields, new int[] { (int)POSVesselPrimaryCharterDetailFieldIndex.CmpIdTcclient } );
			_company = null;
		}

		/// <summary>setups the sync logic for member _company</summary>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old entity is
			// detached, with its FK reset, before the new one is attached.
			if(_company!=relatedEntity)
			{
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVesselPrimaryCharterDetailRelations.CompanyEntityUsingCmpIdTcclientStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are required for simple syncte'd fields.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desynchronizes the entity setup for the 1:1 relation Company1. Will also reset fields if requested</summary>
		private void DesetupSyncCompany1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same detach for Company1, which is linked through CmpIdTcdocholder and the company's
			// PosvesselPrimaryCharterDetails1 collection.
			base.PerformDesetupSyncRelatedEntity(_company1, new PropertyChangedEventHandler( OnCompany1PropertyChanged ), "Company1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVesselPrimaryCharterDetailRelations.CompanyEntityUsingCmpIdTcdocholderStatic, true, signalRelatedEntity, "PosvesselPrimaryCharterDetails1", resetFKFields, new int[] { (int)POSVesselPrimaryCharterDetailFieldIndex.CmpIdTcdocholder } );
			_company1 = null;
		}

		/// <summary>setups the sync logic for member _company1</summary>
		private void SetupSyncCompany1(IEntityCore relatedEntity)
		{
			if(_company1!=relatedEntity)
			{
				DesetupSyncCompany1(true, true);
				_company1 = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_company1, new PropertyChangedEventHandler( OnCompany1PropertyChanged ), "Company1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVesselPrimaryCharterDetailRelations.CompanyEntityUsingCmpIdTcdocholderStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are required for simple sync te'd fields.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnCompany1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desynchronizes the entity setup for the 1:1 relation Company2. Will also reset fields if requested</summary>
		private void DesetupSyncCompany2(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same detach for Company2, which is linked through CmpIdTcenergyMajor and the
			// company's PosvesselPrimaryCharterDetails2 collection.
			base.PerformDesetupSyncRelatedEntity(_company2, new PropertyChangedEventHandler( OnCompany2PropertyChanged ), "Company2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVesselPrimaryCharterDetailRelations.CompanyEntityUsingCmpIdTcenergyMajorStatic, true, signalRelatedEntity, "PosvesselPrimaryCharterDetails2", resetFKFields, new int[] { (int)POSVesselPrimaryCharterDetailFieldIndex.CmpIdTcenergyMajor } );
			_company2 = null;
		}

		/// <summary>setups the sync logic for member _company2</summary>
		private void SetupSyncCompany2(IEntityCore relatedEntity)
		{
			if(_company2!=relatedEntity)
			{
				DesetupSyncCompany2(true, true);
				_company2 = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_company2, new PropertyChangedEventHandler( OnCompany2PropertyChanged ), "Company2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVesselPrimaryCharterDetailRelations.CompanyEntityUsingCmpIdTcenergyMajorStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are required for simple sync te'd fields.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnCompany2PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desynchronizes the entity setup for the 1:1 relation PosAttributeLookup. Will also reset fields if requested</summary>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for the term lookup, which is linked through PlkIdTcterm.
			base.PerformDesetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVesselPrimaryCharterDetailRelations.PosAttributeLookupEntityUsingPlkIdTctermStatic, true, signalRelatedEntity, "POSVesselPrimaryCharterDetails", resetFKFields, new int[] { (int)POSVesselPrimaryCharterDetailFieldIndex.PlkIdTcterm } );
			_posAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _posAttributeLookup</summary>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup!=relatedEntity)
			{
				DesetupSyncPosAttributeLookup(true, true);
				_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVesselPrimaryCharterDetailRelations.PosAttributeLookupEntityUsingPlkIdTctermStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are required for simple sync te'd fields.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnPosAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desynchronizes the entity setup for the 1:1 relation Vessel. Will also reset fields if requested</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detach for the vessel, which is linked through VesId.
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVesselPrimaryCharterDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "POSVesselPrimaryCharterDetails", resetFKFields, new int[] { (int)POSVesselPrimaryCharterDetailFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVesselPrimaryCharterDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are required for simple sync te'd fields.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this POSVesselPrimaryCharterDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in from deserialization are used as is; otherwise a fresh, empty field
			// set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialised after Fields and Validator are set, and OnInitialized runs
			// last.
			InitClassMembers();
			OnInitialized();
		}

#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static POSVesselPrimaryCharterDetailRelations Relations
		{
			// A new relations object is built on every access; do not compare instances.
			get	{ return new POSVesselPrimaryCharterDetailRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Only available if the generator code was configured to enable custom properties.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		

		/// <summary>Creates new prefetch path element which will retrieve the related entities of type 'Company' for this entity</summary>
		/// <returns>Returns new IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// Many-to-one path: at most one Company per charter detail, taken through
			// CmpIdTcclient.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory)))),
				(IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVesselPrimaryCharterDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates new prefetch path element which will retrieve the related entities of type 'Company' for this entity</summary>
		/// <returns>Returns new IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany1
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory)))),
				(IEntityRelation)GetRelationsForField("Company1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVesselPrimaryCharterDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates new prefetch path element which will retrieve the related entities of type 'Company' for this entity</summary>
		/// <returns>Returns new IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany2
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory)))),
				(IEntityRelation)GetRelationsForField("Company2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVesselPrimaryCharterDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates new prefetch path element which will retrieve the related entities of type 'PosAttributeLookup' for this entity</summary>
		/// <returns>Returns new IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAttributeLookupEntityFactory)))),
				(IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVesselPrimaryCharterDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates new prefetch path element which will retrieve the related entities of type 'Vessel' for this entity</summary>
		/// <returns>Returns new IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory)))),
				(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVesselPrimaryCharterDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Hashtable is empty when there are no custom properties for the type of this entity instance.<br/><br/>
		/// Only available if the generator code was configured to enable custom properties.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		
		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable instance can be empty, but will never be null.</summary>
		/// <remarks>Only available if the generator code was configured to enable custom properties.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity (instance). The returned Hashtable instance can be empty, but will never be null.</summary>
		/// <remarks>Only available if the generator code was configured to enable custom properties.<br/><br/>
		/// Will return the same collection as the static property FieldsCustomProperties</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Gets / sets the value of the CmpIdTcclient field.</summary>
		/// <remarks>Mapped on table field: "POSVesselPrimaryCharterDetail"."CmpIdTCClient".<br/>Table field type characteristics (type, precision, scale, length): nvarchar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CmpIdTcclient
		{
			get { return (System.String)GetValue((int)POSVesselPrimaryCharterDetailFieldIndex.CmpIdTcclient, true); }
			set	{ SetValue((int)POSVesselPrimaryCharterDetailFieldIndex.CmpIdTcclient, value); }
		}
		/// <summary> Gets / sets the value of the CmpIdTcdocholder field.</summary>
		/// <remarks>Mapped on table field: "POSVesselPrimaryCharterDetail"."CmpIdTCDOCHolder".<br/>Table field type characteristics (type, precision, scale, length): nvarchar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CmpIdTcdocholder
		{
			get { return (System.String)GetValue((int)POSVesselPrimaryCharterDetailFieldIndex.CmpIdTcdocholder, true); }
			set	{ SetValue((int)POSVesselPrimaryCharterDetailFieldIndex.CmpIdTcdocholder, value); }
		}
		/// <summary> Gets / sets the value of the CmpIdTcenergyMajor field.</summary>
		/// <remarks>Mapped on table field: "POSVesselPrimaryCharterDetail"."CmpIdTCEnergyMajor".<br/>Table field type characteristics (type, precision, scale, length): nvarchar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CmpIdTcenergyMajor
		{
			get { return (System.String)GetValue((int)POSVesselPrimaryCharterDetailFieldIndex.CmpIdTcenergyMajor, true); }
			set	{ SetValue((int)POSVesselPrimaryCharterDetailFieldIndex.CmpIdTcenergyMajor, value); }
		}
		/// <summary> Gets / sets the value of the PlkIdTcterm field.</summary>
		/// <remarks>Mapped on table field: "POSVesselPrimaryCharterDetail"."PlkIdTCterm".<br/>Table field type characteristics (type, precision, scale, length): nvarchar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PlkIdTcterm
		{
			get { return (System.String)GetValue((int)POSVesselPrimaryCharterDetailFieldIndex.PlkIdTcterm, true); }
			set	{ SetValue((int)POSVesselPrimaryCharterDetailFieldIndex.PlkIdTcterm, value); }
		}
		/// <summary> Gets / sets the value of the Rowguid field.</summary>
		/// <remarks>Mapped on table field: "POSVesselPrimaryCharterDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): uniqueidentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)POSVesselPrimaryCharterDetailFieldIndex.Rowguid, false); }
			set	{ SetValue((int)POSVesselPrimaryCharterDetailFieldIndex.Rowguid, value); }
		}
		/// <summary> Gets / sets the value of the VesId field.</summary>
		/// <remarks>Mapped on table field: "POSVesselPrimaryCharterDetail"."VesId".<br/>Table field type characteristics (type, precision, scale, length): nvarchar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VesId, value); }
		}
		/// <summary> Gets / sets the value of the VpcCreatedBy field.</summary>
		/// <remarks>Mapped on table field: "POSVesselPrimaryCharterDetail"."VpcCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): nvarchar, 0, 0, 120.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VpcCreatedBy
		{
			get { return (System.String)GetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VpcCreatedBy, true); }
			set	{ SetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VpcCreatedBy, value); }
		}
		/// <summary> Gets / sets the value of the VpcCreatedOn field.</summary>
		/// <remarks>Mapped on table field: "POSVesselPrimaryCharterDetail"."VpcCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): datetime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VpcCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VpcCreatedOn, false); }
			set	{ SetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VpcCreatedOn, value); }
		}
		/// <summary> Gets / sets the value of the VpcDelete field.</summary>
		/// <remarks>Mapped on table field: "POSVesselPrimaryCharterDetail"."VpcDelete".<br/>Table field type characteristics (type, precision, scale, length): bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> VpcDelete
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VpcDelete, false); }
			set	{ SetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VpcDelete, value); }
		}
		/// <summary> Gets / sets the value of the VpcId field.</summary>
		/// <remarks>Mapped on table field: "POSVesselPrimaryCharterDetail"."VpcId".<br/>Table field type characteristics (type, precision, scale, length): nvarchar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VpcId
		{
			get { return (System.String)GetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VpcId, true); }
			set	{ SetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VpcId, value); }
		}
		/// <summary> Gets / sets the value of the VpcTccommenceDate field.</summary>
		/// <remarks>Mapped on table field: "POSVesselPrimaryCharterDetail"."VpcTCCommenceDate".<br/>Table field type characteristics (type, precision, scale, length): datetime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VpcTccommenceDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VpcTccommenceDate, false); }
			set	{ SetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VpcTccommenceDate, value); }
		}
		/// <summary> Gets / sets the value of the VpcTcexpiryDate field.</summary>
		/// <remarks>Mapped on table field: "POSVesselPrimaryCharterDetail"."VpcTCExpiryDate".<br/>Table field type characteristics (type, precision, scale, length): datetime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VpcTcexpiryDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VpcTcexpiryDate, false); }
			set	{ SetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VpcTcexpiryDate, value); }
		}
		/// <summary> Gets / sets the value of the VpcUpdatedBy field.</summary>
		/// <remarks>Mapped on table field: "POSVesselPrimaryCharterDetail"."VpcUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): nvarchar, 0, 0, 120.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VpcUpdatedBy
		{
			get { return (System.String)GetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VpcUpdatedBy, true); }
			set	{ SetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VpcUpdatedBy, value); }
		}
		/// <summary> Gets / sets the value of the VpcUpdatedOn field.</summary>
		/// <remarks>Mapped on table field: "POSVesselPrimaryCharterDetail"."VpcUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): datetime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VpcUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VpcUpdatedOn, false); }
			set	{ SetValue((int)POSVesselPrimaryCharterDetailFieldIndex.VpcUpdatedOn, value); }
		}

		/// <summary> Gets the related entity of type 'CompanyEntity' which relates to this entity.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
            set
            {
				// During deserialization, the link is made directly, without notifying the other
				// side; the graph is still being rebuilt. Otherwise, the navigator also updates
				// the company's POSVesselPrimaryCharterDetails collection and the FK field.
				if(IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSVesselPrimaryCharterDetails", "Company", _company, true); 
				}
			}
		}

		/// <summary> Gets the related entity of type 'CompanyEntity' which relates to this entity.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company1
		{
			get { return _company1; }
            set
            {
				// Company1 is the company held in CmpIdTcdocholder. Its reverse collection is
				// PosvesselPrimaryCharterDetails1.
				if(IsDeserializing)
				{
					SetupSyncCompany1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosvesselPrimaryCharterDetails1", "Company1", _company1, true); 
				}
			}
		}

		/// <summary> Gets the related entity of type 'CompanyEntity' which relates to this entity.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company2
		{
			get { return _company2; }
            set
            {
				// Company2 is the company held in CmpIdTcenergyMajor. Its reverse collection is
				// PosvesselPrimaryCharterDetails2.
				if(IsDeserializing)
				{
					SetupSyncCompany2(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosvesselPrimaryCharterDetails2", "Company2", _company2, true); 
				}
			}
		}

		/// <summary> Gets the related entity of type 'PosAttributeLookupEntity' which relates to this entity.</summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
            set
            {
				if(IsDeserializing)
				{
					SetupSyncPosAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSVesselPrimaryCharterDetails", "PosAttributeLookup", _posAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets the related entity of type 'VesselEntity' which relates to this entity.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
            set
            {
				if(IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSVesselPrimaryCharterDetails", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets a value indicating the type of hierarchy in which this entity instance is used. Is a value of the enum InheritanceHierarchyType</summary>
		/// <returns>Value indicating the way this entity type is used in an inheritance hierarchy.</returns>
		/// <remarks>This method always returns InheritanceHierarchyType.None for entities which are not used in a hierarchy. For entities in a hierarchy, it returns 
		/// InheritanceHierarchyType.TargetPerEntityHierarchy for all entities except the root entity of the hierarchy. For the root entity of a hierarchy it returns
		/// InheritanceHierarchyType.TopHierarchyRoot</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Returns true if this entity is a sub-type entity in an inheritance hierarchy.</summary>
		/// <returns>True if this entity instance is a subtype entity in an inheritance hierarchy. Otherwise false.</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVesselPrimaryCharterDetailEntity; }
		}

#endregion


		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntityMethods
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        public event System.EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>
		/// Setting the same value again raises no event. ValidationChanged fires only when validity
		/// actually flips.
		/// </summary>
		public bool IsValidEntity
		{
			get {
				return _isValid;
			}
			set {
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}

			}
		}

		/// <summary>
		/// Rules only add errors; nothing here clears an earlier error. A rule that returns null or
		/// an empty string counts as a pass. With no rules, the result depends only on errors
		/// already recorded, including those set through SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are keyed by the rule's key, which is expected to be a field name.
					// OnPropertyChanged on that name lets bound UI show the error next to the
					// field.
					this.SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}
			
			// Validity comes from all recorded field errors, not just those found in this pass. A
			// stale error from an earlier call keeps the entity invalid.
			IsValidEntity =  DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are picked by name suffix, not by index. Any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped. On an insert, both the Created* and
		/// Updated* fields get values; on an update, only the Updated* fields do.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator each time audit
			// fields are set. A locator with no IContextUserService registered makes the save fail
			// here.
			var sv = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
                        // When the current user has a null UserId, the field keeps whatever value
                        // it already had. Nothing is cleared.
                        if (sv.GetCurrentUser().UserId != null)
                        {
                            // GetCurrentUser is called twice, once to test and once to read. Both
                            // calls must return the same user for the stamped value to match the
                            // test.
                            Fields[fieldName].CurrentValue = sv.GetCurrentUser().UserId;
                        }
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn are
						// read in separate calls, so on an insert the two can differ by a few
						// ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}

				}
				// This check sits outside the IsNew branch, so UpdatedBy is also filled on the
				// first insert.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (sv.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = sv.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

        /// <summary>
        /// Defaults to false, so audit stamping happens unless a caller opts out before saving.
        /// </summary>
        public bool ByPassAutoAuditing { get;  set;}

		/// <summary>
		/// This runs before every save. The steps go in a fixed order: audit fields, then
		/// validation, then primary key generation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the caller's own audit values are kept as they are.
			// Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			#region validation

			// Validation runs after the audit stamping above, so rules see the final
			// CreatedBy/UpdatedBy values. If validation fails, the exception is thrown before a
			// primary key is generated, so a rejected new entity keeps a null VpcId.
			if (!ValidateThis())
			{
				// __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySaveCheckErrors
				var errors = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null when no error was ever recorded. Each
				// error is put on its own line after the fixed message text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var validationResult in DataErrorInfoErrorsPerField)
					{
						errors.Append(System.Environment.NewLine);
						errors.Append(validationResult.Value);
					}
				}
				// __LLBLGENPRO_USER_CODE_REGION_END

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors.ToString(), this);
			}
			#endregion
            
            #region Generated primary key generation code
            // A key is generated only for a new entity whose single primary key field is a string
            // and is still null. An existing entity, a composite key, a non-string key or a key
            // the caller already set is left as it is.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var idService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The key service decides per entity whether the standard identifier
                            // applies. When it declines, VpcId stays null and the save goes ahead
                            // without a key from here.
                            if (idService.IsEvraToStandardIdentifier(this))
                            {
                                var newId = idService.GeneratePrimaryKey(this);           
                                // The generated key is written into the field before the insert,
                                // so the saved row and this instance carry the same VpcId.
                                PrimaryKeyFields[0].CurrentValue = newId;
                            }
                        }
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Used by Misc Services to access entity's related entity specific errors
        /// </summary>
        /// <param name="fieldname">The related entity field within the entity</param>
        /// <param name="result">Error message</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Records the error without adding to existing errors (append is false), then signals
            // the change so bindings refresh. This error also makes the next ValidateThis report
            // invalid.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// __LLBLGENPRO_USER_CODE_REGION_START EntityMemberNames
        /// Provides string names for each member on this entity. Names are as defined in the domain model. This is useful to avoid hard coded strings 
        /// in your model which may be refactored in the domain model, but not in your code. For example, referring to an aggregate as "Orders" rather 
        /// than "Order". It can also be used as a handy shortcut.
        /// WCF uses these values when returning shaped results to indicate the type has missing members.
        /// 
        /// __LLBLGENPRO_USER_CODE_REGION_END
        /// </summary>
        public static class MemberNames
        {
            /// <summary>
            /// Match the related property names, and the strings used in GetRelatedData and
            /// SetRelatedEntityProperty; renaming one side without the other breaks the lookup by
            /// name.
            /// </summary>
            public static readonly string Company = @"Company";
            public static readonly string Company1 = @"Company1";
            public static readonly string Company2 = @"Company2";
            public static readonly string PosAttributeLookup = @"PosAttributeLookup";
            public static readonly string Vessel = @"Vessel";
        }
    }
}
