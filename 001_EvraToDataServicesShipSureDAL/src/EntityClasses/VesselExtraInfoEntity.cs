using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared.Enumerations;

using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselExtraInfo'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VesselExtraInfoEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private CompanyEntity _companyFDDClub;
		private CompanyEntity _companyHullMachineryLead;
		private CompanyEntity _companyInsuranceBroker;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private VesselAttributeLookupEntity _vesselAttributeLookup_;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

	    #region IsValid & Validate
		public string GetErrorForField(String keyName)
		{
			// With no error dictionary yet, or no entry for the key, the result is null rather
			// than an empty string.
			if (DataErrorInfoErrorsPerField == null)
				return null;
		    if (DataErrorInfoErrorsPerField.ContainsKey(keyName))
		        return DataErrorInfoErrorsPerField[keyName];
		    return null;
		}
		#endregion

		#region Class Property Declarations
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is crated.</summary>
		static VesselExtraInfoEntity()
		{
			// The static setup runs once per process before the first instance, so
			// CustomProperties and FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VesselExtraInfoEntity():base("VesselExtraInfoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselExtraInfoEntity(IEntityFields2 fields):base("VesselExtraInfoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselExtraInfoEntity</param>
		public VesselExtraInfoEntity(IValidator validator):base("VesselExtraInfoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vesId">PK value for VesselExtraInfo which data should be fetched into this VesselExtraInfo object</param>
		public VesselExtraInfoEntity(System.String vesId):base("VesselExtraInfoEntity")
		{
			InitClassEmpty(null, null);
			// VesId is set only after initialization, because SetValue needs the fields created in
			// InitClassEmpty. This does not fetch the row.
			this.VesId = vesId;
		}

		/// <summary> CTor</summary>
		/// <param name="vesId">PK value for VesselExtraInfo which data should be fetched into this VesselExtraInfo object</param>
		/// <param name="validator">The custom validator object for this VesselExtraInfoEntity</param>
		public VesselExtraInfoEntity(System.String vesId, IValidator validator):base("VesselExtraInfoEntity")
		{
			InitClassEmpty(validator, null);
			// The same ordering applies as in the single-argument key constructor, with a custom
			// validator.
			this.VesId = vesId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselExtraInfoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related entities are not written by GetObjectData, so
			// nothing is read back here either. Both sides must use the same optimization setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				_companyFDDClub = (CompanyEntity)info.GetValue("_companyFDDClub", typeof(CompanyEntity));
				if(_companyFDDClub!=null)
				{
					// Event subscriptions are not serialized, so the AfterSave handler is attached
					// again for each related entity that came back.
					_companyFDDClub.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_companyHullMachineryLead = (CompanyEntity)info.GetValue("_companyHullMachineryLead", typeof(CompanyEntity));
				if(_companyHullMachineryLead!=null)
				{
					_companyHullMachineryLead.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_companyInsuranceBroker = (CompanyEntity)info.GetValue("_companyInsuranceBroker", typeof(CompanyEntity));
				if(_companyInsuranceBroker!=null)
				{
					_companyInsuranceBroker.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup_ = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup_", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup_!=null)
				{
					_vesselAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after every related reference is restored, so it sees the
				// complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to any FK field drops the matching related entity without resetting the
			// field just set. That keeps the object reference from disagreeing with the new key
			// value.
			switch((VesselExtraInfoFieldIndex)fieldIndex)
			{
				case VesselExtraInfoFieldIndex.MlaIdReportType:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case VesselExtraInfoFieldIndex.VesId:
					// A changed VesId drops the attached Vessel, since the loaded vessel no longer
					// matches the key.
					DesetupSyncVessel(true, false);
					break;
				case VesselExtraInfoFieldIndex.VesInsBroker:
					DesetupSyncCompanyInsuranceBroker(true, false);
					break;
				case VesselExtraInfoFieldIndex.VesInsFddclub:
					DesetupSyncCompanyFDDClub(true, false);
					break;
				case VesselExtraInfoFieldIndex.VesInsHmlead:
					DesetupSyncCompanyHullMachineryLead(true, false);
					break;
				case VesselExtraInfoFieldIndex.VlkIdHoldVentilation:
					// VlkIdHoldVentilation maps to VesselAttributeLookup. VlkIdIceclassType,
					// below, maps to VesselAttributeLookup_. The two navigators share a type and
					// differ only by the underscore.
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				case VesselExtraInfoFieldIndex.VlkIdIceclassType:
					DesetupSyncVesselAttributeLookup_(true, false);
					break;
				// Fields that are not foreign keys here fall through to the base handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// These names must match the prefetch path names below, or fetched entities fall
			// through to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "CompanyFDDClub":
					this.CompanyFDDClub = (CompanyEntity)entity;
					break;
				case "CompanyHullMachineryLead":
					this.CompanyHullMachineryLead = (CompanyEntity)entity;
					break;
				case "CompanyInsuranceBroker":
					this.CompanyInsuranceBroker = (CompanyEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselAttributeLookup_":
					this.VesselAttributeLookup_ = (VesselAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call. An unknown name returns it empty rather
			// than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CompanyFDDClub":
					toReturn.Add(Relations.CompanyEntityUsingVesInsFddclub);
					break;
				case "CompanyHullMachineryLead":
					toReturn.Add(Relations.CompanyEntityUsingVesInsHmlead);
					break;
				case "CompanyInsuranceBroker":
					toReturn.Add(Relations.CompanyEntityUsingVesInsBroker);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdReportType);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdHoldVentilation);
					break;
				case "VesselAttributeLookup_":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdIceclassType);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;				
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so with a null name the answer comes from
			// the base alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CompanyFDDClub":
					SetupSyncCompanyFDDClub(relatedEntity);
					break;
				case "CompanyHullMachineryLead":
					SetupSyncCompanyHullMachineryLead(relatedEntity);
					break;
				case "CompanyInsuranceBroker":
					SetupSyncCompanyInsuranceBroker(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "VesselAttributeLookup_":
					SetupSyncVesselAttributeLookup_(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The signal flag passed in is not used. Each case detaches without calling back the
			// other side, since that side started the unset, and resets the FK field.
			switch(fieldName)
			{
				case "CompanyFDDClub":
					DesetupSyncCompanyFDDClub(false, true);
					break;
				case "CompanyHullMachineryLead":
					DesetupSyncCompanyHullMachineryLead(false, true);
					break;
				case "CompanyInsuranceBroker":
					DesetupSyncCompanyInsuranceBroker(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "VesselAttributeLookup_":
					DesetupSyncVesselAttributeLookup_(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity references this one through a foreign key held here, so nothing needs
			// saving after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the entities this row references. A recursive save persists them before
			// this one so their keys exist for the FK fields. Null links are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_companyFDDClub!=null)
			{
				toReturn.Add(_companyFDDClub);
			}
			if(_companyHullMachineryLead!=null)
			{
				toReturn.Add(_companyHullMachineryLead);
			}
			if(_companyInsuranceBroker!=null)
			{
				toReturn.Add(_companyInsuranceBroker);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			if(_vesselAttributeLookup_!=null)
			{
				toReturn.Add(_vesselAttributeLookup_);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity holds no one-to-many collections, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An entity marked for deletion is written without its related entities, which
				// keeps the rest of the graph out of the stream.
				info.AddValue("_companyFDDClub", (!this.MarkedForDeletion?_companyFDDClub:null));
				info.AddValue("_companyHullMachineryLead", (!this.MarkedForDeletion?_companyHullMachineryLead:null));
				info.AddValue("_companyInsuranceBroker", (!this.MarkedForDeletion?_companyInsuranceBroker:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				info.AddValue("_vesselAttributeLookup_", (!this.MarkedForDeletion?_vesselAttributeLookup_:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// Base data is written after the related members, whatever the optimization setting.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselExtraInfoRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyFDDClub()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate compares the company key with the current FK value. If VesInsFddclub
			// is null, the bucket compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.VesInsFddclub));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyHullMachineryLead()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.VesInsHmlead));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyInsuranceBroker()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.VesInsBroker));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdReportType));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdHoldVentilation));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdIceclassType));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The vessel is fetched by this entity's own VesId, since the primary key doubles as
			// the vessel link.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache keyed by type, not a new instance per entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselExtraInfoEntityFactory));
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
			// Every navigator is listed even when null. The keys must match the names used in
			// SetRelatedEntityProperty and GetRelationsForField.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CompanyFDDClub", _companyFDDClub);
			toReturn.Add("CompanyHullMachineryLead", _companyHullMachineryLead);
			toReturn.Add("CompanyInsuranceBroker", _companyInsuranceBroker);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("VesselAttributeLookup_", _vesselAttributeLookup_);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary. A field added to the entity without a
			// matching entry here has no custom-property entry. A duplicate name would throw from
			// Add.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoIdCompany", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcoIdOwner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LmrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdReportType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesApplicableForCii", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesAvComplement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesBoilerPerDayConsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesComponentDualModeApplicable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesConsDo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesConsFo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesConsGo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesConsiderForCiiPwa", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesContAllTier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesConversionDet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesCoverDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesDeckArea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesDeckCapacity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesDeckStrength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesDefaultReeferMepc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesDimensions", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesDistanceFromMidshift", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesFcChemicalTanker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesFiVseSelfUnloader", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesGeneratorPerDayConsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesHatchCoverType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesHeightOfDeck", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesIceclass", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesIceclassValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesInertGasPerDayConsumption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesInsBroker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesInsBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesInsFddclub", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesInsHmAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesInsHmDeduct", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesInsHmlead", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesInsIncrValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesInsLhAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesInsLhDaily", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesInsLhDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesInsLhDeduct", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesInsTlv", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesInsValid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesInsWarRisk", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesIsProjectCargoRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesIwsDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesKeelHatchcover", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesKeelMasthead", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesLatestVersionInstalledDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesMaintPolicy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNoOfAftManifolds", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNoOfAssignedVessels", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNoOfCabins", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNoOfDeck", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNoOfForeManifolds", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNoOfManifolds", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNoOfPassengers", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNumOfBoilerGenerator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNumOfDieselGenerator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNumOfFreshWaterGenerator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNumOfIgs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNumOfIncinerationGenerator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNumOfMainEngine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNumOfShaftGenerator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNumOfTurboGenerator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOffCrewNat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesPicture", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesProfileAttachmentSizeLimitInKb", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesRatCrewNat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesRchemicalTanker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesReferenceCii", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesRegionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesReplicationProfileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesSfocvalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesShipsureVesrion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesSpeedBall", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesSpeedLoad", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesSpPartPolicy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesStstankerValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesTakeOver", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesTradeArea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdHoldVentilation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdIceclassType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdReferenceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdSfoctype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdTradePattern", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _companyFDDClub</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompanyFDDClub(bool signalRelatedEntity, bool resetFKFields)
		{
			// Any existing company is unhooked from change notifications, and only the
			// VesInsFddclub field is reset when resetFKFields is true. The field is then nulled
			// whatever the flags say.
			this.PerformDesetupSyncRelatedEntity( _companyFDDClub, new PropertyChangedEventHandler( OnCompanyFDDClubPropertyChanged ), "CompanyFDDClub", StaticVesselExtraInfoRelations.CompanyEntityUsingVesInsFddclubStatic, true, signalRelatedEntity, "VesselFDDClub", resetFKFields, new int[] { (int)VesselExtraInfoFieldIndex.VesInsFddclub } );
			_companyFDDClub = null;
		}

		/// <summary> setups the sync logic for member _companyFDDClub</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyFDDClub(IEntityCore relatedEntity)
		{
			// Setting the same company again is ignored. A different one first detaches the old
			// company, signalling it and resetting VesInsFddclub, and then attaches the new one.
			if(_companyFDDClub!=relatedEntity)
			{
				DesetupSyncCompanyFDDClub(true, true);
				_companyFDDClub = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _companyFDDClub, new PropertyChangedEventHandler( OnCompanyFDDClubPropertyChanged ), "CompanyFDDClub", StaticVesselExtraInfoRelations.CompanyEntityUsingVesInsFddclubStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompanyFDDClubPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No related property is watched, so changes in the company are ignored here. The
			// handler exists so that setup and desetup have a delegate to attach and detach.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _companyHullMachineryLead</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompanyHullMachineryLead(bool signalRelatedEntity, bool resetFKFields)
		{
			// This follows the same pattern as the FDD club, tied to VesInsHmlead and the reverse
			// navigator named VesselHullMachineryLead.
			this.PerformDesetupSyncRelatedEntity( _companyHullMachineryLead, new PropertyChangedEventHandler( OnCompanyHullMachineryLeadPropertyChanged ), "CompanyHullMachineryLead", StaticVesselExtraInfoRelations.CompanyEntityUsingVesInsHmleadStatic, true, signalRelatedEntity, "VesselHullMachineryLead", resetFKFields, new int[] { (int)VesselExtraInfoFieldIndex.VesInsHmlead } );
			_companyHullMachineryLead = null;
		}

		/// <summary> setups the sync logic for member _companyHullMachineryLead</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyHullMachineryLead(IEntityCore relatedEntity)
		{
			if(_companyHullMachineryLead!=relatedEntity)
			{
				DesetupSyncCompanyHullMachineryLead(true, true);
				_companyHullMachineryLead = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _companyHullMachineryLead, new PropertyChangedEventHandler( OnCompanyHullMachineryLeadPropertyChanged ), "CompanyHullMachineryLead", StaticVesselExtraInfoRelations.CompanyEntityUsingVesInsHmleadStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompanyHullMachineryLeadPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _companyInsuranceBroker</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompanyInsuranceBroker(bool signalRelatedEntity, bool resetFKFields)
		{
			// This follows the same pattern, tied to VesInsBroker and the reverse navigator named
			// VesselInsuranceBroker.
			this.PerformDesetupSyncRelatedEntity( _companyInsuranceBroker, new PropertyChangedEventHandler( OnCompanyInsuranceBrokerPropertyChanged ), "CompanyInsuranceBroker", StaticVesselExtraInfoRelations.CompanyEntityUsingVesInsBrokerStatic, true, signalRelatedEntity, "VesselInsuranceBroker", resetFKFields, new int[] { (int)VesselExtraInfoFieldIndex.VesInsBroker } );
			_companyInsuranceBroker = null;
		}

		/// <summary> setups the sync logic for member _companyInsuranceBroker</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyInsuranceBroker(IEntityCore relatedEntity)
		{
			if(_companyInsuranceBroker!=relatedEntity)
			{
				DesetupSyncCompanyInsuranceBroker(true, true);
				_companyInsuranceBroker = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _companyInsuranceBroker, new PropertyChangedEventHandler( OnCompanyInsuranceBrokerPropertyChanged ), "CompanyInsuranceBroker", StaticVesselExtraInfoRelations.CompanyEntityUsingVesInsBrokerStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompanyInsuranceBrokerPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// This follows the same pattern, tied to MlaIdReportType. The reverse side is the
			// VesselExtraInfos collection on the lookup.
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticVesselExtraInfoRelations.PpmAttributeLookupEntityUsingMlaIdReportTypeStatic, true, signalRelatedEntity, "VesselExtraInfos", resetFKFields, new int[] { (int)VesselExtraInfoFieldIndex.MlaIdReportType } );
			_ppmAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticVesselExtraInfoRelations.PpmAttributeLookupEntityUsingMlaIdReportTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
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
			// This is tied to VlkIdHoldVentilation with the reverse name VesselExtraInfos.
			this.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", StaticVesselExtraInfoRelations.VesselAttributeLookupEntityUsingVlkIdHoldVentilationStatic, true, signalRelatedEntity, "VesselExtraInfos", resetFKFields, new int[] { (int)VesselExtraInfoFieldIndex.VlkIdHoldVentilation } );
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
				this.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", StaticVesselExtraInfoRelations.VesselAttributeLookupEntityUsingVlkIdHoldVentilationStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselAttributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// This is tied to VlkIdIceclassType with the reverse name VesselExtraInfos_. Mixing it
			// up with the ventilation lookup would unhook the wrong field.
			this.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup_, new PropertyChangedEventHandler( OnVesselAttributeLookup_PropertyChanged ), "VesselAttributeLookup_", StaticVesselExtraInfoRelations.VesselAttributeLookupEntityUsingVlkIdIceclassTypeStatic, true, signalRelatedEntity, "VesselExtraInfos_", resetFKFields, new int[] { (int)VesselExtraInfoFieldIndex.VlkIdIceclassType } );
			_vesselAttributeLookup_ = null;
		}

		/// <summary> setups the sync logic for member _vesselAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup_!=relatedEntity)
			{
				DesetupSyncVesselAttributeLookup_(true, true);
				_vesselAttributeLookup_ = (VesselAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselAttributeLookup_, new PropertyChangedEventHandler( OnVesselAttributeLookup_PropertyChanged ), "VesselAttributeLookup_", StaticVesselExtraInfoRelations.VesselAttributeLookupEntityUsingVlkIdIceclassTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselAttributeLookup_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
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
			// The FK-reset argument is passed as false whatever resetFKFields says. VesId is both
			// the link to the vessel and this entity's primary key, so dropping the vessel never
			// clears the key.
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticVesselExtraInfoRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselExtraInfo", false, new int[] { (int)VesselExtraInfoFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Reassigning the instance already held is a no-op, which avoids a detach and
			// re-attach cycle and the events it would raise.
			if(_vessel!=relatedEntity)
			{
				// The old vessel is detached and notified before the new one is stored, so a
				// vessel never keeps a stale reference to this entity.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticVesselExtraInfoRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselExtraInfoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given. Otherwise a fresh set is created, so the entity
			// is never without fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after fields and validator are set, then OnInitialized
			// builds the validation rules.
			InitClassMembers();
			OnInitialized();
		}
        
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public new static VesselExtraInfoRelations Relations { get { return new VesselExtraInfoRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity and its subtypes, as well as the target node of those relations, recursively</summary>
		/// <remarks>This method is used by the LLBLGen Pro runtime to prefetch any related entities / collections of entities. This method is equivalent to the static entity collection method with the same name.</remarks>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathCompanyFDDClub
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for this
				// name. A renamed case there would make this throw.
				var pathToReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyFDDClub")[0], (int)ShipSure.DAL.EntityType.VesselExtraInfoEntity, (int)ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyFDDClub", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				
				return pathToReturn;
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity and its subtypes, as well as the target node of those relations, recursively</summary>
		/// <remarks>This method is used by the LLBLGen Pro runtime to prefetch any related entities / collections of entities. This method is equivalent to the static entity collection method with the same name.</remarks>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathCompanyHullMachineryLead
		{
			get
			{
				var pathToReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyHullMachineryLead")[0], (int)ShipSure.DAL.EntityType.VesselExtraInfoEntity, (int)ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyHullMachineryLead", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				
				return pathToReturn;
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity and its subtypes, as well as the target node of those relations, recursively</summary>
		/// <remarks>This method is used by the LLBLGen Pro runtime to prefetch any related entities / collections of entities. This method is equivalent to the static entity collection method with the same name.</remarks>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathCompanyInsuranceBroker
		{
			get
			{
				var pathToReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyInsuranceBroker")[0], (int)ShipSure.DAL.EntityType.VesselExtraInfoEntity, (int)ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyInsuranceBroker", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				
				return pathToReturn;
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity and its subtypes, as well as the target node of those relations, recursively</summary>
		/// <remarks>This method is used by the LLBLGen Pro runtime to prefetch any related entities / collections of entities. This method is equivalent to the static entity collection method with the same name.</remarks>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get
			{
				var pathToReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)ShipSure.DAL.EntityType.VesselExtraInfoEntity, (int)ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				
				return pathToReturn;
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity and its subtypes, as well as the target node of those relations, recursively</summary>
		/// <remarks>This method is used by the LLBLGen Pro runtime to prefetch any related entities / collections of entities. This method is equivalent to the static entity collection method with the same name.</remarks>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get
			{
				var pathToReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)ShipSure.DAL.EntityType.VesselExtraInfoEntity, (int)ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				
				return pathToReturn;
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity and its subtypes, as well as the target node of those relations, recursively</summary>
		/// <remarks>This method is used by the LLBLGen Pro runtime to prefetch any related entities / collections of entities. This method is equivalent to the static entity collection method with the same name.</remarks>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup_
		{
			get
			{
				var pathToReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup_")[0], (int)ShipSure.DAL.EntityType.VesselExtraInfoEntity, (int)ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				
				return pathToReturn;
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity and its subtypes, as well as the target node of those relations, recursively</summary>
		/// <remarks>This method is used by the LLBLGen Pro runtime to prefetch any related entities / collections of entities. This method is equivalent to the static entity collection method with the same name.</remarks>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				// This is the only path declared OneToOne. The company and lookup paths are
				// ManyToOne because several rows may share one target.
				var pathToReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)ShipSure.DAL.EntityType.VesselExtraInfoEntity, (int)ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
				
				return pathToReturn;
			}
		}

		/// <summary>Gets a dictionary of the custom properties for all fields of a particular type for this entity type. Format: Dictionary(FieldName, Dictionary(PropertyName, PropertyValue))</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets a dictionary of the custom properties for all fields of a particular type for this entity type instance. 
		/// Format: Dictionary(FieldName, Dictionary(PropertyName, PropertyValue))</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The CcoIdCompany property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."CcoIdCompany".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 70.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CcoIdCompany
		{
			// The column allows 70 characters. A longer string does not fit it.
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.CcoIdCompany, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.CcoIdCompany, value); }
		}

		/// <summary>The CcoIdOwner property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."CcoIdOwner".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 70.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CcoIdOwner
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.CcoIdOwner, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.CcoIdOwner, value); }
		}

		/// <summary>The LmrId property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."LmrId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 11.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String LmrId
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.LmrId, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.LmrId, value); }
		}

		/// <summary>The MlaIdReportType property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."MlaIdReportType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MlaIdReportType
		{
			// The value links to the PpmAttributeLookup key. Changing it drops any attached lookup
			// entity.
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.MlaIdReportType, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.MlaIdReportType, value); }
		}

		/// <summary>The Rowguid property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			// The column is non-nullable, but the property type allows null until a value is
			// assigned.
			get { return (System.Nullable<System.Guid>)GetValue((int)VesselExtraInfoFieldIndex.Rowguid, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesApplicableForCii property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesApplicableForCII".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> VesApplicableForCii
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselExtraInfoFieldIndex.VesApplicableForCii, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesApplicableForCii, value); }
		}

		/// <summary>The VesAvComplement property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesAvComplement".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesAvComplement
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesAvComplement, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesAvComplement, value); }
		}

		/// <summary>The VesBoilerPerDayConsumption property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesBoilerPerDayConsumption".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesBoilerPerDayConsumption
		{
			// Decimal(5,2) tops out at 999.99. The other 5,2 fields share this limit.
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesBoilerPerDayConsumption, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesBoilerPerDayConsumption, value); }
		}

		/// <summary>The VesComponentDualModeApplicable property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesComponentDualModeApplicable".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> VesComponentDualModeApplicable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselExtraInfoFieldIndex.VesComponentDualModeApplicable, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesComponentDualModeApplicable, value); }
		}

		/// <summary>The VesConsDo property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesConsDO".<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Single> VesConsDo
		{
			// Real maps to a single-precision float, so exact decimal fractions such as 0.1 are
			// stored approximately.
			get { return (System.Nullable<System.Single>)GetValue((int)VesselExtraInfoFieldIndex.VesConsDo, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesConsDo, value); }
		}

		/// <summary>The VesConsFo property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesConsFO".<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Single> VesConsFo
		{
			get { return (System.Nullable<System.Single>)GetValue((int)VesselExtraInfoFieldIndex.VesConsFo, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesConsFo, value); }
		}

		/// <summary>The VesConsGo property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesConsGO".<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Single> VesConsGo
		{
			get { return (System.Nullable<System.Single>)GetValue((int)VesselExtraInfoFieldIndex.VesConsGo, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesConsGo, value); }
		}

		/// <summary>The VesConsiderForCiiPwa property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesConsiderForCIIPwa".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Nullable<System.Boolean> VesConsiderForCiiPwa
		{
			// The column is non-nullable, so leaving this null gives the database no value to
			// store for the column.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselExtraInfoFieldIndex.VesConsiderForCiiPwa, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesConsiderForCiiPwa, value); }
		}

		/// <summary>The VesContAllTier property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesContAllTier".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesContAllTier
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesContAllTier, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesContAllTier, value); }
		}

		/// <summary>The VesConversionDet property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesConversionDet".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesConversionDet
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesConversionDet, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesConversionDet, value); }
		}

		/// <summary>The VesCoverDescription property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesCoverDescription".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesCoverDescription
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesCoverDescription, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesCoverDescription, value); }
		}

		/// <summary>The VesDeckArea property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesDeckArea".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 6, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesDeckArea
		{
			// Decimal(6,2) allows up to 9999.99.
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesDeckArea, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesDeckArea, value); }
		}

		/// <summary>The VesDeckCapacity property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesDeckCapacity".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesDeckCapacity
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesDeckCapacity, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesDeckCapacity, value); }
		}

		/// <summary>The VesDeckStrength property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesDeckStrength".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesDeckStrength
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesDeckStrength, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesDeckStrength, value); }
		}

		/// <summary>The VesDefaultReeferMepc property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesDefaultReeferMEPC".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesDefaultReeferMepc
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesDefaultReeferMepc, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesDefaultReeferMepc, value); }
		}

		/// <summary>The VesDimensions property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesDimensions".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesDimensions
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesDimensions, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesDimensions, value); }
		}

		/// <summary>The VesDistanceFromMidshift property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesDistanceFromMidshift".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesDistanceFromMidshift
		{
			// Decimal(8,2) allows up to 999999.99.
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesDistanceFromMidshift, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesDistanceFromMidshift, value); }
		}

		/// <summary>The VesFcChemicalTanker property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesFC_ChemicalTanker".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesFcChemicalTanker
		{
			// Decimal(9,2) allows up to 9999999.99.
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesFcChemicalTanker, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesFcChemicalTanker, value); }
		}

		/// <summary>The VesFiVseSelfUnloader property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesFI_VSE_SelfUnloader".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesFiVseSelfUnloader
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesFiVseSelfUnloader, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesFiVseSelfUnloader, value); }
		}

		/// <summary>The VesGeneratorPerDayConsumption property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesGeneratorPerDayConsumption".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesGeneratorPerDayConsumption
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesGeneratorPerDayConsumption, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesGeneratorPerDayConsumption, value); }
		}

		/// <summary>The VesHatchCoverType property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesHatchCoverType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesHatchCoverType
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesHatchCoverType, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesHatchCoverType, value); }
		}

		/// <summary>The VesHeightOfDeck property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesHeightOfDeck".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesHeightOfDeck
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesHeightOfDeck, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesHeightOfDeck, value); }
		}

		/// <summary>The VesIceclass property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesIceclass".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> VesIceclass
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselExtraInfoFieldIndex.VesIceclass, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesIceclass, value); }
		}

		/// <summary>The VesIceclassValue property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesIceclassValue".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesIceclassValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesIceclassValue, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesIceclassValue, value); }
		}

		/// <summary>The VesId property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VesId
		{
			// VesId is the primary key, limited to 20 characters and non-nullable in the table.
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesId, value); }
		}

		/// <summary>The VesInertGasPerDayConsumption property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesInertGasPerDayConsumption".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesInertGasPerDayConsumption
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesInertGasPerDayConsumption, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesInertGasPerDayConsumption, value); }
		}

		/// <summary>The VesInsBroker property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesInsBroker".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesInsBroker
		{
			// The value is limited to 10 characters and links to the company key used by
			// CompanyInsuranceBroker.
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesInsBroker, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesInsBroker, value); }
		}

		/// <summary>The VesInsBy property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesInsBy".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<EvraTo.DataServices.Shared.Enumerations.Vessel.VesselInsurancePlacedBy> VesInsBy
		{
			// The enum is stored as SmallInt, so its underlying values must fit in the range
			// -32768 to 32767.
			get { return (System.Nullable<EvraTo.DataServices.Shared.Enumerations.Vessel.VesselInsurancePlacedBy>)GetValue((int)VesselExtraInfoFieldIndex.VesInsBy, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesInsBy, value); }
		}

		/// <summary>The VesInsFddclub property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesInsFDDClub".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesInsFddclub
		{
			// The value is limited to 10 characters and links to the company key used by
			// CompanyFDDClub.
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesInsFddclub, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesInsFddclub, value); }
		}

		/// <summary>The VesInsHmAmount property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesInsHMAmount".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesInsHmAmount
		{
			// Decimal(10,2) allows up to 99999999.99.
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesInsHmAmount, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesInsHmAmount, value); }
		}

		/// <summary>The VesInsHmDeduct property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesInsHMDeduct".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesInsHmDeduct
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesInsHmDeduct, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesInsHmDeduct, value); }
		}

		/// <summary>The VesInsHmlead property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesInsHMLead".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesInsHmlead
		{
			// The value is limited to 10 characters and links to the company key used by
			// CompanyHullMachineryLead.
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesInsHmlead, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesInsHmlead, value); }
		}

		/// <summary>Gets / sets the related entity of type 'CompanyEntity' which has a 1:1 relation with this entity. This is an m:1 relation.</summary>
		[Browsable(false)]
		public virtual CompanyEntity CompanyFDDClub
		{
			get { return _companyFDDClub; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCompanyFDDClub(value);
				}
				else
				{
					// The second argument is the navigator name on the company side. The library
					// keeps both ends in step and handles null by detaching.
					if (SetSingleRelatedEntityNavigator(value, "VesselFDDClub", "CompanyFDDClub", _companyFDDClub, true)) 
					{ }
				}
			}
		}
		/// <summary>The VesInsIncrValue property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesInsIncrValue".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesInsIncrValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesInsIncrValue, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesInsIncrValue, value); }
		}

		/// <summary>The VesInsLhAmount property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesInsLHAmount".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesInsLhAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesInsLhAmount, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesInsLhAmount, value); }
		}

		/// <summary>The VesInsLhDaily property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesInsLHDaily".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesInsLhDaily
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesInsLhDaily, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesInsLhDaily, value); }
		}

		/// <summary>The VesInsLhDays property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesInsLHDays".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesInsLhDays
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesInsLhDays, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesInsLhDays, value); }
		}

		/// <summary>The VesInsLhDeduct property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesInsLHDeduct".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesInsLhDeduct
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesInsLhDeduct, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesInsLhDeduct, value); }
		}

		/// <summary>The VesInsTlv property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesInsTLV".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesInsTlv
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesInsTlv, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesInsTlv, value); }
		}

		/// <summary>The VesInsValid property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesInsValid".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VesInsValid
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselExtraInfoFieldIndex.VesInsValid, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesInsValid, value); }
		}

		/// <summary>The VesInsWarRisk property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesInsWarRisk".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 4, 1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesInsWarRisk
		{
			// Decimal(4,1) holds at most 999.9. A value such as 1000.0 does not fit the column.
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesInsWarRisk, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesInsWarRisk, value); }
		}

		/// <summary>The VesIsProjectCargoRequired property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesIsProjectCargoRequired".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> VesIsProjectCargoRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselExtraInfoFieldIndex.VesIsProjectCargoRequired, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesIsProjectCargoRequired, value); }
		}

		/// <summary>The VesIwsDate property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesIWSDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VesIwsDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselExtraInfoFieldIndex.VesIwsDate, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesIwsDate, value); }
		}

		/// <summary>The VesKeelHatchcover property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesKeelHatchcover".<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Single> VesKeelHatchcover
		{
			get { return (System.Nullable<System.Single>)GetValue((int)VesselExtraInfoFieldIndex.VesKeelHatchcover, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesKeelHatchcover, value); }
		}

		/// <summary>The VesKeelMasthead property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesKeelMasthead".<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Single> VesKeelMasthead
		{
			get { return (System.Nullable<System.Single>)GetValue((int)VesselExtraInfoFieldIndex.VesKeelMasthead, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesKeelMasthead, value); }
		}

		/// <summary>The VesLatestVersionInstalledDate property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesLatestVersionInstalledDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VesLatestVersionInstalledDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselExtraInfoFieldIndex.VesLatestVersionInstalledDate, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesLatestVersionInstalledDate, value); }
		}

		/// <summary>The VesMaintPolicy property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesMaintPolicy".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesMaintPolicy
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesMaintPolicy, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesMaintPolicy, value); }
		}

		/// <summary>The VesNoOfAftManifolds property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesNoOfAftManifolds".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesNoOfAftManifolds
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesNoOfAftManifolds, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesNoOfAftManifolds, value); }
		}

		/// <summary>The VesNoOfAssignedVessels property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesNoOfAssignedVessels".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesNoOfAssignedVessels
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesNoOfAssignedVessels, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesNoOfAssignedVessels, value); }
		}

		/// <summary>The VesNoOfCabins property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesNoOfCabins".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesNoOfCabins
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesNoOfCabins, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesNoOfCabins, value); }
		}

		/// <summary>The VesNoOfDeck property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesNoOfDeck".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesNoOfDeck
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesNoOfDeck, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesNoOfDeck, value); }
		}

		/// <summary>The VesNoOfForeManifolds property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesNoOfForeManifolds".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesNoOfForeManifolds
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesNoOfForeManifolds, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesNoOfForeManifolds, value); }
		}

		/// <summary>The VesNoOfManifolds property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesNoOfManifolds".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesNoOfManifolds
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesNoOfManifolds, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesNoOfManifolds, value); }
		}

		/// <summary>The VesNoOfPassengers property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesNoOfPassengers".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesNoOfPassengers
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesNoOfPassengers, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesNoOfPassengers, value); }
		}

		/// <summary>The VesNumOfBoilerGenerator property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesNumOfBoilerGenerator".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesNumOfBoilerGenerator
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesNumOfBoilerGenerator, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesNumOfBoilerGenerator, value); }
		}

		/// <summary>The VesNumOfDieselGenerator property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesNumOfDieselGenerator".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesNumOfDieselGenerator
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesNumOfDieselGenerator, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesNumOfDieselGenerator, value); }
		}

		/// <summary>The VesNumOfFreshWaterGenerator property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesNumOfFreshWaterGenerator".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesNumOfFreshWaterGenerator
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesNumOfFreshWaterGenerator, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesNumOfFreshWaterGenerator, value); }
		}

		/// <summary>The VesNumOfIgs property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesNumOfIGS".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesNumOfIgs
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesNumOfIgs, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesNumOfIgs, value); }
		}

		/// <summary>The VesNumOfIncinerationGenerator property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesNumOfIncinerationGenerator".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesNumOfIncinerationGenerator
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesNumOfIncinerationGenerator, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesNumOfIncinerationGenerator, value); }
		}

		/// <summary>The VesNumOfMainEngine property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesNumOfMainEngine".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesNumOfMainEngine
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesNumOfMainEngine, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesNumOfMainEngine, value); }
		}

		/// <summary>The VesNumOfShaftGenerator property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesNumOfShaftGenerator".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesNumOfShaftGenerator
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesNumOfShaftGenerator, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesNumOfShaftGenerator, value); }
		}

		/// <summary>The VesNumOfTurboGenerator property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesNumOfTurboGenerator".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesNumOfTurboGenerator
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesNumOfTurboGenerator, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesNumOfTurboGenerator, value); }
		}

		/// <summary>The VesOffCrewNat property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesOffCrewNat".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesOffCrewNat
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesOffCrewNat, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesOffCrewNat, value); }
		}

		/// <summary>The VesPicture property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesPicture".<br/>Table field type characteristics (type, precision, scale, length): Image, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Byte[] VesPicture
		{
			// This holds raw image bytes, and a null array means no picture.
			get { return (System.Byte[])GetValue((int)VesselExtraInfoFieldIndex.VesPicture, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesPicture, value); }
		}

		/// <summary>The VesProfileAttachmentSizeLimitInKb property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesProfileAttachmentSizeLimitInKB".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> VesProfileAttachmentSizeLimitInKb
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselExtraInfoFieldIndex.VesProfileAttachmentSizeLimitInKb, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesProfileAttachmentSizeLimitInKb, value); }
		}

		/// <summary>The VesRatCrewNat property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesRatCrewNat".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesRatCrewNat
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesRatCrewNat, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesRatCrewNat, value); }
		}

		/// <summary>The VesRchemicalTanker property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesRChemicalTanker".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesRchemicalTanker
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesRchemicalTanker, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesRchemicalTanker, value); }
		}

		/// <summary>The VesReferenceCii property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesReference_CII".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesReferenceCii
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesReferenceCii, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesReferenceCii, value); }
		}

		/// <summary>The VesRegionId property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesRegionId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesRegionId
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesRegionId, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesRegionId, value); }
		}

		/// <summary>The VesReplicationProfileName property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesReplicationProfileName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesReplicationProfileName
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesReplicationProfileName, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesReplicationProfileName, value); }
		}

		/// <summary>The VesSfocvalue property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesSFOCValue".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesSfocvalue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesSfocvalue, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesSfocvalue, value); }
		}

		/// <summary>The VesShipsureVesrion property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesShipsureVesrion".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesShipsureVesrion
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesShipsureVesrion, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesShipsureVesrion, value); }
		}

		/// <summary>The VesSpeedBall property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesSpeedBall".<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Single> VesSpeedBall
		{
			get { return (System.Nullable<System.Single>)GetValue((int)VesselExtraInfoFieldIndex.VesSpeedBall, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesSpeedBall, value); }
		}

		/// <summary>The VesSpeedLoad property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesSpeedLoad".<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Single> VesSpeedLoad
		{
			get { return (System.Nullable<System.Single>)GetValue((int)VesselExtraInfoFieldIndex.VesSpeedLoad, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesSpeedLoad, value); }
		}

		/// <summary>The VesSpPartPolicy property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesSpPartPolicy".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesSpPartPolicy
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesSpPartPolicy, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesSpPartPolicy, value); }
		}

		/// <summary>The VesStstankerValue property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesSTSTankerValue".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> VesStstankerValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselExtraInfoFieldIndex.VesStstankerValue, false); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesStstankerValue, value); }
		}

		/// <summary>The VesTakeOver property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesTakeOver".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesTakeOver
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesTakeOver, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesTakeOver, value); }
		}

		/// <summary>The VesTradeArea property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VesTradeArea".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesTradeArea
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VesTradeArea, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VesTradeArea, value); }
		}

		/// <summary>The VlkIdHoldVentilation property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VLK_ID_HoldVentilation".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VlkIdHoldVentilation
		{
			// This is the FK for VesselAttributeLookup, without the underscore.
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VlkIdHoldVentilation, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VlkIdHoldVentilation, value); }
		}

		/// <summary>The VlkIdIceclassType property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VLK_ID_IceclassType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VlkIdIceclassType
		{
			// This is the FK for VesselAttributeLookup_, with the underscore.
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VlkIdIceclassType, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VlkIdIceclassType, value); }
		}

		/// <summary>The VlkIdReferenceType property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VLK_ID_ReferenceType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VlkIdReferenceType
		{
			// No navigator is mapped for this field, so it is a plain value here.
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VlkIdReferenceType, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VlkIdReferenceType, value); }
		}

		/// <summary>The VlkIdSfoctype property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VLK_ID_SFOCType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VlkIdSfoctype
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VlkIdSfoctype, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VlkIdSfoctype, value); }
		}

		/// <summary>The VlkIdTradePattern property of the Entity VesselExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselExtraInfo"."VLK_ID_TradePattern".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VlkIdTradePattern
		{
			get { return (System.String)GetValue((int)VesselExtraInfoFieldIndex.VlkIdTradePattern, true); }
			set	{ SetValue((int)VesselExtraInfoFieldIndex.VlkIdTradePattern, value); }
		}

		/// <summary>Gets / sets the related entity of type 'CompanyEntity' which has a 1:1 relation with this entity. This is an m:1 relation.</summary>
		[Browsable(false)]
		public virtual CompanyEntity CompanyHullMachineryLead
		{
			get { return _companyHullMachineryLead; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCompanyHullMachineryLead(value);
				}
				else
				{
					if (SetSingleRelatedEntityNavigator(value, "VesselHullMachineryLead", "CompanyHullMachineryLead", _companyHullMachineryLead, true)) 
					{ }
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'CompanyEntity' which has a 1:1 relation with this entity. This is an m:1 relation.</summary>
		[Browsable(false)]
		public virtual CompanyEntity CompanyInsuranceBroker
		{
			get { return _companyInsuranceBroker; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCompanyInsuranceBroker(value);
				}
				else
				{
					if (SetSingleRelatedEntityNavigator(value, "VesselInsuranceBroker", "CompanyInsuranceBroker", _companyInsuranceBroker, true)) 
					{ }
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'PpmAttributeLookupEntity' which has a 1:1 relation with this entity. This is an m:1 relation.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					if (SetSingleRelatedEntityNavigator(value, "VesselExtraInfos", "PpmAttributeLookup", _ppmAttributeLookup, true)) 
					{ }
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'VesselAttributeLookupEntity' which has a 1:1 relation with this entity. This is an m:1 relation.</summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					if (SetSingleRelatedEntityNavigator(value, "VesselExtraInfos", "VesselAttributeLookup", _vesselAttributeLookup, true)) 
					{ }
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'VesselAttributeLookupEntity' which has a 1:1 relation with this entity. This is an m:1 relation.</summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup_
		{
			get { return _vesselAttributeLookup_; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVesselAttributeLookup_(value);
				}
				else
				{
					// The reverse name ends in an underscore to match the second lookup relation,
					// not the ventilation one.
					if (SetSingleRelatedEntityNavigator(value, "VesselExtraInfos_", "VesselAttributeLookup_", _vesselAttributeLookup_, true)) 
					{ }
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'VesselEntity' which has a 1:1 relation with this entity. This is an m:1 relation.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(IsDeserializing)
				{
					// During deserialization the plain sync setup is used, and the vessel is then
					// told separately so its side of the one-to-one link is restored.
					SetupSyncVessel(value);
                    // notify the related entity of this assignment
                    CallSetRelatedEntityDuringDeserialization(value, "VesselExtraInfo");
				}
				else
				{
					// Unlike the other navigators, Vessel is set by hand here instead of through
					// SetSingleRelatedEntityNavigator.
					if(value==null)
					{
						// PropertyChanged for Vessel is raised only if a vessel was actually
						// attached, so clearing an already empty link stays silent.
						bool raisePropertyChanged = (_vessel != null);
						// Clearing goes through DesetupSyncVessel, which tells the vessel side to
						// drop this entity. It leaves VesId in place because that method never
						// resets the key field.
						DesetupSyncVessel(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Vessel");
						}
					}
					else
					{
						// Assigning the same vessel again does nothing, which avoids re-signalling
						// the other side.
						if(_vessel != value)
						{
							// The vessel side is told about this entity before the local sync is
							// set up, so both ends of the one-to-one link point at each other
							// afterwards.
							value.SetRelatedEntity(this, "VesselExtraInfo");
							SetupSyncVessel(value);
						}
					}
				}
			}
		}
		#endregion

		#region LLBLGenProEntityTypeValue and IsInheritanceHierarchyRootEntity properties
		/// <summary> Determines whether this entity is in an inheritance hierarchy and is the root entity of that hierarchy.
		/// If IsInHierarchyOfType is InHierarchyAndThisIsRootEntity, the code generator has changed the signature of this property 
		/// from a public member to a protected new member, as it should only be used in this class and subclasses.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary> Determines whether this entity is a subtype, i.e. it is in an inheritance hierarchy but is not the root entity of that hierarchy.
		/// If IsInHierarchyOfType is InHierarchyAndThisIsRootEntity, the code generator has changed the signature of this property 
		/// from a public member to a protected new member, as it should only be used in this class and subclasses.
		/// </summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary> Gets the type of the inheritance hierarchy in which this entity instance exists. If the instance isn't in an inheritance hierarchy,
		/// <see cref="InheritanceHierarchyType.None"/> is returned. If IsInHierarchyOfType is InHierarchyAndThisIsRootEntity, the code generator has changed the signature of this property 
		/// from a public member to a protected new member, as it should only be used in this class and subclasses. If the property is used inside this class
		/// and subclasses, it will return the right value. If the property is used outside this class and subclasses, it will return the value as if this entity instance
		/// is the root entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)ShipSure.DAL.EntityType.VesselExtraInfoEntity; } }
		#endregion

 		#region Custom Entity code
		
		private void CreateValidationRules()
		{
				}

		protected override void OnInitialized()
		{
			base.OnInitialized();
			// The rules are built after the base initialization, so by then the fields and
			// validator set in InitClassEmpty exist for any rule that reads them.
			CreateValidationRules();
		}
		
		/// <summary>
		/// Time when error validation has changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Sets the IsValid property
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the flag actually flips. Validating an
				// already-valid entity again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Rules are keyed by field name, one rule per field, so adding a second rule under the
		/// same key throws from Dictionary.Add.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// An entity reads as invalid until ValidateThis has run at least once.
		/// </summary>
		private bool _isValid = false;

		/// <summary>
		/// Validates all fields
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the field is fine. Only
			// failing rules write an error and raise PropertyChanged for their key, so bound views
			// can refresh that field.
			foreach (var rule in _validationRules)
			{
				var errorMessage = rule.Value();
				if (!string.IsNullOrEmpty(errorMessage))
				{
					// The rule key is used as the field name, so keys must match property names
					// for errors to show against the right field.
					SetEntityFieldError(rule.Key, errorMessage, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from the whole error dictionary, not only from the rules just
			// run. An error set earlier and not cleared keeps the entity invalid even when every
			// rule passes. With no rules registered, the result depends only on those earlier
			// errors.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved once per save, but GetCurrentUser is called again for
			// each matching field.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, not by a fixed list. Any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, and an entity with
			// none of them is left unchanged.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so later saves keep the
				// original creator and time.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// With a null user id the CreatedBy field keeps its previous value instead
						// of being cleared.
						if (contextUserService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is the local clock of the process doing the save, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on every save, including the first. A new row
				// therefore gets matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id leaves UpdatedBy untouched.
					if (contextUserService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Set this to true before saving to keep audit values supplied by the caller. It is not
		/// reset after the save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Fires off default validation, then invokes entity specific validation
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Base handling runs first. Auditing and validation then run in that order, so any
			// validation rule sees the audit fields already stamped for this save.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the created and updated fields keep whatever values
			// the caller put in them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs before key generation, so an entity that fails validation throws
			// before any key is generated for it.
			if (!ValidateThis())
			{
				var errorString = new StringBuilder();
				// Errors recorded by SetRelatedEntityFieldError or earlier validation runs also
				// sit in this dictionary, so they appear in the message and block the save.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorString.Append(Environment.NewLine);
						errorString.Append(error.Value);
					}
				// Throwing here aborts the save. Each field error is on its own line after the
				// fixed lead text, and the exception carries this entity so callers can inspect
				// it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString, this);
			}

			/* Custom code to generate a single string primary key */
			var primaryKeyFields = ((IEntity2)this).PrimaryKeyFields;
			// The key is generated only for a new entity with exactly one primary key field that
			// is a string and still null. A VesId set through a constructor or property is kept.
			// Composite or non-string keys are never filled in here.
			if (IsNew && primaryKeyFields.Count == 1 && primaryKeyFields[0].DataType == typeof(string) && primaryKeyFields[0].CurrentValue == null)
			{
				// The generator is resolved through the service locator, so a locator that can
				// supply IPrimaryKeyGenerator must be configured before any new entity is saved.
				var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				// Even when every condition above holds, the key is written only if the generator
				// accepts this entity. Otherwise VesId stays null and reaches the database that
				// way.
				if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				{
					primaryKeyFields[0].CurrentValue = primaryKeyGenerator.GeneratePrimaryKey(this);
				}
			}
		}
		
		/// <summary>
		/// This records an error found outside the entity's own rules and notifies bindings. The
		/// error then counts in the next ValidateThis and blocks the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		#endregion
		
		#region MemberName class
		/// <summary>Contains the member names of the member properties of this entity class.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CompanyFDDClub</summary>
			public static readonly string CompanyFDDClub = "CompanyFDDClub";
			/// <summary>Member name CompanyHullMachineryLead</summary>
			public static readonly string CompanyHullMachineryLead = "CompanyHullMachineryLead";
			/// <summary>Member name CompanyInsuranceBroker</summary>
			public static readonly string CompanyInsuranceBroker = "CompanyInsuranceBroker";
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			/// <summary>Member name VesselAttributeLookup_</summary>
			public static readonly string VesselAttributeLookup_ = "VesselAttributeLookup_";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";

        }
		#endregion
	}
}
