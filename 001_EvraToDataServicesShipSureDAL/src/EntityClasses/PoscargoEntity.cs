using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Poscargo'.<br/><br/></summary>
	[global::System.Serializable]
	public class PoscargoEntity : CommonEntityBase
	{
		private CompanyEntity _company;
		private MeasurementunitEntity _measurementunit;
		private PosportrepEntity _posportrep;
		private VesselCargoHoldEntity _vesselCargoHold;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or a derived entity class is constructed.</summary>
		static PoscargoEntity()
		{
			// The per-field property tables are shared by all instances and are built once, before
			// any instance exists.
			SetupCustomPropertyHashtables();
		}

		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		/// <summary>CTor</summary>
		public PoscargoEntity():base("PoscargoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PoscargoEntity(IEntityFields2 fields):base("PoscargoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PoscargoEntity</param>
		public PoscargoEntity(IValidator validator):base("PoscargoEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="crgId">PK value for Poscargo which data should be fetched into this Poscargo object</param>
		/// <param name="posId">PK value for Poscargo which data should be fetched into this Poscargo object</param>
		/// <param name="vesId">PK value for Poscargo which data should be fetched into this Poscargo object</param>
		public PoscargoEntity(System.String crgId, System.String posId, System.String vesId):base("PoscargoEntity")
		{
			// The key values are assigned after initialization, so they pass through SetValue and
			// are tracked as changes on a new entity.
			InitClassEmpty(null, null);
			CrgId = crgId;
			PosId = posId;
			VesId = vesId;
		}

		/// <summary>CTor</summary>
		/// <param name="crgId">PK value for Poscargo which data should be fetched into this Poscargo object</param>
		/// <param name="posId">PK value for Poscargo which data should be fetched into this Poscargo object</param>
		/// <param name="vesId">PK value for Poscargo which data should be fetched into this Poscargo object</param>
		/// <param name="validator">The custom validator object for this PoscargoEntity</param>
		public PoscargoEntity(System.String crgId, System.String posId, System.String vesId, IValidator validator):base("PoscargoEntity")
		{
			InitClassEmpty(validator, null);
			CrgId = crgId;
			PosId = posId;
			VesId = vesId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <exception cref="System.Runtime.Serialization.SerializationException"></exception>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected PoscargoEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The rules dictionary is created again here because the deserialization constructor
			// does not run InitClassEmpty, and a restored entity still needs a non-null rule set.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// nothing is read back here; both sides must agree on the setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// Each restored related entity is re-wired to raise AfterSave into this
					// entity, as the normal sync setup would do, so saves of the related entity
					// still reach this one.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_measurementunit = (MeasurementunitEntity)info.GetValue("_measurementunit", typeof(MeasurementunitEntity));
				if(_measurementunit!=null)
				{
					_measurementunit.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posportrep = (PosportrepEntity)info.GetValue("_posportrep", typeof(PosportrepEntity));
				if(_posportrep!=null)
				{
					_posportrep.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselCargoHold = (VesselCargoHoldEntity)info.GetValue("_vesselCargoHold", typeof(VesselCargoHoldEntity));
				if(_vesselCargoHold!=null)
				{
					_vesselCargoHold.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fix-up runs only after all four related entities are restored, so field info is
				// rebuilt against the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Performs desync setup of FK field change</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PoscargoFieldIndex)fieldIndex)
			{
				// Changing a key field directly drops the matching related object, so the
				// navigator never points at an entity the key no longer names.
				case PoscargoFieldIndex.CmpIdCharterer:
					DesetupSyncCompany(true, false);
					break;
				case PoscargoFieldIndex.MunIdUnit:
					DesetupSyncMeasurementunit(true, false);
					break;
				// PosId is also half of the composite key to the port report, so changing it alone
				// drops the Posportrep reference.
				case PoscargoFieldIndex.PosId:
					DesetupSyncPosportrep(true, false);
					break;
				case PoscargoFieldIndex.VchId:
					DesetupSyncVesselCargoHold(true, false);
					break;
				// VesId is half of the composite key to the port report, so changing it breaks
				// that link just as changing PosId does.
				case PoscargoFieldIndex.VesId:
					DesetupSyncPosportrep(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Measurementunit":
					this.Measurementunit = (MeasurementunitEntity)entity;
					break;
				case "Posportrep":
					this.Posportrep = (PosportrepEntity)entity;
					break;
				case "VesselCargoHold":
					this.VesselCargoHold = (VesselCargoHoldEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has with the field specified.</summary>
		/// <param name="fieldName">Fieldname to get the relations for.</param>
		/// <returns>A relationcollection with relations for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Each name maps to exactly one relation; an unknown name returns an empty collection,
		/// which makes the prefetch getters that index [0] throw.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpIdCharterer);
					break;
				case "Measurementunit":
					toReturn.Add(Relations.MeasurementunitEntityUsingMunIdUnit);
					break;
				case "Posportrep":
					toReturn.Add(Relations.PosportrepEntityUsingPosIdVesId);
					break;
				case "VesselCargoHold":
					toReturn.Add(Relations.VesselCargoHoldEntityUsingVchId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks for one way relations for the field specified in the referenced list of fields and one-way relations</summary>
		/// <param name="propertyName">Name of the property which is specified</param>
		/// <returns>True if there are any, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var propertiesWithOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return propertiesWithOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field the relatedEntity is related to.</param>
		protected override void	SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Measurementunit":
					SetupSyncMeasurementunit(relatedEntity);
					break;
				case "Posportrep":
					SetupSyncPosportrep(relatedEntity);
					break;
				case "VesselCargoHold":
					SetupSyncVesselCargoHold(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity which is set as a related entity.</param>
		/// <param name="fieldName">Name of the field the relatedEntity is related to.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will perform the delete logic for ManyToOne relations. Should be set to false by default.</param>
		protected override void	UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Measurementunit":
					DesetupSyncMeasurementunit(false, true);
					break;
				case "Posportrep":
					DesetupSyncPosportrep(false, true);
					break;
				case "VesselCargoHold":
					DesetupSyncVesselCargoHold(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the list of dependent entities. This list is used when saving the current entity. The entities in the list are saved first, before the current entity is saved</summary><return>List with entities this entity depends on.</return>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is listed as saved first, so related company, unit, report and hold rows
			// must already exist or be saved separately.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the list of dependent entities, which depend on this entity. This list is used when this entity is deleted. The entities in the list are removed first, before this entity is deleted. This is used by related entities of the type ManyToMany, which are only dependent on this entity if they are fetched</summary><return>List with entities this entity has a dependent relation with, and hence have to be deleted first when this entity is deleted itself.</return>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_measurementunit!=null)
			{
				toReturn.Add(_measurementunit);
			}
			if(_posportrep!=null)
			{
				toReturn.Add(_posportrep);
			}
			if(_vesselCargoHold!=null)
			{
				toReturn.Add(_vesselCargoHold);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which store related entities of this entity. This list is used during the save of this entity, to save all fetched related entities in the collections in this list. The elements in the returned list must have the same type as the elements returned in GetMemberEntityCollections.</summary>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Serializes this entity using the custom serialization logic in the generated partial class</summary>
		/// <param name="info">Serialization info object to add data to.</param>
		/// <param name="context">Streaming context used.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion drops its related entities when serialized, so a
				// deleted row does not carry its old graph along.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_measurementunit", (!this.MarkedForDeletion?_measurementunit:null));
				info.AddValue("_posportrep", (!this.MarkedForDeletion?_posportrep:null));
				info.AddValue("_vesselCargoHold", (!this.MarkedForDeletion?_vesselCargoHold:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity</summary>
		/// <returns>List with IEntityRelation objects</returns>
		protected override global::System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new PoscargoRelations().GetAllRelations();
		}
 		/// <summary>Returns a new IRelationPredicateBucket object which contains the relation information for the related entity of type 'CompanyEntity'.</summary>
		/// <returns>A bucket which filters on the related entity of type 'CompanyEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdCharterer));
			return toReturn;
		}
 		/// <summary>Returns a new IRelationPredicateBucket object which contains the relation information for the related entity of type 'MeasurementunitEntity'.</summary>
		/// <returns>A bucket which filters on the related entity of type 'MeasurementunitEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMeasurementunit()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(MeasurementunitFields.MunId, null, ComparisonOperator.Equal, this.MunIdUnit));
			return toReturn;
		}
 		/// <summary>Returns a new IRelationPredicateBucket object which contains the relation information for the related entity of type 'PosportrepEntity'.</summary>
		/// <returns>A bucket which filters on the related entity of type 'PosportrepEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosportrep()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The port report is matched on both PosId and VesId; both predicates are needed to
			// select a single report.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PosportrepFields.PosId, null, ComparisonOperator.Equal, this.PosId));
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PosportrepFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}
 		/// <summary>Returns a new IRelationPredicateBucket object which contains the relation information for the related entity of type 'VesselCargoHoldEntity'.</summary>
		/// <returns>A bucket which filters on the related entity of type 'VesselCargoHoldEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCargoHold()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCargoHoldFields.VchId, null, ComparisonOperator.Equal, this.VchId));
			return toReturn;
		}
		
		/// <summary>Override of CommonEntityBase.CreateEntityFactory</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PoscargoEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>True if it has any members, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var result = false;
			return result || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The boolean queue specifying whether a collection is required during fetch.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Creates a dictionary with the values stored in this relation that are saved in the database. FK fieldnames are mapped onto their PK fieldnames in the related entity. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("Measurementunit", _measurementunit);
			toReturn.Add("Posportrep", _posportrep);
			toReturn.Add("VesselCargoHold", _vesselCargoHold);
			return toReturn;
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Every field gets an empty dictionary, so a lookup by field name finds an entry even
		/// though no custom properties are defined.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CgtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdCharterer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgApi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgArrDep", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgBerth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgBlcode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgBlgrBbls", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgBlgrLt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgBlgrMt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgBlnetBbls", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgBlnetLt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgBlnetMt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgCargoInspect", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgConsign", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgDefaultTank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgDensity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgDiam1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgDiam2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgDiam3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgDiam4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgDiam5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgDiam6", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgDiam7", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgDraftAft", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgDraftFwd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgFreeWater", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgHose", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgLetterOfProtest", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgList", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgListPs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgListTank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgParcel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgPressAct", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgPressPerm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgRateAct", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgRatePerm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgReceiver", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgSfgLt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgSfgrBbls", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgSfgrMt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgSfnetBbls", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgSfnetLt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgSfnetMt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgShipper", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgShoreFgrMt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgSlop", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgTemp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgTempCf", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgTermRepresent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgTrim", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgUllInn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgWaterMeas", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunIdUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtaId", fieldHashtable);
		}

        /// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticPoscargoRelations.CompanyEntityUsingCmpIdChartererStatic, true, signalRelatedEntity, "Poscargos", resetFKFields, new int[] { (int)PoscargoFieldIndex.CmpIdCharterer } );		
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so the existing subscription is not
			// torn down and set up twice.
			if(_company!=relatedEntity)
			{		
				// The old related entity is unlinked and its key fields cleared before the new one
				// is attached, so only one company is ever tracked.
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticPoscargoRelations.CompanyEntityUsingCmpIdChartererStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are suppressed by setting the bypass flag on the event handler and these need to be handled by custom code supplied by the developer</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
        /// <summary>Removes the sync logic for member _measurementunit</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMeasurementunit(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _measurementunit, new PropertyChangedEventHandler( OnMeasurementunitPropertyChanged ), "Measurementunit", StaticPoscargoRelations.MeasurementunitEntityUsingMunIdUnitStatic, true, signalRelatedEntity, "Poscargos", resetFKFields, new int[] { (int)PoscargoFieldIndex.MunIdUnit } );		
			_measurementunit = null;
		}
		
		/// <summary>setups the sync logic for member _measurementunit</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncMeasurementunit(IEntityCore relatedEntity)
		{
			if(_measurementunit!=relatedEntity)
			{		
				DesetupSyncMeasurementunit(true, true);
				_measurementunit = (MeasurementunitEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _measurementunit, new PropertyChangedEventHandler( OnMeasurementunitPropertyChanged ), "Measurementunit", StaticPoscargoRelations.MeasurementunitEntityUsingMunIdUnitStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are suppressed by setting the bypass flag on the event handler and these need to be handled by custom code supplied by the developer</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnMeasurementunitPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
        /// <summary>Removes the sync logic for member _posportrep</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosportrep(bool signalRelatedEntity, bool resetFKFields)
		{
			// Both PosId and VesId are reset together when the port report is unlinked, because
			// the relation spans both fields.
			base.PerformDesetupSyncRelatedEntity( _posportrep, new PropertyChangedEventHandler( OnPosportrepPropertyChanged ), "Posportrep", StaticPoscargoRelations.PosportrepEntityUsingPosIdVesIdStatic, true, signalRelatedEntity, "Poscargos", resetFKFields, new int[] { (int)PoscargoFieldIndex.PosId, (int)PoscargoFieldIndex.VesId } );		
			_posportrep = null;
		}
		
		/// <summary>setups the sync logic for member _posportrep</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPosportrep(IEntityCore relatedEntity)
		{
			if(_posportrep!=relatedEntity)
			{		
				DesetupSyncPosportrep(true, true);
				_posportrep = (PosportrepEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posportrep, new PropertyChangedEventHandler( OnPosportrepPropertyChanged ), "Posportrep", StaticPoscargoRelations.PosportrepEntityUsingPosIdVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are suppressed by setting the bypass flag on the event handler and these need to be handled by custom code supplied by the developer</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPosportrepPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
        /// <summary>Removes the sync logic for member _vesselCargoHold</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselCargoHold(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselCargoHold, new PropertyChangedEventHandler( OnVesselCargoHoldPropertyChanged ), "VesselCargoHold", StaticPoscargoRelations.VesselCargoHoldEntityUsingVchIdStatic, true, signalRelatedEntity, "Poscargos", resetFKFields, new int[] { (int)PoscargoFieldIndex.VchId } );		
			_vesselCargoHold = null;
		}
		
		/// <summary>setups the sync logic for member _vesselCargoHold</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselCargoHold(IEntityCore relatedEntity)
		{
			if(_vesselCargoHold!=relatedEntity)
			{		
				DesetupSyncVesselCargoHold(true, true);
				_vesselCargoHold = (VesselCargoHoldEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselCargoHold, new PropertyChangedEventHandler( OnVesselCargoHoldPropertyChanged ), "VesselCargoHold", StaticPoscargoRelations.VesselCargoHoldEntityUsingVchIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are suppressed by setting the bypass flag on the event handler and these need to be handled by custom code supplied by the developer</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselCargoHoldPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Fields passed in are used as given; only a null gets a fresh field set, and a null
		/// validator leaves the entity without a custom validator.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();


			OnInitialized();
		}
	
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode1

        #region Class Property Declarations

		/// <summary>Gets the Relations object holding all relations of this entity with other entity classes.</summary>
		public static PoscargoRelations Relations { get { return new PoscargoRelations(); } }
		
		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Returns prefetch path element of type 'PoscargoEntity.PrefetchPathCompany' to be used eagerly fetching related entity 'CompanyEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory)))), (IEntityRelation)GetRelationsForField("Company")[0], (int)DataServices.ShipSure.DAL.EntityType.PoscargoEntity, (int)DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", RelationType.ManyToOne); } }
		/// <summary>Returns prefetch path element of type 'PoscargoEntity.PrefetchPathMeasurementunit' to be used eagerly fetching related entity 'MeasurementunitEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathMeasurementunit { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MeasurementunitEntityFactory)))), (IEntityRelation)GetRelationsForField("Measurementunit")[0], (int)DataServices.ShipSure.DAL.EntityType.PoscargoEntity, (int)DataServices.ShipSure.DAL.EntityType.MeasurementunitEntity, 0, null, null, null, null, "Measurementunit", RelationType.ManyToOne); } }
		/// <summary>Returns prefetch path element of type 'PoscargoEntity.PrefetchPathPosportrep' to be used eagerly fetching related entity 'PosportrepEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathPosportrep { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosportrepEntityFactory)))), (IEntityRelation)GetRelationsForField("Posportrep")[0], (int)DataServices.ShipSure.DAL.EntityType.PoscargoEntity, (int)DataServices.ShipSure.DAL.EntityType.PosportrepEntity, 0, null, null, null, null, "Posportrep", RelationType.ManyToOne); } }
		/// <summary>Returns prefetch path element of type 'PoscargoEntity.PrefetchPathVesselCargoHold' to be used eagerly fetching related entity 'VesselCargoHoldEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCargoHold { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselCargoHoldEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselCargoHold")[0], (int)DataServices.ShipSure.DAL.EntityType.PoscargoEntity, (int)DataServices.ShipSure.DAL.EntityType.VesselCargoHoldEntity, 0, null, null, null, null, "VesselCargoHold", RelationType.ManyToOne); } }

		#endregion

		#region Custom Properties
		/// <summary>Gets the custom properties for this entity type</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary>Gets the custom properties of all fields. Only filled in fields are in this dictionary.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		
		/// <summary>Gets the custom properties of all fields. Only filled in fields are in this dictionary.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion
		
		#region Fields properties

		/// <summary>Gets / sets value of the CgtId field</summary>
		public virtual System.String CgtId
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CgtId, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CgtId, value); }
		}
		/// <summary>Gets / sets value of the CmpIdCharterer field</summary>
		public virtual System.String CmpIdCharterer
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CmpIdCharterer, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CmpIdCharterer, value); }
		}
		/// <summary>Gets / sets value of the CrgApi field</summary>
		public virtual Nullable<System.Single> CrgApi
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgApi, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgApi, value); }
		}
		/// <summary>Gets / sets value of the CrgArrDep field</summary>
		public virtual System.String CrgArrDep
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgArrDep, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgArrDep, value); }
		}
		/// <summary>Gets / sets value of the CrgBerth field</summary>
		public virtual System.String CrgBerth
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgBerth, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgBerth, value); }
		}
		/// <summary>Gets / sets value of the CrgBlcode field</summary>
		public virtual System.String CrgBlcode
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgBlcode, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgBlcode, value); }
		}
		/// <summary>Gets / sets value of the CrgBlgrBbls field</summary>
		public virtual Nullable<System.Single> CrgBlgrBbls
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgBlgrBbls, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgBlgrBbls, value); }
		}
		/// <summary>Gets / sets value of the CrgBlgrLt field</summary>
		public virtual Nullable<System.Single> CrgBlgrLt
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgBlgrLt, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgBlgrLt, value); }
		}
		/// <summary>Gets / sets value of the CrgBlgrMt field</summary>
		public virtual Nullable<System.Single> CrgBlgrMt
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgBlgrMt, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgBlgrMt, value); }
		}
		/// <summary>Gets / sets value of the CrgBlnetBbls field</summary>
		public virtual Nullable<System.Single> CrgBlnetBbls
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgBlnetBbls, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgBlnetBbls, value); }
		}
		/// <summary>Gets / sets value of the CrgBlnetLt field</summary>
		public virtual Nullable<System.Single> CrgBlnetLt
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgBlnetLt, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgBlnetLt, value); }
		}
		/// <summary>Gets / sets value of the CrgBlnetMt field</summary>
		public virtual Nullable<System.Single> CrgBlnetMt
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgBlnetMt, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgBlnetMt, value); }
		}
		/// <summary>Gets / sets value of the CrgCargoInspect field</summary>
		public virtual System.String CrgCargoInspect
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgCargoInspect, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgCargoInspect, value); }
		}
		/// <summary>Gets / sets value of the CrgConsign field</summary>
		public virtual System.String CrgConsign
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgConsign, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgConsign, value); }
		}
		/// <summary>Gets / sets value of the CrgDate field</summary>
		public virtual Nullable<System.DateTime> CrgDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PoscargoFieldIndex.CrgDate, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgDate, value); }
		}
		/// <summary>Gets / sets value of the CrgDefaultTank field</summary>
		public virtual Nullable<System.Boolean> CrgDefaultTank
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PoscargoFieldIndex.CrgDefaultTank, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgDefaultTank, value); }
		}
		/// <summary>Gets / sets value of the CrgDeleted field</summary>
		public virtual Nullable<System.Boolean> CrgDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PoscargoFieldIndex.CrgDeleted, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgDeleted, value); }
		}
		/// <summary>Gets / sets value of the CrgDensity field</summary>
		public virtual Nullable<System.Decimal> CrgDensity
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PoscargoFieldIndex.CrgDensity, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgDensity, value); }
		}
		/// <summary>Gets / sets value of the CrgDiam1 field</summary>
		public virtual Nullable<System.Single> CrgDiam1
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgDiam1, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgDiam1, value); }
		}
		/// <summary>Gets / sets value of the CrgDiam2 field</summary>
		public virtual Nullable<System.Single> CrgDiam2
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgDiam2, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgDiam2, value); }
		}
		/// <summary>Gets / sets value of the CrgDiam3 field</summary>
		public virtual Nullable<System.Single> CrgDiam3
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgDiam3, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgDiam3, value); }
		}
		/// <summary>Gets / sets value of the CrgDiam4 field</summary>
		public virtual Nullable<System.Single> CrgDiam4
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgDiam4, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgDiam4, value); }
		}
		/// <summary>Gets / sets value of the CrgDiam5 field</summary>
		public virtual Nullable<System.Single> CrgDiam5
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgDiam5, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgDiam5, value); }
		}
		/// <summary>Gets / sets value of the CrgDiam6 field</summary>
		public virtual Nullable<System.Single> CrgDiam6
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgDiam6, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgDiam6, value); }
		}
		/// <summary>Gets / sets value of the CrgDiam7 field</summary>
		public virtual Nullable<System.Single> CrgDiam7
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgDiam7, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgDiam7, value); }
		}
		/// <summary>Gets / sets value of the CrgDraftAft field</summary>
		public virtual Nullable<System.Decimal> CrgDraftAft
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PoscargoFieldIndex.CrgDraftAft, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgDraftAft, value); }
		}
		/// <summary>Gets / sets value of the CrgDraftFwd field</summary>
		public virtual Nullable<System.Decimal> CrgDraftFwd
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PoscargoFieldIndex.CrgDraftFwd, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgDraftFwd, value); }
		}
		/// <summary>Gets / sets value of the CrgFreeWater field</summary>
		public virtual Nullable<System.Single> CrgFreeWater
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgFreeWater, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgFreeWater, value); }
		}
		/// <summary>Gets / sets value of the CrgHose field</summary>
		public virtual Nullable<System.Int16> CrgHose
		{
			get { return (Nullable<System.Int16>)GetValue((int)PoscargoFieldIndex.CrgHose, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgHose, value); }
		}
		/// <summary>Gets / sets value of the CrgId field</summary>
		public virtual System.String CrgId
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgId, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgId, value); }
		}
		/// <summary>Gets / sets value of the CrgLetterOfProtest field</summary>
		public virtual System.String CrgLetterOfProtest
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgLetterOfProtest, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgLetterOfProtest, value); }
		}
		/// <summary>Gets / sets value of the CrgList field</summary>
		public virtual Nullable<System.Decimal> CrgList
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PoscargoFieldIndex.CrgList, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgList, value); }
		}
		/// <summary>Gets / sets value of the CrgListPs field</summary>
		public virtual System.String CrgListPs
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgListPs, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgListPs, value); }
		}
		/// <summary>Gets / sets value of the CrgListTank field</summary>
		public virtual System.String CrgListTank
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgListTank, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgListTank, value); }
		}
		/// <summary>Gets / sets value of the CrgName field</summary>
		public virtual System.String CrgName
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgName, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgName, value); }
		}
		/// <summary>Gets / sets value of the CrgParcel field</summary>
		public virtual System.String CrgParcel
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgParcel, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgParcel, value); }
		}
		/// <summary>Gets / sets value of the CrgPressAct field</summary>
		public virtual Nullable<System.Single> CrgPressAct
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgPressAct, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgPressAct, value); }
		}
		/// <summary>Gets / sets value of the CrgPressPerm field</summary>
		public virtual Nullable<System.Single> CrgPressPerm
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgPressPerm, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgPressPerm, value); }
		}
		/// <summary>Gets / sets value of the CrgQuantity field</summary>
		public virtual Nullable<System.Decimal> CrgQuantity
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PoscargoFieldIndex.CrgQuantity, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgQuantity, value); }
		}
		/// <summary>Gets / sets value of the CrgRateAct field</summary>
		public virtual Nullable<System.Single> CrgRateAct
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgRateAct, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgRateAct, value); }
		}
		/// <summary>Gets / sets value of the CrgRatePerm field</summary>
		public virtual Nullable<System.Single> CrgRatePerm
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgRatePerm, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgRatePerm, value); }
		}
		/// <summary>Gets / sets value of the CrgReceiver field</summary>
		public virtual System.String CrgReceiver
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgReceiver, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgReceiver, value); }
		}
		/// <summary>Gets / sets value of the CrgRemark field</summary>
		public virtual System.String CrgRemark
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgRemark, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgRemark, value); }
		}
		/// <summary>Gets / sets value of the CrgSfgLt field</summary>
		public virtual Nullable<System.Single> CrgSfgLt
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgSfgLt, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgSfgLt, value); }
		}
		/// <summary>Gets / sets value of the CrgSfgrBbls field</summary>
		public virtual Nullable<System.Single> CrgSfgrBbls
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgSfgrBbls, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgSfgrBbls, value); }
		}
		/// <summary>Gets / sets value of the CrgSfgrMt field</summary>
		public virtual Nullable<System.Single> CrgSfgrMt
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgSfgrMt, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgSfgrMt, value); }
		}
		/// <summary>Gets / sets value of the CrgSfnetBbls field</summary>
		public virtual Nullable<System.Single> CrgSfnetBbls
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgSfnetBbls, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgSfnetBbls, value); }
		}
		/// <summary>Gets / sets value of the CrgSfnetLt field</summary>
		public virtual Nullable<System.Decimal> CrgSfnetLt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PoscargoFieldIndex.CrgSfnetLt, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgSfnetLt, value); }
		}
		/// <summary>Gets / sets value of the CrgSfnetMt field</summary>
		public virtual Nullable<System.Decimal> CrgSfnetMt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PoscargoFieldIndex.CrgSfnetMt, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgSfnetMt, value); }
		}
		/// <summary>Gets / sets value of the CrgShipper field</summary>
		public virtual System.String CrgShipper
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgShipper, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgShipper, value); }
		}
		/// <summary>Gets / sets value of the CrgShoreFgrMt field</summary>
		public virtual Nullable<System.Single> CrgShoreFgrMt
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgShoreFgrMt, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgShoreFgrMt, value); }
		}
		/// <summary>Gets / sets value of the CrgSlop field</summary>
		public virtual System.Byte CrgSlop
		{
			// CrgSlop is a non-nullable byte, so reading it while its stored value is null fails
			// on the cast.
			get { return (System.Byte)GetValue((int)PoscargoFieldIndex.CrgSlop, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgSlop, value); }
		}
		/// <summary>Gets / sets value of the CrgTemp field</summary>
		public virtual Nullable<System.Single> CrgTemp
		{
			get { return (Nullable<System.Single>)GetValue((int)PoscargoFieldIndex.CrgTemp, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgTemp, value); }
		}
		/// <summary>Gets / sets value of the CrgTempCf field</summary>
		public virtual System.String CrgTempCf
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgTempCf, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgTempCf, value); }
		}
		/// <summary>Gets / sets value of the CrgTermRepresent field</summary>
		public virtual System.String CrgTermRepresent
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgTermRepresent, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgTermRepresent, value); }
		}
		/// <summary>Gets / sets value of the CrgTrim field</summary>
		public virtual Nullable<System.Decimal> CrgTrim
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PoscargoFieldIndex.CrgTrim, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgTrim, value); }
		}
		/// <summary>Gets / sets value of the CrgUllInn field</summary>
		public virtual System.String CrgUllInn
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgUllInn, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgUllInn, value); }
		}
		/// <summary>Gets / sets value of the CrgUpdatedBy field</summary>
		public virtual System.String CrgUpdatedBy
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgUpdatedBy, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgUpdatedBy, value); }
		}
		/// <summary>Gets / sets value of the CrgUpdatedOn field</summary>
		public virtual Nullable<System.DateTime> CrgUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PoscargoFieldIndex.CrgUpdatedOn, false); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgUpdatedOn, value); }
		}
		/// <summary>Gets / sets value of the CrgWaterMeas field</summary>
		public virtual System.String CrgWaterMeas
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.CrgWaterMeas, true); }
			set	{ SetValue((int)PoscargoFieldIndex.CrgWaterMeas, value); }
		}
		/// <summary>Gets / sets value of the MunIdUnit field</summary>
		public virtual System.String MunIdUnit
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.MunIdUnit, true); }
			set	{ SetValue((int)PoscargoFieldIndex.MunIdUnit, value); }
		}
		/// <summary>Gets / sets value of the PosId field</summary>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.PosId, true); }
			set	{ SetValue((int)PoscargoFieldIndex.PosId, value); }
		}
		/// <summary>Gets / sets value of the PrtId field</summary>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.PrtId, true); }
			set	{ SetValue((int)PoscargoFieldIndex.PrtId, value); }
		}
		/// <summary>Gets / sets value of the Rowguid field</summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a non-nullable Guid; reading it before a value is set fails on the cast.
			get { return (System.Guid)GetValue((int)PoscargoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PoscargoFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets / sets value of the VchId field</summary>
		public virtual System.String VchId
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.VchId, true); }
			set	{ SetValue((int)PoscargoFieldIndex.VchId, value); }
		}
		/// <summary>Gets / sets value of the VesId field</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.VesId, true); }
			set	{ SetValue((int)PoscargoFieldIndex.VesId, value); }
		}
		/// <summary>Gets / sets value of the VtaId field</summary>
		public virtual System.String VtaId
		{
			get { return (System.String)GetValue((int)PoscargoFieldIndex.VtaId, true); }
			set	{ SetValue((int)PoscargoFieldIndex.VtaId, value); }
		}
		#endregion
		

		#region Custom Entity code

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company 
		{
			get { return _company; }
			// During deserialization the link is wired directly, with no navigator logic, because
			// the other side of the graph may not be complete yet.
			set { if(this.IsDeserializing) { SetupSyncCompany(value); } else {SetSingleRelatedEntityNavigator(value, "Poscargos", "Company", _company, true); } }
		}
					
		/// <summary>Gets / sets related entity of type 'MeasurementunitEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual MeasurementunitEntity Measurementunit 
		{
			get { return _measurementunit; }
			set { if(this.IsDeserializing) { SetupSyncMeasurementunit(value); } else {SetSingleRelatedEntityNavigator(value, "Poscargos", "Measurementunit", _measurementunit, true); } }
		}
					
		/// <summary>Gets / sets related entity of type 'PosportrepEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PosportrepEntity Posportrep 
		{
			get { return _posportrep; }
			set { if(this.IsDeserializing) { SetupSyncPosportrep(value); } else {SetSingleRelatedEntityNavigator(value, "Poscargos", "Posportrep", _posportrep, true); } }
		}
					
		/// <summary>Gets / sets related entity of type 'VesselCargoHoldEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselCargoHoldEntity VesselCargoHold 
		{
			get { return _vesselCargoHold; }
			set { if(this.IsDeserializing) { SetupSyncVesselCargoHold(value); } else {SetSingleRelatedEntityNavigator(value, "Poscargos", "VesselCargoHold", _vesselCargoHold, true); } }
		}
					


		#endregion
		
		/// <summary>Returns the InheritanceHierarchyType for the entity represented by this instance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>Returns true if this entity is a subtype, false otherwise</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Gets the type of the hierarchy this entity instance is part of, expressed as an value of the enum EntityType</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)DataServices.ShipSure.DAL.EntityType.PoscargoEntity; } }

		#region ValidationConfig


        /// <summary>Called when the entity has been initialized. Calls the base method.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>Triggers indirectly if the entity is validated. </summary>
        public event EventHandler ValidationChanged;

        /// <summary>Indication if the entity is a valid entity.</summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when validity actually flips, so repeated validations with
                // the same outcome raise nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Validates Entity agains rules
        /// </summary>
        /// <returns>True if the entity has no field errors, otherwise false.</returns>
        public bool ValidateThis()
        {
            // Every rule runs even after one fails, so all field errors are gathered in one pass;
            // a rule that returns null or empty counts as a pass and leaves that field untouched.
            foreach (var item in this._validationRules)
            {//execute them all
                var result = item.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The rule's dictionary key is used as the field name, so each key must match
                    // a field or property name for the error to attach to the right column.
                    SetEntityFieldError(item.Key, result,false);
                    OnPropertyChanged(item.Key);
                }
            }

            // Validity is judged from the full per-field error set, not only the errors this pass
            // added, so an error set earlier by SetRelatedEntityFieldError or a previous run also
            // makes the entity invalid.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
        }

        #endregion

        #region AuditFieldsConfig

        private void SetAuditFields()
        {

            // The user context comes from the service locator on each save, so a locator must be
            // configured before any save, or GetInstance fails.
            var contextService =
                Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit stamping matches field names by suffix, so any field ending in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
            foreach(var field in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new; Updated fields are
                // stamped on every save, including the first.
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the By fields keep their previous value
                        // rather than being cleared, while the On fields are still stamped.
                        if (contextService.GetCurrentUser().UserId != null)
                            this.Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local server time is written, not UTC, so the stored times depend on the
                        // host's time zone.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextService.GetCurrentUser().UserId != null)
                        this.Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing
        {
            get;
            set;
        }

        #endregion
        
        #region BeforeEntitySaveConfig
        /// <summary>Called by the framework before the entity is being saved.
        /// When overriding, the base method MUST be called first!</summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing keeps the audit fields as the caller set them, for
            // example when copying rows that carry their own history.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after audit stamping, so rules see the final UpdatedBy and UpdatedOn
            // values; any failing rule aborts the save by throwing before any key is generated,
            // which leaves a new entity without a key.
            if (!ValidateThis())
            {
                //invalid data found
                //list all problematic fields
                var sb = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                foreach (var item in this.DataErrorInfoErrorsPerField)
                {
                    sb.Append(Environment.NewLine);
                    sb.Append(item.Value);
                }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(),
                  this);
            }


            // Key generation happens only for new entities and only after validation succeeds;
            // existing rows keep their stored keys.
            if (this.IsNew)
            {
                //check primary key(s) for entity in new state;
                GenerateCustomPrimaryKey();

                // This fallback applies only to a single string key; this entity's composite key
                // (CrgId, PosId, VesId) is filled by GenerateCustomPrimaryKey instead.
                if (((IEntity2)this).PrimaryKeyFields.Count == 1 && ((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
                {
                    // A key that is already set is never overwritten, so callers may supply their
                    // own value.
                    if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                        // The generator decides whether this entity uses the standard identifier
                        // scheme; if it does not, the key stays null.
                        if (pkGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var pkValue = pkGenerator.GeneratePrimaryKey(this);
                            ((IEntity2)this).PrimaryKeyFields[0].CurrentValue = pkValue;
                        }


                    }
                }
            }
        }
        #endregion

		#region PrimaryKeyGenerationConfig
        private void GenerateCustomPrimaryKey()
        {
            // Only an empty or null CrgId is replaced, so a caller-supplied CrgId survives; PosId
            // and VesId are never generated and must be set by the caller.
            if (string.IsNullOrEmpty(this.CrgId))
            {
                var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                this.CrgId = pkGenerator.GeneratePrimaryKey(this);
            }
        }
		#endregion

        /// <summary>
        /// This lets outside code flag an error on a field, which is then counted by the next
        /// ValidateThis and can block a save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // To Invoke Validation Failed Method
            SetEntityFieldError(fieldname, result, false);
            // Raising PropertyChanged lets bound UI pick up the new error for this field.
            OnPropertyChanged(fieldname);
            
        }

        /// <summary>Member names class, which is useful when using databinding. Property names are passed in a string, which is hard to refactor in e.g. Visual Studio. When
        /// using this class, VS can transparently rename all usages as well. </summary>
		public static class MemberNames
		{				
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name Measurementunit</summary>
			public static readonly string Measurementunit = "Measurementunit";
			/// <summary>Member name Posportrep</summary>
			public static readonly string Posportrep = "Posportrep";
			/// <summary>Member name VesselCargoHold</summary>
			public static readonly string VesselCargoHold = "VesselCargoHold";
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
