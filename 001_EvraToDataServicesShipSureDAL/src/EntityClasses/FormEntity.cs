using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Form'.<br/><br/></summary>
	[Serializable]
	public class FormEntity : CommonEntityBase
	{
		private EntityCollection<FormAssignmentEntity> _formAssignments;
		private EntityCollection<FormCategorisationEntity> _formCategorisations;
		private EntityCollection<FormGroupEntity> _formGroups;
		private EntityCollection<FormTemplateArrangementEntity> _formTemplateArrangements;
		private EntityCollection<FormVesselAllocationEntity> _formVesselAllocations;
		private EntityCollection<PpmJobLayoutEntity> _ppmJobLayouts;
		private EntityCollection<PMSLibraryReportFormEntity> _pMSLibraryReportForms;
		/// <summary>
		/// Static, so one set of custom properties is shared by every FormEntity. The tables are
		/// filled once by the static constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;




		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is fine. It starts empty, and no rule is added in this class.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FormEntity()
		{
			// Fills the shared custom-property tables before any instance is built, so the static
			// getters never return null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FormEntity():base("FormEntity")
		{
			// The validator is left null and the field set is created new.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FormEntity(IEntityFields2 fields):base("FormEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this FormEntity</param>
		public FormEntity(IValidator validator):base("FormEntity")
		{
			InitClassEmpty(validator, null);
		}



		/// <summary> CTor</summary>
		/// <param name="formId">PK value for Form which data should be fetched into this Form object</param>
		public FormEntity(System.String formId):base("FormEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Nothing is fetched here, and the entity still needs loading
			// through an adapter.
			this.FormId = formId;
		}

		/// <summary> CTor</summary>
		/// <param name="formId">PK value for Form which data should be fetched into this Form object</param>
		/// <param name="validator">The custom validator object for this FormEntity</param>
		public FormEntity(System.String formId, IValidator validator):base("FormEntity")
		{
			InitClassEmpty(validator, null);
			this.FormId = formId;
		}
		/// <summary> Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FormEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_formAssignments = (EntityCollection<FormAssignmentEntity>)info.GetValue("_formAssignments", typeof(EntityCollection<FormAssignmentEntity>));
				_formCategorisations = (EntityCollection<FormCategorisationEntity>)info.GetValue("_formCategorisations", typeof(EntityCollection<FormCategorisationEntity>));
				_formGroups = (EntityCollection<FormGroupEntity>)info.GetValue("_formGroups", typeof(EntityCollection<FormGroupEntity>));
				_formTemplateArrangements = (EntityCollection<FormTemplateArrangementEntity>)info.GetValue("_formTemplateArrangements", typeof(EntityCollection<FormTemplateArrangementEntity>));
				_formVesselAllocations = (EntityCollection<FormVesselAllocationEntity>)info.GetValue("_formVesselAllocations", typeof(EntityCollection<FormVesselAllocationEntity>));
				_ppmJobLayouts = (EntityCollection<PpmJobLayoutEntity>)info.GetValue("_ppmJobLayouts", typeof(EntityCollection<PpmJobLayoutEntity>));
				_pMSLibraryReportForms = (EntityCollection<PMSLibraryReportFormEntity>)info.GetValue("_pMSLibraryReportForms", typeof(EntityCollection<PMSLibraryReportFormEntity>));

				// Fixup runs only after all seven collections have been restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
			 







		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FormAssignments":
					this.FormAssignments.Add((FormAssignmentEntity)entity);
					break;
				case "FormCategorisations":
					this.FormCategorisations.Add((FormCategorisationEntity)entity);
					break;
				case "FormGroups":
					this.FormGroups.Add((FormGroupEntity)entity);
					break;
				case "FormTemplateArrangements":
					this.FormTemplateArrangements.Add((FormTemplateArrangementEntity)entity);
					break;
				case "FormVesselAllocations":
					this.FormVesselAllocations.Add((FormVesselAllocationEntity)entity);
					break;
				case "PpmJobLayouts":
					this.PpmJobLayouts.Add((PpmJobLayoutEntity)entity);
					break;
				case "PMSLibraryReportForms":
					this.PMSLibraryReportForms.Add((PMSLibraryReportFormEntity)entity);
					break;
				default:
					// Names not handled here go to OnSetRelatedEntityProperty. SetRelatedEntity
					// and UnsetRelatedEntity instead ignore unknown names silently.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations the fieldname specified represents. If not, it throws, thus it needs only to be implemented if the entity has
		/// these types of relations. Should be the inverse of GetRelationsForField</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Retrieves the relations the fieldname specified represents. If not, it returns an empty collection. Is static so it can be called without an instance. 
		/// To retrieve all relations for this entity of any type, use the Relations member on the entity.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FormAssignments":
					toReturn.Add(FormEntity.Relations.FormAssignmentEntityUsingFormId);
					break;
				case "FormCategorisations":
					toReturn.Add(FormEntity.Relations.FormCategorisationEntityUsingFormId);
					break;
				case "FormGroups":
					toReturn.Add(FormEntity.Relations.FormGroupEntityUsingFormId);
					break;
				case "FormTemplateArrangements":
					toReturn.Add(FormEntity.Relations.FormTemplateArrangementEntityUsingFormId);
					break;
				case "FormVesselAllocations":
					toReturn.Add(FormEntity.Relations.FormVesselAllocationEntityUsingFormId);
					break;
				case "PpmJobLayouts":
					toReturn.Add(FormEntity.Relations.PpmJobLayoutEntityUsingFormId);
					break;
				case "PMSLibraryReportForms":
					toReturn.Add(FormEntity.Relations.PMSLibraryReportFormEntityUsingFormId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the relation for the field with the name specified is a one way relation, which means the relation is specified as a m:1.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relations = 0;
			switch(propertyName)
			{
				case null:
					return relations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property to set in this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FormAssignments":
					this.FormAssignments.Add((FormAssignmentEntity)relatedEntity);
					break;
				case "FormCategorisations":
					this.FormCategorisations.Add((FormCategorisationEntity)relatedEntity);
					break;
				case "FormGroups":
					this.FormGroups.Add((FormGroupEntity)relatedEntity);
					break;
				case "FormTemplateArrangements":
					this.FormTemplateArrangements.Add((FormTemplateArrangementEntity)relatedEntity);
					break;
				case "FormVesselAllocations":
					this.FormVesselAllocations.Add((FormVesselAllocationEntity)relatedEntity);
					break;
				case "PpmJobLayouts":
					this.PpmJobLayouts.Add((PpmJobLayoutEntity)relatedEntity);
					break;
				case "PMSLibraryReportForms":
					this.PMSLibraryReportForms.Add((PMSLibraryReportFormEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity from the internal property which is mapped onto fieldName. </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property to unset in this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal the other end of an 1:1 relation the unset action is a cascading action, so that entity shouldn't call back otherwise it would lead to an infinite loop.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FormAssignments":
					base.PerformRelatedEntityRemoval(this.FormAssignments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FormCategorisations":
					base.PerformRelatedEntityRemoval(this.FormCategorisations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FormGroups":
					base.PerformRelatedEntityRemoval(this.FormGroups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FormTemplateArrangements":
					base.PerformRelatedEntityRemoval(this.FormTemplateArrangements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FormVesselAllocations":
					base.PerformRelatedEntityRemoval(this.FormVesselAllocations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmJobLayouts":
					base.PerformRelatedEntityRemoval(this.PpmJobLayouts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryReportForms":
					base.PerformRelatedEntityRemoval(this.PMSLibraryReportForms, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entity objects which are related to this entity and which have to be saved after this entity is saved.</summary>
		/// <returns>List of entity objects which have to be saved after this entity is saved.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity objects which are related to this entity and which have to be saved before this entity is saved.</summary>
		/// <returns>List of entity objects which have to be saved before this entity is saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all member entity collections of this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add((IEntityCollection2)this.FormAssignments);
			toReturn.Add((IEntityCollection2)this.FormCategorisations);
			toReturn.Add((IEntityCollection2)this.FormGroups);
			toReturn.Add((IEntityCollection2)this.FormTemplateArrangements);
			toReturn.Add((IEntityCollection2)this.FormVesselAllocations);
			toReturn.Add((IEntityCollection2)this.PpmJobLayouts);
			toReturn.Add((IEntityCollection2)this.PMSLibraryReportForms);
			return toReturn;
		}

		/// <summary>Serializes the related collections when they hold data and this entity isn't marked for deletion.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_formAssignments", ((_formAssignments!=null) && (_formAssignments.Count>0) && !this.MarkedForDeletion)?_formAssignments:null);
				info.AddValue("_formCategorisations", ((_formCategorisations!=null) && (_formCategorisations.Count>0) && !this.MarkedForDeletion)?_formCategorisations:null);
				info.AddValue("_formGroups", ((_formGroups!=null) && (_formGroups.Count>0) && !this.MarkedForDeletion)?_formGroups:null);
				info.AddValue("_formTemplateArrangements", ((_formTemplateArrangements!=null) && (_formTemplateArrangements.Count>0) && !this.MarkedForDeletion)?_formTemplateArrangements:null);
				info.AddValue("_formVesselAllocations", ((_formVesselAllocations!=null) && (_formVesselAllocations.Count>0) && !this.MarkedForDeletion)?_formVesselAllocations:null);
				info.AddValue("_ppmJobLayouts", ((_ppmJobLayouts!=null) && (_ppmJobLayouts.Count>0) && !this.MarkedForDeletion)?_ppmJobLayouts:null);
				info.AddValue("_pMSLibraryReportForms", ((_pMSLibraryReportForms!=null) && (_pMSLibraryReportForms.Count>0) && !this.MarkedForDeletion)?_pMSLibraryReportForms:null);
			}
			// The base data is written last, after this entity's own values are added.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FormRelations().GetAllRelations();
		}




		#region Custom Property Hashtable Setup

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateCreated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		
		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FormRelations Relations
		{
			// A new FormRelations object is built on every access.
			get	{ return new FormRelations(); }
		}


		/// <summary>Gets the prefetch path to FormAssignments</summary>
		public static IPrefetchPathElement2 PrefetchPathFormAssignments
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection<FormAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormAssignmentEntityFactory))),
					(IEntityRelation)GetRelationsForField("FormAssignments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormAssignmentEntity, 0, null, null, null, null, "FormAssignments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the prefetch path to FormCategorisations</summary>
		public static IPrefetchPathElement2 PrefetchPathFormCategorisations
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection<FormCategorisationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormCategorisationEntityFactory))),
					(IEntityRelation)GetRelationsForField("FormCategorisations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormCategorisationEntity, 0, null, null, null, null, "FormCategorisations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the prefetch path to FormGroups</summary>
		public static IPrefetchPathElement2 PrefetchPathFormGroups
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection<FormGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormGroupEntityFactory))),
					(IEntityRelation)GetRelationsForField("FormGroups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormGroupEntity, 0, null, null, null, null, "FormGroups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the prefetch path to FormTemplateArrangements</summary>
		public static IPrefetchPathElement2 PrefetchPathFormTemplateArrangements
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection<FormTemplateArrangementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormTemplateArrangementEntityFactory))),
					(IEntityRelation)GetRelationsForField("FormTemplateArrangements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormTemplateArrangementEntity, 0, null, null, null, null, "FormTemplateArrangements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the prefetch path to FormVesselAllocations</summary>
		public static IPrefetchPathElement2 PrefetchPathFormVesselAllocations
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection<FormVesselAllocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormVesselAllocationEntityFactory))),
					(IEntityRelation)GetRelationsForField("FormVesselAllocations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormVesselAllocationEntity, 0, null, null, null, null, "FormVesselAllocations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the prefetch path to PpmJobLayouts</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobLayouts
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection<PpmJobLayoutEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobLayoutEntityFactory))),
					(IEntityRelation)GetRelationsForField("PpmJobLayouts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobLayoutEntity, 0, null, null, null, null, "PpmJobLayouts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the prefetch path to PMSLibraryReportForms</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryReportForms
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection<PMSLibraryReportFormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryReportFormEntityFactory))),
					(IEntityRelation)GetRelationsForField("PMSLibraryReportForms")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryReportFormEntity, 0, null, null, null, null, "PMSLibraryReportForms", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related tables needed to walk from this entity to the target entity of type 'FormAssignments'</summary>
		/// <returns>IRelationPredicateBucket with the necessary predicates to walk the graph to the requested FormAssignments</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormAssignments()
		{
			IRelationPredicateBucket	bucket = new RelationPredicateBucket();
			// Filters the related rows on this entity's current FormId. A null or unsaved key
			// gives a predicate that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormAssignmentFields.FormId, null, ComparisonOperator.Equal, this.FormId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related tables needed to walk from this entity to the target entity of type 'FormCategorisations'</summary>
		/// <returns>IRelationPredicateBucket with the necessary predicates to walk the graph to the requested FormCategorisations</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormCategorisations()
		{
			IRelationPredicateBucket	bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormCategorisationFields.FormId, null, ComparisonOperator.Equal, this.FormId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related tables needed to walk from this entity to the target entity of type 'FormGroups'</summary>
		/// <returns>IRelationPredicateBucket with the necessary predicates to walk the graph to the requested FormGroups</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormGroups()
		{
			IRelationPredicateBucket	bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormGroupFields.FormId, null, ComparisonOperator.Equal, this.FormId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related tables needed to walk from this entity to the target entity of type 'FormTemplateArrangements'</summary>
		/// <returns>IRelationPredicateBucket with the necessary predicates to walk the graph to the requested FormTemplateArrangements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormTemplateArrangements()
		{
			IRelationPredicateBucket	bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormTemplateArrangementFields.FormId, null, ComparisonOperator.Equal, this.FormId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related tables needed to walk from this entity to the target entity of type 'FormVesselAllocations'</summary>
		/// <returns>IRelationPredicateBucket with the necessary predicates to walk the graph to the requested FormVesselAllocations</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormVesselAllocations()
		{
			IRelationPredicateBucket	bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormVesselAllocationFields.FormId, null, ComparisonOperator.Equal, this.FormId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related tables needed to walk from this entity to the target entity of type 'PpmJobLayouts'</summary>
		/// <returns>IRelationPredicateBucket with the necessary predicates to walk the graph to the requested PpmJobLayouts</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobLayouts()
		{
			IRelationPredicateBucket	bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobLayoutFields.FormId, null, ComparisonOperator.Equal, this.FormId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related tables needed to walk from this entity to the target entity of type 'PMSLibraryReportForms'</summary>
		/// <returns>IRelationPredicateBucket with the necessary predicates to walk the graph to the requested PMSLibraryReportForms</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryReportForms()
		{
			IRelationPredicateBucket	bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryReportFormFields.FormId, null, ComparisonOperator.Equal, this.FormId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FormEntityFactory));
		}

		/// <summary>Performs the addition of the collections that are mapped on this entity class onto the queue passes in.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues its collections first, so it must also dequeue first on the
			// way back.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_formAssignments);
			collectionsQueue.Enqueue(_formCategorisations);
			collectionsQueue.Enqueue(_formGroups);
			collectionsQueue.Enqueue(_formTemplateArrangements);
			collectionsQueue.Enqueue(_formVesselAllocations);
			collectionsQueue.Enqueue(_ppmJobLayouts);
			collectionsQueue.Enqueue(_pMSLibraryReportForms);
		}

		/// <summary>Performs the retrieval from the queue of the entity collection(s) it produced in a call to AddToMemberEntityCollectionsQueue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_formAssignments = (EntityCollection<FormAssignmentEntity>)collectionsQueue.Dequeue();
			_formCategorisations = (EntityCollection<FormCategorisationEntity>)collectionsQueue.Dequeue();
			_formGroups = (EntityCollection<FormGroupEntity>)collectionsQueue.Dequeue();
			_formTemplateArrangements = (EntityCollection<FormTemplateArrangementEntity>)collectionsQueue.Dequeue();
			_formVesselAllocations = (EntityCollection<FormVesselAllocationEntity>)collectionsQueue.Dequeue();
			_ppmJobLayouts = (EntityCollection<PpmJobLayoutEntity>)collectionsQueue.Dequeue();
			_pMSLibraryReportForms = (EntityCollection<PMSLibraryReportFormEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Checks if the entity has populated member entity collections.</summary>
		/// <returns>True if one or more member entity collections are populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= _formAssignments!=null;
			toReturn |= _formCategorisations!=null;
			toReturn |= _formGroups!=null;
			toReturn |= _formTemplateArrangements!=null;
			toReturn |= _formVesselAllocations!=null;
			toReturn |= _ppmJobLayouts!=null;
			toReturn |= _pMSLibraryReportForms!=null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Performs the creation in the queue passed of all new Member Entity Collection objects to free it of all content to make it ready for usage again in a
		/// (re)fetch cycle</summary>
		/// <param name="collectionsQueue">The queue with the collections to fill.</param>
		/// <param name="requiredQueue">The queue with booleans which have to be treated as required, false otherwise. The actual boolean semantics are defined by the caller.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormAssignmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormCategorisationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormCategorisationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormGroupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormTemplateArrangementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormTemplateArrangementEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormVesselAllocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormVesselAllocationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmJobLayoutEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobLayoutEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryReportFormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryReportFormEntityFactory))) : null);
		}









		/// <summary>Gets all related data objects, tagged by their name. Used by dataaccess logic to obtain Data Transfer Object used for recursive saves.</summary>
		/// <returns>Dictionary with per name (the key of the dictionary) the related entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FormAssignments", _formAssignments);
			toReturn.Add("FormCategorisations", _formCategorisations);
			toReturn.Add("FormGroups", _formGroups);
			toReturn.Add("FormTemplateArrangements", _formTemplateArrangements);
			toReturn.Add("FormVesselAllocations", _formVesselAllocations);
			toReturn.Add("PpmJobLayouts", _ppmJobLayouts);
			toReturn.Add("PMSLibraryReportForms", _pMSLibraryReportForms);
			return toReturn;
		}






		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}




		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are. Otherwise a fresh set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}






		/// <summary> The CustomProperties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}



		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return FormEntity.CustomProperties; } }
		/// <summary> Gets all custom properties hashtable, which contains per fieldname (in the key part of the hashtable) a hashtable with custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#region Custom Property Hashtables Methods
		/// <summary>Gets all custom properties hashtable, which contains per fieldname (in the key part of the hashtable) a hashtable with custom properties.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FormEntity.FieldsCustomProperties; }
		}
		#endregion
		/// <summary> The DateCreated property of the Entity Form<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Form"."DateCreated".<br/>Table field type characteristics (type, precision, scale, length): SqlType=Datetime, Nullable=false, Precision=0, Scale=0, Length=23.</remarks>
		public virtual System.DateTime DateCreated
		{
			get { return (System.DateTime)GetValue((int)FormFieldIndex.DateCreated, true); }
			set	{ SetValue((int)FormFieldIndex.DateCreated, value); }		}
		/// <summary> The FormId property of the Entity Form<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Form"."FormId".<br/>Property is part of the PK fields of the entity. When changing this property after the entity was fetched from the persistent storage, 
		/// the entity is marked as dirty.
		/// Table field type characteristics (type, precision, scale, length): SqlType=VarChar, Nullable=false, Precision=0, Scale=0, Length=64.</remarks>
		public virtual System.String FormId
		{
			get { return (System.String)GetValue((int)FormFieldIndex.FormId, true); }
			set	{ SetValue((int)FormFieldIndex.FormId, value); }		}
		/// <summary> The IsActive property of the Entity Form<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Form"."IsActive".<br/>Table field type characteristics (type, precision, scale, length): SqlType=Bit, Nullable=false, Precision=0, Scale=0, Length=0.</remarks>
		public virtual System.Boolean IsActive
		{
			get { return (System.Boolean)GetValue((int)FormFieldIndex.IsActive, true); }
			set	{ SetValue((int)FormFieldIndex.IsActive, value); }		}
		/// <summary> The IsDeleted property of the Entity Form<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Form"."IsDeleted".<br/>Table field type characteristics (type, precision, scale, length): SqlType=Bit, Nullable=false, Precision=0, Scale=0, Length=0.</remarks>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)FormFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)FormFieldIndex.IsDeleted, value); }		}
		/// <summary> The Name property of the Entity Form<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Form"."Name".<br/>Table field type characteristics (type, precision, scale, length): SqlType=VarChar, Nullable=false, Precision=0, Scale=0, Length=48.</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)FormFieldIndex.Name, true); }
			set	{ SetValue((int)FormFieldIndex.Name, value); }		}
		/// <summary> The Rowguid property of the Entity Form<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Form"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): SqlType=UniqueIdentifier, Nullable=false, Precision=36, Scale=0, Length=16.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FormFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FormFieldIndex.Rowguid, value); }		}

		/// <summary> Gets the collection of related entities of type 'FormAssignmentEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int")]
		[TypeContainedAttribute(typeof(FormAssignmentEntity))]
		public virtual EntityCollection<FormAssignmentEntity> FormAssignments
		{
			// The collection is created on first access, so reading the property is enough to make
			// it count as populated.
			get { return GetOrCreateEntityCollection<FormAssignmentEntity, FormAssignmentEntityFactory>("Form", true, false, ref _formAssignments); }
		}

		/// <summary> Gets the collection of related entities of type 'FormCategorisationEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int")]
		[TypeContainedAttribute(typeof(FormCategorisationEntity))]
		public virtual EntityCollection<FormCategorisationEntity> FormCategorisations
		{
			get { return GetOrCreateEntityCollection<FormCategorisationEntity, FormCategorisationEntityFactory>("Form", true, false, ref _formCategorisations); }
		}

		/// <summary> Gets the collection of related entities of type 'FormGroupEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int")]
		[TypeContainedAttribute(typeof(FormGroupEntity))]
		public virtual EntityCollection<FormGroupEntity> FormGroups
		{
			get { return GetOrCreateEntityCollection<FormGroupEntity, FormGroupEntityFactory>("Form", true, false, ref _formGroups); }
		}

		/// <summary> Gets the collection of related entities of type 'FormTemplateArrangementEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int")]
		[TypeContainedAttribute(typeof(FormTemplateArrangementEntity))]
		public virtual EntityCollection<FormTemplateArrangementEntity> FormTemplateArrangements
		{
			get { return GetOrCreateEntityCollection<FormTemplateArrangementEntity, FormTemplateArrangementEntityFactory>("Form", true, false, ref _formTemplateArrangements); }
		}

		/// <summary> Gets the collection of related entities of type 'FormVesselAllocationEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int")]
		[TypeContainedAttribute(typeof(FormVesselAllocationEntity))]
		public virtual EntityCollection<FormVesselAllocationEntity> FormVesselAllocations
		{
			get { return GetOrCreateEntityCollection<FormVesselAllocationEntity, FormVesselAllocationEntityFactory>("Form", true, false, ref _formVesselAllocations); }
		}

		/// <summary> Gets the collection of related entities of type 'PpmJobLayoutEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int")]
		[TypeContainedAttribute(typeof(PpmJobLayoutEntity))]
		public virtual EntityCollection<PpmJobLayoutEntity> PpmJobLayouts
		{
			get { return GetOrCreateEntityCollection<PpmJobLayoutEntity, PpmJobLayoutEntityFactory>("Form", true, false, ref _ppmJobLayouts); }
		}

		/// <summary> Gets the collection of related entities of type 'PMSLibraryReportFormEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int")]
		[TypeContainedAttribute(typeof(PMSLibraryReportFormEntity))]
		public virtual EntityCollection<PMSLibraryReportFormEntity> PMSLibraryReportForms
		{
			get { return GetOrCreateEntityCollection<PMSLibraryReportFormEntity, PMSLibraryReportFormEntityFactory>("Form", true, false, ref _pMSLibraryReportForms); }
		}



		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary> Gets a value indicating wheter this entity instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary> Returns the value of the hierarchy type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormEntity;} }

		#endregion

		#region Custom Entity code
		
		#region Class Member Declarations

        public event EventHandler ValidationChanged;

        private bool _isValid;
        /// <summary>
        /// Setting the same value again raises nothing, so ValidationChanged fires only when the
        /// state actually flips.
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
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Runs every rule in _validationRules. A non-empty message marks that field in error and
        /// raises a change notice for it, while an empty or null result leaves the field as it was.
        /// Because errors are only ever added here, a field that was in error earlier stays in
        /// error until it is cleared elsewhere. The result covers all field errors, not only those
        /// set by these rules.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // The entity is valid only when no field error is recorded at all, whatever its
            // source.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
		#endregion

		#region Audit Properties Methods
		/// <summary>
		/// Stamps every field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn,
		/// matching on the name suffix alone. The Created fields are set only on new entities,
		/// while the Updated fields are set on every save. The fields shown for this entity
		/// (DateCreated, FormId, IsActive, IsDeleted, Name, Rowguid) match none of these suffixes,
		/// so as shown no field is stamped.
		/// </summary>
		private void SetAuditFields()
		{
			// Needs an IContextUserService registered in the service locator. Otherwise the lookup
			// throws before any field is touched.
			var resolver = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field unchanged rather than writing null over
						// it.
						if (resolver.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = resolver.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// The stamp uses local time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (resolver.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = resolver.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		#endregion
		/// <summary>
		/// Runs just before the entity is saved, in a fixed order: audit stamping, then validation,
		/// then key generation. Audit fields are set before validation, so a rule that needs
		/// CreatedBy or UpdatedOn sees the stamped values. The key is generated only after
		/// validation passes, so a save that is refused never draws a key from the generator.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes on the fields is already in place
			// when auditing and validation read them.
			base.OnBeforeEntitySave();

			// Callers that set ByPassAutoAuditing skip all audit stamping, so any audit values
			// they assigned themselves are written as they are.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

		    // A failed validation throws and stops the save. Entities with no failing rule and no
		    // field errors pass through.
		    if (!ValidateThis())
		    {
		        var sb = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null, which counts as valid in ValidateThis.
				// The check keeps this branch from failing on it.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(fieldError.Value);
					}
				}

				// Each field error goes on its own line after the fixed message. The entity is
				// attached to the exception so the caller can read its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			
			// A key is only generated for new entities. Once an entity has been fetched, its key
			// is never replaced here.
			if (IsNew)
			{
				// Only a single-column string key is generated. Composite keys and non-string keys
				// are left as the caller set them.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
                        // A key the caller set is kept. Only a null key is filled, so an empty
                        // string counts as a set key and is never replaced.
                        if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved through the service locator on each save,
							// so one must be registered before any new Form is saved.
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// A generated key is only assigned when the generator accepts this
							// entity. Otherwise the key stays null and the save carries on with
							// it.
							if(keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedKey = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside the entity record an error against one of its fields. The error then
		/// counts in the next ValidateThis and makes a save fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region Member names class

		/// <summary>Member names class for this entity. Can be used for obtaining the actual .NET member names for referenced entities.</summary>
		public static class MemberNames
		{
			/// <summary>Static member for member FormAssignments</summary>
			public static readonly string FormAssignments = "FormAssignments";
			/// <summary>Static member for member FormCategorisations</summary>
			public static readonly string FormCategorisations = "FormCategorisations";
			/// <summary>Static member for member FormGroups</summary>
			public static readonly string FormGroups = "FormGroups";
			/// <summary>Static member for member FormTemplateArrangements</summary>
			public static readonly string FormTemplateArrangements = "FormTemplateArrangements";
			/// <summary>Static member for member FormVesselAllocations</summary>
			public static readonly string FormVesselAllocations = "FormVesselAllocations";
			/// <summary>Static member for member PpmJobLayouts</summary>
			public static readonly string PpmJobLayouts = "PpmJobLayouts";
			/// <summary>Static member for member PMSLibraryReportForms</summary>
			public static readonly string PMSLibraryReportForms = "PMSLibraryReportForms";
		}
		#endregion
	}
}
