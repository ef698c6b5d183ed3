using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PurchAttributeLookup'.<br/><br/></summary>
	[Serializable]
	public partial class PurchAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>
		/// One collection per one-to-many relation; each stays null until its property is first
		/// read or the framework assigns it, which HasPopulatedMemberEntityCollections relies on.
		/// </summary>
		private EntityCollection<CatalogSupplierEntity> _catalogSuppliers;
		private EntityCollection<EntCatalogSupplierEntity> _entcatalogSuppliers;
		private EntityCollection<CompanyPaymentEntity> _companyPayments;
		private EntityCollection<ENTPURCHINVENTORYEntity> _eNTPURCHINVENTORies;
		private EntityCollection<EntPurchInventoryPartsUsedEntity> _entPurchInventoryPartsUseds;
		private EntityCollection<EntPurchInventoryValueEntity> _entPurchInventoryValues;
		/// <summary>
		/// Same element type as _entPurchInventoryValues but a different foreign key (PatIdSource
		/// rather than PatIdReportType), so the two must never be merged.
		/// </summary>
		private EntityCollection<EntPurchInventoryValueEntity> _entPurchInventoryValues_;
		private EntityCollection<ENTPurchOrderEntity> _eNTPurchOrders;
		/// <summary>
		/// Same element type as _eNTPurchOrders but keyed on PatIdOrderType instead of
		/// PatIdOrderPriority.
		/// </summary>
		private EntityCollection<ENTPurchOrderEntity> _entpurchOrders1;
		private EntityCollection<EntPurchOrderReceiptFeedbackEntity> _entPurchOrderReceiptFeedbacks;
		private EntityCollection<PurchorderEntity> _purchorders;
		private EntityCollection<PurchTypeComplianceQuestionsMappingEntity> _purchTypeComplianceQuestionsMappings;
		/// <summary>
		/// Created once by the static constructor and shared by every instance; nothing in this
		/// class adds to them afterwards.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region ValidateEntity
		/// <summary>
		/// Field name to rule; a rule returns an error message, or null or empty when the field is
		/// valid. The dictionary starts empty, so ValidateThis finds nothing unless rules are
		/// added.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance creation of this entity class or derived classes.</summary>
		static PurchAttributeLookupEntity()
		{
			// Must run before any instance exists, because CustomPropertiesOfType and
			// FieldsCustomPropertiesOfType return these static dictionaries directly.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PurchAttributeLookupEntity():base("PurchAttributeLookupEntity")
		{
			// A new entity gets fresh default fields and no validator.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PurchAttributeLookupEntity(IEntityFields2 fields):base("PurchAttributeLookupEntity")
		{
			// Passing null fields falls back to CreateFields, so this behaves like the
			// parameterless constructor.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PurchAttributeLookupEntity</param>
		public PurchAttributeLookupEntity(IValidator validator):base("PurchAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="patId">PK value for PurchAttributeLookup which data should be fetched into this PurchAttributeLookup object</param>
		public PurchAttributeLookupEntity(System.String patId):base("PurchAttributeLookupEntity")
		{
			// Fields must exist before PatId is assigned, since the setter writes into field index
			// 4.
			InitClassEmpty(null, null);
			PatId = patId;
		}

		/// <summary> CTor</summary>
		/// <param name="patId">PK value for PurchAttributeLookup which data should be fetched into this PurchAttributeLookup object</param>
		/// <param name="validator">The custom validator object for this PurchAttributeLookupEntity</param>
		public PurchAttributeLookupEntity(System.String patId, IValidator validator):base("PurchAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
			PatId = patId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PurchAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collections travel by the framework's own mechanism, so
			// reading these named values here would fail or duplicate them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each name must match the key written in GetObjectData exactly; a value stored as
				// null comes back as null and is later recreated on demand.
				this._catalogSuppliers = (EntityCollection<CatalogSupplierEntity>)info.GetValue("_catalogSuppliers", typeof(EntityCollection<CatalogSupplierEntity>));
				this._entcatalogSuppliers = (EntityCollection<EntCatalogSupplierEntity>)info.GetValue("_entcatalogSuppliers", typeof(EntityCollection<EntCatalogSupplierEntity>));
				this._companyPayments = (EntityCollection<CompanyPaymentEntity>)info.GetValue("_companyPayments", typeof(EntityCollection<CompanyPaymentEntity>));
				this._eNTPURCHINVENTORies = (EntityCollection<ENTPURCHINVENTORYEntity>)info.GetValue("_eNTPURCHINVENTORies", typeof(EntityCollection<ENTPURCHINVENTORYEntity>));
				this._entPurchInventoryPartsUseds = (EntityCollection<EntPurchInventoryPartsUsedEntity>)info.GetValue("_entPurchInventoryPartsUseds", typeof(EntityCollection<EntPurchInventoryPartsUsedEntity>));
				this._entPurchInventoryValues = (EntityCollection<EntPurchInventoryValueEntity>)info.GetValue("_entPurchInventoryValues", typeof(EntityCollection<EntPurchInventoryValueEntity>));
				this._entPurchInventoryValues_ = (EntityCollection<EntPurchInventoryValueEntity>)info.GetValue("_entPurchInventoryValues_", typeof(EntityCollection<EntPurchInventoryValueEntity>));
				this._eNTPurchOrders = (EntityCollection<ENTPurchOrderEntity>)info.GetValue("_eNTPurchOrders", typeof(EntityCollection<ENTPurchOrderEntity>));
				this._entpurchOrders1 = (EntityCollection<ENTPurchOrderEntity>)info.GetValue("_entpurchOrders1", typeof(EntityCollection<ENTPurchOrderEntity>));
				this._entPurchOrderReceiptFeedbacks = (EntityCollection<EntPurchOrderReceiptFeedbackEntity>)info.GetValue("_entPurchOrderReceiptFeedbacks", typeof(EntityCollection<EntPurchOrderReceiptFeedbackEntity>));
				this._purchorders = (EntityCollection<PurchorderEntity>)info.GetValue("_purchorders", typeof(EntityCollection<PurchorderEntity>));
				this._purchTypeComplianceQuestionsMappings = (EntityCollection<PurchTypeComplianceQuestionsMappingEntity>)info.GetValue("_purchTypeComplianceQuestionsMappings", typeof(EntityCollection<PurchTypeComplianceQuestionsMappingEntity>));

				// Rewires field metadata that is not carried in the serialized stream; it must
				// come after the collections are restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <exception cref="ArgumentException">Thrown when propertyName is not a valid property name for this entity.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The case strings are the public collection property names and must stay in step with
			// MemberNames, GetRelationsForField and GetRelatedData.
			switch(propertyName)
			{
				case "CatalogSuppliers":
					this.CatalogSuppliers.Add((CatalogSupplierEntity)entity);
					break;
				case "EntcatalogSuppliers":
					this.EntcatalogSuppliers.Add((EntCatalogSupplierEntity)entity);
					break;
				case "CompanyPayments":
					this.CompanyPayments.Add((CompanyPaymentEntity)entity);
					break;
				case "ENTPURCHINVENTORies":
					this.ENTPURCHINVENTORies.Add((ENTPURCHINVENTORYEntity)entity);
					break;
				case "EntPurchInventoryPartsUseds":
					this.EntPurchInventoryPartsUseds.Add((EntPurchInventoryPartsUsedEntity)entity);
					break;
				case "EntPurchInventoryValues":
					this.EntPurchInventoryValues.Add((EntPurchInventoryValueEntity)entity);
					break;
				// The trailing underscore tells this collection apart from
				// EntPurchInventoryValues, which holds the same entity type.
				case "EntPurchInventoryValues_":
					this.EntPurchInventoryValues_.Add((EntPurchInventoryValueEntity)entity);
					break;
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)entity);
					break;
				case "EntpurchOrders1":
					this.EntpurchOrders1.Add((ENTPurchOrderEntity)entity);
					break;
				case "EntPurchOrderReceiptFeedbacks":
					this.EntPurchOrderReceiptFeedbacks.Add((EntPurchOrderReceiptFeedbackEntity)entity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)entity);
					break;
				case "PurchTypeComplianceQuestionsMappings":
					this.PurchTypeComplianceQuestionsMappings.Add((PurchTypeComplianceQuestionsMappingEntity)entity);
					break;
				default:
					// Unknown names are handed to the partial hook instead of throwing here.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>a RelationCollection instance with all relations the field with the fieldname specified has</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>a RelationCollection instance with all relations the field with the fieldname specified has</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an error; the PrefetchPath
			// properties index [0] and would then throw.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CatalogSuppliers":
					toReturn.Add(PurchAttributeLookupEntity.Relations.CatalogSupplierEntityUsingPatIdQuality);
					break;
				case "EntcatalogSuppliers":
					toReturn.Add(PurchAttributeLookupEntity.Relations.EntCatalogSupplierEntityUsingPatIdQuality);
					break;
				case "CompanyPayments":
					toReturn.Add(PurchAttributeLookupEntity.Relations.CompanyPaymentEntityUsingPatIdHoldReason);
					break;
				case "ENTPURCHINVENTORies":
					toReturn.Add(PurchAttributeLookupEntity.Relations.ENTPURCHINVENTORYEntityUsingPatIdPartType);
					break;
				case "EntPurchInventoryPartsUseds":
					toReturn.Add(PurchAttributeLookupEntity.Relations.EntPurchInventoryPartsUsedEntityUsingPatIdSource);
					break;
				case "EntPurchInventoryValues":
					toReturn.Add(PurchAttributeLookupEntity.Relations.EntPurchInventoryValueEntityUsingPatIdReportType);
					break;
				// Same target entity as the previous case but joined through PatIdSource.
				case "EntPurchInventoryValues_":
					toReturn.Add(PurchAttributeLookupEntity.Relations.EntPurchInventoryValueEntityUsingPatIdSource);
					break;
				case "ENTPurchOrders":
					toReturn.Add(PurchAttributeLookupEntity.Relations.ENTPurchOrderEntityUsingPatIdOrderPriority);
					break;
				// Same target entity as ENTPurchOrders but joined through PatIdOrderType.
				case "EntpurchOrders1":
					toReturn.Add(PurchAttributeLookupEntity.Relations.ENTPurchOrderEntityUsingPatIdOrderType);
					break;
				case "EntPurchOrderReceiptFeedbacks":
					toReturn.Add(PurchAttributeLookupEntity.Relations.EntPurchOrderReceiptFeedbackEntityUsingPatIdOrderType);
					break;
				case "Purchorders":
					toReturn.Add(PurchAttributeLookupEntity.Relations.PurchorderEntityUsingPatIdPriorityReason);
					break;
				case "PurchTypeComplianceQuestionsMappings":
					toReturn.Add(PurchAttributeLookupEntity.Relations.PurchTypeComplianceQuestionsMappingEntityUsingPatId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// name is null, it&#39;ll check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation at all which is single sided</param>
		/// <returns>true if the relation is single sided (so the opposite relation isn&#39;t present), false otherwise</returns>
		/// <remarks>Only useful for 1:1 relations as that's the only relation a single sided relation can be in an ORM model.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no single-sided relations, so the count stays 0 and the answer comes
			// only from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Mirrors SetRelatedEntityProperty but silently ignores unknown names.
			switch(fieldName)
			{
				case "CatalogSuppliers":
					this.CatalogSuppliers.Add((CatalogSupplierEntity)relatedEntity);
					break;
				case "EntcatalogSuppliers":
					this.EntcatalogSuppliers.Add((EntCatalogSupplierEntity)relatedEntity);
					break;
				case "CompanyPayments":
					this.CompanyPayments.Add((CompanyPaymentEntity)relatedEntity);
					break;
				case "ENTPURCHINVENTORies":
					this.ENTPURCHINVENTORies.Add((ENTPURCHINVENTORYEntity)relatedEntity);
					break;
				case "EntPurchInventoryPartsUseds":
					this.EntPurchInventoryPartsUseds.Add((EntPurchInventoryPartsUsedEntity)relatedEntity);
					break;
				case "EntPurchInventoryValues":
					this.EntPurchInventoryValues.Add((EntPurchInventoryValueEntity)relatedEntity);
					break;
				case "EntPurchInventoryValues_":
					this.EntPurchInventoryValues_.Add((EntPurchInventoryValueEntity)relatedEntity);
					break;
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)relatedEntity);
					break;
				case "EntpurchOrders1":
					this.EntpurchOrders1.Add((ENTPurchOrderEntity)relatedEntity);
					break;
				case "EntPurchOrderReceiptFeedbacks":
					this.EntPurchOrderReceiptFeedbacks.Add((EntPurchOrderReceiptFeedbackEntity)relatedEntity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)relatedEntity);
					break;
				case "PurchTypeComplianceQuestionsMappings":
					this.PurchTypeComplianceQuestionsMappings.Add((PurchTypeComplianceQuestionsMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Sets the related entity property to NULL to indicate the entity can be deleted or
		/// otherwise properly handled by the framework, which doesn&#39;t otherwise know how to 
		/// remove the relationship between this entity and the one linked at the other end. It
		/// will also delete the old relationship between those two if the old related entity is not null.</summary>
		/// <remarks>Used by persistence logic.</remarks>
		/// <param name="relatedEntity">Entity to un-relate.</param>
		/// <param name="fieldName">Name of the property of which the relation represents.</param>
		/// <param name="signalRelatedEntityManyToOne">If true and NONE is specified as the removalType, the removal will go through the many-to-one relation of the related entity. This is used
		/// when DependentRelationType.NONE is used for the affected one-to-many relation. This parameter is primarily intended for the Framework code (more specifically the task processor)
		/// when an entity he kept dirty because he'll be Deleted by the process later. Always leave to false if you're not familiar with this param.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removing goes through the base helper so the related entity's foreign key side is
			// also cleared, as the summary describes.
			switch(fieldName)
			{
				case "CatalogSuppliers":
					base.PerformRelatedEntityRemoval(this.CatalogSuppliers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntcatalogSuppliers":
					base.PerformRelatedEntityRemoval(this.EntcatalogSuppliers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyPayments":
					base.PerformRelatedEntityRemoval(this.CompanyPayments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPURCHINVENTORies":
					base.PerformRelatedEntityRemoval(this.ENTPURCHINVENTORies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntPurchInventoryPartsUseds":
					base.PerformRelatedEntityRemoval(this.EntPurchInventoryPartsUseds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntPurchInventoryValues":
					base.PerformRelatedEntityRemoval(this.EntPurchInventoryValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntPurchInventoryValues_":
					base.PerformRelatedEntityRemoval(this.EntPurchInventoryValues_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPurchOrders":
					base.PerformRelatedEntityRemoval(this.ENTPurchOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntpurchOrders1":
					base.PerformRelatedEntityRemoval(this.EntpurchOrders1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntPurchOrderReceiptFeedbacks":
					base.PerformRelatedEntityRemoval(this.EntPurchOrderReceiptFeedbacks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Purchorders":
					base.PerformRelatedEntityRemoval(this.Purchorders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PurchTypeComplianceQuestionsMappings":
					base.PerformRelatedEntityRemoval(this.PurchTypeComplianceQuestionsMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary> Gets a list of all entities referenced by this entity which form a depending relationship, meaning entities this entity depends on)</summary>
		/// <returns>Referenced entities, with a dependency towards this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because every relation here is one-to-many from this side; this lookup depends
			// on no other entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referenced by this entity which form a dependent relationship, meaning entities which depend on this entity) </summary>
		/// <returns>Entities depending on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Also empty: the related rows reference this lookup but are not saved as dependents
			// of it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects the related entities for the field &#39;MemberEntityCollections&#39;.</summary>
		/// <returns>Collection with the related entities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading each property creates the collection if it is still null, so every list is
			// non-null after this call.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CatalogSuppliers);
			toReturn.Add(this.EntcatalogSuppliers);
			toReturn.Add(this.CompanyPayments);
			toReturn.Add(this.ENTPURCHINVENTORies);
			toReturn.Add(this.EntPurchInventoryPartsUseds);
			toReturn.Add(this.EntPurchInventoryValues);
			toReturn.Add(this.EntPurchInventoryValues_);
			toReturn.Add(this.ENTPurchOrders);
			toReturn.Add(this.EntpurchOrders1);
			toReturn.Add(this.EntPurchOrderReceiptFeedbacks);
			toReturn.Add(this.Purchorders);
			toReturn.Add(this.PurchTypeComplianceQuestionsMappings);
			return toReturn;
		}

		#region Custom Serializer (GetObjectData/CTor)

		/// <summary>Gets the object data to serialize.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must mirror the condition in the deserialization constructor, or the constructor
			// will ask for values that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and entities marked for deletion are written as null to keep
				// the payload small; the reader accepts null.
				info.AddValue("_catalogSuppliers", ((this._catalogSuppliers!=null) && (this._catalogSuppliers.Count>0) && !this.MarkedForDeletion)?this._catalogSuppliers:null);
				info.AddValue("_entcatalogSuppliers", ((this._entcatalogSuppliers!=null) && (this._entcatalogSuppliers.Count>0) && !this.MarkedForDeletion)?this._entcatalogSuppliers:null);
				info.AddValue("_companyPayments", ((this._companyPayments!=null) && (this._companyPayments.Count>0) && !this.MarkedForDeletion)?this._companyPayments:null);
				info.AddValue("_eNTPURCHINVENTORies", ((this._eNTPURCHINVENTORies!=null) && (this._eNTPURCHINVENTORies.Count>0) && !this.MarkedForDeletion)?this._eNTPURCHINVENTORies:null);
				info.AddValue("_entPurchInventoryPartsUseds", ((this._entPurchInventoryPartsUseds!=null) && (this._entPurchInventoryPartsUseds.Count>0) && !this.MarkedForDeletion)?this._entPurchInventoryPartsUseds:null);
				info.AddValue("_entPurchInventoryValues", ((this._entPurchInventoryValues!=null) && (this._entPurchInventoryValues.Count>0) && !this.MarkedForDeletion)?this._entPurchInventoryValues:null);
				info.AddValue("_entPurchInventoryValues_", ((this._entPurchInventoryValues_!=null) && (this._entPurchInventoryValues_.Count>0) && !this.MarkedForDeletion)?this._entPurchInventoryValues_:null);
				info.AddValue("_eNTPurchOrders", ((this._eNTPurchOrders!=null) && (this._eNTPurchOrders.Count>0) && !this.MarkedForDeletion)?this._eNTPurchOrders:null);
				info.AddValue("_entpurchOrders1", ((this._entpurchOrders1!=null) && (this._entpurchOrders1.Count>0) && !this.MarkedForDeletion)?this._entpurchOrders1:null);
				info.AddValue("_entPurchOrderReceiptFeedbacks", ((this._entPurchOrderReceiptFeedbacks!=null) && (this._entPurchOrderReceiptFeedbacks.Count>0) && !this.MarkedForDeletion)?this._entPurchOrderReceiptFeedbacks:null);
				info.AddValue("_purchorders", ((this._purchorders!=null) && (this._purchorders.Count>0) && !this.MarkedForDeletion)?this._purchorders:null);
				info.AddValue("_purchTypeComplianceQuestionsMappings", ((this._purchTypeComplianceQuestionsMappings!=null) && (this._purchTypeComplianceQuestionsMappings.Count>0) && !this.MarkedForDeletion)?this._purchTypeComplianceQuestionsMappings:null);
			}
			
			// Called last so base field data is written after the collection entries regardless of
			// optimization mode.
			base.GetObjectData(info, context);
		}


		#endregion
		
		/// <summary> Gets a list of all entity relations for this entity type.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A fresh relations object is built on every call.
			return new PurchAttributeLookupRelations().GetAllRelations();
		}

		/// <summary>Creates the get relation information catalog suppliers.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogSuppliers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares with the current PatId; if PatId is null this matches only rows
			// whose foreign key equals null as the predicate treats it, so call after the key is
			// set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogSupplierFields.PatIdQuality, null, ComparisonOperator.Equal, this.PatId));
			return bucket;
		}		
		
		/// <summary>Creates the get relation information entcatalog suppliers.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntcatalogSuppliers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntCatalogSupplierFields.PatIdQuality, null, ComparisonOperator.Equal, this.PatId));
			return bucket;
		}		
		
		/// <summary>Creates the get relation information company payments.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyPayments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyPaymentFields.PatIdHoldReason, null, ComparisonOperator.Equal, this.PatId));
			return bucket;
		}		
		
		/// <summary>Creates the get relation information ENTPURCHINVENTORies.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHINVENTORies()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHINVENTORYFields.PatIdPartType, null, ComparisonOperator.Equal, this.PatId));
			return bucket;
		}		
		
		/// <summary>Creates the get relation information ent purch inventory parts useds.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntPurchInventoryPartsUseds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntPurchInventoryPartsUsedFields.PatIdSource, null, ComparisonOperator.Equal, this.PatId));
			return bucket;
		}		
		
		/// <summary>Creates the get relation information ent purch inventory values.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntPurchInventoryValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntPurchInventoryValueFields.PatIdReportType, null, ComparisonOperator.Equal, this.PatId));
			return bucket;
		}		
		
		/// <summary>Creates the get relation information ent purch inventory values_.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntPurchInventoryValues_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses PatIdSource, unlike GetRelationInfoEntPurchInventoryValues which uses
			// PatIdReportType.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntPurchInventoryValueFields.PatIdSource, null, ComparisonOperator.Equal, this.PatId));
			return bucket;
		}		
		
		/// <summary>Creates the get relation information ENTPurchOrders.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.PatIdOrderPriority, null, ComparisonOperator.Equal, this.PatId));
			return bucket;
		}		
		
		/// <summary>Creates the get relation information entpurch orders1.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntpurchOrders1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses PatIdOrderType, unlike GetRelationInfoENTPurchOrders which uses
			// PatIdOrderPriority.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.PatIdOrderType, null, ComparisonOperator.Equal, this.PatId));
			return bucket;
		}		
		
		/// <summary>Creates the get relation information ent purch order receipt feedbacks.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntPurchOrderReceiptFeedbacks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntPurchOrderReceiptFeedbackFields.PatIdOrderType, null, ComparisonOperator.Equal, this.PatId));
			return bucket;
		}		
		
		/// <summary>Creates the get relation information Purchorders.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.PatIdPriorityReason, null, ComparisonOperator.Equal, this.PatId));
			return bucket;
		}		
		
		/// <summary>Creates the get relation information purch type compliance questions mappings.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchTypeComplianceQuestionsMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchTypeComplianceQuestionsMappingFields.PatId, null, ComparisonOperator.Equal, this.PatId));
			return bucket;
		}		

		/// <summary>Creates a new IEntityFactory2 object which is the factory for this type of entity.</summary>
		/// <returns>An IEntityFactory object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PurchAttributeLookupEntityFactory));
		}

		/// <summary>Collects the related entities for the field &#39;MemberEntityCollections&#39;.</summary>
		/// <param name="collectionsQueue">Collection containing all (referenced) entity collections required.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Base entries are enqueued first; GetFromMemberEntityCollectionsQueue dequeues in the
			// same order, so the two lists must keep identical sequence.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Raw fields are enqueued, so collections never read stay null in the queue.
			collectionsQueue.Enqueue(this._catalogSuppliers);
			collectionsQueue.Enqueue(this._entcatalogSuppliers);
			collectionsQueue.Enqueue(this._companyPayments);
			collectionsQueue.Enqueue(this._eNTPURCHINVENTORies);
			collectionsQueue.Enqueue(this._entPurchInventoryPartsUseds);
			collectionsQueue.Enqueue(this._entPurchInventoryValues);
			collectionsQueue.Enqueue(this._entPurchInventoryValues_);
			collectionsQueue.Enqueue(this._eNTPurchOrders);
			collectionsQueue.Enqueue(this._entpurchOrders1);
			collectionsQueue.Enqueue(this._entPurchOrderReceiptFeedbacks);
			collectionsQueue.Enqueue(this._purchorders);
			collectionsQueue.Enqueue(this._purchTypeComplianceQuestionsMappings);
		}

		/// <summary>Gets the related entities for the field &#39;MemberEntityCollections&#39; by setting the member variables with the entity collections in the queue.</summary>
		/// <param name="collectionsQueue">Queue of (referenced) entity collections belonging to this entity. </param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base consumes its own entries first, matching the enqueue order above.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each cast assumes its queue slot holds this exact collection type; reordering either
			// method breaks the cast or swaps collections.
			this._catalogSuppliers = (EntityCollection<CatalogSupplierEntity>)collectionsQueue.Dequeue();
			this._entcatalogSuppliers = (EntityCollection<EntCatalogSupplierEntity>)collectionsQueue.Dequeue();
			this._companyPayments = (EntityCollection<CompanyPaymentEntity>)collectionsQueue.Dequeue();
			this._eNTPURCHINVENTORies = (EntityCollection<ENTPURCHINVENTORYEntity>)collectionsQueue.Dequeue();
			this._entPurchInventoryPartsUseds = (EntityCollection<EntPurchInventoryPartsUsedEntity>)collectionsQueue.Dequeue();
			this._entPurchInventoryValues = (EntityCollection<EntPurchInventoryValueEntity>)collectionsQueue.Dequeue();
			this._entPurchInventoryValues_ = (EntityCollection<EntPurchInventoryValueEntity>)collectionsQueue.Dequeue();
			this._eNTPurchOrders = (EntityCollection<ENTPurchOrderEntity>)collectionsQueue.Dequeue();
			this._entpurchOrders1 = (EntityCollection<ENTPurchOrderEntity>)collectionsQueue.Dequeue();
			this._entPurchOrderReceiptFeedbacks = (EntityCollection<EntPurchOrderReceiptFeedbackEntity>)collectionsQueue.Dequeue();
			this._purchorders = (EntityCollection<PurchorderEntity>)collectionsQueue.Dequeue();
			this._purchTypeComplianceQuestionsMappings = (EntityCollection<PurchTypeComplianceQuestionsMappingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether any of the member entity collections of this entity is populated.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// Only checks for existence: an instantiated but empty collection still counts as
			// populated.
			toReturn |= this._catalogSuppliers != null;
			toReturn |= this._entcatalogSuppliers != null;
			toReturn |= this._companyPayments != null;
			toReturn |= this._eNTPURCHINVENTORies != null;
			toReturn |= this._entPurchInventoryPartsUseds != null;
			toReturn |= this._entPurchInventoryValues != null;
			toReturn |= this._entPurchInventoryValues_ != null;
			toReturn |= this._eNTPurchOrders != null;
			toReturn |= this._entpurchOrders1 != null;
			toReturn |= this._entPurchOrderReceiptFeedbacks != null;
			toReturn |= this._purchorders != null;
			toReturn |= this._purchTypeComplianceQuestionsMappings != null;

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates for every populated Set(Of &lt;entityname&gt;) the Queue containing the Sets for fetching Set(Of &lt;entityname&gt;) entities. This method is used when performing recursive fetches.
		/// The create queue will contain all collections and relations for the entities to fetch (so the member entity collections of this entity and the ones of the related entities (recursive))
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One bool is dequeued per collection in the same order as the fields; a missing entry
			// in requiredQueue makes Dequeue throw.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CatalogSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogSupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EntCatalogSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogSupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CompanyPaymentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyPaymentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ENTPURCHINVENTORYEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHINVENTORYEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EntPurchInventoryPartsUsedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntPurchInventoryPartsUsedEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EntPurchInventoryValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntPurchInventoryValueEntityFactory))) : null);
			// Two separate collections of the same type are created because they serve different
			// relations.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EntPurchInventoryValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntPurchInventoryValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EntPurchOrderReceiptFeedbackEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntPurchOrderReceiptFeedbackEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PurchTypeComplianceQuestionsMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchTypeComplianceQuestionsMappingEntityFactory))) : null);
		}


		/// <summary> Gets the member entity collections of this entity, keyed by the name of the member.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Keys are the property names, not the field names; raw fields are used so null means
			// never loaded.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CatalogSuppliers", this._catalogSuppliers);
			toReturn.Add("EntcatalogSuppliers", this._entcatalogSuppliers);
			toReturn.Add("CompanyPayments", this._companyPayments);
			toReturn.Add("ENTPURCHINVENTORies", this._eNTPURCHINVENTORies);
			toReturn.Add("EntPurchInventoryPartsUseds", this._entPurchInventoryPartsUseds);
			toReturn.Add("EntPurchInventoryValues", this._entPurchInventoryValues);
			toReturn.Add("EntPurchInventoryValues_", this._entPurchInventoryValues_);
			toReturn.Add("ENTPurchOrders", this._eNTPurchOrders);
			toReturn.Add("EntpurchOrders1", this._entpurchOrders1);
			toReturn.Add("EntPurchOrderReceiptFeedbacks", this._entPurchOrderReceiptFeedbacks);
			toReturn.Add("Purchorders", this._purchorders);
			toReturn.Add("PurchTypeComplianceQuestionsMappings", this._purchTypeComplianceQuestionsMappings);
			return toReturn;
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PurchAttributeLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The hook runs before Fields exists, so overrides must not touch field values there.
			this.OnInitializing();
			// Fields must be set before the validator and members because later hooks read field
			// values.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
		
			this.InitClassMembers();
			this.OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Pulls in services before the completion hook so that hook can use them.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		

		/// <summary>Initializes all hashtables with customproperty and fieldcustomproperty values at startup</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are rebuilt from scratch; every field gets an empty per-field
			// dictionary, so lookups by any known field name never miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatLookupCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Gets the Relations instance for loading related data in a re-usable format.</summary>
		public static PurchAttributeLookupRelations Relations
		{
			// A new instance each time; callers should not expect reference equality between
			// reads.
			get	{ return new PurchAttributeLookupRelations(); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CatalogSupplier' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to load the related entities of type 'CatalogSupplier' </returns>
		public static IPrefetchPathElement2 PrefetchPathCatalogSuppliers
		{
			get	
			{ 
				// 1432 is this entity's type value, matching LLBLGenProEntityTypeValue, and the
				// second number is the related entity's type value; these must agree with the
				// generated entity type enum.
				return new PrefetchPathElement2(new EntityCollection<CatalogSupplierEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CatalogSupplierEntityFactory))),
					(IEntityRelation)GetRelationsForField("CatalogSuppliers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupplierEntity, 0, null, null, null, null, "CatalogSuppliers", RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'EntCatalogSupplier' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to load the related entities of type 'EntCatalogSupplier' </returns>
		public static IPrefetchPathElement2 PrefetchPathEntcatalogSuppliers
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection<EntCatalogSupplierEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogSupplierEntityFactory))),
					(IEntityRelation)GetRelationsForField("EntcatalogSuppliers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupplierEntity, 0, null, null, null, null, "EntcatalogSuppliers", RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CompanyPayment' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to load the related entities of type 'CompanyPayment' </returns>
		public static IPrefetchPathElement2 PrefetchPathCompanyPayments
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection<CompanyPaymentEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CompanyPaymentEntityFactory))),
					(IEntityRelation)GetRelationsForField("CompanyPayments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyPaymentEntity, 0, null, null, null, null, "CompanyPayments", RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'ENTPURCHINVENTORY' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to load the related entities of type 'ENTPURCHINVENTORY' </returns>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHINVENTORies
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection<ENTPURCHINVENTORYEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHINVENTORYEntityFactory))),
					(IEntityRelation)GetRelationsForField("ENTPURCHINVENTORies")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, 0, null, null, null, null, "ENTPURCHINVENTORies", RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'EntPurchInventoryPartsUsed' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to load the related entities of type 'EntPurchInventoryPartsUsed' </returns>
		public static IPrefetchPathElement2 PrefetchPathEntPurchInventoryPartsUseds
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection<EntPurchInventoryPartsUsedEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EntPurchInventoryPartsUsedEntityFactory))),
					(IEntityRelation)GetRelationsForField("EntPurchInventoryPartsUseds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchInventoryPartsUsedEntity, 0, null, null, null, null, "EntPurchInventoryPartsUseds", RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'EntPurchInventoryValue' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to load the related entities of type 'EntPurchInventoryValue' </returns>
		public static IPrefetchPathElement2 PrefetchPathEntPurchInventoryValues
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection<EntPurchInventoryValueEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EntPurchInventoryValueEntityFactory))),
					(IEntityRelation)GetRelationsForField("EntPurchInventoryValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchInventoryValueEntity, 0, null, null, null, null, "EntPurchInventoryValues", RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'EntPurchInventoryValue' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to load the related entities of type 'EntPurchInventoryValue' </returns>
		public static IPrefetchPathElement2 PrefetchPathEntPurchInventoryValues_
		{
			get	
			{ 
				// Shares type 1391 with PrefetchPathEntPurchInventoryValues and differs only by
				// relation and property name.
				return new PrefetchPathElement2(new EntityCollection<EntPurchInventoryValueEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EntPurchInventoryValueEntityFactory))),
					(IEntityRelation)GetRelationsForField("EntPurchInventoryValues_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchInventoryValueEntity, 0, null, null, null, null, "EntPurchInventoryValues_", RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'ENTPurchOrder' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to load the related entities of type 'ENTPurchOrder' </returns>
		public static IPrefetchPathElement2 PrefetchPathENTPurchOrders
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection<ENTPurchOrderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))),
					(IEntityRelation)GetRelationsForField("ENTPurchOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrders", RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'ENTPurchOrder' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to load the related entities of type 'ENTPurchOrder' </returns>
		public static IPrefetchPathElement2 PrefetchPathEntpurchOrders1
		{
			get	
			{ 
				// Shares type 1393 with PrefetchPathENTPurchOrders; the relation picked by field
				// name keeps them apart.
				return new PrefetchPathElement2(new EntityCollection<ENTPurchOrderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))),
					(IEntityRelation)GetRelationsForField("EntpurchOrders1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "EntpurchOrders1", RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'EntPurchOrderReceiptFeedback' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to load the related entities of type 'EntPurchOrderReceiptFeedback' </returns>
		public static IPrefetchPathElement2 PrefetchPathEntPurchOrderReceiptFeedbacks
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection<EntPurchOrderReceiptFeedbackEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EntPurchOrderReceiptFeedbackEntityFactory))),
					(IEntityRelation)GetRelationsForField("EntPurchOrderReceiptFeedbacks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchOrderReceiptFeedbackEntity, 0, null, null, null, null, "EntPurchOrderReceiptFeedbacks", RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'Purchorder' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to load the related entities of type 'Purchorder' </returns>
		public static IPrefetchPathElement2 PrefetchPathPurchorders
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection<PurchorderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))),
					(IEntityRelation)GetRelationsForField("Purchorders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorders", RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PurchTypeComplianceQuestionsMapping' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to load the related entities of type 'PurchTypeComplianceQuestionsMapping' </returns>
		public static IPrefetchPathElement2 PrefetchPathPurchTypeComplianceQuestionsMappings
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection<PurchTypeComplianceQuestionsMappingEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PurchTypeComplianceQuestionsMappingEntityFactory))),
					(IEntityRelation)GetRelationsForField("PurchTypeComplianceQuestionsMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchTypeComplianceQuestionsMappingEntity, 0, null, null, null, null, "PurchTypeComplianceQuestionsMappings", RelationType.OneToMany);
			}
		}
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PurchAttributeLookupEntity.CustomProperties;}
		}
		/// <summary>Gets the custom properties for the fields for this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PurchAttributeLookupEntity.FieldsCustomProperties;}
		}

		/// <summary>The PatActive property of the Entity PurchAttributeLookup</summary>
		public virtual System.Boolean PatActive
		{
			// Each index is the field's position in the field set and must match the order
			// produced by CreateFields.
			get { return (System.Boolean)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary>The PatCreatedBy property of the Entity PurchAttributeLookup</summary>
		public virtual System.String PatCreatedBy
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary>The PatCreatedOn property of the Entity PurchAttributeLookup</summary>
		public virtual System.DateTime PatCreatedOn
		{
			// A non-nullable DateTime; the cast fails if the underlying value is null, so this is
			// only reliable once set or fetched.
			get { return (System.DateTime)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary>The PatDescription property of the Entity PurchAttributeLookup</summary>
		public virtual System.String PatDescription
		{
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary>The PatId property of the Entity PurchAttributeLookup</summary>
		public virtual System.String PatId
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary>The PatLookupCode property of the Entity PurchAttributeLookup</summary>
		public virtual System.String PatLookupCode
		{
			get { return (System.String)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary>The PatName property of the Entity PurchAttributeLookup</summary>
		public virtual System.String PatName
		{
			get { return (System.String)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary>The PatSortOrder property of the Entity PurchAttributeLookup</summary>
		public virtual Nullable<System.Int32> PatSortOrder
		{
			// The only nullable field here; the false argument keeps a null value instead of
			// returning a type default.
			get { return (Nullable<System.Int32>)GetValue(7, false); }
			set	{ SetValue(7, value); }
		}

		/// <summary>The PatUpdatedBy property of the Entity PurchAttributeLookup</summary>
		public virtual System.String PatUpdatedBy
		{
			get { return (System.String)GetValue(8, true); }
			set	{ SetValue(8, value); }
		}

		/// <summary>The PatUpdatedOn property of the Entity PurchAttributeLookup</summary>
		public virtual System.DateTime PatUpdatedOn
		{
			get { return (System.DateTime)GetValue(9, true); }
			set	{ SetValue(9, value); }
		}

		/// <summary>The Rowguid property of the Entity PurchAttributeLookup</summary>
		public virtual System.Guid Rowguid
		{
			// Unboxed to Guid, so a field left null would make this cast throw.
			get { return (System.Guid)GetValue(10, true); }
			set	{ SetValue(10, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CatalogSupplierEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(CatalogSupplierEntity))]
		public virtual EntityCollection<CatalogSupplierEntity> CatalogSuppliers
		{
			// Created on first read; the string names the back-reference property on the related
			// entity.
			get { return GetOrCreateEntityCollection<CatalogSupplierEntity, CatalogSupplierEntityFactory>("PurchAttributeLookup", true, false, ref _catalogSuppliers); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'EntCatalogSupplierEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(EntCatalogSupplierEntity))]
		public virtual EntityCollection<EntCatalogSupplierEntity> EntcatalogSuppliers
		{
			get { return GetOrCreateEntityCollection<EntCatalogSupplierEntity, EntCatalogSupplierEntityFactory>("PurchAttributeLookup", true, false, ref _entcatalogSuppliers); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CompanyPaymentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(CompanyPaymentEntity))]
		public virtual EntityCollection<CompanyPaymentEntity> CompanyPayments
		{
			get { return GetOrCreateEntityCollection<CompanyPaymentEntity, CompanyPaymentEntityFactory>("PurchAttributeLookup", true, false, ref _companyPayments); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ENTPURCHINVENTORYEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(ENTPURCHINVENTORYEntity))]
		public virtual EntityCollection<ENTPURCHINVENTORYEntity> ENTPURCHINVENTORies
		{
			get { return GetOrCreateEntityCollection<ENTPURCHINVENTORYEntity, ENTPURCHINVENTORYEntityFactory>("PurchAttributeLookup", true, false, ref _eNTPURCHINVENTORies); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'EntPurchInventoryPartsUsedEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(EntPurchInventoryPartsUsedEntity))]
		public virtual EntityCollection<EntPurchInventoryPartsUsedEntity> EntPurchInventoryPartsUseds
		{
			get { return GetOrCreateEntityCollection<EntPurchInventoryPartsUsedEntity, EntPurchInventoryPartsUsedEntityFactory>("PurchAttributeLookup", true, false, ref _entPurchInventoryPartsUseds); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'EntPurchInventoryValueEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(EntPurchInventoryValueEntity))]
		public virtual EntityCollection<EntPurchInventoryValueEntity> EntPurchInventoryValues
		{
			get { return GetOrCreateEntityCollection<EntPurchInventoryValueEntity, EntPurchInventoryValueEntityFactory>("PurchAttributeLookup", true, false, ref _entPurchInventoryValues); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'EntPurchInventoryValueEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(EntPurchInventoryValueEntity))]
		public virtual EntityCollection<EntPurchInventoryValueEntity> EntPurchInventoryValues_
		{
			// Uses the back-reference "PurchAttributeLookup_" so related entities link to this
			// collection rather than EntPurchInventoryValues.
			get { return GetOrCreateEntityCollection<EntPurchInventoryValueEntity, EntPurchInventoryValueEntityFactory>("PurchAttributeLookup_", true, false, ref _entPurchInventoryValues_); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ENTPurchOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(ENTPurchOrderEntity))]
		public virtual EntityCollection<ENTPurchOrderEntity> ENTPurchOrders
		{
			get { return GetOrCreateEntityCollection<ENTPurchOrderEntity, ENTPurchOrderEntityFactory>("PurchAttributeLookup", true, false, ref _eNTPurchOrders); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ENTPurchOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(ENTPurchOrderEntity))]
		public virtual EntityCollection<ENTPurchOrderEntity> EntpurchOrders1
		{
			// Back-reference "PurchAttributeLookup1" separates this from ENTPurchOrders, which
			// uses "PurchAttributeLookup".
			get { return GetOrCreateEntityCollection<ENTPurchOrderEntity, ENTPurchOrderEntityFactory>("PurchAttributeLookup1", true, false, ref _entpurchOrders1); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'EntPurchOrderReceiptFeedbackEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(EntPurchOrderReceiptFeedbackEntity))]
		public virtual EntityCollection<EntPurchOrderReceiptFeedbackEntity> EntPurchOrderReceiptFeedbacks
		{
			get { return GetOrCreateEntityCollection<EntPurchOrderReceiptFeedbackEntity, EntPurchOrderReceiptFeedbackEntityFactory>("PurchAttributeLookup", true, false, ref _entPurchOrderReceiptFeedbacks); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PurchorderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(PurchorderEntity))]
		public virtual EntityCollection<PurchorderEntity> Purchorders
		{
			get { return GetOrCreateEntityCollection<PurchorderEntity, PurchorderEntityFactory>("PurchAttributeLookup", true, false, ref _purchorders); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PurchTypeComplianceQuestionsMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(PurchTypeComplianceQuestionsMappingEntity))]
		public virtual EntityCollection<PurchTypeComplianceQuestionsMappingEntity> PurchTypeComplianceQuestionsMappings
		{
			get { return GetOrCreateEntityCollection<PurchTypeComplianceQuestionsMappingEntity, PurchTypeComplianceQuestionsMappingEntityFactory>("PurchAttributeLookup", true, false, ref _purchTypeComplianceQuestionsMappings); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Must equal the first number given to every PrefetchPathElement2 above.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity;}
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity code

		/// <summary> Static class with the names of the related entity members </summary>
		public static class MemberNames
		{
			/// <summary> CatalogSuppliers </summary>
			public static readonly string CatalogSuppliers = "CatalogSuppliers";
			/// <summary> EntcatalogSuppliers </summary>
			public static readonly string EntcatalogSuppliers = "EntcatalogSuppliers";
			/// <summary> CompanyPayments </summary>
			public static readonly string CompanyPayments = "CompanyPayments";
			/// <summary> ENTPURCHINVENTORies </summary>
			public static readonly string ENTPURCHINVENTORies = "ENTPURCHINVENTORies";
			/// <summary> EntPurchInventoryPartsUseds </summary>
			public static readonly string EntPurchInventoryPartsUseds = "EntPurchInventoryPartsUseds";
			/// <summary> EntPurchInventoryValues </summary>
			public static readonly string EntPurchInventoryValues = "EntPurchInventoryValues";
			/// <summary> EntPurchInventoryValues_ </summary>
			public static readonly string EntPurchInventoryValues_ = "EntPurchInventoryValues_";
			/// <summary> ENTPurchOrders </summary>
			public static readonly string ENTPurchOrders = "ENTPurchOrders";
			/// <summary> EntpurchOrders1 </summary>
			public static readonly string EntpurchOrders1 = "EntpurchOrders1";
			/// <summary> EntPurchOrderReceiptFeedbacks </summary>
			public static readonly string EntPurchOrderReceiptFeedbacks = "EntPurchOrderReceiptFeedbacks";
			/// <summary> Purchorders </summary>
			public static readonly string Purchorders = "Purchorders";
			/// <summary> PurchTypeComplianceQuestionsMappings </summary>
			public static readonly string PurchTypeComplianceQuestionsMappings = "PurchTypeComplianceQuestionsMappings";
		}

		#endregion
	}
}
