using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselPerformanceTrial'.<br/><br/>
	/// </summary>
	[Serializable]
	public class VesselPerformanceTrialEntity : CommonEntityBase
	{
		private EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>	_vesselPerformanceTrialEngineParameterDetails;
		private EntityCollection<VesselPerformanceTrialLoadPointDetailEntity>	_vesselPerformanceTrialLoadPointDetails;
		private OilGradeTypeEntity _oilGradeType;
		private OilGradeTypeEntity _oilGradeType_;
		private PosAttributeLookupEntity _posAttributeLookup_;
		private VesparticularEntity _vesparticular;
		private VesselEntity _vessel;
		private VesselComponentEntity _vesselComponent;
		private VesselPerformanceTrialAttributesLookupEntity _vesselPerformanceTrialAttributesLookup;
		private VesselPerformanceTrialAttributesLookupEntity _vesselPerformanceTrialAttributesLookup1;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid ;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesselPerformanceTrialEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary> CTor</summary>
		public VesselPerformanceTrialEntity():base("VesselPerformanceTrialEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselPerformanceTrialEntity(IEntityFields2 fields):base("VesselPerformanceTrialEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselPerformanceTrialEntity</param>
		public VesselPerformanceTrialEntity(IValidator validator):base("VesselPerformanceTrialEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vptId">PK value for VesselPerformanceTrial which data should be fetched into this VesselPerformanceTrial object</param>
		public VesselPerformanceTrialEntity(System.String vptId):base("VesselPerformanceTrialEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here, nothing is fetched. The key set here is kept by
			// OnBeforeEntitySave.
			this.VptId = vptId;

		}

		/// <summary> CTor</summary>
		/// <param name="vptId">PK value for VesselPerformanceTrial which data should be fetched into this VesselPerformanceTrial object</param>
		/// <param name="validator">The custom validator object for this VesselPerformanceTrialEntity</param>
		public VesselPerformanceTrialEntity(System.String vptId, IValidator validator):base("VesselPerformanceTrialEntity")
		{
			InitClassEmpty(validator, null);
			this.VptId = vptId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselPerformanceTrialEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is readonly but still needs a fresh instance here, because the
			// deserialization path does not run the field initializer chain the same way as the
			// normal constructors.
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			// In fast serialization mode the related members are neither written nor read here.
			// GetObjectData must use the same condition so both sides agree on what is in the
			// stream.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselPerformanceTrialEngineParameterDetails = (EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>)info.GetValue("_vesselPerformanceTrialEngineParameterDetails", typeof(EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>));
				_vesselPerformanceTrialLoadPointDetails = (EntityCollection<VesselPerformanceTrialLoadPointDetailEntity>)info.GetValue("_vesselPerformanceTrialLoadPointDetails", typeof(EntityCollection<VesselPerformanceTrialLoadPointDetailEntity>));
				_oilGradeType = (OilGradeTypeEntity)info.GetValue("_oilGradeType", typeof(OilGradeTypeEntity));
				if(_oilGradeType!=null)
				{
					// Event handlers are not serialized, so the after-save subscription on each
					// related entity must be re-attached once that entity is read back.
					_oilGradeType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_oilGradeType_ = (OilGradeTypeEntity)info.GetValue("_oilGradeType_", typeof(OilGradeTypeEntity));
				if(_oilGradeType_!=null)
				{
					_oilGradeType_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookup_ = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup_", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup_!=null)
				{
					_posAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselPerformanceTrialAttributesLookup = (VesselPerformanceTrialAttributesLookupEntity)info.GetValue("_vesselPerformanceTrialAttributesLookup", typeof(VesselPerformanceTrialAttributesLookupEntity));
				if(_vesselPerformanceTrialAttributesLookup!=null)
				{
					_vesselPerformanceTrialAttributesLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselPerformanceTrialAttributesLookup1 = (VesselPerformanceTrialAttributesLookupEntity)info.GetValue("_vesselPerformanceTrialAttributesLookup1", typeof(VesselPerformanceTrialAttributesLookupEntity));
				if(_vesselPerformanceTrialAttributesLookup1!=null)
				{
					_vesselPerformanceTrialAttributesLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after all related members are restored, so the fixup sees the
				// complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field of this entity is changed.</summary> 
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field detaches the matching related entity. The FK value that
			// was just set is kept, because reset is false, and the related side is signalled to
			// drop this entity.
			switch((VesselPerformanceTrialFieldIndex)fieldIndex)
			{
				case VesselPerformanceTrialFieldIndex.GrdIdCoGrade:
					DesetupSyncOilGradeType(true, false);
					break;
				case VesselPerformanceTrialFieldIndex.GrdIdFoGrade:
					DesetupSyncOilGradeType_(true, false);
					break;
				case VesselPerformanceTrialFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				case VesselPerformanceTrialFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case VesselPerformanceTrialFieldIndex.TalIdCargoDetail:
					DesetupSyncVesselPerformanceTrialAttributesLookup(true, false);
					break;
				case VesselPerformanceTrialFieldIndex.TalIdTrialType:
					DesetupSyncVesselPerformanceTrialAttributesLookup1(true, false);
					break;
				case VesselPerformanceTrialFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VesselPerformanceTrialFieldIndex.VptFoFuelId:
					DesetupSyncPosAttributeLookup_(true, false);
					break;
				// Fields that are not foreign keys fall through to the base class.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

 		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Collection members add the entity, while single members replace the current
			// reference. Names not listed here are passed to the extension hook.
			switch(propertyName)
			{
				case "OilGradeType":
					this.OilGradeType = (OilGradeTypeEntity)entity;
					break;
				case "OilGradeType_":
					this.OilGradeType_ = (OilGradeTypeEntity)entity;
					break;
				case "PosAttributeLookup_":
					this.PosAttributeLookup_ = (PosAttributeLookupEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				case "VesselPerformanceTrialAttributesLookup":
					this.VesselPerformanceTrialAttributesLookup = (VesselPerformanceTrialAttributesLookupEntity)entity;
					break;
				case "VesselPerformanceTrialAttributesLookup1":
					this.VesselPerformanceTrialAttributesLookup1 = (VesselPerformanceTrialAttributesLookupEntity)entity;
					break;
				case "VesselPerformanceTrialEngineParameterDetails":
					// The cast throws if the entity is of the wrong type for this member.
					this.VesselPerformanceTrialEngineParameterDetails.Add((VesselPerformanceTrialEngineParameterDetailEntity)entity);
					break;
				case "VesselPerformanceTrialLoadPointDetails":
					this.VesselPerformanceTrialLoadPointDetails.Add((VesselPerformanceTrialLoadPointDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations objects which have this entity at the one side.</summary>
		/// <param name="fieldName">Name of the field which is the Primary Key field or Unique constraint field</param>
		/// <returns>Collection of IRelation objects.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations objects which have this entity at the one side, for the fieldname specified. IF no relations are available, an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with IRelation objects which represent the relations this entity has with other entities, where the entity is the one side (PK side)</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection. The prefetch properties index
			// element 0, so they rely on their names being listed here.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "OilGradeType":
					relations.Add(VesselPerformanceTrialEntity.Relations.OilGradeTypeEntityUsingGrdIdCoGrade);
					break;
				case "OilGradeType_":
					relations.Add(VesselPerformanceTrialEntity.Relations.OilGradeTypeEntityUsingGrdIdFoGrade);
					break;
				case "PosAttributeLookup_":
					relations.Add(VesselPerformanceTrialEntity.Relations.PosAttributeLookupEntityUsingVptFoFuelId);
					break;
				case "Vesparticular":
					relations.Add(VesselPerformanceTrialEntity.Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vessel":
					relations.Add(VesselPerformanceTrialEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesselComponent":
					relations.Add(VesselPerformanceTrialEntity.Relations.VesselComponentEntityUsingPgrId);
					break;
				case "VesselPerformanceTrialAttributesLookup":
					relations.Add(VesselPerformanceTrialEntity.Relations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdCargoDetail);
					break;
				case "VesselPerformanceTrialAttributesLookup1":
					relations.Add(VesselPerformanceTrialEntity.Relations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdTrialType);
					break;
				case "VesselPerformanceTrialEngineParameterDetails":
					relations.Add(VesselPerformanceTrialEntity.Relations.VesselPerformanceTrialEngineParameterDetailEntityUsingVptId);
					break;
				case "VesselPerformanceTrialLoadPointDetails":
					relations.Add(VesselPerformanceTrialEntity.Relations.VesselPerformanceTrialLoadPointDetailEntityUsingVptId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Checks if one-way relations (RelationType.OneWay) have to be set which target the fieldname specified. Override this method
		/// in derived classes to make it possible to check the required one-way relations (as mentioned, only the ones targeting the fieldname).</summary>
		/// <param name="propertyName">Name of the property to check the relation for</param>
		/// <returns>True if the property with the name specified is a field which represents a foreign key field of a one-way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined here, so the null case reduces to the base answer.
			int relationsToCheck = 0;
			
			switch(propertyName)
			{
				case null:
					return relationsToCheck > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field which we have to set the relation for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Single references go through the sync setup, which also hooks the property-changed
			// handler. Collections just add the entity.
			switch(fieldName)
			{
				case "OilGradeType":
					SetupSyncOilGradeType(relatedEntity);
					break;
				case "OilGradeType_":
					SetupSyncOilGradeType_(relatedEntity);
					break;
				case "PosAttributeLookup_":
					SetupSyncPosAttributeLookup_(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				case "VesselPerformanceTrialAttributesLookup":
					SetupSyncVesselPerformanceTrialAttributesLookup(relatedEntity);
					break;
				case "VesselPerformanceTrialAttributesLookup1":
					SetupSyncVesselPerformanceTrialAttributesLookup1(relatedEntity);
					break;
				case "VesselPerformanceTrialEngineParameterDetails":
					this.VesselPerformanceTrialEngineParameterDetails.Add((VesselPerformanceTrialEngineParameterDetailEntity)relatedEntity);
					break;
				case "VesselPerformanceTrialLoadPointDetails":
					this.VesselPerformanceTrialLoadPointDetails.Add((VesselPerformanceTrialLoadPointDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field which we have to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">bool which is true when the related entity has to be signaled for m:1 relations (e.g. OrderEntity.Customer->CustomerEntity.Orders - the m:1 counterpart of the 1:m relation is named: Order.Customer and has to be signaled) or false when a 1:1 relation has been specified. (e.g.: CustomerEntity.CustomerDetails->CustomerDetail.Customer - the 1:1 counterpart is named: Customer.CustomerDetails and has to be signaled)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// For single references, reset is true here, so unsetting a relation clears the
			// matching FK field on this entity.
			switch(fieldName)
			{
				case "OilGradeType":
					DesetupSyncOilGradeType(false, true);
					break;
				case "OilGradeType_":
					DesetupSyncOilGradeType_(false, true);
					break;
				case "PosAttributeLookup_":
					DesetupSyncPosAttributeLookup_(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				case "VesselPerformanceTrialAttributesLookup":
					DesetupSyncVesselPerformanceTrialAttributesLookup(false, true);
					break;
				case "VesselPerformanceTrialAttributesLookup1":
					DesetupSyncVesselPerformanceTrialAttributesLookup1(false, true);
					break;
				case "VesselPerformanceTrialEngineParameterDetails":
					// Removal from a collection uses the caller's flag to decide whether the
					// child's back-reference is also signalled.
					base.PerformRelatedEntityRemoval(this.VesselPerformanceTrialEngineParameterDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPerformanceTrialLoadPointDetails":
					base.PerformRelatedEntityRemoval(this.VesselPerformanceTrialLoadPointDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities, referenced by this entity. </summary>
		/// <returns>List of all entities referenced by this entity, for recursive saving. </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity saves nothing ahead of itself through this list, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced, as an m:1 relation, by this entity </summary>
		/// <returns>List of all entities referenced by this entity, for recursive deleting.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only related entities that are already loaded are listed. A relation known only by
			// its FK value is not included.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_oilGradeType!=null)
			{
				toReturn.Add(_oilGradeType);
			}
			if(_oilGradeType_!=null)
			{
				toReturn.Add(_oilGradeType_);
			}
			if(_posAttributeLookup_!=null)
			{
				toReturn.Add(_posAttributeLookup_);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			if(_vesselPerformanceTrialAttributesLookup!=null)
			{
				toReturn.Add(_vesselPerformanceTrialAttributesLookup);
			}
			if(_vesselPerformanceTrialAttributesLookup1!=null)
			{
				toReturn.Add(_vesselPerformanceTrialAttributesLookup1);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with all entity collections in this entity, for recursive saving</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The getters are used here, so both collections are created if they were still null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesselPerformanceTrialEngineParameterDetails);
			toReturn.Add(this.VesselPerformanceTrialLoadPointDetails);
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null to keep the stream small. On reading
				// back, null means the collection is created again on first access.
				info.AddValue("_vesselPerformanceTrialEngineParameterDetails", ((_vesselPerformanceTrialEngineParameterDetails!=null) && (_vesselPerformanceTrialEngineParameterDetails.Count>0) && !this.MarkedForDeletion)?_vesselPerformanceTrialEngineParameterDetails:null);
				info.AddValue("_vesselPerformanceTrialLoadPointDetails", ((_vesselPerformanceTrialLoadPointDetails!=null) && (_vesselPerformanceTrialLoadPointDetails.Count>0) && !this.MarkedForDeletion)?_vesselPerformanceTrialLoadPointDetails:null);
				// An entity marked for deletion serializes without its related entities, so a
				// deleted entity carries no graph with it.
				info.AddValue("_oilGradeType", (!this.MarkedForDeletion?_oilGradeType:null));
				info.AddValue("_oilGradeType_", (!this.MarkedForDeletion?_oilGradeType_:null));
				info.AddValue("_posAttributeLookup_", (!this.MarkedForDeletion?_posAttributeLookup_:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
				info.AddValue("_vesselPerformanceTrialAttributesLookup", (!this.MarkedForDeletion?_vesselPerformanceTrialAttributesLookup:null));
				info.AddValue("_vesselPerformanceTrialAttributesLookup1", (!this.MarkedForDeletion?_vesselPerformanceTrialAttributesLookup1:null));
			}

			// The base call always runs, in both serialization modes, and writes the fields
			// themselves.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselPerformanceTrialRelations().GetAllRelations();
		}


		/// <summary>Creates the PredicateBucket object with a filter to fetch all related entities in this entity through the relation 'VesselPerformanceTrial_.VesselPerformanceTrialEngineParameterDetails', meaning only the entities which are related to this entity with this relation.</summary>
		/// <returns>A predicatebucket with all filter information to walk the directional relation to fetch all related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialEngineParameterDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current VptId. A new entity without a key yet produces a filter
			// comparing against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialEngineParameterDetailFields.VptId, null, ComparisonOperator.Equal, this.VptId));
			return bucket;
		}


		/// <summary>Creates the PredicateBucket object with a filter to fetch all related entities in this entity through the relation 'VesselPerformanceTrial_.VesselPerformanceTrialLoadPointDetails', meaning only the entities which are related to this entity with this relation.</summary>
		/// <returns>A predicatebucket with all filter information to walk the directional relation to fetch all related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialLoadPointDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialLoadPointDetailFields.VptId, null, ComparisonOperator.Equal, this.VptId));
			return bucket;
		}


		/// <summary>Creates the PredicateBucket object with a filter to fetch the direct related entities in this entity through the relation 'VesselPerformanceTrial_.OilGradeType', meaning only the entity which are related to this entity through this relation.</summary>
		/// <returns>A predicatebucket with all filter information to walk the directional relation to fetch the direct related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOilGradeType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter is built from the FK value alone, so it works even when the related
			// entity is not loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OilGradeTypeFields.GrdId, null, ComparisonOperator.Equal, this.GrdIdCoGrade));
			return bucket;
		}


		/// <summary>Creates the PredicateBucket object with a filter to fetch the direct related entities in this entity through the relation 'VesselPerformanceTrial_.OilGradeType_', meaning only the entity which are related to this entity through this relation.</summary>
		/// <returns>A predicatebucket with all filter information to walk the directional relation to fetch the direct related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOilGradeType_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OilGradeTypeFields.GrdId, null, ComparisonOperator.Equal, this.GrdIdFoGrade));
			return bucket;
		}


		/// <summary>Creates the PredicateBucket object with a filter to fetch the direct related entities in this entity through the relation 'VesselPerformanceTrial_.PosAttributeLookup_', meaning only the entity which are related to this entity through this relation.</summary>
		/// <returns>A predicatebucket with all filter information to walk the directional relation to fetch the direct related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.VptFoFuelId));
			return bucket;
		}


		/// <summary>Creates the PredicateBucket object with a filter to fetch the direct related entities in this entity through the relation 'VesselPerformanceTrial_.Vesparticular', meaning only the entity which are related to this entity through this relation.</summary>
		/// <returns>A predicatebucket with all filter information to walk the directional relation to fetch the direct related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}


		/// <summary>Creates the PredicateBucket object with a filter to fetch the direct related entities in this entity through the relation 'VesselPerformanceTrial_.Vessel', meaning only the entity which are related to this entity through this relation.</summary>
		/// <returns>A predicatebucket with all filter information to walk the directional relation to fetch the direct related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}


		/// <summary>Creates the PredicateBucket object with a filter to fetch the direct related entities in this entity through the relation 'VesselPerformanceTrial_.VesselComponent', meaning only the entity which are related to this entity through this relation.</summary>
		/// <returns>A predicatebucket with all filter information to walk the directional relation to fetch the direct related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}


		/// <summary>Creates the PredicateBucket object with a filter to fetch the direct related entities in this entity through the relation 'VesselPerformanceTrial_.VesselPerformanceTrialAttributesLookup', meaning only the entity which are related to this entity through this relation.</summary>
		/// <returns>A predicatebucket with all filter information to walk the directional relation to fetch the direct related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialAttributesLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialAttributesLookupFields.TalId, null, ComparisonOperator.Equal, this.TalIdCargoDetail));
			return bucket;
		}


		/// <summary>Creates the PredicateBucket object with a filter to fetch the direct related entities in this entity through the relation 'VesselPerformanceTrial_.VesselPerformanceTrialAttributesLookup1', meaning only the entity which are related to this entity through this relation.</summary>
		/// <returns>A predicatebucket with all filter information to walk the directional relation to fetch the direct related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialAttributesLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialAttributesLookupFields.TalId, null, ComparisonOperator.Equal, this.TalIdTrialType));
			return bucket;
		}


		/// <summary>Gets the IEntityFactory2 instance which is responsible for creating the entity objects for this type of entities.</summary>
		/// <returns>The factory to use for this type to produce new instances of entity objects.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialEntityFactory));
		}
 
		/// <summary>Adds the member collections to the collection queue passed in.</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: engine
			// parameters first, then load points.
			collectionsQueue.Enqueue(_vesselPerformanceTrialEngineParameterDetails);
			collectionsQueue.Enqueue(_vesselPerformanceTrialLoadPointDetails);
		}

		/// <summary>Gets the member collections from the collection queue passed in. Used by Fetch logic.</summary>
		/// <param name="collectionsQueue">The queue to get the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The queue is FIFO, so these two dequeues depend on the order used when enqueuing.
			_vesselPerformanceTrialEngineParameterDetails = (EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>)collectionsQueue.Dequeue();
			_vesselPerformanceTrialLoadPointDetails = (EntityCollection<VesselPerformanceTrialLoadPointDetailEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even when it is empty.
			toReturn |= (_vesselPerformanceTrialEngineParameterDetails != null);
			toReturn |= (_vesselPerformanceTrialLoadPointDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue. Queue should return the member collections in the same order as they will be dequeued in. (FIFO)</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is consumed in the same order as the collections. A false flag
			// puts null in the queue so later positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialEngineParameterDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselPerformanceTrialLoadPointDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialLoadPointDetailEntityFactory))) : null);
		}
			
		/// <summary>Returns all related data collections and entities of this entity, keyed by the name of the member. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("OilGradeType", _oilGradeType);
			toReturn.Add("OilGradeType_", _oilGradeType_);
			toReturn.Add("PosAttributeLookup_", _posAttributeLookup_);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselComponent", _vesselComponent);
			toReturn.Add("VesselPerformanceTrialAttributesLookup", _vesselPerformanceTrialAttributesLookup);
			toReturn.Add("VesselPerformanceTrialAttributesLookup1", _vesselPerformanceTrialAttributesLookup1);
			toReturn.Add("VesselPerformanceTrialEngineParameterDetails", _vesselPerformanceTrialEngineParameterDetails);
			toReturn.Add("VesselPerformanceTrialLoadPointDetails", _vesselPerformanceTrialLoadPointDetails);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Static Ctor for custom property hashtable setup. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These tables are static and filled once by the static constructor, so all instances
			// share them and they must not be changed per instance.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty table. The field names must match the field-index
			// names for lookups by name to succeed.
			_fieldsCustomProperties.Add("GrdIdCoGrade", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdIdFoGrade", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalIdCargoDetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalIdTrialType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptAfterShiftDraft", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptAirTemperature", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptCoBrand", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptCotemperature", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptCoviscosity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptDisplacement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptEngineRoomTemperature", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptFoFuelId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptForwardDraft", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptFotemperature", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptFoviscosity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptLatitudeDegrees", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptLatitudeDirection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptLatitudeMinutes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptLongitudeDegrees", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptLongitudeDirection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptLongitudeMinutes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptMidShiftDraft", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptPlace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptPropellerImmersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptSeaWaterDepth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptSeaWaterSpecificGravity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptSeaWaterTemp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptTrailDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptUpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _oilGradeType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOilGradeType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The inverse collection name, here "VesselPerformanceTrials", must match the member
			// name on the related entity. The two links to the same oil-grade type are told apart
			// only by the names "VesselPerformanceTrials" and "VesselPerformanceTrials_".
			base.PerformDesetupSyncRelatedEntity( _oilGradeType, new PropertyChangedEventHandler( OnOilGradeTypePropertyChanged ), "OilGradeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialRelations.OilGradeTypeEntityUsingGrdIdCoGradeStatic, true, signalRelatedEntity, "VesselPerformanceTrials", resetFKFields, new int[] { (int)VesselPerformanceTrialFieldIndex.GrdIdCoGrade } );
			_oilGradeType = null;
		}
		
		/// <summary>setups the sync logic for member _oilGradeType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOilGradeType(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids unhooking and re-hooking
			// the property-changed handler.
			if(_oilGradeType!=relatedEntity)
			{
				// The old related entity is detached and the FK field reset first, so this entity
				// never stays registered with two related entities for the same relation.
				DesetupSyncOilGradeType(true, true);
				_oilGradeType = (OilGradeTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _oilGradeType, new PropertyChangedEventHandler( OnOilGradeTypePropertyChanged ), "OilGradeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialRelations.OilGradeTypeEntityUsingGrdIdCoGradeStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity through a delegate.</summary>
		/// <param name="sender">Entity which fired the event.</param>
		/// <param name="e">Field index of the field which has changed.</param>
		private void OnOilGradeTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _oilGradeType_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOilGradeType_(bool signalRelatedEntity, bool resetFKFields)
		{
			// This link is the second one to the oil-grade type table, through GrdIdFoGrade, and
			// its inverse member name carries a trailing underscore.
			base.PerformDesetupSyncRelatedEntity( _oilGradeType_, new PropertyChangedEventHandler( OnOilGradeType_PropertyChanged ), "OilGradeType_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialRelations.OilGradeTypeEntityUsingGrdIdFoGradeStatic, true, signalRelatedEntity, "VesselPerformanceTrials_", resetFKFields, new int[] { (int)VesselPerformanceTrialFieldIndex.GrdIdFoGrade } );
			_oilGradeType_ = null;
		}
		
		/// <summary>setups the sync logic for member _oilGradeType_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOilGradeType_(IEntityCore relatedEntity)
		{
			if(_oilGradeType_!=relatedEntity)
			{
				DesetupSyncOilGradeType_(true, true);
				_oilGradeType_ = (OilGradeTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _oilGradeType_, new PropertyChangedEventHandler( OnOilGradeType_PropertyChanged ), "OilGradeType_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialRelations.OilGradeTypeEntityUsingGrdIdFoGradeStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity through a delegate.</summary>
		/// <param name="sender">Entity which fired the event.</param>
		/// <param name="e">Field index of the field which has changed.</param>
		private void OnOilGradeType_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _posAttributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _posAttributeLookup_, new PropertyChangedEventHandler( OnPosAttributeLookup_PropertyChanged ), "PosAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialRelations.PosAttributeLookupEntityUsingVptFoFuelIdStatic, true, signalRelatedEntity, "VesselPerformanceTrials_", resetFKFields, new int[] { (int)VesselPerformanceTrialFieldIndex.VptFoFuelId } );
			_posAttributeLookup_ = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup_!=relatedEntity)
			{
				DesetupSyncPosAttributeLookup_(true, true);
				_posAttributeLookup_ = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posAttributeLookup_, new PropertyChangedEventHandler( OnPosAttributeLookup_PropertyChanged ), "PosAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialRelations.PosAttributeLookupEntityUsingVptFoFuelIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity through a delegate.</summary>
		/// <param name="sender">Entity which fired the event.</param>
		/// <param name="e">Field index of the field which has changed.</param>
		private void OnPosAttributeLookup_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "VesselPerformanceTrials", resetFKFields, new int[] { (int)VesselPerformanceTrialFieldIndex.PtrId } );
			_vesparticular = null;
		}
		
		/// <summary>setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity through a delegate.</summary>
		/// <param name="sender">Entity which fired the event.</param>
		/// <param name="e">Field index of the field which has changed.</param>
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e )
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
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselPerformanceTrials", resetFKFields, new int[] { (int)VesselPerformanceTrialFieldIndex.VesId } );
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
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity through a delegate.</summary>
		/// <param name="sender">Entity which fired the event.</param>
		/// <param name="e">Field index of the field which has changed.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _vesselComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "VesselPerformanceTrials", resetFKFields, new int[] { (int)VesselPerformanceTrialFieldIndex.PgrId } );
			_vesselComponent = null;
		}
		
		/// <summary>setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent!=relatedEntity)
			{
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity through a delegate.</summary>
		/// <param name="sender">Entity which fired the event.</param>
		/// <param name="e">Field index of the field which has changed.</param>
		private void OnVesselComponentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _vesselPerformanceTrialAttributesLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselPerformanceTrialAttributesLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselPerformanceTrialAttributesLookup, new PropertyChangedEventHandler( OnVesselPerformanceTrialAttributesLookupPropertyChanged ), "VesselPerformanceTrialAttributesLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialRelations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdCargoDetailStatic, true, signalRelatedEntity, "VesselPerformanceTrials", resetFKFields, new int[] { (int)VesselPerformanceTrialFieldIndex.TalIdCargoDetail } );
			_vesselPerformanceTrialAttributesLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesselPerformanceTrialAttributesLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselPerformanceTrialAttributesLookup(IEntityCore relatedEntity)
		{
			if(_vesselPerformanceTrialAttributesLookup!=relatedEntity)
			{
				DesetupSyncVesselPerformanceTrialAttributesLookup(true, true);
				_vesselPerformanceTrialAttributesLookup = (VesselPerformanceTrialAttributesLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselPerformanceTrialAttributesLookup, new PropertyChangedEventHandler( OnVesselPerformanceTrialAttributesLookupPropertyChanged ), "VesselPerformanceTrialAttributesLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialRelations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdCargoDetailStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity through a delegate.</summary>
		/// <param name="sender">Entity which fired the event.</param>
		/// <param name="e">Field index of the field which has changed.</param>
		private void OnVesselPerformanceTrialAttributesLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _vesselPerformanceTrialAttributesLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselPerformanceTrialAttributesLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The trial-type link uses the inverse name "VesselPerformanceTrials1" to tell it
			// apart from the cargo-detail link to the same lookup table.
			base.PerformDesetupSyncRelatedEntity( _vesselPerformanceTrialAttributesLookup1, new PropertyChangedEventHandler( OnVesselPerformanceTrialAttributesLookup1PropertyChanged ), "VesselPerformanceTrialAttributesLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialRelations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdTrialTypeStatic, true, signalRelatedEntity, "VesselPerformanceTrials1", resetFKFields, new int[] { (int)VesselPerformanceTrialFieldIndex.TalIdTrialType } );
			_vesselPerformanceTrialAttributesLookup1 = null;
		}
		
		/// <summary>setups the sync logic for member _vesselPerformanceTrialAttributesLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselPerformanceTrialAttributesLookup1(IEntityCore relatedEntity)
		{
			if(_vesselPerformanceTrialAttributesLookup1!=relatedEntity)
			{
				DesetupSyncVesselPerformanceTrialAttributesLookup1(true, true);
				_vesselPerformanceTrialAttributesLookup1 = (VesselPerformanceTrialAttributesLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselPerformanceTrialAttributesLookup1, new PropertyChangedEventHandler( OnVesselPerformanceTrialAttributesLookup1PropertyChanged ), "VesselPerformanceTrialAttributesLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialRelations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdTrialTypeStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity through a delegate.</summary>
		/// <param name="sender">Entity which fired the event.</param>
		/// <param name="e">Field index of the field which has changed.</param>
		private void OnVesselPerformanceTrialAttributesLookup1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselPerformanceTrialEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by a caller are used as they are. Otherwise a new empty field set
			// is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Fields and validator are set before member initialization, because dependency
			// injection and the extension hooks may read them.
			InitClassMembers();


			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselPerformanceTrialRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new VesselPerformanceTrialRelations(); }
		}

		#region Custom Property Hashtable Setup

		/// <summary> Gets the customproperty hashtable of this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		#endregion
		

		
		/// <summary>Returns an IPrefetchPathElement2 object which
		/// will result in an eager fetch of the related fields, if any specified in the path.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialEngineParameterDetails { get { return new PrefetchPathElement2(new EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialEngineParameterDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrialEngineParameterDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEngineParameterDetailEntity, 0, null, null, null, null, "VesselPerformanceTrialEngineParameterDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }

		/// <summary>Returns an IPrefetchPathElement2 object which
		/// will result in an eager fetch of the related fields, if any specified in the path.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialLoadPointDetails { get { return new PrefetchPathElement2(new EntityCollection<VesselPerformanceTrialLoadPointDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialLoadPointDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrialLoadPointDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialLoadPointDetailEntity, 0, null, null, null, null, "VesselPerformanceTrialLoadPointDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }

		/// <summary>Returns an IPrefetchPathElement2 object which
		/// will result in an eager fetch of the related fields, if any specified in the path.</summary>
		public static IPrefetchPathElement2 PrefetchPathOilGradeType { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OilGradeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("OilGradeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, 0, null, null, null, null, "OilGradeType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  } }

		/// <summary>Returns an IPrefetchPathElement2 object which
		/// will result in an eager fetch of the related fields, if any specified in the path.</summary>
		public static IPrefetchPathElement2 PrefetchPathOilGradeType_ { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OilGradeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("OilGradeType_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, 0, null, null, null, null, "OilGradeType_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  } }

		/// <summary>Returns an IPrefetchPathElement2 object which
		/// will result in an eager fetch of the related fields, if any specified in the path.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup_ { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  } }

		/// <summary>Returns an IPrefetchPathElement2 object which
		/// will result in an eager fetch of the related fields, if any specified in the path.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  } }

		/// <summary>Returns an IPrefetchPathElement2 object which
		/// will result in an eager fetch of the related fields, if any specified in the path.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  } }

		/// <summary>Returns an IPrefetchPathElement2 object which
		/// will result in an eager fetch of the related fields, if any specified in the path.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  } }

		/// <summary>Returns an IPrefetchPathElement2 object which
		/// will result in an eager fetch of the related fields, if any specified in the path.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialAttributesLookup { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialAttributesLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrialAttributesLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialAttributesLookupEntity, 0, null, null, null, null, "VesselPerformanceTrialAttributesLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  } }

		/// <summary>Returns an IPrefetchPathElement2 object which
		/// will result in an eager fetch of the related fields, if any specified in the path.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialAttributesLookup1 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialAttributesLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrialAttributesLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialAttributesLookupEntity, 0, null, null, null, null, "VesselPerformanceTrialAttributesLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  } }

		/// <summary>Gets the custom properties hashtable per field, which contains custom properties set per field in the entity designer.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselPerformanceTrialEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field, which contains custom properties set per field in the entity designer.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field, which contains custom properties set per field in the entity designer.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselPerformanceTrialEntity.FieldsCustomProperties;}
		}

		/// <summary>The GrdIdCoGrade property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."GrdIdCoGrade".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String GrdIdCoGrade
		{
			// String getters pass true and value-type getters pass false. This flag is passed
			// through to GetValue unchanged.
			get { return (System.String)GetValue((int)VesselPerformanceTrialFieldIndex.GrdIdCoGrade, true); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.GrdIdCoGrade, value); }
		}

		/// <summary>The GrdIdFoGrade property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."GrdIdFoGrade".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String GrdIdFoGrade
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialFieldIndex.GrdIdFoGrade, true); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.GrdIdFoGrade, value); }
		}

		/// <summary>The PgrId property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."PgrId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialFieldIndex.PgrId, true); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.PgrId, value); }
		}

		/// <summary>The PtrId property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."PtrId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialFieldIndex.PtrId, true); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.PtrId, value); }
		}

		/// <summary>The Rowguid property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// This column is not nullable, so the getter casts straight to Guid.
			get { return (System.Guid)GetValue((int)VesselPerformanceTrialFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.Rowguid, value); }
		}

		/// <summary>The TalIdCargoDetail property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."TalIdCargoDetail".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TalIdCargoDetail
		{
			// The column is not nullable, and this field has no validation rule.
			get { return (System.String)GetValue((int)VesselPerformanceTrialFieldIndex.TalIdCargoDetail, true); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.TalIdCargoDetail, value); }
		}

		/// <summary>The TalIdTrialType property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."TalIdTrialType".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TalIdTrialType
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialFieldIndex.TalIdTrialType, true); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.TalIdTrialType, value); }
		}

		/// <summary>The VesId property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VesId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 18.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			// The column is not nullable. The VesId rule rejects blank or whitespace values before
			// the save.
			get { return (System.String)GetValue((int)VesselPerformanceTrialFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VesId, value); }
		}

		/// <summary>The VptAfterShiftDraft property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptAfterShiftDraft".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VptAfterShiftDraft
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialFieldIndex.VptAfterShiftDraft, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptAfterShiftDraft, value); }
		}

		/// <summary>The VptAirTemperature property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptAirTemperature".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 7, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VptAirTemperature
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialFieldIndex.VptAirTemperature, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptAirTemperature, value); }
		}

		/// <summary>The VptCoBrand property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptCoBrand".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> VptCoBrand
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselPerformanceTrialFieldIndex.VptCoBrand, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptCoBrand, value); }
		}

		/// <summary>The VptComments property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptComments".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, -1.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VptComments
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialFieldIndex.VptComments, true); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptComments, value); }
		}

		/// <summary>The VptCotemperature property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptCOTemperature".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 13, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VptCotemperature
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialFieldIndex.VptCotemperature, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptCotemperature, value); }
		}

		/// <summary>The VptCoviscosity property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptCOViscosity".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 13, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VptCoviscosity
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialFieldIndex.VptCoviscosity, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptCoviscosity, value); }
		}

		/// <summary>The VptDeleted property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> VptDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselPerformanceTrialFieldIndex.VptDeleted, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptDeleted, value); }
		}

		/// <summary>The VptDisplacement property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptDisplacement".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VptDisplacement
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialFieldIndex.VptDisplacement, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptDisplacement, value); }
		}

		/// <summary>The VptEngineRoomTemperature property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptEngineRoomTemperature".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 7, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VptEngineRoomTemperature
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialFieldIndex.VptEngineRoomTemperature, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptEngineRoomTemperature, value); }
		}

		/// <summary>The VptFoFuelId property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptFOFuelId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VptFoFuelId
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialFieldIndex.VptFoFuelId, true); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptFoFuelId, value); }
		}

		/// <summary>The VptForwardDraft property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptForwardDraft".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 7, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VptForwardDraft
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialFieldIndex.VptForwardDraft, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptForwardDraft, value); }
		}

		/// <summary>The VptFotemperature property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptFOTemperature".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 13, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VptFotemperature
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialFieldIndex.VptFotemperature, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptFotemperature, value); }
		}

		/// <summary>The VptFoviscosity property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptFOViscosity".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 13, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VptFoviscosity
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialFieldIndex.VptFoviscosity, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptFoviscosity, value); }
		}

		/// <summary>The VptId property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VptId
		{
			// This is the primary key. It is a string, so OnBeforeEntitySave may fill it on the
			// first save when it is still null.
			get { return (System.String)GetValue((int)VesselPerformanceTrialFieldIndex.VptId, true); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptId, value); }
		}

		/// <summary>The VptLatitudeDegrees property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptLatitudeDegrees".<br/>
		/// Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> VptLatitudeDegrees
		{
			// The column is TinyInt, but the property is Int32. Values outside 0 to 255 are
			// accepted here and only fail when stored.
			get { return (Nullable<System.Int32>)GetValue((int)VesselPerformanceTrialFieldIndex.VptLatitudeDegrees, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptLatitudeDegrees, value); }
		}

		/// <summary>The VptLatitudeDirection property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptLatitudeDirection".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VptLatitudeDirection
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialFieldIndex.VptLatitudeDirection, true); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptLatitudeDirection, value); }
		}

		/// <summary>The VptLatitudeMinutes property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptLatitudeMinutes".<br/>
		/// Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> VptLatitudeMinutes
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselPerformanceTrialFieldIndex.VptLatitudeMinutes, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptLatitudeMinutes, value); }
		}

		/// <summary>The VptLongitudeDegrees property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptLongitudeDegrees".<br/>
		/// Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> VptLongitudeDegrees
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselPerformanceTrialFieldIndex.VptLongitudeDegrees, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptLongitudeDegrees, value); }
		}

		/// <summary>The VptLongitudeDirection property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptLongitudeDirection".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VptLongitudeDirection
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialFieldIndex.VptLongitudeDirection, true); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptLongitudeDirection, value); }
		}

		/// <summary>The VptLongitudeMinutes property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptLongitudeMinutes".<br/>
		/// Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> VptLongitudeMinutes
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselPerformanceTrialFieldIndex.VptLongitudeMinutes, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptLongitudeMinutes, value); }
		}

		/// <summary>The VptMidShiftDraft property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptMidShiftDraft".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VptMidShiftDraft
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialFieldIndex.VptMidShiftDraft, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptMidShiftDraft, value); }
		}

		/// <summary>The VptPlace property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptPlace".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VptPlace
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialFieldIndex.VptPlace, true); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptPlace, value); }
		}

		/// <summary>The VptPropellerImmersion property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptPropellerImmersion".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VptPropellerImmersion
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialFieldIndex.VptPropellerImmersion, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptPropellerImmersion, value); }
		}

		/// <summary>The VptSeaWaterDepth property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptSeaWaterDepth".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VptSeaWaterDepth
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialFieldIndex.VptSeaWaterDepth, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptSeaWaterDepth, value); }
		}

		/// <summary>The VptSeaWaterSpecificGravity property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptSeaWaterSpecificGravity".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VptSeaWaterSpecificGravity
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialFieldIndex.VptSeaWaterSpecificGravity, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptSeaWaterSpecificGravity, value); }
		}

		/// <summary>The VptSeaWaterTemp property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptSeaWaterTemp".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 7, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VptSeaWaterTemp
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialFieldIndex.VptSeaWaterTemp, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptSeaWaterTemp, value); }
		}

		/// <summary>The VptTrailDate property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptTrailDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual Nullable<System.DateTime> VptTrailDate
		{
			// The column is not nullable, yet the property is nullable. The trial-date rule
			// rejects null before the save.
			get { return (Nullable<System.DateTime>)GetValue((int)VesselPerformanceTrialFieldIndex.VptTrailDate, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptTrailDate, value); }
		}

		/// <summary>The VptUpdatedBy property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VptUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialFieldIndex.VptUpdatedBy, true); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptUpdatedBy, value); }
		}

		/// <summary>The VptUpdatedOn property of the Entity VesselPerformanceTrial<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselPerformanceTrial"."VptUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> VptUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselPerformanceTrialFieldIndex.VptUpdatedOn, false); }
			set	{ SetValue((int)VesselPerformanceTrialFieldIndex.VptUpdatedOn, value); }
		}

		/// <summary>Retrieves all related entities of type 'VesselPerformanceTrialEngineParameterDetailEntity' using a relation of type '1:m'</summary>
		[TypeContainedAttribute(typeof(VesselPerformanceTrialEngineParameterDetailEntity))]
		public virtual EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity> VesselPerformanceTrialEngineParameterDetails
		{
			// The collection is created on first access, so this getter never returns null even
			// when nothing was fetched.
			get	{ return GetOrCreateEntityCollection<VesselPerformanceTrialEngineParameterDetailEntity, VesselPerformanceTrialEngineParameterDetailEntityFactory>("VesselPerformanceTrial", true, false, ref _vesselPerformanceTrialEngineParameterDetails); }
		}

		/// <summary>Retrieves all related entities of type 'VesselPerformanceTrialLoadPointDetailEntity' using a relation of type '1:m'</summary>
		[TypeContainedAttribute(typeof(VesselPerformanceTrialLoadPointDetailEntity))]
		public virtual EntityCollection<VesselPerformanceTrialLoadPointDetailEntity> VesselPerformanceTrialLoadPointDetails
		{
			// It is created lazily in the same way as the engine-parameter details.
			get	{ return GetOrCreateEntityCollection<VesselPerformanceTrialLoadPointDetailEntity, VesselPerformanceTrialLoadPointDetailEntityFactory>("VesselPerformanceTrial", true, false, ref _vesselPerformanceTrialLoadPointDetails); }
		}

		/// <summary>Gets / sets related entity of type 'OilGradeTypeEntity' which has to be set using a fetch action earlier. If not set, the property will return Null.</summary>
		[Browsable(false)]
		public virtual OilGradeTypeEntity OilGradeType
		{
			get { return _oilGradeType; }
			set
			{
				// During deserialization the sync is set up directly, because the navigator path
				// would also signal the related entity, which may not be fully restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncOilGradeType(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps both sides of the relation in
					// step and updates the FK field.
					SetSingleRelatedEntityNavigator(value, "VesselPerformanceTrials", "OilGradeType", _oilGradeType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'OilGradeTypeEntity' which has to be set using a fetch action earlier. If not set, the property will return Null.</summary>
		[Browsable(false)]
		public virtual OilGradeTypeEntity OilGradeType_
		{
			get { return _oilGradeType_; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOilGradeType_(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselPerformanceTrials_", "OilGradeType_", _oilGradeType_, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If not set, the property will return Null.</summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup_
		{
			get { return _posAttributeLookup_; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPosAttributeLookup_(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselPerformanceTrials_", "PosAttributeLookup_", _posAttributeLookup_, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If not set, the property will return Null.</summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselPerformanceTrials", "Vesparticular", _vesparticular, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If not set, the property will return Null.</summary>
		[Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "VesselPerformanceTrials", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselComponentEntity' which has to be set using a fetch action earlier. If not set, the property will return Null.</summary>
		[Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselComponent(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselPerformanceTrials", "VesselComponent", _vesselComponent, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselPerformanceTrialAttributesLookupEntity' which has to be set using a fetch action earlier. If not set, the property will return Null.</summary>
		[Browsable(false)]
		public virtual VesselPerformanceTrialAttributesLookupEntity VesselPerformanceTrialAttributesLookup
		{
			get { return _vesselPerformanceTrialAttributesLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselPerformanceTrialAttributesLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselPerformanceTrials", "VesselPerformanceTrialAttributesLookup", _vesselPerformanceTrialAttributesLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselPerformanceTrialAttributesLookupEntity' which has to be set using a fetch action earlier. If not set, the property will return Null.</summary>
		[Browsable(false)]
		public virtual VesselPerformanceTrialAttributesLookupEntity VesselPerformanceTrialAttributesLookup1
		{
			get { return _vesselPerformanceTrialAttributesLookup1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselPerformanceTrialAttributesLookup1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselPerformanceTrials1", "VesselPerformanceTrialAttributesLookup1", _vesselPerformanceTrialAttributesLookup1, true);
				}
			}
		}

	
		/// <summary>Returns the InheritanceHierarchyType value which indicated which type of entity inheritance is used for the entity VesselPerformanceTrialEntity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Gets a value indicating whether this instance is subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This value identifies the entity type to the framework's factories and prefetch
			// paths.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity; }
		}

		


		private void CreateValidationRules()
		{
			// Rules are keyed by the field-index name, for example "VesId", which is the same name
			// used when the field error is recorded.
			_validationRules[VesselPerformanceTrialFieldIndex.VesId.ToString()] = () =>
			{
				var result = string.Empty;

				if (string.IsNullOrWhiteSpace(this.VesId)) {
					result = "Vessel Id cannot be blank";
				} 

				return result;
			};
			_validationRules[VesselPerformanceTrialFieldIndex.PgrId.ToString()] = () =>
			{
				var result = string.Empty;

				if (string.IsNullOrWhiteSpace(this.PgrId)) {
					result = "Pgr Id cannot be blank";
				} 

				return result;
			};
			// Convert.ToString turns a null date into an empty string, so an unset trial date
			// fails this rule just as a blank string would.
			_validationRules[VesselPerformanceTrialFieldIndex.VptTrailDate.ToString()] = () =>
			{
				var result = string.Empty;

				if (string.IsNullOrWhiteSpace(Convert.ToString(this.VptTrailDate))) {
					result = "Trial date cannot be blank";
				} 

				return result;
			};
		}

		/// <summary>
		/// The rules are built only after the base initialization has completed, because they read
		/// field values through the properties.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// Every constructor that runs InitClassEmpty reaches this point through OnInitialized,
			// so each instance built that way gets its own rule set.
			CreateValidationRules();
		}

		public bool ValidateThis()
		{
			// Every rule is evaluated in turn, so all blank required fields are reported together
			// rather than stopping at the first one.
			foreach (var rule in this._validationRules)
			{
				var validationResult = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(validationResult))
				{
					// The error is recorded against the field name. The property-changed
					// notification then lets bound views show the message next to that field.
					this.SetEntityFieldError(rule.Key, validationResult, false);
					this.OnPropertyChanged(rule.Key);
				}
				else
				{
					this.SetEntityFieldError(rule.Key, string.Empty, false);
					this.OnPropertyChanged(rule.Key);
				}
			}	

			// Validity is computed from all recorded field errors, not only from the rules run in
			// this loop. An error set earlier through SetRelatedEntityFieldError therefore also
			// makes the entity invalid.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value actually changes. Repeated validations
				// with the same outcome stay silent.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged.Invoke(this, EventArgs.Empty);
				}
			}
		}

		private void SetAuditFields()
		{
			// The current user is resolved through the service locator, so a registered
			// IContextUserService must exist before any audited save, or the lookup throws.
			var userInfo = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix rather than by field index. Any field whose
			// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, and this
			// entity matches VptUpdatedBy and VptUpdatedOn.
			foreach (var fld in this.Fields.GetFieldNames())
			{
				// Created-by and created-on values are written only while the entity is new.
				// Updated-by and updated-on are written on every save, including the first.
				if (this.IsNew)
				{
					if (fld.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than blanking
						// it.
						if (userInfo.GetCurrentUser().UserId != null)
						{
							this.Fields[fld].CurrentValue = userInfo.GetCurrentUser().UserId;
						}
					}

					if (fld.EndsWith("CreatedOn"))
					{
						// Local time is used here, not UTC, so the stored time follows the clock
						// of the machine that saves.
						this.Fields[fld].CurrentValue = DateTime.Now;
					}
				}

				if (fld.EndsWith("UpdatedBy"))
				{
					if (userInfo.GetCurrentUser().UserId != null)
						this.Fields[fld].CurrentValue = userInfo.GetCurrentUser().UserId;
				}

				if (fld.EndsWith("UpdatedOn"))
				{
					this.Fields[fld].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Defaults to false, so auditing is on unless a caller opts out for a particular instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips the user and time stamps entirely, so any values
			// the caller set on the audit fields are saved as they are.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so the stamped fields already hold their
			// values when the rules are checked. Any failed rule throws here, before the key is
			// generated, so an invalid new entity never receives a key.
			if (!ValidateThis())
			{
				// Add all field errors in the exception
				var msgBuilder = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var vError in this.DataErrorInfoErrorsPerField)
					{
						msgBuilder.Append(Environment.NewLine);
						msgBuilder.Append(vError.Value);
					}
				}
					
				// The message lists each field error on its own line after the fixed lead text.
				// The entity is passed with the exception so callers can inspect its field errors.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msgBuilder, this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null. A key set by the caller is kept as it is, and composite or non-string
			// keys are left alone.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Don't overwrite old value
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator on every save of
							// a new entity. The entity itself decides whether the generator
							// applies to it.
							var idGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// When the generator does not treat this entity as a standard
							// identifier, the key stays null and is passed on to the save
							// unchanged.
							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								var pk = idGenerator.GeneratePrimaryKey( this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This lets related-entity code mark an error on this entity's field and notify bound
		/// views. ValidateThis then treats that error as making the entity invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Holds the names of the related-entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name OilGradeType</summary>
			public static readonly string OilGradeType = "OilGradeType";
			/// <summary>Member name OilGradeType_</summary>
			public static readonly string OilGradeType_ = "OilGradeType_";
			/// <summary>Member name PosAttributeLookup_</summary>
			public static readonly string PosAttributeLookup_ = "PosAttributeLookup_";
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselComponent</summary>
			public static readonly string VesselComponent = "VesselComponent";
			/// <summary>Member name VesselPerformanceTrialAttributesLookup</summary>
			public static readonly string VesselPerformanceTrialAttributesLookup = "VesselPerformanceTrialAttributesLookup";
			/// <summary>Member name VesselPerformanceTrialAttributesLookup1</summary>
			public static readonly string VesselPerformanceTrialAttributesLookup1 = "VesselPerformanceTrialAttributesLookup1";
			/// <summary>Member name VesselPerformanceTrialEngineParameterDetails</summary>
			public static readonly string VesselPerformanceTrialEngineParameterDetails = "VesselPerformanceTrialEngineParameterDetails";
			/// <summary>Member name VesselPerformanceTrialLoadPointDetails</summary>
			public static readonly string VesselPerformanceTrialLoadPointDetails = "VesselPerformanceTrialLoadPointDetails";
		}
	}
}
