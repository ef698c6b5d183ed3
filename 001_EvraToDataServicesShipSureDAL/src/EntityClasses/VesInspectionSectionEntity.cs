using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesInspectionSection'.<br/><br/></summary>
	[Serializable]
	public class VesInspectionSectionEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>		_vesInspectionSections;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>		_vesInspectionSectionDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>		_inspectionFindings;
		private InspectionAttributeLookupEntity _inspectionAttributeLookup;
		private InspectionTemplateScaleEntity _inspectionTemplateScale;
		private InspectionTemplateScaleEntity _inspectionTemplateScale1;
		private InspectionTemplateSectionEntity _inspectionTemplateSection;
		private VesInspectionSectionEntity _vesInspectionSection;
		private PpmSystemAreaEntity _ppmSystemArea;
		private VesparticularEntity _vesparticular;
		private VesselComponentEntity _vesselComponent;
		/// <summary>
		/// Shared by all instances and filled once by the static constructor before first use.
		/// Every field's inner dictionary is empty, so lookups succeed but return no custom
		/// properties.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;
		/// <summary>static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static VesInspectionSectionEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Validation rules are keyed by field name; ValidateThis reports each non-empty message
		/// under that key. The deserialization constructor recreates the dictionary because
		/// readonly fields must be set there.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="VesInspectionSectionEntity"/> class.</summary>
		public VesInspectionSectionEntity():base("VesInspectionSectionEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> Initializes a new instance of the <see cref="VesInspectionSectionEntity"/> class.</summary>
		/// <remarks>Used for deserialization purposes</remarks>
		public VesInspectionSectionEntity(IEntityFields2 fields):base("VesInspectionSectionEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="VesInspectionSectionEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesInspectionSectionEntity</param>
		public VesInspectionSectionEntity(IValidator validator):base("VesInspectionSectionEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the <see cref="VesInspectionSectionEntity"/> class.</summary>
		/// <param name="visId">PK value for VesInspectionSection which data should be fetched into this VesInspectionSection object</param>
		public VesInspectionSectionEntity(System.String visId):base("VesInspectionSectionEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so the new entity holds only the primary key
			// until fetched.
			this.VisId = visId;
		}
		/// <summary> Initializes a new instance of the <see cref="VesInspectionSectionEntity"/> class.</summary>
		/// <param name="visId">PK value for VesInspectionSection which data should be fetched into this VesInspectionSection object</param>
		/// <param name="validator">The custom validator object for this VesInspectionSectionEntity</param>
		public VesInspectionSectionEntity(System.String visId, IValidator validator):base("VesInspectionSectionEntity")
		{
			InitClassEmpty(validator, null);
			this.VisId = visId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesInspectionSectionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// These values are read-only but in deserialization they have to be set.
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesInspectionSections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>)info.GetValue("_vesInspectionSections", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>));
				_vesInspectionSectionDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>)info.GetValue("_vesInspectionSectionDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>));
				_inspectionFindings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>)info.GetValue("_inspectionFindings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>));
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookup", typeof(InspectionAttributeLookupEntity));
				// A deserialized related entity gets the AfterSave handler re-attached, because
				// event subscriptions are not carried across serialization. A null entry, which is
				// written for entities marked for deletion, is skipped.
				if(_inspectionAttributeLookup!=null)
				{
					_inspectionAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionTemplateScale = (InspectionTemplateScaleEntity)info.GetValue("_inspectionTemplateScale", typeof(InspectionTemplateScaleEntity));
				if(_inspectionTemplateScale!=null)
				{
					_inspectionTemplateScale.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionTemplateScale1 = (InspectionTemplateScaleEntity)info.GetValue("_inspectionTemplateScale1", typeof(InspectionTemplateScaleEntity));
				if(_inspectionTemplateScale1!=null)
				{
					_inspectionTemplateScale1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionTemplateSection = (InspectionTemplateSectionEntity)info.GetValue("_inspectionTemplateSection", typeof(InspectionTemplateSectionEntity));
				if(_inspectionTemplateSection!=null)
				{
					_inspectionTemplateSection.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesInspectionSection = (VesInspectionSectionEntity)info.GetValue("_vesInspectionSection", typeof(VesInspectionSectionEntity));
				if(_vesInspectionSection!=null)
				{
					_vesInspectionSection.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmSystemArea = (PpmSystemAreaEntity)info.GetValue("_ppmSystemArea", typeof(PpmSystemAreaEntity));
				if(_ppmSystemArea!=null)
				{
					_ppmSystemArea.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after all members are restored so the base fixup sees the complete set of
				// related entities and collections.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity so the object
			// reference cannot disagree with the new key. The related side is signalled, but the
			// foreign key field itself is not reset, since it holds the new value.
			switch((VesInspectionSectionFieldIndex)fieldIndex)
			{
				case VesInspectionSectionFieldIndex.IalIdConductInspection:
					DesetupSyncInspectionAttributeLookup(true, false);
					break;
				case VesInspectionSectionFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				case VesInspectionSectionFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case VesInspectionSectionFieldIndex.SclIdConditonRating:
					DesetupSyncInspectionTemplateScale(true, false);
					break;
				case VesInspectionSectionFieldIndex.SclIdPerformanceRating:
					DesetupSyncInspectionTemplateScale1(true, false);
					break;
				case VesInspectionSectionFieldIndex.SecId:
					DesetupSyncInspectionTemplateSection(true, false);
					break;
				case VesInspectionSectionFieldIndex.SyaId:
					DesetupSyncPpmSystemArea(true, false);
					break;
				// VisIdParent links this section to its parent section of the same entity type,
				// giving a self-referencing tree. The parent keeps the child in its
				// VesInspectionSections collection.
				case VesInspectionSectionFieldIndex.VisIdParent:
					DesetupSyncVesInspectionSection(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InspectionAttributeLookup":
					this.InspectionAttributeLookup = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionTemplateScale":
					this.InspectionTemplateScale = (InspectionTemplateScaleEntity)entity;
					break;
				case "InspectionTemplateScale1":
					this.InspectionTemplateScale1 = (InspectionTemplateScaleEntity)entity;
					break;
				case "InspectionTemplateSection":
					this.InspectionTemplateSection = (InspectionTemplateSectionEntity)entity;
					break;
				case "VesInspectionSection":
					this.VesInspectionSection = (VesInspectionSectionEntity)entity;
					break;
				case "PpmSystemArea":
					this.PpmSystemArea = (PpmSystemAreaEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				case "VesInspectionSections":
					this.VesInspectionSections.Add((VesInspectionSectionEntity)entity);
					break;
				case "VesInspectionSectionDetails":
					this.VesInspectionSectionDetails.Add((VesInspectionSectionDetailEntity)entity);
					break;
				case "InspectionFindings":
					this.InspectionFindings.Add((InspectionFindingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particpating foreign key. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relationcollection with all relations which exist for the used foreign key fields.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particpating foreign key. Internal, in order to prevent name clashes</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relationcollection with all relations which exist for the used foreign key fields.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					toReturn.Add(Relations.InspectionAttributeLookupEntityUsingIalIdConductInspection);
					break;
				case "InspectionTemplateScale":
					toReturn.Add(Relations.InspectionTemplateScaleEntityUsingSclIdConditonRating);
					break;
				case "InspectionTemplateScale1":
					toReturn.Add(Relations.InspectionTemplateScaleEntityUsingSclIdPerformanceRating);
					break;
				case "InspectionTemplateSection":
					toReturn.Add(Relations.InspectionTemplateSectionEntityUsingSecId);
					break;
				case "VesInspectionSection":
					toReturn.Add(Relations.VesInspectionSectionEntityUsingVisIdVisIdParent);
					break;
				case "PpmSystemArea":
					toReturn.Add(Relations.PpmSystemAreaEntityUsingSyaId);
					break;
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "VesselComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingPgrId);
					break;
				case "VesInspectionSections":
					toReturn.Add(Relations.VesInspectionSectionEntityUsingVisIdParent);
					break;
				case "VesInspectionSectionDetails":
					toReturn.Add(Relations.VesInspectionSectionDetailEntityUsingVisId);
					break;
				case "InspectionFindings":
					toReturn.Add(Relations.InspectionFindingEntityUsingVisId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it checks if the relation is single sided</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				default:
					break;
			}
			// No relation of this entity is one-way, so the counter stays 0 and the answer always
			// comes from the base class.
			return (numberOfOneWayRelations == 1) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of field mapping onto property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					SetupSyncInspectionAttributeLookup(relatedEntity);
					break;
				case "InspectionTemplateScale":
					SetupSyncInspectionTemplateScale(relatedEntity);
					break;
				case "InspectionTemplateScale1":
					SetupSyncInspectionTemplateScale1(relatedEntity);
					break;
				case "InspectionTemplateSection":
					SetupSyncInspectionTemplateSection(relatedEntity);
					break;
				case "VesInspectionSection":
					SetupSyncVesInspectionSection(relatedEntity);
					break;
				case "PpmSystemArea":
					SetupSyncPpmSystemArea(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				case "VesInspectionSections":
					this.VesInspectionSections.Add((VesInspectionSectionEntity)relatedEntity);
					break;
				case "VesInspectionSectionDetails":
					this.VesInspectionSectionDetails.Add((VesInspectionSectionDetailEntity)relatedEntity);
					break;
				case "InspectionFindings":
					this.InspectionFindings.Add((InspectionFindingEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of field mapping onto property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call the related entity's UnsetRelatedEntity Method</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					DesetupSyncInspectionAttributeLookup(false, true);
					break;
				case "InspectionTemplateScale":
					DesetupSyncInspectionTemplateScale(false, true);
					break;
				case "InspectionTemplateScale1":
					DesetupSyncInspectionTemplateScale1(false, true);
					break;
				case "InspectionTemplateSection":
					DesetupSyncInspectionTemplateSection(false, true);
					break;
				case "VesInspectionSection":
					DesetupSyncVesInspectionSection(false, true);
					break;
				case "PpmSystemArea":
					DesetupSyncPpmSystemArea(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				case "VesInspectionSections":
					base.PerformRelatedEntityRemoval(this.VesInspectionSections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInspectionSectionDetails":
					base.PerformRelatedEntityRemoval(this.VesInspectionSectionDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionFindings":
					base.PerformRelatedEntityRemoval(this.InspectionFindings, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Gets a list of all entities which have a dependent relation with this entity, i.e. those which depend on this entity.</summary>
		/// <returns>List with all entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is saved after this entity as a dependant of it, so the list is always
			// empty. Child collections are reached through GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a dependent relation with, i.e. those this entity depends on. This means these entities have to be saved first.</summary>
		/// <returns>List with all entities this entity has a dependent relation with.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every non-null referenced entity is returned so it is saved before this one and its
			// key can flow into this entity's foreign key fields. The parent section is included,
			// so parents save before children.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_inspectionAttributeLookup!=null)
			{
				toReturn.Add(_inspectionAttributeLookup);
			}
			if(_inspectionTemplateScale!=null)
			{
				toReturn.Add(_inspectionTemplateScale);
			}
			if(_inspectionTemplateScale1!=null)
			{
				toReturn.Add(_inspectionTemplateScale1);
			}
			if(_inspectionTemplateSection!=null)
			{
				toReturn.Add(_inspectionTemplateSection);
			}
			if(_vesInspectionSection!=null)
			{
				toReturn.Add(_vesInspectionSection);
			}
			if(_ppmSystemArea!=null)
			{
				toReturn.Add(_ppmSystemArea);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}

			return toReturn;
		}

		/// <summary>Gets the member entity collections of this entity. An example is OrderEntity.OrderDetails.</summary>
		/// <returns>List of member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesInspectionSections);
			toReturn.Add(this.VesInspectionSectionDetails);
			toReturn.Add(this.InspectionFindings);
			return toReturn;
		}
		/// <summary> Private method to ensure ordinals are correctly serialized. Doesn't affect OR mapped entities but could be required when using this entity in other contexts.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must stay in step with the deserialization constructor: same keys, same Fast-mode
			// check. Empty collections and everything related to an entity marked for deletion are
			// written as null, so they come back null rather than empty after a round trip.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_vesInspectionSections", ((_vesInspectionSections!=null) && (_vesInspectionSections.Count>0) && !this.MarkedForDeletion)?_vesInspectionSections:null);
				info.AddValue("_vesInspectionSectionDetails", ((_vesInspectionSectionDetails!=null) && (_vesInspectionSectionDetails.Count>0) && !this.MarkedForDeletion)?_vesInspectionSectionDetails:null);
				info.AddValue("_inspectionFindings", ((_inspectionFindings!=null) && (_inspectionFindings.Count>0) && !this.MarkedForDeletion)?_inspectionFindings:null);
				info.AddValue("_inspectionAttributeLookup", (!this.MarkedForDeletion?_inspectionAttributeLookup:null));
				info.AddValue("_inspectionTemplateScale", (!this.MarkedForDeletion?_inspectionTemplateScale:null));
				info.AddValue("_inspectionTemplateScale1", (!this.MarkedForDeletion?_inspectionTemplateScale1:null));
				info.AddValue("_inspectionTemplateSection", (!this.MarkedForDeletion?_inspectionTemplateSection:null));
				info.AddValue("_vesInspectionSection", (!this.MarkedForDeletion?_vesInspectionSection:null));
				info.AddValue("_ppmSystemArea", (!this.MarkedForDeletion?_ppmSystemArea:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Returns the set of all relations in the hierarchy this entity is contained in</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesInspectionSectionRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesInspectionSection' to this entity.</summary>
		/// <returns>The filter which you can use in FetchEntityCollection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInspectionSections()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Child sections are found by VisIdParent equal to this section's VisId. A null VisId
			// on a new entity builds a filter on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInspectionSectionFields.VisIdParent, null, ComparisonOperator.Equal, this.VisId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesInspectionSectionDetail' to this entity.</summary>
		/// <returns>The filter which you can use in FetchEntityCollection</returns> 
		public virtual IRelationPredicateBucket GetRelationInfoVesInspectionSectionDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInspectionSectionDetailFields.VisId, null, ComparisonOperator.Equal, this.VisId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'InspectionFinding' to this entity.</summary>
		/// <returns>The filter which you can use in FetchEntityCollection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionFindings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFindingFields.VisId, null, ComparisonOperator.Equal, this.VisId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InspectionAttributeLookup' to this entity.</summary>
		/// <returns>The filter which you can use in FetchEntity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdConductInspection));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InspectionTemplateScale' to this entity.</summary>
		/// <returns>The filter which you can use in FetchEntity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateScale()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateScaleFields.SclId, null, ComparisonOperator.Equal, this.SclIdConditonRating));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InspectionTemplateScale' to this entity.</summary>
		/// <returns>The filter which you can use in FetchEntity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateScale1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateScaleFields.SclId, null, ComparisonOperator.Equal, this.SclIdPerformanceRating));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InspectionTemplateSection' to this entity.</summary>
		/// <returns>The filter which you can use in FetchEntity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateSection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.SecId, null, ComparisonOperator.Equal, this.SecId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesInspectionSection' to this entity.</summary>
		/// <returns>The filter which you can use in FetchEntity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInspectionSection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The parent is looked up by its VisId equal to this section's VisIdParent. A
			// top-level section has a null VisIdParent.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInspectionSectionFields.VisId, null, ComparisonOperator.Equal, this.VisIdParent));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmSystemArea' to this entity.</summary>
		/// <returns>The filter which you can use in FetchEntity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmSystemArea()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmSystemAreaFields.SyaId, null, ComparisonOperator.Equal, this.SyaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vesparticular' to this entity.</summary>
		/// <returns>The filter which you can use in FetchEntity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselComponent' to this entity.</summary>
		/// <returns>The filter which you can use in FetchEntity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory instance which is capable of constructing new entity objects of the type of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionSectionEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order of these three collections must match GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue. A mismatch would hand a queue entry to the
			// wrong field and fail the cast.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_vesInspectionSections);
			collectionsQueue.Enqueue(_vesInspectionSectionDetails);
			collectionsQueue.Enqueue(_inspectionFindings);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_vesInspectionSections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>)collectionsQueue.Dequeue();
			_vesInspectionSectionDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>)collectionsQueue.Dequeue();
			_inspectionFindings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even when empty. The getters
			// create collections lazily, so reading one makes this return true.
			toReturn |= (_vesInspectionSections != null);
			toReturn |= (_vesInspectionSectionDetails != null);
			toReturn |= (_inspectionFindings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each entry in requiredQueue decides whether that collection is created or left null.
			// Exactly three entries are dequeued after the base class takes its share, in the same
			// order as the other queue methods.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionSectionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionSectionDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InspectionAttributeLookup", _inspectionAttributeLookup);
			toReturn.Add("InspectionTemplateScale", _inspectionTemplateScale);
			toReturn.Add("InspectionTemplateScale1", _inspectionTemplateScale1);
			toReturn.Add("InspectionTemplateSection", _inspectionTemplateSection);
			toReturn.Add("VesInspectionSection", _vesInspectionSection);
			toReturn.Add("PpmSystemArea", _ppmSystemArea);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("VesselComponent", _vesselComponent);
			toReturn.Add("VesInspectionSections", _vesInspectionSections);
			toReturn.Add("VesInspectionSectionDetails", _vesInspectionSectionDetails);
			toReturn.Add("InspectionFindings", _inspectionFindings);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties= new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIdConductInspection", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", dictionary);
			dictionary = new Dictionary<string, string>();
			// SclIdConditionalRating and SclIdConditonRating are two distinct fields with
			// different types. Both spellings must stay as they are because they match the field
			// names.
			_fieldsCustomProperties.Add("SclIdConditionalRating", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclIdConditonRating", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclIdOperationalRating", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SclIdPerformanceRating", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecId", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SyaId", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VisAppRefId", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VisCouldNotInspect", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VisCreatedBy", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VisCreatedOn", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VisDeleted", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VisId", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VisIdParent", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VisRemark", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VisRiskRatingValue", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VisSequence", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VisUpdatedBy", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VisUpdatedOn", dictionary);
			dictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstId", dictionary);
		}
		#endregion

		/// <summary> Removes the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _inspectionAttributeLookup, new PropertyChangedEventHandler(OnInspectionAttributeLookupPropertyChanged), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionRelations.InspectionAttributeLookupEntityUsingIalIdConductInspectionStatic, true, signalRelatedEntity, "VesInspectionSections", resetFKFields, new int[] { (int)VesInspectionSectionFieldIndex.IalIdConductInspection } );		
			_inspectionAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionAttributeLookup(IEntityCore relatedEntity)
		{
			// Only a different instance triggers a rebind. Assigning the same entity again keeps
			// its existing handlers and does not reset the foreign key.
			if(_inspectionAttributeLookup!=relatedEntity)
			{		
				// The old entity is detached with signalling and foreign key reset before the new
				// one is attached, so the old one drops this section from its collection. A null
				// new value leaves the link cleared.
				DesetupSyncInspectionAttributeLookup(true, true);
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionRelations.InspectionAttributeLookupEntityUsingIalIdConductInspectionStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events on member _inspectionAttributeLookup</summary>
		private void OnInspectionAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _inspectionTemplateScale</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionTemplateScale(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _inspectionTemplateScale, new PropertyChangedEventHandler(OnInspectionTemplateScalePropertyChanged), "InspectionTemplateScale", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionRelations.InspectionTemplateScaleEntityUsingSclIdConditonRatingStatic, true, signalRelatedEntity, "VesInspectionSections", resetFKFields, new int[] { (int)VesInspectionSectionFieldIndex.SclIdConditonRating } );		
			_inspectionTemplateScale = null;
		}
		
		/// <summary> setups the sync logic for member _inspectionTemplateScale</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionTemplateScale(IEntityCore relatedEntity)
		{
			if(_inspectionTemplateScale!=relatedEntity)
			{		
				DesetupSyncInspectionTemplateScale(true, true);
				_inspectionTemplateScale = (InspectionTemplateScaleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _inspectionTemplateScale, new PropertyChangedEventHandler( OnInspectionTemplateScalePropertyChanged ), "InspectionTemplateScale", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionRelations.InspectionTemplateScaleEntityUsingSclIdConditonRatingStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events on member _inspectionTemplateScale</summary>
		private void OnInspectionTemplateScalePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _inspectionTemplateScale1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionTemplateScale1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator on the scale is VesInspectionSections1, not
			// VesInspectionSections, because the scale entity is linked twice, once through the
			// condition rating and once through the performance rating.
			this.PerformDesetupSyncRelatedEntity( _inspectionTemplateScale1, new PropertyChangedEventHandler(OnInspectionTemplateScale1PropertyChanged), "InspectionTemplateScale1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionRelations.InspectionTemplateScaleEntityUsingSclIdPerformanceRatingStatic, true, signalRelatedEntity, "VesInspectionSections1", resetFKFields, new int[] { (int)VesInspectionSectionFieldIndex.SclIdPerformanceRating } );		
			_inspectionTemplateScale1 = null;
		}
		
		/// <summary> setups the sync logic for member _inspectionTemplateScale1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionTemplateScale1(IEntityCore relatedEntity)
		{
			if(_inspectionTemplateScale1!=relatedEntity)
			{		
				DesetupSyncInspectionTemplateScale1(true, true);
				_inspectionTemplateScale1 = (InspectionTemplateScaleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _inspectionTemplateScale1, new PropertyChangedEventHandler( OnInspectionTemplateScale1PropertyChanged ), "InspectionTemplateScale1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionRelations.InspectionTemplateScaleEntityUsingSclIdPerformanceRatingStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events on member _inspectionTemplateScale1</summary>
		private void OnInspectionTemplateScale1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _inspectionTemplateSection</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionTemplateSection(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _inspectionTemplateSection, new PropertyChangedEventHandler(OnInspectionTemplateSectionPropertyChanged), "InspectionTemplateSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionRelations.InspectionTemplateSectionEntityUsingSecIdStatic, true, signalRelatedEntity, "VesInspectionSections", resetFKFields, new int[] { (int)VesInspectionSectionFieldIndex.SecId } );		
			_inspectionTemplateSection = null;
		}
		
		/// <summary> setups the sync logic for member _inspectionTemplateSection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionTemplateSection(IEntityCore relatedEntity)
		{
			if(_inspectionTemplateSection!=relatedEntity)
			{		
				DesetupSyncInspectionTemplateSection(true, true);
				_inspectionTemplateSection = (InspectionTemplateSectionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _inspectionTemplateSection, new PropertyChangedEventHandler( OnInspectionTemplateSectionPropertyChanged ), "InspectionTemplateSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionRelations.InspectionTemplateSectionEntityUsingSecIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events on member _inspectionTemplateSection</summary>
		private void OnInspectionTemplateSectionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _vesInspectionSection</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesInspectionSection(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesInspectionSection, new PropertyChangedEventHandler(OnVesInspectionSectionPropertyChanged), "VesInspectionSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionRelations.VesInspectionSectionEntityUsingVisIdVisIdParentStatic, true, signalRelatedEntity, "VesInspectionSections", resetFKFields, new int[] { (int)VesInspectionSectionFieldIndex.VisIdParent } );		
			_vesInspectionSection = null;
		}
		
		/// <summary> setups the sync logic for member _vesInspectionSection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesInspectionSection(IEntityCore relatedEntity)
		{
			if(_vesInspectionSection!=relatedEntity)
			{		
				DesetupSyncVesInspectionSection(true, true);
				_vesInspectionSection = (VesInspectionSectionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesInspectionSection, new PropertyChangedEventHandler( OnVesInspectionSectionPropertyChanged ), "VesInspectionSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionRelations.VesInspectionSectionEntityUsingVisIdVisIdParentStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events on member _vesInspectionSection</summary>
		private void OnVesInspectionSectionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _ppmSystemArea</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmSystemArea(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmSystemArea, new PropertyChangedEventHandler(OnPpmSystemAreaPropertyChanged), "PpmSystemArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionRelations.PpmSystemAreaEntityUsingSyaIdStatic, true, signalRelatedEntity, "VesInspectionSections", resetFKFields, new int[] { (int)VesInspectionSectionFieldIndex.SyaId } );		
			_ppmSystemArea = null;
		}
		
		/// <summary> setups the sync logic for member _ppmSystemArea</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmSystemArea(IEntityCore relatedEntity)
		{
			if(_ppmSystemArea!=relatedEntity)
			{		
				DesetupSyncPpmSystemArea(true, true);
				_ppmSystemArea = (PpmSystemAreaEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmSystemArea, new PropertyChangedEventHandler( OnPpmSystemAreaPropertyChanged ), "PpmSystemArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionRelations.PpmSystemAreaEntityUsingSyaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events on member _ppmSystemArea</summary>
		private void OnPpmSystemAreaPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler(OnVesparticularPropertyChanged), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "VesInspectionSections", resetFKFields, new int[] { (int)VesInspectionSectionFieldIndex.PtrId } );		
			_vesparticular = null;
		}
		
		/// <summary> setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events on member _vesparticular</summary>
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _vesselComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler(OnVesselComponentPropertyChanged), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "VesInspectionSections", resetFKFields, new int[] { (int)VesInspectionSectionFieldIndex.PgrId } );		
			_vesselComponent = null;
		}
		
		/// <summary> setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent!=relatedEntity)
			{		
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionSectionRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events on member _vesselComponent</summary>
		private void OnVesselComponentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesInspectionSectionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Field values passed in (as when deserializing) are kept; otherwise a fresh field set
			// is created. The validator is assigned before InitClassMembers so dependency
			// injection and the completion hook see it.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

#region Class Property Declarations

		/// <summary> Gets the entity relation definitions.</summary>
		public static VesInspectionSectionRelations Relations
		{
			// A new relations object is built on every access. Cache it in a local when it is used
			// repeatedly.
			get	{ return new VesInspectionSectionRelations(); }
		}

		/// <summary>Returns all customProperties of this entity object</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Gets the prefetch path to the 1:n 'VesInspectionSections'.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionSections
		{
			// Both ends of this one-to-many path are VesInspectionSectionEntity because
			// sub-sections point back to this section type. GetRelationsForField returns exactly
			// one relation per known name, so index 0 is the relation; an unknown name would
			// return an empty collection.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionSectionEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionSections")[0], (int)DAL.EntityType.VesInspectionSectionEntity, (int)DAL.EntityType.VesInspectionSectionEntity, 0, null, null, null, null, "VesInspectionSections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	} }

		/// <summary> Gets the prefetch path to the 1:n 'VesInspectionSectionDetails'.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionSectionDetails
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionSectionDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionSectionDetails")[0], (int)DAL.EntityType.VesInspectionSectionEntity, (int)DAL.EntityType.VesInspectionSectionDetailEntity, 0, null, null, null, null, "VesInspectionSectionDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	} }

		/// <summary> Gets the prefetch path to the 1:n 'InspectionFindings'.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionFindings
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionFindings")[0], (int)DAL.EntityType.VesInspectionSectionEntity, (int)DAL.EntityType.InspectionFindingEntity, 0, null, null, null, null, "InspectionFindings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	} }

		/// <summary> Gets the prefetch path to the n:1 'InspectionAttributeLookup'.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionAttributeLookup")[0], (int)DAL.EntityType.VesInspectionSectionEntity, (int)DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }

		/// <summary> Gets the prefetch path to the n:1 'InspectionTemplateScale'.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplateScale
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateScaleEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateScale")[0], (int)DAL.EntityType.VesInspectionSectionEntity, (int)DAL.EntityType.InspectionTemplateScaleEntity, 0, null, null, null, null, "InspectionTemplateScale", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }

		/// <summary> Gets the prefetch path to the n:1 'InspectionTemplateScale1'.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplateScale1
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateScaleEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateScale1")[0], (int)DAL.EntityType.VesInspectionSectionEntity, (int)DAL.EntityType.InspectionTemplateScaleEntity, 0, null, null, null, null, "InspectionTemplateScale1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }

		/// <summary> Gets the prefetch path to the n:1 'InspectionTemplateSection'.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplateSection
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateSectionEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateSection")[0], (int)DAL.EntityType.VesInspectionSectionEntity, (int)DAL.EntityType.InspectionTemplateSectionEntity, 0, null, null, null, null, "InspectionTemplateSection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }

		/// <summary> Gets the prefetch path to the n:1 'VesInspectionSection'.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionSection
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionSectionEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionSection")[0], (int)DAL.EntityType.VesInspectionSectionEntity, (int)DAL.EntityType.VesInspectionSectionEntity, 0, null, null, null, null, "VesInspectionSection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }

		/// <summary> Gets the prefetch path to the n:1 'PpmSystemArea'.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmSystemArea
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmSystemAreaEntityFactory))), (IEntityRelation)GetRelationsForField("PpmSystemArea")[0], (int)DAL.EntityType.VesInspectionSectionEntity, (int)DAL.EntityType.PpmSystemAreaEntity, 0, null, null, null, null, "PpmSystemArea", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }

		/// <summary> Gets the prefetch path to the n:1 'Vesparticular'.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)DAL.EntityType.VesInspectionSectionEntity, (int)DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }

		/// <summary> Gets the prefetch path to the n:1 'VesselComponent'.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)DAL.EntityType.VesInspectionSectionEntity, (int)DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>only non-null if one or more custom properties ARE defined for this entity type</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns all field customProperties of this entity object</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>only non-null if one or more custom properties ARE defined for this entity type</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		/// <summary>The IalIdConductInspection property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."IalIdConductInspection".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String IalIdConductInspection
		{
			// Strings and VisDeleted are read with the flag set to true, while nullable fields
			// pass false. Flag values follow the existing getters; keep this pattern when adding
			// fields.
			get { return (System.String)GetValue((int)VesInspectionSectionFieldIndex.IalIdConductInspection, true); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.IalIdConductInspection, value); }
		}
		/// <summary>The PgrId property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."PgrId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)VesInspectionSectionFieldIndex.PgrId, true); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.PgrId, value); }
		}
		/// <summary>The PtrId property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."PtrId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)VesInspectionSectionFieldIndex.PtrId, true); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.PtrId, value); }
		}
		/// <summary>The Rowguid property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesInspectionSectionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.Rowguid, value); }
		}
		/// <summary>The SclIdConditionalRating property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."SclIdConditionalRating".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual Nullable<System.Decimal> SclIdConditionalRating
		{
			// The table column is Int but the property exposes Nullable Decimal, so callers must
			// convert. The same applies to SclIdOperationalRating and VisSequence.
			get { return (Nullable<System.Decimal>)GetValue((int)VesInspectionSectionFieldIndex.SclIdConditionalRating, false); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.SclIdConditionalRating, value); }
		}
		/// <summary>The SclIdConditonRating property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."SclIdConditonRating".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String SclIdConditonRating
		{
			get { return (System.String)GetValue((int)VesInspectionSectionFieldIndex.SclIdConditonRating, true); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.SclIdConditonRating, value); }
		}
		/// <summary>The SclIdOperationalRating property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."SclIdOperationalRating".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual Nullable<System.Decimal> SclIdOperationalRating
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesInspectionSectionFieldIndex.SclIdOperationalRating, false); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.SclIdOperationalRating, value); }
		}
		/// <summary>The SclIdPerformanceRating property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."SclIdPerformanceRating".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String SclIdPerformanceRating
		{
			get { return (System.String)GetValue((int)VesInspectionSectionFieldIndex.SclIdPerformanceRating, true); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.SclIdPerformanceRating, value); }
		}
		/// <summary>The SecId property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."SecId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String SecId
		{
			get { return (System.String)GetValue((int)VesInspectionSectionFieldIndex.SecId, true); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.SecId, value); }
		}
		/// <summary>The SyaId property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."SyaId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String SyaId
		{
			get { return (System.String)GetValue((int)VesInspectionSectionFieldIndex.SyaId, true); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.SyaId, value); }
		}
		/// <summary>The VisAppRefId property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."VisAppRefId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.Guid> VisAppRefId
		{
			get { return (Nullable<System.Guid>)GetValue((int)VesInspectionSectionFieldIndex.VisAppRefId, false); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.VisAppRefId, value); }
		}
		/// <summary>The VisCouldNotInspect property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."VisCouldNotInspect".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/></remarks>
		public virtual Nullable<System.Boolean> VisCouldNotInspect
		{
			// The table column is SmallInt but the property exposes a nullable Boolean.
			get { return (Nullable<System.Boolean>)GetValue((int)VesInspectionSectionFieldIndex.VisCouldNotInspect, false); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.VisCouldNotInspect, value); }
		}
		/// <summary>The VisCreatedBy property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."VisCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String VisCreatedBy
		{
			get { return (System.String)GetValue((int)VesInspectionSectionFieldIndex.VisCreatedBy, true); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.VisCreatedBy, value); }
		}
		/// <summary>The VisCreatedOn property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."VisCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.DateTime> VisCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesInspectionSectionFieldIndex.VisCreatedOn, false); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.VisCreatedOn, value); }
		}
		/// <summary>The VisDeleted property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."VisDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/></remarks>
		public virtual System.Boolean VisDeleted
		{
			get { return (System.Boolean)GetValue((int)VesInspectionSectionFieldIndex.VisDeleted, true); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.VisDeleted, value); }
		}
		/// <summary>The VisId property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."VisId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String VisId
		{
			get { return (System.String)GetValue((int)VesInspectionSectionFieldIndex.VisId, true); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.VisId, value); }
		}
		/// <summary>The VisIdParent property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."VisIdParent".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String VisIdParent
		{
			get { return (System.String)GetValue((int)VesInspectionSectionFieldIndex.VisIdParent, true); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.VisIdParent, value); }
		}
		/// <summary>The VisRemark property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."VisRemark".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/></remarks>
		public virtual System.String VisRemark
		{
			get { return (System.String)GetValue((int)VesInspectionSectionFieldIndex.VisRemark, true); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.VisRemark, value); }
		}
		/// <summary>The VisRiskRatingValue property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."VisRiskRatingValue".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 0, 0.<br/></remarks>
		public virtual Nullable<System.Decimal> VisRiskRatingValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesInspectionSectionFieldIndex.VisRiskRatingValue, false); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.VisRiskRatingValue, value); }
		}
		/// <summary>The VisSequence property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."VisSequence".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual Nullable<System.Decimal> VisSequence
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesInspectionSectionFieldIndex.VisSequence, false); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.VisSequence, value); }
		}
		/// <summary>The VisUpdatedBy property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."VisUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String VisUpdatedBy
		{
			get { return (System.String)GetValue((int)VesInspectionSectionFieldIndex.VisUpdatedBy, true); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.VisUpdatedBy, value); }
		}
		/// <summary>The VisUpdatedOn property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."VisUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.DateTime> VisUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesInspectionSectionFieldIndex.VisUpdatedOn, false); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.VisUpdatedOn, value); }
		}
		/// <summary>The VstId property of the Entity VesInspectionSection<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesInspectionSection"."VstId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String VstId
		{
			get { return (System.String)GetValue((int)VesInspectionSectionFieldIndex.VstId, true); }
			set	{ SetValue((int)VesInspectionSectionFieldIndex.VstId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesInspectionSectionEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesInspectionSectionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity> VesInspectionSections
		{
			// The collection is created on first access and stored in the field, so it is never
			// null after the getter runs. It holds only what was fetched or added, not everything
			// in the database.
			get { return GetOrCreateEntityCollection<VesInspectionSectionEntity, VesInspectionSectionEntityFactory>("VesInspectionSection", true, false, ref _vesInspectionSections); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesInspectionSectionDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesInspectionSectionDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity> VesInspectionSectionDetails
		{
			get { return GetOrCreateEntityCollection<VesInspectionSectionDetailEntity, VesInspectionSectionDetailEntityFactory>("VesInspectionSection", true, false, ref _vesInspectionSectionDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InspectionFindingEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[TypeContainedAttribute(typeof(InspectionFindingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity> InspectionFindings
		{
			get { return GetOrCreateEntityCollection<InspectionFindingEntity, InspectionFindingEntityFactory>("VesInspectionSection", true, false, ref _inspectionFindings); }
		}

		/// <summary> Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup
		{
			get
			{
				return _inspectionAttributeLookup;
			}
			set
			{
				// While deserializing, the link is wired directly without touching the other side,
				// since that side's state is being restored too. Otherwise the navigator keeps
				// both ends and the foreign key consistent.
				if(this.IsDeserializing)
				{
					SetupSyncInspectionAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInspectionSections", "InspectionAttributeLookup", _inspectionAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'InspectionTemplateScaleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionTemplateScaleEntity InspectionTemplateScale
		{
			get
			{
				return _inspectionTemplateScale;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionTemplateScale(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInspectionSections", "InspectionTemplateScale", _inspectionTemplateScale, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'InspectionTemplateScaleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionTemplateScaleEntity InspectionTemplateScale1
		{
			get
			{
				return _inspectionTemplateScale1;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionTemplateScale1(value);
				}
				else
				{
					// The name VesInspectionSections1 must match the one used in
					// DesetupSyncInspectionTemplateScale1, or the two ends of the performance
					// rating link will disagree.
					SetSingleRelatedEntityNavigator(value, "VesInspectionSections1", "InspectionTemplateScale1", _inspectionTemplateScale1, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'InspectionTemplateSectionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionTemplateSectionEntity InspectionTemplateSection
		{
			get
			{
				return _inspectionTemplateSection;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionTemplateSection(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInspectionSections", "InspectionTemplateSection", _inspectionTemplateSection, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesInspectionSectionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesInspectionSectionEntity VesInspectionSection
		{
			get
			{
				return _vesInspectionSection;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesInspectionSection(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInspectionSections", "VesInspectionSection", _vesInspectionSection, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmSystemAreaEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmSystemAreaEntity PpmSystemArea
		{
			get
			{
				return _ppmSystemArea;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmSystemArea(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInspectionSections", "PpmSystemArea", _ppmSystemArea, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get
			{
				return _vesparticular;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInspectionSections", "Vesparticular", _vesparticular, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselComponentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get
			{
				return _vesselComponent;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselComponent(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInspectionSections", "VesselComponent", _vesselComponent, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.The type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the EntityType enum value for this type of entity ( so entity type 'SubType' in a hierarchy returns the EntityType value of 'SuperType' ). </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)DAL.EntityType.VesInspectionSectionEntity; } }

		#endregion
	
		#region Custom Methods

		/// <summary>Method which is called when the entity gets initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		/// <summary>
		/// Raised only when IsValidEntity actually changes value, not on every validation.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Holds the result of the last ValidateThis call; it starts false, so a new entity reports
		/// invalid until validated. Setting it raises ValidationChanged only on an actual change.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, new EventArgs());
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and records each non-empty message as a field error without
		/// clearing earlier ones. Validity is then judged on all recorded field errors, including
		/// ones set elsewhere (for example through SetRelatedEntityFieldError), not only on this
		/// run's rules.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				// A rule returns null or an empty string to mean the field passes. Any other text
				// becomes the error message for the field named by the dictionary key.
				var _string = item.Value();
				if (!string.IsNullOrEmpty(_string))
				{
					SetEntityFieldError(item.Key, _string, false);
					OnPropertyChanged(item.Key);
				}
			}
			// A null error map and an empty one both count as valid. Assigning through the
			// property raises ValidationChanged only when the result differs from the previous
			// value.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary>
		/// Stamps audit columns by name suffix, not by fixed field index, so any field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is touched. Created* fields are set
		/// only while the entity is new; Updated* fields are set on every save, including the
		/// first.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved through the service locator on every call, so a locator
			// provider with an IContextUserService registration must be configured before any save
			// that does not bypass auditing.
			var _contextuser_service = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string _fieldname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (_fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value untouched rather than
						// writing null. GetCurrentUser is called twice, so both calls must return
						// the same user for the check to guard the value written.
						if (_contextuser_service.GetCurrentUser().UserId != null) Fields[_fieldname].CurrentValue = _contextuser_service.GetCurrentUser().UserId;
					}
					if (_fieldname.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is written, not UTC. Both Created and
						// Updated stamps are taken separately and can differ by the time the loop
						// takes.
						Fields[_fieldname].CurrentValue =DateTime.Now;
					}
				}
				if (_fieldname.EndsWith("UpdatedBy"))
				{
					if (_contextuser_service.GetCurrentUser().UserId != null) Fields[_fieldname].CurrentValue = _contextuser_service.GetCurrentUser().UserId;
				}
				if (_fieldname.EndsWith("UpdatedOn"))
				{
					Fields[_fieldname].CurrentValue =DateTime.Now;
				}
			}
		}
		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields entirely and whatever audit values
		/// the caller set are saved. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Save hook: stamps audit fields unless bypassed, then validates and throws on any field
		/// error, then fills a missing string primary key. Auditing runs before validation, so
		/// validation rules see the stamped CreatedBy/UpdatedBy and timestamps.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> _error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(_error.Value);
					}
				}
				// The message is the fixed prefix followed by one error per line, each preceded by
				// a newline. With errors "A" and "B" the tail reads "-", newline, newline, "A",
				// newline, "B". Throwing here happens before the key is generated, so a rejected
				// new entity keeps a null primary key.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			// Key generation applies only to new entities with exactly one primary key field of
			// type string whose value is still null. A caller-supplied key, including an empty
			// string, is left as is.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var idgen_service = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is asked whether this entity uses the standard
							// identifier scheme first. If it answers no, the key stays null and
							// the save proceeds with it.
							if (idgen_service.IsEvraToStandardIdentifier(this))
							{
								var _id = idgen_service.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = _id;
							}
						}
					}
				}
			}
		}
	/// <summary>
	/// Lets code outside the entity, such as checks on related entities, record an error against
	/// one of this entity's fields. The error stays in the error map and makes the next
	/// ValidateThis and save fail.
	/// </summary>
	public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary> All names of the Relations in the EntityRelationsFactory of this Entity as a public const string. These can be used for performance optimization in advanced queries.</summary>
		public static class MemberNames
		{
			/// <summary>Member name InspectionAttributeLookup</summary>
			public static readonly string InspectionAttributeLookup = "InspectionAttributeLookup";
			/// <summary>Member name InspectionTemplateScale</summary>
			public static readonly string InspectionTemplateScale = "InspectionTemplateScale";
			/// <summary>Member name InspectionTemplateScale1</summary>
			public static readonly string InspectionTemplateScale1 = "InspectionTemplateScale1";
			/// <summary>Member name InspectionTemplateSection</summary>
			public static readonly string InspectionTemplateSection = "InspectionTemplateSection";
			/// <summary>Member name VesInspectionSection</summary>
			public static readonly string VesInspectionSection = "VesInspectionSection";
			/// <summary>Member name PpmSystemArea</summary>
			public static readonly string PpmSystemArea = "PpmSystemArea";
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";
			/// <summary>Member name VesselComponent</summary>
			public static readonly string VesselComponent = "VesselComponent";
			/// <summary>Member name VesInspectionSections</summary>
			public static readonly string VesInspectionSections = "VesInspectionSections";
			/// <summary>Member name VesInspectionSectionDetails</summary>
			public static readonly string VesInspectionSectionDetails = "VesInspectionSectionDetails";
			/// <summary>Member name InspectionFindings</summary>
			public static readonly string InspectionFindings = "InspectionFindings";
	
		}
	}
}
