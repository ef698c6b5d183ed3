/*
 * Describes, for the LLBLGen Pro runtime, every one-to-many link in which the PatId key of
 * PurchAttributeLookup is referenced by a foreign-key field of another entity. Each relation
 * property builds a new EntityRelation on every read. It sets the relation type and a name, pairs
 * PatId with the foreign-key field, and attaches inheritance info for both sides, fetched from the
 * shared InheritanceInfoProviderSingleton. GetAllRelations collects all twelve by reading each
 * property in turn. StaticPurchAttributeLookupRelations reads each property once when the type
 * initializes and keeps the resulting objects in readonly fields for reuse.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PurchAttributeLookup. </summary>
	public class PurchAttributeLookupRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="PurchAttributeLookupRelations"/> class.</summary>
		public PurchAttributeLookupRelations()
		{
		}

		#endregion

		/// <summary>Returns all IEntityRelation objects, which represent a 1:n or 1:1 relation between the entity this factory is for and any related entity</summary>
		/// <returns>List with all relations the entity this factory is for has.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Reads every relation property, so each call allocates twelve new relation objects
			// instead of handing out shared ones. The list follows the declaration order of the
			// properties below. EntPurchInventoryValue and ENTPurchOrder each appear twice because
			// each has two different foreign-key fields pointing at PatId.
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { CatalogSupplierEntityUsingPatIdQuality, EntCatalogSupplierEntityUsingPatIdQuality, CompanyPaymentEntityUsingPatIdHoldReason, ENTPURCHINVENTORYEntityUsingPatIdPartType, EntPurchInventoryPartsUsedEntityUsingPatIdSource, EntPurchInventoryValueEntityUsingPatIdReportType, EntPurchInventoryValueEntityUsingPatIdSource, ENTPurchOrderEntityUsingPatIdOrderPriority, ENTPurchOrderEntityUsingPatIdOrderType, EntPurchOrderReceiptFeedbackEntityUsingPatIdOrderType, PurchorderEntityUsingPatIdPriorityReason, PurchTypeComplianceQuestionsMappingEntityUsingPatId};
		}

		
		#region Class Property Declarations

		/// <summary>Returns the relation object, modelling the relation between the CatalogSupplier and the PurchAttributeLookup entity. Mapped onto: PatId to PatIdQuality.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSupplierEntityUsingPatIdQuality
		{
			// Builds the relation anew on every read. Changing a returned object therefore never
			// alters what later reads produce; the static holder at the end of the file keeps one
			// long-lived instance instead.
			get
			{
				// OneToMany with the true flag places PurchAttributeLookup on the one side of the
				// link. CatalogSuppliers is the name under which this relation is mapped on the
				// lookup side.
				var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogSuppliers", true);
				// The primary-key field is passed first and the foreign-key field second, the same
				// order used by every field pair in this class.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogSupplierFields.PatIdQuality);
				// The PK side is looked up for PurchAttributeLookupEntity with true, and the FK
				// side on the next line uses false. Every relation in this class keeps this
				// pattern, matching the true flag passed to the constructor.
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupplierEntity", false);
				// Nothing caches the object, so the next read of this property builds a separate
				// one.
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object, modelling the relation between the EntCatalogSupplier and the PurchAttributeLookup entity. Mapped onto: PatId to PatIdQuality.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSupplierEntityUsingPatIdQuality
		{
			// Same shape as the CatalogSupplier relation, but for EntCatalogSupplier, which also
			// maps a PatIdQuality column onto PatId.
			get
			{
				// The name EntcatalogSuppliers is spelled with a lower-case c, and the relation
				// carries that exact text.
				var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntcatalogSuppliers", true);
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSupplierFields.PatIdQuality);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", true);
				// Only the FK-side entity name differs from the CatalogSupplier relation; the
				// PK-side lookup above is identical across all twelve relations.
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogSupplierEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object, modelling the relation between the CompanyPayment and the PurchAttributeLookup entity. Mapped onto: PatId to PatIdHoldReason.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyPaymentEntityUsingPatIdHoldReason
		{
			// Lets many CompanyPayment rows reference a single lookup row through their
			// PatIdHoldReason column.
			get
			{
				var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CompanyPayments", true);
				// The foreign key here is PatIdHoldReason rather than a column named PatId, so
				// joins built from this relation compare PatId with PatIdHoldReason.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyPaymentFields.PatIdHoldReason);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyPaymentEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object, modelling the relation between the ENTPURCHINVENTORY and the PurchAttributeLookup entity. Mapped onto: PatId to PatIdPartType.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHINVENTORYEntityUsingPatIdPartType
		{
			get
			{
				// ENTPURCHINVENTORies combines the all-caps entity name with a lower-case plural
				// ending. The relation keeps it verbatim.
				var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPURCHINVENTORies", true);
				// Pairs PatId with the PatIdPartType field of ENTPURCHINVENTORY.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYFields.PatIdPartType);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object, modelling the relation between the EntPurchInventoryPartsUsed and the PurchAttributeLookup entity. Mapped onto: PatId to PatIdSource.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchInventoryPartsUsedEntityUsingPatIdSource
		{
			// Links PatId to EntPurchInventoryPartsUsed through its PatIdSource column.
			get
			{
				var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntPurchInventoryPartsUseds", true);
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntPurchInventoryPartsUsedFields.PatIdSource);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchInventoryPartsUsedEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object, modelling the relation between the EntPurchInventoryValue and the PurchAttributeLookup entity. Mapped onto: PatId to PatIdReportType.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchInventoryValueEntityUsingPatIdReportType
		{
			get
			{
				// First of two relations to EntPurchInventoryValue; this one goes through
				// PatIdReportType and is named EntPurchInventoryValues.
				var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntPurchInventoryValues", true);
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntPurchInventoryValueFields.PatIdReportType);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchInventoryValueEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object, modelling the relation between the EntPurchInventoryValue and the PurchAttributeLookup entity. Mapped onto: PatId to PatIdSource.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchInventoryValueEntityUsingPatIdSource
		{
			get
			{
				// The trailing underscore keeps this name distinct from EntPurchInventoryValues,
				// which the PatIdReportType relation to the same entity already uses. If either
				// were renamed to match the other, the lookup would hold two relations under one
				// name.
				var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntPurchInventoryValues_", true);
				// Uses PatIdSource, so this relation and the previous one join the same pair of
				// entities on different columns.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntPurchInventoryValueFields.PatIdSource);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchInventoryValueEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object, modelling the relation between the ENTPurchOrder and the PurchAttributeLookup entity. Mapped onto: PatId to PatIdOrderPriority.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingPatIdOrderPriority
		{
			get
			{
				// First of two relations to ENTPurchOrder, going through PatIdOrderPriority and
				// named ENTPurchOrders.
				var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPurchOrders", true);
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.PatIdOrderPriority);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object, modelling the relation between the ENTPurchOrder and the PurchAttributeLookup entity. Mapped onto: PatId to PatIdOrderType.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingPatIdOrderType
		{
			get
			{
				// EntpurchOrders1 differs in both casing and suffix from ENTPurchOrders, keeping
				// the PatIdOrderType relation separate from the PatIdOrderPriority relation to the
				// same entity.
				var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntpurchOrders1", true);
				// Same FK entity as the previous relation, but the column is PatIdOrderType.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.PatIdOrderType);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object, modelling the relation between the EntPurchOrderReceiptFeedback and the PurchAttributeLookup entity. Mapped onto: PatId to PatIdOrderType.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchOrderReceiptFeedbackEntityUsingPatIdOrderType
		{
			// Also maps a PatIdOrderType column, but on EntPurchOrderReceiptFeedback. Because the
			// entity differs, its name does not clash with the ENTPurchOrder relations.
			get
			{
				var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntPurchOrderReceiptFeedbacks", true);
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntPurchOrderReceiptFeedbackFields.PatIdOrderType);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchOrderReceiptFeedbackEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object, modelling the relation between the Purchorder and the PurchAttributeLookup entity. Mapped onto: PatId to PatIdPriorityReason.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingPatIdPriorityReason
		{
			get
			{
				// Links PatId to the PatIdPriorityReason column of Purchorder, under the name
				// Purchorders.
				var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Purchorders", true);
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.PatIdPriorityReason);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object, modelling the relation between the PurchTypeComplianceQuestionsMapping and the PurchAttributeLookup entity. Mapped onto: PatId to PatId.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchTypeComplianceQuestionsMappingEntityUsingPatId
		{
			// The only relation here whose foreign-key column is itself named PatId.
			get
			{
				var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PurchTypeComplianceQuestionsMappings", true);
				// Both fields are named PatId, yet they belong to different entities: the first
				// comes from PurchAttributeLookupFields and the second from
				// PurchTypeComplianceQuestionsMappingFields.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchTypeComplianceQuestionsMappingFields.PatId);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchTypeComplianceQuestionsMappingEntity", false);
				// Like the other getters, returns a freshly built object that GetAllRelations
				// places last in its list.
				return toReturn;
			}
		}

		/// <summary>Stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPurchAttributeLookupRelations
	{
		/// <summary>
		/// Each static field creates its own short-lived factory and reads one property, so the
		/// stored relation is built once and then shared by every user of this class. Because the
		/// class declares a static constructor, these initializers run in the order written, when
		/// the class is first used.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSupplierEntityUsingPatIdQualityStatic = new PurchAttributeLookupRelations().CatalogSupplierEntityUsingPatIdQuality;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSupplierEntityUsingPatIdQualityStatic = new PurchAttributeLookupRelations().EntCatalogSupplierEntityUsingPatIdQuality;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyPaymentEntityUsingPatIdHoldReasonStatic = new PurchAttributeLookupRelations().CompanyPaymentEntityUsingPatIdHoldReason;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHINVENTORYEntityUsingPatIdPartTypeStatic = new PurchAttributeLookupRelations().ENTPURCHINVENTORYEntityUsingPatIdPartType;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchInventoryPartsUsedEntityUsingPatIdSourceStatic = new PurchAttributeLookupRelations().EntPurchInventoryPartsUsedEntityUsingPatIdSource;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchInventoryValueEntityUsingPatIdReportTypeStatic = new PurchAttributeLookupRelations().EntPurchInventoryValueEntityUsingPatIdReportType;
		/// <summary>
		/// Holds the underscore-named PatIdSource relation, separate from the PatIdReportType field
		/// above even though both point at EntPurchInventoryValue.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchInventoryValueEntityUsingPatIdSourceStatic = new PurchAttributeLookupRelations().EntPurchInventoryValueEntityUsingPatIdSource;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingPatIdOrderPriorityStatic = new PurchAttributeLookupRelations().ENTPurchOrderEntityUsingPatIdOrderPriority;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingPatIdOrderTypeStatic = new PurchAttributeLookupRelations().ENTPurchOrderEntityUsingPatIdOrderType;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchOrderReceiptFeedbackEntityUsingPatIdOrderTypeStatic = new PurchAttributeLookupRelations().EntPurchOrderReceiptFeedbackEntityUsingPatIdOrderType;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingPatIdPriorityReasonStatic = new PurchAttributeLookupRelations().PurchorderEntityUsingPatIdPriorityReason;
		/// <summary>
		/// Last of twelve fields, one for each relation property of the factory. A relation added
		/// to the factory is reused this way only if a matching field is added here.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchTypeComplianceQuestionsMappingEntityUsingPatIdStatic = new PurchAttributeLookupRelations().PurchTypeComplianceQuestionsMappingEntityUsingPatId;

		/// <summary>CTor</summary>
		static StaticPurchAttributeLookupRelations()
		{
		}
	}
}
