using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	[Serializable]
	public class InspectionTemplateSectionEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EntityCollection<InspectionTemplateSectionEntity> _inspectionTemplateSections;
		private EntityCollection<InspectionTemplateSectionDetailEntity> _inspectionTemplateSectionDetails;
		private EntityCollection<InspectionTypeComponentMappingEntity> _inspectionTypeComponentMappings;
		private EntityCollection<VesInspectionAgreedStandardScaleDetailEntity> _vesInspectionAgreedStandardScaleDetails;
		private EntityCollection<VesInspectionSectionEntity> _vesInspectionSections;
		private InspectionAttributeLookupEntity _inspectionAttributeLookup;
		private InspectionAttributeLookupEntity _inspectionAttributeLookup1;
		private InspectionTemplateEntity _inspectionTemplate;
		private InspectionTemplateSectionEntity _inspectionTemplateSection;
		private PpmSystemAreaEntity _ppmSystemArea;
		private RiskAssessmentAreaEntity _riskAssessmentArea;
		private VesselComponentEntity _vesselComponent;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary> Validation Rules Container</summary>
      private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static InspectionTemplateSectionEntity()
		{
			// The static tables are shared by every instance and are built before the first
			// instance exists.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public InspectionTemplateSectionEntity() : base("InspectionTemplateSectionEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InspectionTemplateSectionEntity(IEntityFields2 fields) : base("InspectionTemplateSectionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InspectionTemplateSectionEntity</param>
		public InspectionTemplateSectionEntity(IValidator validator) : base("InspectionTemplateSectionEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="secId">PK value for InspectionTemplateSection which data should be fetched into this InspectionTemplateSection object</param>
		public InspectionTemplateSectionEntity(System.String secId):base("InspectionTemplateSectionEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set, and nothing is fetched here. The entity becomes a fetch target
			// or an update target identified by this SecId.
			this.SecId = secId;
		}

		/// <summary> CTor</summary>
		/// <param name="secId">PK value for InspectionTemplateSection which data should be fetched into this InspectionTemplateSection object</param>
		/// <param name="validator">The custom validator object for this InspectionTemplateSectionEntity</param>
		public InspectionTemplateSectionEntity(System.String secId, IValidator validator):base("InspectionTemplateSectionEntity")
		{
			InitClassEmpty(validator, null);
			// The validator is attached before the key is set, so setting SecId already goes
			// through it.
			this.SecId = secId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InspectionTemplateSectionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this deserialization constructor path in the same
			// way as for the others, so the rules dictionary is rebuilt here. Without it,
			// ValidateThis would throw on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under fast serialization the related members are not written to the stream
			// individually. They come back through the member-collection queue methods below
			// instead, so reading them here would fail on missing names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The names read here must match the names written in GetObjectData exactly.
				// Renaming either side breaks deserialization of existing payloads.
				_inspectionTemplateSections = (EntityCollection<InspectionTemplateSectionEntity>)info.GetValue("_inspectionTemplateSections", typeof(EntityCollection<InspectionTemplateSectionEntity>));
				_inspectionTemplateSectionDetails = (EntityCollection<InspectionTemplateSectionDetailEntity>)info.GetValue("_inspectionTemplateSectionDetails", typeof(EntityCollection<InspectionTemplateSectionDetailEntity>));
				_inspectionTypeComponentMappings = (EntityCollection<InspectionTypeComponentMappingEntity>)info.GetValue("_inspectionTypeComponentMappings", typeof(EntityCollection<InspectionTypeComponentMappingEntity>));
				_vesInspectionAgreedStandardScaleDetails = (EntityCollection<VesInspectionAgreedStandardScaleDetailEntity>)info.GetValue("_vesInspectionAgreedStandardScaleDetails", typeof(EntityCollection<VesInspectionAgreedStandardScaleDetailEntity>));
				_vesInspectionSections = (EntityCollection<VesInspectionSectionEntity>)info.GetValue("_vesInspectionSections", typeof(EntityCollection<VesInspectionSectionEntity>));
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity) info.GetValue("_inspectionAttributeLookup", typeof(InspectionAttributeLookupEntity));
				// Each deserialized single related entity is wired back to OnEntityAfterSave.
				// After a round trip, saving the related entity still notifies this one, for
				// example to pick up a newly generated foreign key.
				if(_inspectionAttributeLookup!=null)
				{
					_inspectionAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionAttributeLookup1 = (InspectionAttributeLookupEntity) info.GetValue("_inspectionAttributeLookup1", typeof(InspectionAttributeLookupEntity));
				if(_inspectionAttributeLookup1!=null)
				{
					_inspectionAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionTemplate = (InspectionTemplateEntity) info.GetValue("_inspectionTemplate", typeof(InspectionTemplateEntity));
				if(_inspectionTemplate!=null)
				{
					_inspectionTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionTemplateSection = (InspectionTemplateSectionEntity) info.GetValue("_inspectionTemplateSection", typeof(InspectionTemplateSectionEntity));
				if(_inspectionTemplateSection!=null)
				{
					_inspectionTemplateSection.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmSystemArea = (PpmSystemAreaEntity) info.GetValue("_ppmSystemArea", typeof(PpmSystemAreaEntity));
				if(_ppmSystemArea!=null)
				{
					_ppmSystemArea.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentArea = (RiskAssessmentAreaEntity) info.GetValue("_riskAssessmentArea", typeof(RiskAssessmentAreaEntity));
				if(_riskAssessmentArea!=null)
				{
					_riskAssessmentArea.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselComponent = (VesselComponentEntity) info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after all members are restored, so field and relation references
				// are resolved against a complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The fields index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the cached related entity that the old value
			// pointed to. Without this, the navigator would keep showing the previous parent after
			// the key changed.
			switch((InspectionTemplateSectionFieldIndex)fieldIndex)
			{
				case InspectionTemplateSectionFieldIndex.IalIdConductInspection:
					// The flags are the reverse of those used by UnsetRelatedEntity. The related
					// side is signalled, and the foreign key field is not reset, because the new
					// value the caller just set must survive.
					DesetupSyncInspectionAttributeLookup(true, false);
					break;
				case InspectionTemplateSectionFieldIndex.IalIdProfile:
					DesetupSyncInspectionAttributeLookup1(true, false);
					break;
				case InspectionTemplateSectionFieldIndex.NtyId:
					DesetupSyncRiskAssessmentArea(true, false);
					break;
				case InspectionTemplateSectionFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				// SecIdParent is the self-reference to the parent section, so changing it detaches
				// this section from its cached parent entity.
				case InspectionTemplateSectionFieldIndex.SecIdParent:
					DesetupSyncInspectionTemplateSection(true, false);
					break;
				case InspectionTemplateSectionFieldIndex.SyaId:
					DesetupSyncPpmSystemArea(true, false);
					break;
				case InspectionTemplateSectionFieldIndex.TplId:
					DesetupSyncInspectionTemplate(true, false);
					break;
				// Fields that are not foreign keys go to the base handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InspectionAttributeLookup":
					this.InspectionAttributeLookup = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionAttributeLookup1":
					this.InspectionAttributeLookup1 = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionTemplate":
					this.InspectionTemplate = (InspectionTemplateEntity)entity;
					break;
				case "InspectionTemplateSection":
					this.InspectionTemplateSection = (InspectionTemplateSectionEntity)entity;
					break;
				case "PpmSystemArea":
					this.PpmSystemArea = (PpmSystemAreaEntity)entity;
					break;
				case "RiskAssessmentArea":
					this.RiskAssessmentArea = (RiskAssessmentAreaEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				case "InspectionTemplateSections":
					// Collection properties are added to rather than replaced. Setting a child
					// once per fetched row builds the full list.
					this.InspectionTemplateSections.Add((InspectionTemplateSectionEntity)entity);
					break;
				case "InspectionTemplateSectionDetails":
					this.InspectionTemplateSectionDetails.Add((InspectionTemplateSectionDetailEntity)entity);
					break;
				case "InspectionTypeComponentMappings":
					this.InspectionTypeComponentMappings.Add((InspectionTypeComponentMappingEntity)entity);
					break;
				case "VesInspectionAgreedStandardScaleDetails":
					this.VesInspectionAgreedStandardScaleDetails.Add((VesInspectionAgreedStandardScaleDetailEntity)entity);
					break;
				case "VesInspectionSections":
					this.VesInspectionSections.Add((VesInspectionSectionEntity)entity);
					break;
				default:
					// Unknown names are passed to the extension hook instead of being dropped.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, which target the fieldName specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity which target the fieldname specified. Static method for other entities.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than an exception. The
			// prefetch path properties index element 0 and would throw for a name missing from
			// this switch.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					toReturn.Add(InspectionTemplateSectionEntity.Relations.InspectionAttributeLookupEntityUsingIalIdConductInspection);
					break;
				case "InspectionAttributeLookup1":
					toReturn.Add(InspectionTemplateSectionEntity.Relations.InspectionAttributeLookupEntityUsingIalIdProfile);
					break;
				case "InspectionTemplate":
					toReturn.Add(InspectionTemplateSectionEntity.Relations.InspectionTemplateEntityUsingTplId);
					break;
				case "InspectionTemplateSection":
					// The many-to-one parent relation joins this section's SecIdParent to the
					// parent's SecId. The one-to-many children relation for
					// InspectionTemplateSections, a few lines below, runs the other way.
					toReturn.Add(InspectionTemplateSectionEntity.Relations.InspectionTemplateSectionEntityUsingSecIdSecIdParent);
					break;
				case "PpmSystemArea":
					toReturn.Add(InspectionTemplateSectionEntity.Relations.PpmSystemAreaEntityUsingSyaId);
					break;
				case "RiskAssessmentArea":
					toReturn.Add(InspectionTemplateSectionEntity.Relations.RiskAssessmentAreaEntityUsingNtyId);
					break;
				case "VesselComponent":
					toReturn.Add(InspectionTemplateSectionEntity.Relations.VesselComponentEntityUsingPgrId);
					break;
				case "InspectionTemplateSections":
					toReturn.Add(InspectionTemplateSectionEntity.Relations.InspectionTemplateSectionEntityUsingSecIdParent);
					break;
				case "InspectionTemplateSectionDetails":
					toReturn.Add(InspectionTemplateSectionEntity.Relations.InspectionTemplateSectionDetailEntityUsingSecId);
					break;
				case "InspectionTypeComponentMappings":
					toReturn.Add(InspectionTemplateSectionEntity.Relations.InspectionTypeComponentMappingEntityUsingSecId);
					break;
				case "VesInspectionAgreedStandardScaleDetails":
					toReturn.Add(InspectionTemplateSectionEntity.Relations.VesInspectionAgreedStandardScaleDetailEntityUsingSecId);
					break;
				case "VesInspectionSections":
					toReturn.Add(InspectionTemplateSectionEntity.Relations.VesInspectionSectionEntityUsingSecId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks one way relations for delete related entity logic</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist on this entity, so the count stays zero and the base
			// decision always applies.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>
		/// Set the related entity property to the entity specified. Uses propertyName to determine which property to set.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property to set the related entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					SetupSyncInspectionAttributeLookup(relatedEntity);
					break;
				case "InspectionAttributeLookup1":
					SetupSyncInspectionAttributeLookup1(relatedEntity);
					break;
				case "InspectionTemplate":
					SetupSyncInspectionTemplate(relatedEntity);
					break;
				case "InspectionTemplateSection":
					SetupSyncInspectionTemplateSection(relatedEntity);
					break;
				case "PpmSystemArea":
					SetupSyncPpmSystemArea(relatedEntity);
					break;
				case "RiskAssessmentArea":
					SetupSyncRiskAssessmentArea(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				case "InspectionTemplateSections":
					InspectionTemplateSections.Add((InspectionTemplateSectionEntity)relatedEntity);
					break;
				case "InspectionTemplateSectionDetails":
					InspectionTemplateSectionDetails.Add((InspectionTemplateSectionDetailEntity)relatedEntity);
					break;
				case "InspectionTypeComponentMappings":
					InspectionTypeComponentMappings.Add((InspectionTypeComponentMappingEntity)relatedEntity);
					break;
				case "VesInspectionAgreedStandardScaleDetails":
					VesInspectionAgreedStandardScaleDetails.Add((VesInspectionAgreedStandardScaleDetailEntity)relatedEntity);
					break;
				case "VesInspectionSections":
					VesInspectionSections.Add((VesInspectionSectionEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Unsets the related entity property. Uses fieldName to determine which property to unset. relatedEntity and signalRelatedEntityManyToOne are passed to unset the property. If true is passed for signalRelatedEntityManyToOne, the related entity will be cleared as well if the cardinality is 1:1. 
		/// </summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the property to unset the related entity from</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true the property will be unset in a way the related entity knows it will be disconnected from this entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					// When the related entity removes itself, the related side is not signalled
					// back, which avoids an endless round of mutual calls. The foreign key field
					// is reset to match.
					DesetupSyncInspectionAttributeLookup(false, true);
					break;
				case "InspectionAttributeLookup1":
					DesetupSyncInspectionAttributeLookup1(false, true);
					break;
				case "InspectionTemplate":
					DesetupSyncInspectionTemplate(false, true);
					break;
				case "InspectionTemplateSection":
					DesetupSyncInspectionTemplateSection(false, true);
					break;
				case "PpmSystemArea":
					DesetupSyncPpmSystemArea(false, true);
					break;
				case "RiskAssessmentArea":
					DesetupSyncRiskAssessmentArea(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				case "InspectionTemplateSections":
					// Child collections are removed through the shared removal helper. The flag
					// decides whether the child is told it no longer belongs to this section.
					this.PerformRelatedEntityRemoval(this.InspectionTemplateSections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionTemplateSectionDetails":
					this.PerformRelatedEntityRemoval(this.InspectionTemplateSectionDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionTypeComponentMappings":
					this.PerformRelatedEntityRemoval(this.InspectionTypeComponentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInspectionAgreedStandardScaleDetails":
					this.PerformRelatedEntityRemoval(this.VesInspectionAgreedStandardScaleDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInspectionSections":
					this.PerformRelatedEntityRemoval(this.VesInspectionSections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, by relation name. This method will not fetch new data from the persistent storage: only data already loaded will be returned.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity through a single navigator, so the list is always
			// empty. Child collections are reported separately through GetMemberEntityCollections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, by relation name. This method will not fetch new data from the persistent storage: only data already loaded will be returned.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The single related entities are the ones this entity depends on. The persistence
			// layer can save them first so their keys are available for this row's foreign keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_inspectionAttributeLookup!=null)
			{
				toReturn.Add(_inspectionAttributeLookup);
			}
			if(_inspectionAttributeLookup1!=null)
			{
				toReturn.Add(_inspectionAttributeLookup1);
			}
			if(_inspectionTemplate!=null)
			{
				toReturn.Add(_inspectionTemplate);
			}
			if(_inspectionTemplateSection!=null)
			{
				toReturn.Add(_inspectionTemplateSection);
			}
			if(_ppmSystemArea!=null)
			{
				toReturn.Add(_ppmSystemArea);
			}
			if(_riskAssessmentArea!=null)
			{
				toReturn.Add(_riskAssessmentArea);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			return toReturn;
		}

		/// <summary> Gets all related data objects, by relation name. This method will not fetch new data from the persistent storage: only data already loaded will be returned.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Accessing the properties creates empty collections on demand, so this list never
			// contains nulls.
			toReturn.Add(InspectionTemplateSections);
			toReturn.Add(InspectionTemplateSectionDetails);
			toReturn.Add(InspectionTypeComponentMappings);
			toReturn.Add(VesInspectionAgreedStandardScaleDetails);
			toReturn.Add(VesInspectionSections);
			return toReturn;
		}

		/// <summary>Serializes the related members of this entity unless it is marked for deletion, then lets the base class serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The write side mirrors the read side in the deserialization constructor. Both are
			// skipped under fast serialization, and the base data is always written last.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or null child collection is written as null, and so is any collection
				// of an entity marked for deletion. After deserialization these collections are
				// recreated empty on first access through the GetOrCreate properties.
				info.AddValue("_inspectionTemplateSections", ((_inspectionTemplateSections!=null) && (_inspectionTemplateSections.Count>0) && !this.MarkedForDeletion)?_inspectionTemplateSections:null);
				info.AddValue("_inspectionTemplateSectionDetails", ((_inspectionTemplateSectionDetails!=null) && (_inspectionTemplateSectionDetails.Count>0) && !this.MarkedForDeletion)?_inspectionTemplateSectionDetails:null);
				info.AddValue("_inspectionTypeComponentMappings", ((_inspectionTypeComponentMappings!=null) && (_inspectionTypeComponentMappings.Count>0) && !this.MarkedForDeletion)?_inspectionTypeComponentMappings:null);
				info.AddValue("_vesInspectionAgreedStandardScaleDetails", ((_vesInspectionAgreedStandardScaleDetails!=null) && (_vesInspectionAgreedStandardScaleDetails.Count>0) && !this.MarkedForDeletion)?_vesInspectionAgreedStandardScaleDetails:null);
				info.AddValue("_vesInspectionSections", ((_vesInspectionSections!=null) && (_vesInspectionSections.Count>0) && !this.MarkedForDeletion)?_vesInspectionSections:null);
				// Related entities of an entity marked for deletion are not serialized, so a
				// deleted entity travels without its graph.
				info.AddValue("_inspectionAttributeLookup", (!this.MarkedForDeletion?_inspectionAttributeLookup:null));
				info.AddValue("_inspectionAttributeLookup1", (!this.MarkedForDeletion?_inspectionAttributeLookup1:null));
				info.AddValue("_inspectionTemplate", (!this.MarkedForDeletion?_inspectionTemplate:null));
				info.AddValue("_inspectionTemplateSection", (!this.MarkedForDeletion?_inspectionTemplateSection:null));
				info.AddValue("_ppmSystemArea", (!this.MarkedForDeletion?_ppmSystemArea:null));
				info.AddValue("_riskAssessmentArea", (!this.MarkedForDeletion?_riskAssessmentArea:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return InspectionTemplateSectionEntity.Relations.GetAllRelations();
		}
		
		/// <summary>Gets the relation info specified. Used by the Persistence Layer.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateSections()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The children of this section are the rows whose SecIdParent equals this SecId. A
			// null SecId produces a predicate that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTemplateSectionFields.SecIdParent, null, ComparisonOperator.Equal, this.SecId));
			return bucket;
		}

		/// <summary>Gets the relation info specified. Used by the Persistence Layer.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateSectionDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTemplateSectionDetailFields.SecId, null, ComparisonOperator.Equal, this.SecId));
			return bucket;
		}

		/// <summary>Gets the relation info specified. Used by the Persistence Layer.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTypeComponentMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTypeComponentMappingFields.SecId, null, ComparisonOperator.Equal, this.SecId));
			return bucket;
		}

		/// <summary>Gets the relation info specified. Used by the Persistence Layer.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInspectionAgreedStandardScaleDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInspectionAgreedStandardScaleDetailFields.SecId, null, ComparisonOperator.Equal, this.SecId));
			return bucket;
		}

		/// <summary>Gets the relation info specified. Used by the Persistence Layer.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInspectionSections()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInspectionSectionFields.SecId, null, ComparisonOperator.Equal, this.SecId));
			return bucket;
		}

		/// <summary>Gets the relation info specified. Used by the Persistence Layer.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Fetching the lookup uses this entity's foreign key value. A null
			// IalIdConductInspection gives a predicate that matches no normal row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdConductInspection));
			return bucket;
		}

		/// <summary>Gets the relation info specified. Used by the Persistence Layer.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The second lookup is found by IalIdProfile against the same lookup key field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdProfile));
			return bucket;
		}

		/// <summary>Gets the relation info specified. Used by the Persistence Layer.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTemplateFields.TplId, null, ComparisonOperator.Equal, this.TplId));
			return bucket;
		}

		/// <summary>Gets the relation info specified. Used by the Persistence Layer.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateSection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The parent is found by matching the parent's SecId to this SecIdParent. A top-level
			// section with a null parent id resolves to no row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTemplateSectionFields.SecId, null, ComparisonOperator.Equal, this.SecIdParent));
			return bucket;
		}

		/// <summary>Gets the relation info specified. Used by the Persistence Layer.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmSystemArea()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmSystemAreaFields.SyaId, null, ComparisonOperator.Equal, this.SyaId));
			return bucket;
		}

		/// <summary>Gets the relation info specified. Used by the Persistence Layer.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentArea()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentAreaFields.NtyId, null, ComparisonOperator.Equal, this.NtyId));
			return bucket;
		}

		/// <summary>Gets the relation info specified. Used by the Persistence Layer.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}
		
		/// <summary>Obtains the GeneralEntityFactory instance to use for creating entities of type InspectionTemplateSectionEntity.</summary>
		/// <returns>The factory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateSectionEntityFactory));
		}

		/// <summary>Add any properties (navigators) which may/may not be populated but need to be part of the Desterilize Enqueue to this list</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base members are enqueued first, and the base members are dequeued first in the
			// matching method, so each class reads back exactly the slots it wrote.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_inspectionTemplateSections);
			collectionsQueue.Enqueue(_inspectionTemplateSectionDetails);
			collectionsQueue.Enqueue(_inspectionTypeComponentMappings);
			collectionsQueue.Enqueue(_vesInspectionAgreedStandardScaleDetails);
			collectionsQueue.Enqueue(_vesInspectionSections);
		}
		
		/// <summary>Add any properties (navigators) which may/may not be populated but need to be part of the Desterilize Dequeue to this list</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the enqueue order above one for one. A mismatch casts a
			// collection to the wrong element type and throws.
			_inspectionTemplateSections = (EntityCollection<InspectionTemplateSectionEntity>)collectionsQueue.Dequeue();
			_inspectionTemplateSectionDetails = (EntityCollection<InspectionTemplateSectionDetailEntity>)collectionsQueue.Dequeue();
			_inspectionTypeComponentMappings = (EntityCollection<InspectionTypeComponentMappingEntity>)collectionsQueue.Dequeue();
			_vesInspectionAgreedStandardScaleDetails = (EntityCollection<VesInspectionAgreedStandardScaleDetailEntity>)collectionsQueue.Dequeue();
			_vesInspectionSections = (EntityCollection<VesInspectionSectionEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Top: Called from PopulateEntityRelations before starting to check for populated members</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Any non-null collection counts as populated, even an empty one. The check is for
			// presence, not content.
			toReturn = toReturn || _inspectionTemplateSections != null;
			toReturn = toReturn || _inspectionTemplateSectionDetails != null;
			toReturn = toReturn || _inspectionTypeComponentMappings != null;
			toReturn = toReturn || _vesInspectionAgreedStandardScaleDetails != null;
			toReturn = toReturn || _vesInspectionSections != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Add any properties (navigators) which may/may not be populated but need to be part of the Desterilize Dequeue to this list</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required flags are read in the same fixed order in which
			// AddToMemberEntityCollectionsQueue enqueues the collections. A collection that is not
			// required is passed on as null. Reordering or adding a collection here without the
			// matching change there and in GetFromMemberEntityCollectionsQueue shifts every later
			// slot.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionTemplateSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateSectionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionTemplateSectionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateSectionDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionTypeComponentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeComponentMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesInspectionAgreedStandardScaleDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionAgreedStandardScaleDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesInspectionSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionSectionEntityFactory))) : null);
		}

		/// <summary>Collects the with data for related entities</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> dictionaryToReturn = new Dictionary<string, object>();
			dictionaryToReturn.Add("InspectionAttributeLookup", _inspectionAttributeLookup);
			dictionaryToReturn.Add("InspectionAttributeLookup1", _inspectionAttributeLookup1);
			dictionaryToReturn.Add("InspectionTemplate", _inspectionTemplate);
			dictionaryToReturn.Add("InspectionTemplateSection", _inspectionTemplateSection);
			dictionaryToReturn.Add("PpmSystemArea", _ppmSystemArea);
			dictionaryToReturn.Add("RiskAssessmentArea", _riskAssessmentArea);
			dictionaryToReturn.Add("VesselComponent", _vesselComponent);
			dictionaryToReturn.Add("InspectionTemplateSections", _inspectionTemplateSections);
			dictionaryToReturn.Add("InspectionTemplateSectionDetails", _inspectionTemplateSectionDetails);
			dictionaryToReturn.Add("InspectionTypeComponentMappings", _inspectionTypeComponentMappings);
			dictionaryToReturn.Add("VesInspectionAgreedStandardScaleDetails", _vesInspectionAgreedStandardScaleDetails);
			dictionaryToReturn.Add("VesInspectionSections", _vesInspectionSections);
			return dictionaryToReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so code in
			// OnInitClassMembersComplete can use injected members.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once per type from the static constructor. Every field has an empty property
			// table, so lookups by field name always find an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIdConductInspection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIdProfile", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecIdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecInspectionInterval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecIschapterRefRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecStandardScale", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecUserDefinedSubSection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SyaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user code</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the previously related entity</param>
		private void DesetupSyncInspectionAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name is the collection on the lookup entity that lists
			// sections by this relation. It must match the name used in the matching navigator
			// setter.
			this.PerformDesetupSyncRelatedEntity( _inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", StaticInspectionTemplateSectionRelations.InspectionAttributeLookupEntityUsingIalIdConductInspectionStatic, true, signalRelatedEntity, "InspectionTemplateSections", resetFKFields, new int[] { (int)InspectionTemplateSectionFieldIndex.IalIdConductInspection } );		
			// The member is cleared after the framework call, because that call still needs the
			// old instance to unsubscribe its handlers.
			_inspectionAttributeLookup = null;
		}
	
		/// <summary>setups the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncInspectionAttributeLookup(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op, so no handlers are detached and
			// reattached and no foreign key is reset.
			if(_inspectionAttributeLookup!=relatedEntity)
			{
				// The previous related entity is detached and its foreign key reset before the new
				// one is stored. Otherwise the old entity would keep its event subscription and a
				// stale reference to this section.
				DesetupSyncInspectionAttributeLookup(true, true);
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)relatedEntity;
				// The new related entity is attached with its property-changed handler. The empty
				// name list means no property of the related entity forces a re-resolve.
				this.PerformSetupSyncRelatedEntity( _inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", StaticInspectionTemplateSectionRelations.InspectionAttributeLookupEntityUsingIalIdConductInspectionStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on _inspectionAttributeLookup. This handles the case when a property change occured which makes it necessary to either create a new instance of the object saved in the member var or to re-resolve it using the configured PropertyEntityResolver instance.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The property changed args to get the property name of the property that changed from.</param>
		private void OnInspectionAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related lookup triggers a re-resolve, so this handler is empty.
			// It exists so the same delegate can be detached later.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _inspectionAttributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user code</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the previously related entity</param>
		private void DesetupSyncInspectionAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The second lookup relation uses a distinct reverse navigator,
			// InspectionTemplateSections1. Two relations to the same lookup entity type would
			// otherwise clash on the related side.
			this.PerformDesetupSyncRelatedEntity( _inspectionAttributeLookup1, new PropertyChangedEventHandler( OnInspectionAttributeLookup1PropertyChanged ), "InspectionAttributeLookup1", StaticInspectionTemplateSectionRelations.InspectionAttributeLookupEntityUsingIalIdProfileStatic, true, signalRelatedEntity, "InspectionTemplateSections1", resetFKFields, new int[] { (int)InspectionTemplateSectionFieldIndex.IalIdProfile } );		
			_inspectionAttributeLookup1 = null;
		}
	
		/// <summary>setups the sync logic for member _inspectionAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncInspectionAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_inspectionAttributeLookup1!=relatedEntity)
			{
				DesetupSyncInspectionAttributeLookup1(true, true);
				_inspectionAttributeLookup1 = (InspectionAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _inspectionAttributeLookup1, new PropertyChangedEventHandler( OnInspectionAttributeLookup1PropertyChanged ), "InspectionAttributeLookup1", StaticInspectionTemplateSectionRelations.InspectionAttributeLookupEntityUsingIalIdProfileStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on _inspectionAttributeLookup1. This handles the case when a property change occured which makes it necessary to either create a new instance of the object saved in the member var or to re-resolve it using the configured PropertyEntityResolver instance.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The property changed args to get the property name of the property that changed from.</param>
		private void OnInspectionAttributeLookup1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _inspectionTemplate</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user code</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the previously related entity</param>
		private void DesetupSyncInspectionTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _inspectionTemplate, new PropertyChangedEventHandler( OnInspectionTemplatePropertyChanged ), "InspectionTemplate", StaticInspectionTemplateSectionRelations.InspectionTemplateEntityUsingTplIdStatic, true, signalRelatedEntity, "InspectionTemplateSections", resetFKFields, new int[] { (int)InspectionTemplateSectionFieldIndex.TplId } );		
			_inspectionTemplate = null;
		}
	
		/// <summary>setups the sync logic for member _inspectionTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncInspectionTemplate(IEntityCore relatedEntity)
		{
			if(_inspectionTemplate!=relatedEntity)
			{
				DesetupSyncInspectionTemplate(true, true);
				_inspectionTemplate = (InspectionTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _inspectionTemplate, new PropertyChangedEventHandler( OnInspectionTemplatePropertyChanged ), "InspectionTemplate", StaticInspectionTemplateSectionRelations.InspectionTemplateEntityUsingTplIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on _inspectionTemplate. This handles the case when a property change occured which makes it necessary to either create a new instance of the object saved in the member var or to re-resolve it using the configured PropertyEntityResolver instance.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The property changed args to get the property name of the property that changed from.</param>
		private void OnInspectionTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _inspectionTemplateSection</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user code</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the previously related entity</param>
		private void DesetupSyncInspectionTemplateSection(bool signalRelatedEntity, bool resetFKFields)
		{
			// The parent section relation reuses the InspectionTemplateSections name on the parent
			// side, so a parent lists this section among its children.
			this.PerformDesetupSyncRelatedEntity( _inspectionTemplateSection, new PropertyChangedEventHandler( OnInspectionTemplateSectionPropertyChanged ), "InspectionTemplateSection", StaticInspectionTemplateSectionRelations.InspectionTemplateSectionEntityUsingSecIdSecIdParentStatic, true, signalRelatedEntity, "InspectionTemplateSections", resetFKFields, new int[] { (int)InspectionTemplateSectionFieldIndex.SecIdParent } );		
			_inspectionTemplateSection = null;
		}
	
		/// <summary>setups the sync logic for member _inspectionTemplateSection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncInspectionTemplateSection(IEntityCore relatedEntity)
		{
			if(_inspectionTemplateSection!=relatedEntity)
			{
				DesetupSyncInspectionTemplateSection(true, true);
				_inspectionTemplateSection = (InspectionTemplateSectionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _inspectionTemplateSection, new PropertyChangedEventHandler( OnInspectionTemplateSectionPropertyChanged ), "InspectionTemplateSection", StaticInspectionTemplateSectionRelations.InspectionTemplateSectionEntityUsingSecIdSecIdParentStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on _inspectionTemplateSection. This handles the case when a property change occured which makes it necessary to either create a new instance of the object saved in the member var or to re-resolve it using the configured PropertyEntityResolver instance.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The property changed args to get the property name of the property that changed from.</param>
		private void OnInspectionTemplateSectionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmSystemArea</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user code</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the previously related entity</param>
		private void DesetupSyncPpmSystemArea(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmSystemArea, new PropertyChangedEventHandler( OnPpmSystemAreaPropertyChanged ), "PpmSystemArea", StaticInspectionTemplateSectionRelations.PpmSystemAreaEntityUsingSyaIdStatic, true, signalRelatedEntity, "InspectionTemplateSections", resetFKFields, new int[] { (int)InspectionTemplateSectionFieldIndex.SyaId } );		
			_ppmSystemArea = null;
		}
	
		/// <summary>setups the sync logic for member _ppmSystemArea</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPpmSystemArea(IEntityCore relatedEntity)
		{
			if(_ppmSystemArea!=relatedEntity)
			{
				DesetupSyncPpmSystemArea(true, true);
				_ppmSystemArea = (PpmSystemAreaEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmSystemArea, new PropertyChangedEventHandler( OnPpmSystemAreaPropertyChanged ), "PpmSystemArea", StaticInspectionTemplateSectionRelations.PpmSystemAreaEntityUsingSyaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on _ppmSystemArea. This handles the case when a property change occured which makes it necessary to either create a new instance of the object saved in the member var or to re-resolve it using the configured PropertyEntityResolver instance.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The property changed args to get the property name of the property that changed from.</param>
		private void OnPpmSystemAreaPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _riskAssessmentArea</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user code</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the previously related entity</param>
		private void DesetupSyncRiskAssessmentArea(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _riskAssessmentArea, new PropertyChangedEventHandler( OnRiskAssessmentAreaPropertyChanged ), "RiskAssessmentArea", StaticInspectionTemplateSectionRelations.RiskAssessmentAreaEntityUsingNtyIdStatic, true, signalRelatedEntity, "InspectionTemplateSections", resetFKFields, new int[] { (int)InspectionTemplateSectionFieldIndex.NtyId } );		
			_riskAssessmentArea = null;
		}
	
		/// <summary>setups the sync logic for member _riskAssessmentArea</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRiskAssessmentArea(IEntityCore relatedEntity)
		{
			if(_riskAssessmentArea!=relatedEntity)
			{
				DesetupSyncRiskAssessmentArea(true, true);
				_riskAssessmentArea = (RiskAssessmentAreaEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _riskAssessmentArea, new PropertyChangedEventHandler( OnRiskAssessmentAreaPropertyChanged ), "RiskAssessmentArea", StaticInspectionTemplateSectionRelations.RiskAssessmentAreaEntityUsingNtyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on _riskAssessmentArea. This handles the case when a property change occured which makes it necessary to either create a new instance of the object saved in the member var or to re-resolve it using the configured PropertyEntityResolver instance.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The property changed args to get the property name of the property that changed from.</param>
		private void OnRiskAssessmentAreaPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselComponent</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user code</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the previously related entity</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", StaticInspectionTemplateSectionRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "InspectionTemplateSections", resetFKFields, new int[] { (int)InspectionTemplateSectionFieldIndex.PgrId } );		
			_vesselComponent = null;
		}
	
		/// <summary>setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent!=relatedEntity)
			{
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", StaticInspectionTemplateSectionRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on _vesselComponent. This handles the case when a property change occured which makes it necessary to either create a new instance of the object saved in the member var or to re-resolve it using the configured PropertyEntityResolver instance.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The property changed args to get the property name of the property that changed from.</param>
		private void OnVesselComponentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InspectionTemplateSectionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed by the caller are used as given. Otherwise a fresh field set is built
			// from the entity's metadata.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator is attached.
			this.Validator = validator;
			// Members are initialised after the fields exist, so any dependency-injected code can
			// already read field values.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitialized();
		}

		#region Included code

		#endregion

		#region Custom Entity static Methods and Properties
		/// <summary>Gets the ORM metadata.</summary>
		/// <returns>Implementation of the EntityRelationsFactory used by the entity framework.</returns>
		public static new RelationClasses.InspectionTemplateSectionRelations Relations
		{
			// A new relations object is built on every access, so the result is cheap to discard
			// and holds no shared state.
			get	{ return new RelationClasses.InspectionTemplateSectionRelations(); }
		}
		
		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static new Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		
		/// <summary>Creates a new prefetchpath element object which contains all the information to prefetch the target of the navigator specified.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>Only directly related entities in the meta-data can be used as prefetch path elements, as this method only creates prefetch paths for one hop at a time.</remarks>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplateSections { get { return new PrefetchPathElement2(new EntityCollection<InspectionTemplateSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateSectionEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateSections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, 0, null, null, null, null, "InspectionTemplateSections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new prefetchpath element object which contains all the information to prefetch the target of the navigator specified.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>Only directly related entities in the meta-data can be used as prefetch path elements, as this method only creates prefetch paths for one hop at a time.</remarks>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplateSectionDetails { get { return new PrefetchPathElement2(new EntityCollection<InspectionTemplateSectionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateSectionDetailEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateSectionDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionDetailEntity, 0, null, null, null, null, "InspectionTemplateSectionDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new prefetchpath element object which contains all the information to prefetch the target of the navigator specified.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>Only directly related entities in the meta-data can be used as prefetch path elements, as this method only creates prefetch paths for one hop at a time.</remarks>
		public static IPrefetchPathElement2 PrefetchPathInspectionTypeComponentMappings { get { return new PrefetchPathElement2(new EntityCollection<InspectionTypeComponentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeComponentMappingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTypeComponentMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeComponentMappingEntity, 0, null, null, null, null, "InspectionTypeComponentMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new prefetchpath element object which contains all the information to prefetch the target of the navigator specified.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>Only directly related entities in the meta-data can be used as prefetch path elements, as this method only creates prefetch paths for one hop at a time.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionAgreedStandardScaleDetails { get { return new PrefetchPathElement2(new EntityCollection<VesInspectionAgreedStandardScaleDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionAgreedStandardScaleDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionAgreedStandardScaleDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionAgreedStandardScaleDetailEntity, 0, null, null, null, null, "VesInspectionAgreedStandardScaleDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new prefetchpath element object which contains all the information to prefetch the target of the navigator specified.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>Only directly related entities in the meta-data can be used as prefetch path elements, as this method only creates prefetch paths for one hop at a time.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionSections { get { return new PrefetchPathElement2(new EntityCollection<VesInspectionSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionSectionEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionSections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionEntity, 0, null, null, null, null, "VesInspectionSections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new prefetchpath element object which contains all the information to prefetch the target of the navigator specified.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>Only directly related entities in the meta-data can be used as prefetch path elements, as this method only creates prefetch paths for one hop at a time.</remarks>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Creates a new prefetchpath element object which contains all the information to prefetch the target of the navigator specified.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>Only directly related entities in the meta-data can be used as prefetch path elements, as this method only creates prefetch paths for one hop at a time.</remarks>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup1 { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Creates a new prefetchpath element object which contains all the information to prefetch the target of the navigator specified.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>Only directly related entities in the meta-data can be used as prefetch path elements, as this method only creates prefetch paths for one hop at a time.</remarks>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplate { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateEntity, 0, null, null, null, null, "InspectionTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Creates a new prefetchpath element object which contains all the information to prefetch the target of the navigator specified.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>Only directly related entities in the meta-data can be used as prefetch path elements, as this method only creates prefetch paths for one hop at a time.</remarks>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplateSection { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateSectionEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateSection")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, 0, null, null, null, null, "InspectionTemplateSection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Creates a new prefetchpath element object which contains all the information to prefetch the target of the navigator specified.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>Only directly related entities in the meta-data can be used as prefetch path elements, as this method only creates prefetch paths for one hop at a time.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPpmSystemArea { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmSystemAreaEntityFactory))), (IEntityRelation)GetRelationsForField("PpmSystemArea")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmSystemAreaEntity, 0, null, null, null, null, "PpmSystemArea", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Creates a new prefetchpath element object which contains all the information to prefetch the target of the navigator specified.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>Only directly related entities in the meta-data can be used as prefetch path elements, as this method only creates prefetch paths for one hop at a time.</remarks>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentArea { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentAreaEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentArea")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, 0, null, null, null, null, "RiskAssessmentArea", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Creates a new prefetchpath element object which contains all the information to prefetch the target of the navigator specified.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>Only directly related entities in the meta-data can be used as prefetch path elements, as this method only creates prefetch paths for one hop at a time.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		#endregion

		#region Custom Entity Methods

		#endregion

		#region Custom Entity Properties
		/// <summary>Gets the custom properties for this entity type in a Hashtable.</summary>
		/// <remarks>To be used by the generic layer. Hashtable should be lazy initialized.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary>Gets the custom properties for the fields for this entity type in a Hashtable, per field name. The returned Hashtable contains per fieldname (key) an Hashtable instance with per custom property name (key) the value.</summary>
		public static Dictionary<string, Dictionary<string,string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties for the fields for this entity type in a Hashtable, per field name. The returned Hashtable contains per fieldname (key) an Hashtable instance with per custom property name (key) the value.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string,string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		

		/// <summary> The IalIdConductInspection property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."IAL_ID_CONDUCT_INSPECTION".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IalIdConductInspection
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionFieldIndex.IalIdConductInspection, true); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.IalIdConductInspection, value); }
		}

		/// <summary> The IalIdProfile property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."IAL_ID_PROFILE".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IalIdProfile
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionFieldIndex.IalIdProfile, true); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.IalIdProfile, value); }
		}

		/// <summary> The NtyId property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."NTY_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String NtyId
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionFieldIndex.NtyId, true); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.NtyId, value); }
		}

		/// <summary> The PgrId property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."PGR_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionFieldIndex.PgrId, true); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.PgrId, value); }
		}

		/// <summary> The Rowguid property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): RAW, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is not nullable in the mapping, so the getter returns Guid.Empty when the
			// value was never set.
			get { return (System.Guid)GetValue((int)InspectionTemplateSectionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.Rowguid, value); }
		}

		/// <summary> The SecCode property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."SEC_CODE".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SecCode
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionFieldIndex.SecCode, true); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.SecCode, value); }
		}

		/// <summary> The SecCreatedBy property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."SEC_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SecCreatedBy
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionFieldIndex.SecCreatedBy, true); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.SecCreatedBy, value); }
		}

		/// <summary> The SecCreatedOn property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."SEC_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DATE, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> SecCreatedOn
		{
			// Nullable value fields are read with the default-value flag set to false, so an unset
			// value comes back as null rather than a type default.
			get { return (System.Nullable<System.DateTime>)GetValue((int)InspectionTemplateSectionFieldIndex.SecCreatedOn, false); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.SecCreatedOn, value); }
		}

		/// <summary> The SecDescription property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."SEC_DESCRIPTION".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 250.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SecDescription
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionFieldIndex.SecDescription, true); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.SecDescription, value); }
		}

		/// <summary> The SecId property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."SEC_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String SecId
		{
			// SecId is the single string primary key of 32 characters. Leaving it null on a new
			// entity is what lets OnBeforeEntitySave generate it.
			get { return (System.String)GetValue((int)InspectionTemplateSectionFieldIndex.SecId, true); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.SecId, value); }
		}

		/// <summary> The SecIdParent property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."SEC_ID_PARENT".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SecIdParent
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionFieldIndex.SecIdParent, true); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.SecIdParent, value); }
		}

		/// <summary> The SecInspectionInterval property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."SEC_INSPECTION_INTERVAL".<br/>Table field type characteristics (type, precision, scale, length): NUMBER, 2, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> SecInspectionInterval
		{
			// The column is NUMBER(2,0), so values of 100 or more cannot be stored.
			get { return (System.Nullable<System.Int32>)GetValue((int)InspectionTemplateSectionFieldIndex.SecInspectionInterval, false); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.SecInspectionInterval, value); }
		}

		/// <summary> The SecIschapterRefRequired property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."SEC_ISCHAPTER_REF_REQUIRED".<br/>Table field type characteristics (type, precision, scale, length): NUMBER, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> SecIschapterRefRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)InspectionTemplateSectionFieldIndex.SecIschapterRefRequired, false); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.SecIschapterRefRequired, value); }
		}

		/// <summary> The SecIsDeleted property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."SEC_IS_DELETED".<br/>Table field type characteristics (type, precision, scale, length): NUMBER, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean SecIsDeleted
		{
			// SecIsDeleted is a non-nullable flag mapped to NUMBER(1). An unset value reads as
			// false.
			get { return (System.Boolean)GetValue((int)InspectionTemplateSectionFieldIndex.SecIsDeleted, true); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.SecIsDeleted, value); }
		}

		/// <summary> The SecName property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."SEC_NAME".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 250.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SecName
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionFieldIndex.SecName, true); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.SecName, value); }
		}

		/// <summary> The SecSequence property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."SEC_SEQUENCE".<br/>Table field type characteristics (type, precision, scale, length): NUMBER, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SecSequence
		{
			// NUMBER(9,3) allows up to six integer digits and three decimals, for example
			// 123456.789. More precision is rounded or rejected by the database.
			get { return (System.Nullable<System.Decimal>)GetValue((int)InspectionTemplateSectionFieldIndex.SecSequence, false); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.SecSequence, value); }
		}

		/// <summary> The SecStandardScale property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."SEC_STANDARD_SCALE".<br/>Table field type characteristics (type, precision, scale, length): NUMBER, 2, 1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SecStandardScale
		{
			// NUMBER(2,1) holds values from -9.9 to 9.9, for example 7.5.
			get { return (System.Nullable<System.Decimal>)GetValue((int)InspectionTemplateSectionFieldIndex.SecStandardScale, false); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.SecStandardScale, value); }
		}

		/// <summary> The SecUpdatedBy property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."SEC_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SecUpdatedBy
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionFieldIndex.SecUpdatedBy, true); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.SecUpdatedBy, value); }
		}

		/// <summary> The SecUpdatedOn property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."SEC_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DATE, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> SecUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InspectionTemplateSectionFieldIndex.SecUpdatedOn, false); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.SecUpdatedOn, value); }
		}

		/// <summary> The SecUserDefinedSubSection property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."SEC_USER_DEFINED_SUB_SECTION".<br/>Table field type characteristics (type, precision, scale, length): NUMBER, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> SecUserDefinedSubSection
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)InspectionTemplateSectionFieldIndex.SecUserDefinedSubSection, false); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.SecUserDefinedSubSection, value); }
		}

		/// <summary> The SyaId property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."SYA_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SyaId
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionFieldIndex.SyaId, true); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.SyaId, value); }
		}

		/// <summary> The TplId property of the Entity InspectionTemplateSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IT_SECTION"."TPL_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TplId
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionFieldIndex.TplId, true); }
			set	{ SetValue((int)InspectionTemplateSectionFieldIndex.TplId, value); }
		}

		/// <summary> Represents the navigator to the many-to-one related entity of type 'InspectionTemplateSectionEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTemplateSectionEntity))]
		public virtual EntityCollection<InspectionTemplateSectionEntity> InspectionTemplateSections { get { return GetOrCreateEntityCollection<InspectionTemplateSectionEntity, InspectionTemplateSectionEntityFactory>("InspectionTemplateSection", true, false, ref _inspectionTemplateSections); } }

		/// <summary> Represents the navigator to the many-to-one related entity of type 'InspectionTemplateSectionDetailEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTemplateSectionDetailEntity))]
		public virtual EntityCollection<InspectionTemplateSectionDetailEntity> InspectionTemplateSectionDetails { get { return GetOrCreateEntityCollection<InspectionTemplateSectionDetailEntity, InspectionTemplateSectionDetailEntityFactory>("InspectionTemplateSection", true, false, ref _inspectionTemplateSectionDetails); } }

		/// <summary> Represents the navigator to the many-to-one related entity of type 'InspectionTypeComponentMappingEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTypeComponentMappingEntity))]
		public virtual EntityCollection<InspectionTypeComponentMappingEntity> InspectionTypeComponentMappings { get { return GetOrCreateEntityCollection<InspectionTypeComponentMappingEntity, InspectionTypeComponentMappingEntityFactory>("InspectionTemplateSection", true, false, ref _inspectionTypeComponentMappings); } }

		/// <summary> Represents the navigator to the many-to-one related entity of type 'VesInspectionAgreedStandardScaleDetailEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesInspectionAgreedStandardScaleDetailEntity))]
		public virtual EntityCollection<VesInspectionAgreedStandardScaleDetailEntity> VesInspectionAgreedStandardScaleDetails { get { return GetOrCreateEntityCollection<VesInspectionAgreedStandardScaleDetailEntity, VesInspectionAgreedStandardScaleDetailEntityFactory>("InspectionTemplateSection", true, false, ref _vesInspectionAgreedStandardScaleDetails); } }

		/// <summary> Represents the navigator to the many-to-one related entity of type 'VesInspectionSectionEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesInspectionSectionEntity))]
		public virtual EntityCollection<VesInspectionSectionEntity> VesInspectionSections { get { return GetOrCreateEntityCollection<VesInspectionSectionEntity, VesInspectionSectionEntityFactory>("InspectionTemplateSection", true, false, ref _vesInspectionSections); } }
		
		/// <summary> Represents the navigator to the related entity of type 'InspectionAttributeLookupEntity'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup
		{
			get	{ return _inspectionAttributeLookup; }
			set
			{
				// During deserialization the navigator is wired directly, without the full
				// relation handling, because the related side is not complete yet and must not be
				// signalled back or have its keys synced.
				if(this.IsDeserializing)
				{
					SetupSyncInspectionAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the framework swaps the entity, updates the reverse
					// collection named here, and syncs the foreign key field.
					SetSingleRelatedEntityNavigator(value, "InspectionTemplateSections", "InspectionAttributeLookup", _inspectionAttributeLookup, true); 
				}
			}
		}

		/// <summary> Represents the navigator to the related entity of type 'InspectionAttributeLookupEntity'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup1
		{
			get	{ return _inspectionAttributeLookup1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionAttributeLookup1(value);
				}
				else
				{
					// This setter must use the same reverse name, InspectionTemplateSections1, as
					// DesetupSyncInspectionAttributeLookup1, or the two sides go out of step.
					SetSingleRelatedEntityNavigator(value, "InspectionTemplateSections1", "InspectionAttributeLookup1", _inspectionAttributeLookup1, true); 
				}
			}
		}

		/// <summary> Represents the navigator to the related entity of type 'InspectionTemplateEntity'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionTemplateEntity InspectionTemplate
		{
			get	{ return _inspectionTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTemplateSections", "InspectionTemplate", _inspectionTemplate, true); 
				}
			}
		}

		/// <summary> Represents the navigator to the related entity of type 'InspectionTemplateSectionEntity'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionTemplateSectionEntity InspectionTemplateSection
		{
			get	{ return _inspectionTemplateSection; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionTemplateSection(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTemplateSections", "InspectionTemplateSection", _inspectionTemplateSection, true); 
				}
			}
		}

		/// <summary> Represents the navigator to the related entity of type 'PpmSystemAreaEntity'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmSystemAreaEntity PpmSystemArea
		{
			get	{ return _ppmSystemArea; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmSystemArea(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTemplateSections", "PpmSystemArea", _ppmSystemArea, true); 
				}
			}
		}

		/// <summary> Represents the navigator to the related entity of type 'RiskAssessmentAreaEntity'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RiskAssessmentAreaEntity RiskAssessmentArea
		{
			get	{ return _riskAssessmentArea; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentArea(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTemplateSections", "RiskAssessmentArea", _riskAssessmentArea, true); 
				}
			}
		}

		/// <summary> Represents the navigator to the related entity of type 'VesselComponentEntity'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get	{ return _vesselComponent; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselComponent(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTemplateSections", "VesselComponent", _vesselComponent, true); 
				}
			}
		}

		#endregion

		#region Included Code

		#endregion
		public event EventHandler ValidationChanged;

		/// <summary>
		/// The entity takes part in no inheritance hierarchy, so fetches need no type
		/// discriminator.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {
            get { return InheritanceHierarchyType.None; }
        }
		
		protected override Boolean LLBLGenProIsSubType{
            get { return false; }
        
		}

		[Browsable(false), XmlIgnore]
		protected override Int32 LLBLGenProEntityTypeValue{
            // The value identifies this type in the generated type enum. The prefetch elements
            // above use the same enum.
            get { return (Int32)EntityType.InspectionTemplateSectionEntity; }
        }		



		protected override void OnInitialized()
		{
			base.OnInitialized();

		}


		/// <summary>
		/// ValidationChanged fires only when the flag actually flips. Repeated validations that
		/// give the same result raise no event.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;

					// The handler is copied to no local variable. If a subscriber is removed on
					// another thread between the null check and the call, the call can find it
					// null.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Every registered rule is run. Each rule returns an error text, and null or empty means
		/// the field passed. A failed rule writes its error onto the field and raises
		/// PropertyChanged so bound UIs refresh that field's error display.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(var fielditem in _validationRules)
			{
				var validationResult = fielditem.Value();
				if(!String.IsNullOrEmpty(validationResult))
				{
					this.SetEntityFieldError(fielditem.Key, validationResult, false);
					OnPropertyChanged(fielditem.Key);
				}
			}

			// Validity is judged from every error recorded on the entity, not only from the errors
			// this pass produced. An error set earlier, for example through
			// SetRelatedEntityFieldError, keeps the entity invalid until it is cleared. A passing
			// rule does not clear its own earlier error.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

        /// <summary>
        /// Audit stamping is matched by field-name suffix, not by exact name. In this entity it
        /// hits SecCreatedBy, SecCreatedOn, SecUpdatedBy and SecUpdatedOn. Any field added later
        /// whose name ends in one of these suffixes is overwritten on every save.
        /// </summary>
        private void SetAuditFields()
        {
			// The user service is resolved from the service locator on each save. A save made
			// before the locator is configured, or with no IContextUserService registered, fails
			// here unless auditing is bypassed.
			var _appUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var lcFld in this.Fields.GetFieldNames())
            {
                // The creation stamps are written only while the entity is new. Updates to an
                // existing row keep its original creator and creation time.
                if ((this.IsNew) && (lcFld.EndsWith("CreatedBy")))
                {
                    // A null user id leaves the existing value in place rather than clearing it. A
                    // row saved with no current user keeps whatever creator or updater it already
                    // had.
                    if (_appUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[lcFld].CurrentValue = _appUserService.GetCurrentUser().UserId;
                    }
                }

                if ((this.IsNew) && (lcFld.EndsWith("CreatedOn")))
                {
                    // Local server time is used, not UTC, so stored timestamps depend on the
                    // machine's time zone. The DATE column keeps seconds, and the fraction is
                    // dropped.
                    this.Fields[lcFld].CurrentValue = DateTime.Now;
                }

                // The update stamps are written on every save, including the first insert. A new
                // row therefore has matching created and updated values.
                if (lcFld.EndsWith("UpdatedBy"))
                {

                    if (_appUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[lcFld].CurrentValue = _appUserService.GetCurrentUser().UserId;
                    }
                }

                if (lcFld.EndsWith("UpdatedOn"))
                {
                    this.Fields[lcFld].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// The save-time order is fixed. Audit fields are filled first, so validation rules see the
		/// stamped values. Validation runs next and throws before anything else changes. Key
		/// generation runs last, only for entities that passed.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps the created and updated stamps exactly as the
			// caller set them. This matters when copying or importing rows whose audit values must
			// be kept.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// On failure the entity is not saved. The exception message lists each per-field error
			// on its own line, and the entity itself is attached to the exception so the caller
			// can inspect the errors.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				// The error dictionary can be null when no field error was ever set. In that case
				// the message carries only the fixed header text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(err.Value);
					}
				}

				throw new ORMEntityValidationException(
					String.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, sb.ToString()), this);
			}

			// A primary key is generated only for a new entity whose key is a single string field
			// that is still null. Composite keys, non-string keys and keys the caller has already
			// set are left untouched. An empty string is not null, so it is kept as the key.
			if (IsNew)
			{
				// Check if the PK fields is a string, check the value is populated
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var service = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator first decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead with whatever the database layer does with a null key.
							if (service.IsEvraToStandardIdentifier(this))
							{
								// The key is generated after validation has passed, so an entity
								// that fails validation never uses up a generated key.
								var generatedKey = service.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
        /// Sets the error message for a field in an entity so that error messages can be retrieved when validation is performed on other entities
        /// Allows for validation against A-Cyclic relationships
        /// </summary>
        /// <param name="fieldname">Field to set the error message for</param>
        /// <param name="result">Error message to set</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is recorded on this entity's field with the same call ValidateThis uses. A
            // later ValidateThis therefore counts it, and the save is refused until it is cleared.
            this.SetEntityFieldError(fieldname, result, false);
            // PropertyChanged is raised for the field name itself, so the name passed in must
            // match a real property name for bound controls to pick the error up.
            OnPropertyChanged(fieldname);
        }
		/// <summary>Meta data subclass which defines the structure of INspectionTemplateSection's member names. Hides meta data from public interface. See static
		/// property on INspectionTemplateSection to get a reference. This is the type-safe variant of the string lookup in DataErrors and so on. </summary>
		public static class MemberNames
		{
            /// <summary>
            /// These constants must equal the navigator names used in the relation switches above.
            /// A typo here silently finds no relation.
            /// </summary>
            public static readonly string InspectionAttributeLookup = "InspectionAttributeLookup";
            public static readonly string InspectionAttributeLookup1 = "InspectionAttributeLookup1";
            public static readonly string InspectionTemplate = "InspectionTemplate";
            public static readonly string InspectionTemplateSection = "InspectionTemplateSection";
            public static readonly string PpmSystemArea = "PpmSystemArea";
            public static readonly string RiskAssessmentArea = "RiskAssessmentArea";
            public static readonly string VesselComponent = "VesselComponent";
            public static readonly string InspectionTemplateSections = "InspectionTemplateSections";
            public static readonly string InspectionTemplateSectionDetails = "InspectionTemplateSectionDetails";
            public static readonly string InspectionTypeComponentMappings = "InspectionTypeComponentMappings";
            public static readonly string VesInspectionAgreedStandardScaleDetails = "VesInspectionAgreedStandardScaleDetails";
            public static readonly string VesInspectionSections = "VesInspectionSections";
		}
	}
}
