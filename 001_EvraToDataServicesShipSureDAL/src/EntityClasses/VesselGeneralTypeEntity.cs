using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselGeneralType'.<br/><br/>
	/// </summary>
	[Serializable]
	public class VesselGeneralTypeEntity : CommonEntityBase
	{
		private EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity> _vesDrillCampaignVesTypeFleetMappings;
		private EntityCollection<InspectionTypeVesselTypeMappingEntity> _inspectionTypeVesselTypeMappings;
		private EntityCollection<QuestionVesTypeMappingEntity> _questionVesTypeMappings;
		private EntityCollection<VESInspectionTypeRestrictionEntity> _vESInspectionTypeRestrictions;
		private EntityCollection<VPQVesTypeQuestionMappingEntity> _vPQVesTypeQuestionMappings;
		private EntityCollection<VesselCertificateMasterTypeRelationEntity> _vesselCertificateMasterTypeRelations;
		private EntityCollection<VesselCertificateRestrictionEntity> _vesselCertificateRestrictions;
		private EntityCollection<VesselGenTypeCargoMappingEntity> _vesselGenTypeCargoMappings;
		private EntityCollection<VesselTypeComponentMappingEntity> _vesselTypeComponentMappings;
		private EntityCollection<VestypeEntity> _vestypes;
		private EntityCollection<MarineVesselTypeMappingEntity> _marineVesselTypeMappings;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors
		/// <summary>
		/// Builds the static custom property tables once per AppDomain, before any instance exists.
		/// </summary>
		static VesselGeneralTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Per-instance rule table, keyed by field name and read by ValidateThis. An empty table
		/// adds no errors of its own.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
		
		/// <summary> CTor</summary>
		public VesselGeneralTypeEntity():base("VesselGeneralTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselGeneralTypeEntity(IEntityFields2 fields):base("VesselGeneralTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselGeneralTypeEntity</param>
		public VesselGeneralTypeEntity(IValidator validator):base("VesselGeneralTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vgtId">PK value for VesselGeneralType which data should be fetched into this VesselGeneralType object</param>
		public VesselGeneralTypeEntity(System.String vgtId):base("VesselGeneralTypeEntity")
		{
			// The key is set after initialisation, so the entity is still new and holds nothing
			// but the key. Fetching the row is left to the caller.
			InitClassEmpty(null, null);
			VgtId = vgtId;
		}

		/// <summary> CTor</summary>
		/// <param name="vgtId">PK value for VesselGeneralType which data should be fetched into this VesselGeneralType object</param>
		/// <param name="validator">The custom validator object for this VesselGeneralTypeEntity</param>
		public VesselGeneralTypeEntity(System.String vgtId, IValidator validator):base("VesselGeneralTypeEntity")
		{
			// Same as the key-only constructor, with a validator attached before the key is set.
			InitClassEmpty(validator, null);
			VgtId = vgtId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselGeneralTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization the collections travel through the member collection queue
			// methods instead, so nothing is read from info here. These names must match the keys
			// written in GetObjectData, or GetValue throws.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			_vesDrillCampaignVesTypeFleetMappings = (EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>)info.GetValue("_vesDrillCampaignVesTypeFleetMappings", typeof(EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>));
			_inspectionTypeVesselTypeMappings = (EntityCollection<InspectionTypeVesselTypeMappingEntity>)info.GetValue("_inspectionTypeVesselTypeMappings", typeof(EntityCollection<InspectionTypeVesselTypeMappingEntity>));
			_questionVesTypeMappings = (EntityCollection<QuestionVesTypeMappingEntity>)info.GetValue("_questionVesTypeMappings", typeof(EntityCollection<QuestionVesTypeMappingEntity>));
			_vESInspectionTypeRestrictions = (EntityCollection<VESInspectionTypeRestrictionEntity>)info.GetValue("_vESInspectionTypeRestrictions", typeof(EntityCollection<VESInspectionTypeRestrictionEntity>));
			_vPQVesTypeQuestionMappings = (EntityCollection<VPQVesTypeQuestionMappingEntity>)info.GetValue("_vPQVesTypeQuestionMappings", typeof(EntityCollection<VPQVesTypeQuestionMappingEntity>));
			_vesselCertificateMasterTypeRelations = (EntityCollection<VesselCertificateMasterTypeRelationEntity>)info.GetValue("_vesselCertificateMasterTypeRelations", typeof(EntityCollection<VesselCertificateMasterTypeRelationEntity>));
			_vesselCertificateRestrictions = (EntityCollection<VesselCertificateRestrictionEntity>)info.GetValue("_vesselCertificateRestrictions", typeof(EntityCollection<VesselCertificateRestrictionEntity>));
			_vesselGenTypeCargoMappings = (EntityCollection<VesselGenTypeCargoMappingEntity>)info.GetValue("_vesselGenTypeCargoMappings", typeof(EntityCollection<VesselGenTypeCargoMappingEntity>));
			_vesselTypeComponentMappings = (EntityCollection<VesselTypeComponentMappingEntity>)info.GetValue("_vesselTypeComponentMappings", typeof(EntityCollection<VesselTypeComponentMappingEntity>));
			_vestypes = (EntityCollection<VestypeEntity>)info.GetValue("_vestypes", typeof(EntityCollection<VestypeEntity>));
			_marineVesselTypeMappings = (EntityCollection<MarineVesselTypeMappingEntity>)info.GetValue("_marineVesselTypeMappings", typeof(EntityCollection<MarineVesselTypeMappingEntity>));
			
			// Restores the field info shared by the entity type after deserialization. It runs
			// only on the non-Fast path.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		#endregion
		
		/// <summary>Sets the related entity property to the passed entity. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Called by prefetch path logic with the property name used in the PrefetchPath
			// properties. An unknown name goes to OnSetRelatedEntityProperty rather than being
			// dropped.
			switch(propertyName)
			{
				case "VesDrillCampaignVesTypeFleetMappings":
					// Reading the property creates the collection on first use, so Add never meets
					// a null collection.
					this.VesDrillCampaignVesTypeFleetMappings.Add((VesDrillCampaignVesTypeFleetMappingEntity)entity);
					break;
				case "InspectionTypeVesselTypeMappings":
					this.InspectionTypeVesselTypeMappings.Add((InspectionTypeVesselTypeMappingEntity)entity);
					break;
				case "QuestionVesTypeMappings":
					this.QuestionVesTypeMappings.Add((QuestionVesTypeMappingEntity)entity);
					break;
				case "VESInspectionTypeRestrictions":
					this.VESInspectionTypeRestrictions.Add((VESInspectionTypeRestrictionEntity)entity);
					break;
				case "VPQVesTypeQuestionMappings":
					this.VPQVesTypeQuestionMappings.Add((VPQVesTypeQuestionMappingEntity)entity);
					break;
				case "VesselCertificateMasterTypeRelations":
					this.VesselCertificateMasterTypeRelations.Add((VesselCertificateMasterTypeRelationEntity)entity);
					break;
				case "VesselCertificateRestrictions":
					this.VesselCertificateRestrictions.Add((VesselCertificateRestrictionEntity)entity);
					break;
				case "VesselGenTypeCargoMappings":
					this.VesselGenTypeCargoMappings.Add((VesselGenTypeCargoMappingEntity)entity);
					break;
				case "VesselTypeComponentMappings":
					this.VesselTypeComponentMappings.Add((VesselTypeComponentMappingEntity)entity);
					break;
				case "Vestypes":
					this.Vestypes.Add((VestypeEntity)entity);
					break;
				case "MarineVesselTypeMappings":
					this.MarineVesselTypeMappings.Add((MarineVesselTypeMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for a field of type entity collection. If it's not found, it will call GetRelationsForFieldOfType on its superclass and return that result</summary>
		/// <param name="fieldName">Name of the field mapped onto the entity collection</param>
		/// <returns>the relations this field has with other entities</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for a field of this entity class which is of type entity collection. If it's not found, a blank IRelation collection is returned,
		/// @ see GetRelationsForPrefetchPath </summary>
		/// <param name="fieldName">Name of the fieldname which specificies the entity collection field</param>
		/// <returns>the IRelation objects which are available for this field, which specifies a IEntityCollection instance.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// Returns an empty collection for an unknown field name. The PrefetchPath getters take
			// element [0], so a misspelt name there throws instead of returning nothing.
			switch (fieldName)
			{
				case "VesDrillCampaignVesTypeFleetMappings":
					toReturn.Add(Relations.VesDrillCampaignVesTypeFleetMappingEntityUsingVgtId);
					break;
				case "InspectionTypeVesselTypeMappings":
					toReturn.Add(Relations.InspectionTypeVesselTypeMappingEntityUsingVgtId);
					break;
				case "QuestionVesTypeMappings":
					toReturn.Add(Relations.QuestionVesTypeMappingEntityUsingVgtId);
					break;
				case "VESInspectionTypeRestrictions":
					toReturn.Add(Relations.VESInspectionTypeRestrictionEntityUsingVgtId);
					break;
				case "VPQVesTypeQuestionMappings":
					toReturn.Add(Relations.VPQVesTypeQuestionMappingEntityUsingVgtId);
					break;
				case "VesselCertificateMasterTypeRelations":
					toReturn.Add(Relations.VesselCertificateMasterTypeRelationEntityUsingVgtId);
					break;
				case "VesselCertificateRestrictions":
					toReturn.Add(Relations.VesselCertificateRestrictionEntityUsingVgtId);
					break;
				case "VesselGenTypeCargoMappings":
					toReturn.Add(Relations.VesselGenTypeCargoMappingEntityUsingVgtId);
					break;
				case "VesselTypeComponentMappings":
					toReturn.Add(Relations.VesselTypeComponentMappingEntityUsingVgtId);
					break;
				// Vestypes link through VtyGenType on the related side, unlike the other
				// collections, which link through a VgtId field.
				case "Vestypes":
					toReturn.Add(Relations.VestypeEntityUsingVtyGenType);
					break;
				case "MarineVesselTypeMappings":
					toReturn.Add(Relations.MarineVesselTypeMappingEntityUsingVgtId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it will
		/// check if the entity has any one way relations defined. </summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any one way relation at all.</param>
		/// <returns>true if the relation is a one way relation, false otherwise. If propertyName is null, true is returned when the entity has any one way relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared here, so a null name defers to the base and every
			// named property goes to the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the passed entity.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Fieldname with which the relation is mapped onto this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// An unknown field name is ignored without error.
			switch(fieldName)
			{
				case "VesDrillCampaignVesTypeFleetMappings":
					this.VesDrillCampaignVesTypeFleetMappings.Add((VesDrillCampaignVesTypeFleetMappingEntity)relatedEntity);
					break;
				case "InspectionTypeVesselTypeMappings":
					this.InspectionTypeVesselTypeMappings.Add((InspectionTypeVesselTypeMappingEntity)relatedEntity);
					break;
				case "QuestionVesTypeMappings":
					this.QuestionVesTypeMappings.Add((QuestionVesTypeMappingEntity)relatedEntity);
					break;
				case "VESInspectionTypeRestrictions":
					this.VESInspectionTypeRestrictions.Add((VESInspectionTypeRestrictionEntity)relatedEntity);
					break;
				case "VPQVesTypeQuestionMappings":
					this.VPQVesTypeQuestionMappings.Add((VPQVesTypeQuestionMappingEntity)relatedEntity);
					break;
				case "VesselCertificateMasterTypeRelations":
					this.VesselCertificateMasterTypeRelations.Add((VesselCertificateMasterTypeRelationEntity)relatedEntity);
					break;
				case "VesselCertificateRestrictions":
					this.VesselCertificateRestrictions.Add((VesselCertificateRestrictionEntity)relatedEntity);
					break;
				case "VesselGenTypeCargoMappings":
					this.VesselGenTypeCargoMappings.Add((VesselGenTypeCargoMappingEntity)relatedEntity);
					break;
				case "VesselTypeComponentMappings":
					this.VesselTypeComponentMappings.Add((VesselTypeComponentMappingEntity)relatedEntity);
					break;
				case "Vestypes":
					this.Vestypes.Add((VestypeEntity)relatedEntity);
					break;
				case "MarineVesselTypeMappings":
					this.MarineVesselTypeMappings.Add((MarineVesselTypeMappingEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the passed entity. In case of 1:1, the relation is removed.
		/// Otherwise a call is made to the corresponding remove method</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity. Can be null, however then the fieldName must point to a single entity property :)</param>
		/// <param name="fieldName">Fieldname with which the relation is mapped onto this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to false it will not notify the manytoone related entity of the switch, used when called from the other entity's addToX method.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removal goes through the base class, so the related side is also notified unless
			// signalRelatedEntityManyToOne is false.
			switch(fieldName)
			{
				case "VesDrillCampaignVesTypeFleetMappings":
					base.PerformRelatedEntityRemoval(this.VesDrillCampaignVesTypeFleetMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionTypeVesselTypeMappings":
					base.PerformRelatedEntityRemoval(this.InspectionTypeVesselTypeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "QuestionVesTypeMappings":
					base.PerformRelatedEntityRemoval(this.QuestionVesTypeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESInspectionTypeRestrictions":
					base.PerformRelatedEntityRemoval(this.VESInspectionTypeRestrictions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VPQVesTypeQuestionMappings":
					base.PerformRelatedEntityRemoval(this.VPQVesTypeQuestionMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCertificateMasterTypeRelations":
					base.PerformRelatedEntityRemoval(this.VesselCertificateMasterTypeRelations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCertificateRestrictions":
					base.PerformRelatedEntityRemoval(this.VesselCertificateRestrictions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselGenTypeCargoMappings":
					base.PerformRelatedEntityRemoval(this.VesselGenTypeCargoMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTypeComponentMappings":
					base.PerformRelatedEntityRemoval(this.VesselTypeComponentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vestypes":
					base.PerformRelatedEntityRemoval(this.Vestypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MarineVesselTypeMappings":
					base.PerformRelatedEntityRemoval(this.MarineVesselTypeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this Entity depends on, using only many to one and one to one relations, these
		/// entities are directly depending on instances of this entity and will together with this entity form an entity chain. </summary>
		/// <returns>A list of all entities this Entity depends on. </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity is only on the one side of its relations, so nothing is listed as an
			// entity it depends on.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this Entity has dependencies on, which are not of the type entity or entity collection (so all entities which
		/// are related to this entity using a relation where the opposite entity field is of the type entity/entity collection)
		/// together with all entities in the total dependency graph. (so effectively all entities which stays when you
		/// call FetchUsingPK() on this entity.)</summary>
		/// <returns>A list of all entities this Entity depends on. </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entities which are referenced using a member entity collection in this entity instance
		/// </summary>		
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading each property here creates any collection that does not exist yet, so after
			// this call all eleven are non-null.
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(VesDrillCampaignVesTypeFleetMappings);
			toReturn.Add(InspectionTypeVesselTypeMappings);
			toReturn.Add(QuestionVesTypeMappings);
			toReturn.Add(VESInspectionTypeRestrictions);
			toReturn.Add(VPQVesTypeQuestionMappings);
			toReturn.Add(VesselCertificateMasterTypeRelations);
			toReturn.Add(VesselCertificateRestrictions);
			toReturn.Add(VesselGenTypeCargoMappings);
			toReturn.Add(VesselTypeComponentMappings);
			toReturn.Add(Vestypes);
			toReturn.Add(MarineVesselTypeMappings);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Each collection is written as null when it is null, empty, or the entity is marked
			// for deletion. After a round trip these come back null and are recreated lazily by
			// the property getters.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				info.AddValue("_vesDrillCampaignVesTypeFleetMappings", ((_vesDrillCampaignVesTypeFleetMappings!=null) && (_vesDrillCampaignVesTypeFleetMappings.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignVesTypeFleetMappings:null);
				info.AddValue("_inspectionTypeVesselTypeMappings", ((_inspectionTypeVesselTypeMappings!=null) && (_inspectionTypeVesselTypeMappings.Count>0) && !this.MarkedForDeletion)?_inspectionTypeVesselTypeMappings:null);
				info.AddValue("_questionVesTypeMappings", ((_questionVesTypeMappings!=null) && (_questionVesTypeMappings.Count>0) && !this.MarkedForDeletion)?_questionVesTypeMappings:null);
				info.AddValue("_vESInspectionTypeRestrictions", ((_vESInspectionTypeRestrictions!=null) && (_vESInspectionTypeRestrictions.Count>0) && !this.MarkedForDeletion)?_vESInspectionTypeRestrictions:null);
				info.AddValue("_vPQVesTypeQuestionMappings", ((_vPQVesTypeQuestionMappings!=null) && (_vPQVesTypeQuestionMappings.Count>0) && !this.MarkedForDeletion)?_vPQVesTypeQuestionMappings:null);
				info.AddValue("_vesselCertificateMasterTypeRelations", ((_vesselCertificateMasterTypeRelations!=null) && (_vesselCertificateMasterTypeRelations.Count>0) && !this.MarkedForDeletion)?_vesselCertificateMasterTypeRelations:null);
				info.AddValue("_vesselCertificateRestrictions", ((_vesselCertificateRestrictions!=null) && (_vesselCertificateRestrictions.Count>0) && !this.MarkedForDeletion)?_vesselCertificateRestrictions:null);
				info.AddValue("_vesselGenTypeCargoMappings", ((_vesselGenTypeCargoMappings!=null) && (_vesselGenTypeCargoMappings.Count>0) && !this.MarkedForDeletion)?_vesselGenTypeCargoMappings:null);
				info.AddValue("_vesselTypeComponentMappings", ((_vesselTypeComponentMappings!=null) && (_vesselTypeComponentMappings.Count>0) && !this.MarkedForDeletion)?_vesselTypeComponentMappings:null);
				info.AddValue("_vestypes", ((_vestypes!=null) && (_vestypes.Count>0) && !this.MarkedForDeletion)?_vestypes:null);
				info.AddValue("_marineVesselTypeMappings", ((_marineVesselTypeMappings!=null) && (_marineVesselTypeMappings.Count>0) && !this.MarkedForDeletion)?_marineVesselTypeMappings:null);
			}
			// The base entity data is written after the collections, on both paths.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselGeneralTypeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesDrillCampaignVesTypeFleetMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignVesTypeFleetMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current VgtId. For a new entity whose key has not been generated
			// yet, that value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignVesTypeFleetMappingFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'InspectionTypeVesselTypeMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTypeVesselTypeMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTypeVesselTypeMappingFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'QuestionVesTypeMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoQuestionVesTypeMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(QuestionVesTypeMappingFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VESInspectionTypeRestriction' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVESInspectionTypeRestrictions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESInspectionTypeRestrictionFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VPQVesTypeQuestionMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVPQVesTypeQuestionMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VPQVesTypeQuestionMappingFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesselCertificateMasterTypeRelation' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCertificateMasterTypeRelations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCertificateMasterTypeRelationFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesselCertificateRestriction' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCertificateRestrictions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCertificateRestrictionFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesselGenTypeCargoMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselGenTypeCargoMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselGenTypeCargoMappingFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesselTypeComponentMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTypeComponentMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTypeComponentMappingFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Vestype' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVestypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Vestypes are matched on VtyGenType against this entity's VgtId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VestypeFields.VtyGenType, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MarineVesselTypeMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMarineVesselTypeMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MarineVesselTypeMappingFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, not a new instance per entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselGeneralTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The order of enqueuing here must match the order of dequeuing in
			// GetFromMemberEntityCollectionsQueue and of creation in
			// CreateMemberEntityCollectionsQueue. The base class entries come first in all three.
			// Swapping two lines would put collections into fields of the wrong type.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._vesDrillCampaignVesTypeFleetMappings);
			collectionsQueue.Enqueue(this._inspectionTypeVesselTypeMappings);
			collectionsQueue.Enqueue(this._questionVesTypeMappings);
			collectionsQueue.Enqueue(this._vESInspectionTypeRestrictions);
			collectionsQueue.Enqueue(this._vPQVesTypeQuestionMappings);
			collectionsQueue.Enqueue(this._vesselCertificateMasterTypeRelations);
			collectionsQueue.Enqueue(this._vesselCertificateRestrictions);
			collectionsQueue.Enqueue(this._vesselGenTypeCargoMappings);
			collectionsQueue.Enqueue(this._vesselTypeComponentMappings);
			collectionsQueue.Enqueue(this._vestypes);
			collectionsQueue.Enqueue(this._marineVesselTypeMappings);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class takes its entries first, and the rest follow in the same order used
			// in AddToMemberEntityCollectionsQueue. A casting failure here means the two lists are
			// out of step.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._vesDrillCampaignVesTypeFleetMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>) collectionsQueue.Dequeue();
			this._inspectionTypeVesselTypeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeVesselTypeMappingEntity>) collectionsQueue.Dequeue();
			this._questionVesTypeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionVesTypeMappingEntity>) collectionsQueue.Dequeue();
			this._vESInspectionTypeRestrictions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity>) collectionsQueue.Dequeue();
			this._vPQVesTypeQuestionMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VPQVesTypeQuestionMappingEntity>) collectionsQueue.Dequeue();
			this._vesselCertificateMasterTypeRelations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateMasterTypeRelationEntity>) collectionsQueue.Dequeue();
			this._vesselCertificateRestrictions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateRestrictionEntity>) collectionsQueue.Dequeue();
			this._vesselGenTypeCargoMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselGenTypeCargoMappingEntity>) collectionsQueue.Dequeue();
			this._vesselTypeComponentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTypeComponentMappingEntity>) collectionsQueue.Dequeue();
			this._vestypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VestypeEntity>) collectionsQueue.Dequeue();
			this._marineVesselTypeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselTypeMappingEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated once it exists, even when it is empty.
			bool toReturn = false;
			toReturn |=(this._vesDrillCampaignVesTypeFleetMappings != null);
			toReturn |=(this._inspectionTypeVesselTypeMappings != null);
			toReturn |=(this._questionVesTypeMappings != null);
			toReturn |=(this._vESInspectionTypeRestrictions != null);
			toReturn |=(this._vPQVesTypeQuestionMappings != null);
			toReturn |=(this._vesselCertificateMasterTypeRelations != null);
			toReturn |=(this._vesselCertificateRestrictions != null);
			toReturn |=(this._vesselGenTypeCargoMappings != null);
			toReturn |=(this._vesselTypeComponentMappings != null);
			toReturn |=(this._vestypes != null);
			toReturn |=(this._marineVesselTypeMappings != null);
			// The base class is asked only when none of this entity's collections exist.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			// One flag is read from requiredQueue per collection, in the same order. A false flag
			// leaves a null slot, which the property getter fills later.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignVesTypeFleetMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeVesselTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeVesselTypeMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionVesTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(QuestionVesTypeMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESInspectionTypeRestrictionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VPQVesTypeQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VPQVesTypeQuestionMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateMasterTypeRelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateMasterTypeRelationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateRestrictionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateRestrictionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselGenTypeCargoMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselGenTypeCargoMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTypeComponentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselTypeComponentMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VestypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VestypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarineVesselTypeMappingEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Holds the raw fields, so collections that have not been created yet appear as null
			// values rather than empty collections.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("VesDrillCampaignVesTypeFleetMappings", _vesDrillCampaignVesTypeFleetMappings);
			toReturn.Add("InspectionTypeVesselTypeMappings", _inspectionTypeVesselTypeMappings);
			toReturn.Add("QuestionVesTypeMappings", _questionVesTypeMappings);
			toReturn.Add("VESInspectionTypeRestrictions", _vESInspectionTypeRestrictions);
			toReturn.Add("VPQVesTypeQuestionMappings", _vPQVesTypeQuestionMappings);
			toReturn.Add("VesselCertificateMasterTypeRelations", _vesselCertificateMasterTypeRelations);
			toReturn.Add("VesselCertificateRestrictions", _vesselCertificateRestrictions);
			toReturn.Add("VesselGenTypeCargoMappings", _vesselGenTypeCargoMappings);
			toReturn.Add("VesselTypeComponentMappings", _vesselTypeComponentMappings);
			toReturn.Add("Vestypes", _vestypes);
			toReturn.Add("MarineVesselTypeMappings", _marineVesselTypeMappings);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so the hook can use
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselGeneralTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh set is created, so the entity starts as
			// new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static VesselGeneralTypeRelations Relations
		{
			// Each read builds a new relations object. Cache the result when it is used in a loop.
			get	{ return new VesselGeneralTypeRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			// Shared by all instances through the static constructor, so changes at runtime affect
			// every entity of this type.
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignVesTypeFleetMapping' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignVesTypeFleetMappings
		{
			// 1702 is this entity's type value, the same number LLBLGenProEntityTypeValue returns.
			// Each read builds a new element and collection, so changes to one path do not leak
			// into another.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignVesTypeFleetMappingEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignVesTypeFleetMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignVesTypeFleetMappingEntity, 0, null, null, null, null, "VesDrillCampaignVesTypeFleetMappings", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InspectionTypeVesselTypeMapping' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInspectionTypeVesselTypeMappings
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeVesselTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeVesselTypeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTypeVesselTypeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeVesselTypeMappingEntity, 0, null, null, null, null, "InspectionTypeVesselTypeMappings", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'QuestionVesTypeMapping' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathQuestionVesTypeMappings
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionVesTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(QuestionVesTypeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("QuestionVesTypeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionVesTypeMappingEntity, 0, null, null, null, null, "QuestionVesTypeMappings", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VESInspectionTypeRestriction' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVESInspectionTypeRestrictions
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESInspectionTypeRestrictionEntityFactory))), (IEntityRelation)GetRelationsForField("VESInspectionTypeRestrictions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESInspectionTypeRestrictionEntity, 0, null, null, null, null, "VESInspectionTypeRestrictions", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VPQVesTypeQuestionMapping' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVPQVesTypeQuestionMappings
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VPQVesTypeQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VPQVesTypeQuestionMappingEntityFactory))), (IEntityRelation)GetRelationsForField("VPQVesTypeQuestionMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VPQVesTypeQuestionMappingEntity, 0, null, null, null, null, "VPQVesTypeQuestionMappings", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselCertificateMasterTypeRelation' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselCertificateMasterTypeRelations
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateMasterTypeRelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateMasterTypeRelationEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCertificateMasterTypeRelations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateMasterTypeRelationEntity, 0, null, null, null, null, "VesselCertificateMasterTypeRelations", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselCertificateRestriction' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselCertificateRestrictions
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateRestrictionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateRestrictionEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCertificateRestrictions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateRestrictionEntity, 0, null, null, null, null, "VesselCertificateRestrictions", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselGenTypeCargoMapping' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselGenTypeCargoMappings
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselGenTypeCargoMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselGenTypeCargoMappingEntityFactory))), (IEntityRelation)GetRelationsForField("VesselGenTypeCargoMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGenTypeCargoMappingEntity, 0, null, null, null, null, "VesselGenTypeCargoMappings", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselTypeComponentMapping' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselTypeComponentMappings
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTypeComponentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselTypeComponentMappingEntityFactory))), (IEntityRelation)GetRelationsForField("VesselTypeComponentMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeComponentMappingEntity, 0, null, null, null, null, "VesselTypeComponentMappings", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vestype' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVestypes
		{
			// Uses the VtyGenType relation returned by GetRelationsForField for Vestypes.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VestypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VestypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vestypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestypes", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MarineVesselTypeMapping' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMarineVesselTypeMappings
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarineVesselTypeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("MarineVesselTypeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineVesselTypeMappingEntity, 0, null, null, null, null, "MarineVesselTypeMappings", RelationType.OneToMany); }
		}
		#endregion

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with name value pairs of the custom properties for this entity</returns>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets the custom properties for the fields for this entity type</summary>
		/// <returns>Dictionary with fieldname - customproperty collection values for the fields of this entity</returns>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields for this entity type</summary>
		/// <returns>Dictionary with fieldname - customproperty collection values for the fields of this entity</returns>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The Rowguid property of the Entity VesselGeneralType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselGeneralTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)VesselGeneralTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> The VgtDesc property of the Entity VesselGeneralType<br/><br/></summary>
		public virtual System.String VgtDesc
		{
			get { return (System.String)GetValue((int)VesselGeneralTypeFieldIndex.VgtDesc, true); }
			set { SetValue((int)VesselGeneralTypeFieldIndex.VgtDesc, value); }
		}

		/// <summary> The VgtId property of the Entity VesselGeneralType<br/><br/></summary>
		public virtual System.String VgtId
		{
			// This is the single string primary key. When it is null on a new entity, it may be
			// filled by the key generator at save time.
			get { return (System.String)GetValue((int)VesselGeneralTypeFieldIndex.VgtId, true); }
			set	{ SetValue((int)VesselGeneralTypeFieldIndex.VgtId, value); }
		}

		/// <summary> The VgtUpdatedBy property of the Entity VesselGeneralType<br/><br/></summary>
		public virtual System.String VgtUpdatedBy
		{
			// Overwritten on each save when the context supplies a user id and auditing is not
			// bypassed.
			get { return (System.String)GetValue((int)VesselGeneralTypeFieldIndex.VgtUpdatedBy, true); }
			set { SetValue((int)VesselGeneralTypeFieldIndex.VgtUpdatedBy, value); }
		}

		/// <summary> The VgtUpdatedOn property of the Entity VesselGeneralType<br/><br/></summary>
		public virtual System.DateTime VgtUpdatedOn
		{
			// Overwritten with local time on each save unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)VesselGeneralTypeFieldIndex.VgtUpdatedOn, true); }
			set { SetValue((int)VesselGeneralTypeFieldIndex.VgtUpdatedOn, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesDrillCampaignVesTypeFleetMapping.VesselGeneralType - VesselGeneralType.VesDrillCampaignVesTypeFleetMappings (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesDrillCampaignVesTypeFleetMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity> VesDrillCampaignVesTypeFleetMappings
		{
			// Created on first read with this entity set as the owner through the
			// VesselGeneralType navigator. A null field therefore never reaches callers through
			// this property.
			get { return GetOrCreateEntityCollection<VesDrillCampaignVesTypeFleetMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignVesTypeFleetMappingEntityFactory>("VesselGeneralType", true, false, ref _vesDrillCampaignVesTypeFleetMappings);	}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'InspectionTypeVesselTypeMapping.VesselGeneralType - VesselGeneralType.InspectionTypeVesselTypeMappings (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTypeVesselTypeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeVesselTypeMappingEntity> InspectionTypeVesselTypeMappings
		{
			get { return GetOrCreateEntityCollection<InspectionTypeVesselTypeMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeVesselTypeMappingEntityFactory>("VesselGeneralType", true, false, ref _inspectionTypeVesselTypeMappings);	}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'QuestionVesTypeMapping.VesselGeneralType - VesselGeneralType.QuestionVesTypeMappings (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(QuestionVesTypeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionVesTypeMappingEntity> QuestionVesTypeMappings
		{
			get { return GetOrCreateEntityCollection<QuestionVesTypeMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.QuestionVesTypeMappingEntityFactory>("VesselGeneralType", true, false, ref _questionVesTypeMappings);	}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'VESInspectionTypeRestriction.VesselGeneralType - VesselGeneralType.VESInspectionTypeRestrictions (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VESInspectionTypeRestrictionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity> VESInspectionTypeRestrictions
		{
			get { return GetOrCreateEntityCollection<VESInspectionTypeRestrictionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESInspectionTypeRestrictionEntityFactory>("VesselGeneralType", true, false, ref _vESInspectionTypeRestrictions);	}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'VPQVesTypeQuestionMapping.VesselGeneralType - VesselGeneralType.VPQVesTypeQuestionMappings (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VPQVesTypeQuestionMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VPQVesTypeQuestionMappingEntity> VPQVesTypeQuestionMappings
		{
			get { return GetOrCreateEntityCollection<VPQVesTypeQuestionMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VPQVesTypeQuestionMappingEntityFactory>("VesselGeneralType", true, false, ref _vPQVesTypeQuestionMappings);	}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'VesselCertificateMasterTypeRelation.VesselGeneralType - VesselGeneralType.VesselCertificateMasterTypeRelations (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselCertificateMasterTypeRelationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateMasterTypeRelationEntity> VesselCertificateMasterTypeRelations
		{
			get { return GetOrCreateEntityCollection<VesselCertificateMasterTypeRelationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCertificateMasterTypeRelationEntityFactory>("VesselGeneralType", true, false, ref _vesselCertificateMasterTypeRelations);	}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'VesselCertificateRestriction.VesselGeneralType - VesselGeneralType.VesselCertificateRestrictions (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselCertificateRestrictionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateRestrictionEntity> VesselCertificateRestrictions
		{
			get { return GetOrCreateEntityCollection<VesselCertificateRestrictionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCertificateRestrictionEntityFactory>("VesselGeneralType", true, false, ref _vesselCertificateRestrictions);	}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'VesselGenTypeCargoMapping.VesselGeneralType - VesselGeneralType.VesselGenTypeCargoMappings (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselGenTypeCargoMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselGenTypeCargoMappingEntity> VesselGenTypeCargoMappings
		{
			get { return GetOrCreateEntityCollection<VesselGenTypeCargoMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselGenTypeCargoMappingEntityFactory>("VesselGeneralType", true, false, ref _vesselGenTypeCargoMappings);	}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'VesselTypeComponentMapping.VesselGeneralType - VesselGeneralType.VesselTypeComponentMappings (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselTypeComponentMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTypeComponentMappingEntity> VesselTypeComponentMappings
		{
			get { return GetOrCreateEntityCollection<VesselTypeComponentMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTypeComponentMappingEntityFactory>("VesselGeneralType", true, false, ref _vesselTypeComponentMappings);	}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Vestype.VesselGeneralType - VesselGeneralType.Vestypes (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VestypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VestypeEntity> Vestypes
		{
			// Same lazy creation as the other collections. The relation for Vestypes is keyed by
			// VtyGenType.
			get { return GetOrCreateEntityCollection<VestypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VestypeEntityFactory>("VesselGeneralType", true, false, ref _vestypes);	}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'MarineVesselTypeMapping.VesselGeneralType - VesselGeneralType.MarineVesselTypeMappings (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MarineVesselTypeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselTypeMappingEntity> MarineVesselTypeMappings
		{
			get { return GetOrCreateEntityCollection<MarineVesselTypeMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MarineVesselTypeMappingEntityFactory>("VesselGeneralType", true, false, ref _marineVesselTypeMappings);	}
		}
		
		/// <summary>Gets the inheritance hierarchy type of this Entity instance, which indicates if this Entity instance is a subtype of another entity, if it's a super-type, or both or none of that.</summary>
		///<remarks>Some entities can be grouped together in a so-called entity hierarchy, using inheritance. This property returns the inheritance hierarchy type for this
		///entity, which identifies if this entity is a subtype (child) of another entity, if it's a super type for other entities or both.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subtype, which indicates this Entity has an inheritance relation with another entity, where the other entity
		///is the super type and this entity is the subtype.</summary>
		///<remarks>a call to GetInheritanceHierarchy might be required to set the correct type if the type of this instance can't be determined by examining the type of this
		///instance.</remarks>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Must match the first number passed in the PrefetchPath properties.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity;}
		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included code

		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// The flag is last set by ValidateThis. It is not recomputed when field values change.
		/// </summary>
		public bool IsValidEntity
		{ 
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips. Setting the same
				// value again raises nothing.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates this entity instance.
		/// </summary>
		/// <returns>True if valid, false otherwise.
		/// </returns>
		public bool ValidateThis()
		{
			// Each rule maps a field name to a function that returns an error text. A null or
			// empty result means the rule passed. Rules run in dictionary order, and every rule
			// runs even after one has failed.
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// A failing rule records its error against the named field and raises a change
					// notification, so bound controls refresh. A passing rule does not clear an
					// error recorded earlier for that field.
					this.SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is judged on all recorded field errors, not only the ones this pass added.
			// A leftover error from an earlier call or from SetRelatedEntityFieldError keeps the
			// entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, not by name. Every field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity only
		/// VgtUpdatedBy and VgtUpdatedOn match, so the Created branches find nothing.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved once per call. The current user is still read again for each matching
			// field.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var fieldNames = this.Fields.GetFieldNames();
			foreach (var fieldName in fieldNames)
			{

				// Created fields are stamped only for new entities, so an update never changes who
				// created the row or when. Updated fields are stamped on both insert and update.
				if (IsNew)
				{
					//Created Audit Fields
					if (fieldName.EndsWith("CreatedBy"))
					{
						//Only override the CreatedBy value when the context provides a user id
						if (contextUserService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, not UTC. Values written from machines in
					// different time zones will not compare directly.
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// When the context has no user id, the existing UpdatedBy value is kept rather
				// than cleared.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					//Only override the UpdatedBy value when the context provides a user id
					if (contextUserService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				// Stamped on every save that is not bypassed, even when no other field has
				// changed.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, the audit fields are not set automatically before saving.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save, in a fixed order. First the audit fields are stamped, then the
		/// validation rules run, and only after that is a key generated. Audit stamping comes
		/// before validation so that rules checking the Updated fields see the stamped values. Key
		/// generation comes last so that an entity that fails validation never uses up a generated
		/// key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes is already in place before auditing
			// and validation look at the fields.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true keeps whatever audit values the caller put on the
			// entity. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//Native Validations. Forces to stop saving an invalid entity
			if (!ValidateThis())
			{
				// The message lists every field error currently recorded, one per line. That
				// includes errors set earlier through SetRelatedEntityFieldError, not only those
				// produced by this validation pass.
				var errorList = new StringBuilder();
				// The error dictionary can be null even when ValidateThis has returned false, so
				// it is checked before enumeration.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errorList.Append(Environment.NewLine);
						errorList.Append(item.Value);
					}
				}

				// The exception carries this entity, so a handler can read its per-field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorList, this);
			}

			//EvraTo Standard Unique V7 PK Generator
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator comes from the service locator at save time. If no
							// implementation is registered, the save fails here, after validation
							// has already passed.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its key scheme. When
							// it declines, the key stays null and goes to the database that way.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								// The primary key fields are written directly. For this entity
								// that field is VgtId.
								this.PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
							}
						}
					}
				}
			}
		}

		#endregion

		#region Cosmetic Method for easier to read code for Validation Exception handling

		/// <summary>
		/// Records an error against a field and raises the change notification for it. The error
		/// then counts in ValidateThis and appears in the save exception message.
		/// </summary>
		public  void SetRelatedEntityFieldError(string fieldname, string result)
		{
			//ORM Built-in
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion


		#region Member Names helper static class, for databinding and other Lambda Expression scenarios

		/// <summary>
		/// This class assist in providing member names as strings.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// String name for member
			/// </summary>
			public static readonly string VesDrillCampaignVesTypeFleetMappings = "VesDrillCampaignVesTypeFleetMappings";

			/// <summary>
			/// String name for member
			/// </summary>
			public static readonly string InspectionTypeVesselTypeMappings = "InspectionTypeVesselTypeMappings";

			/// <summary>
			/// String name for member
			/// </summary>
			public static readonly string QuestionVesTypeMappings = "QuestionVesTypeMappings";

			/// <summary>
			/// String name for member
			/// </summary>
			public static readonly string VESInspectionTypeRestrictions = "VESInspectionTypeRestrictions";

			/// <summary>
			/// String name for member
			/// </summary>
			public static readonly string VPQVesTypeQuestionMappings = "VPQVesTypeQuestionMappings";

			/// <summary>
			/// String name for member
			/// </summary>
			public static readonly string VesselCertificateMasterTypeRelations = "VesselCertificateMasterTypeRelations";

			/// <summary>
			/// String name for member
			/// </summary>
			public static readonly string VesselCertificateRestrictions = "VesselCertificateRestrictions";

			/// <summary>
			/// String name for member
			/// </summary>
			public static readonly string VesselGenTypeCargoMappings = "VesselGenTypeCargoMappings";

			/// <summary>
			/// String name for member
			/// </summary>
			public static readonly string VesselTypeComponentMappings = "VesselTypeComponentMappings";

			/// <summary>
			/// String name for member
			/// </summary>
			public static readonly string Vestypes = "Vestypes";

			/// <summary>
			/// String name for member
			/// </summary>
			public static readonly string MarineVesselTypeMappings = "MarineVesselTypeMappings";
		}

		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table. A field name missing from this list would
			// have no entry at all.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgtDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgtUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgtUpdatedOn", fieldHashtable);
		}
		#endregion
	}
}
