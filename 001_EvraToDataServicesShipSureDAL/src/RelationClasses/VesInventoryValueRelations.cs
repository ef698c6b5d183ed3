using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesInventoryValue. </summary>
	public class VesInventoryValueRelations
	{
		/// <summary>CTor</summary>
		public VesInventoryValueRelations()
		{
		}

		/// <summary>Gets all relations of the VesInventoryValueEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// This entity has three PpmAttributeLookup relations: condition, source and report
			// type. Each one must keep a distinct alias when they are combined in a single query.
			var toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			// Order here follows the property declarations. Code that indexes into the list
			// instead of naming a property would depend on this order.
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdCondition);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdSource);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdReportType);
			toReturn.Add(this.VesInventoryEntityUsingVivId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesInventoryValueEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields: VesInventoryValue.CoyId - Acccompany.CoyId</summary>
		public virtual IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// Acccompany is joined on CoyId. The spelling of the entity and alias must match
				// the generated names exactly, or the lookup fails at runtime.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryValueFields.CoyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesInventoryValueEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VesInventoryValue.MlaIdCondition - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdCondition
		{
			get
			{
				// This alias, "PpmAttributeLookup", is the same as the condition alias in the
				// history relations. Aliases only need to be unique within one entity's relation
				// set.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryValueFields.MlaIdCondition);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesInventoryValueEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VesInventoryValue.MlaIdSource - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdSource
		{
			get
			{
				// In this class the source alias is "PpmAttributeLookup_", while in the history
				// class it is "PpmAttributeLookup1". Code that looks relations up by alias cannot
				// assume the same alias across the two entities.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup_", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryValueFields.MlaIdSource);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesInventoryValueEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VesInventoryValue.MlaIdReportType - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdReportType
		{
			get
			{
				// Here "PpmAttributeLookup1" belongs to the report type relation, not to source.
				// Matching by alias string between this entity and the history entity would pair
				// the wrong columns.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup1", false);
				// MlaIdReportType has no counterpart on the history entity. That is why this
				// relation appears only in this class.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryValueFields.MlaIdReportType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesInventoryValueEntity and VesInventoryEntity over the m:1 relation they have, using the relation between the fields: VesInventoryValue.VivId - VesInventory.VivId</summary>
		public virtual IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				// Many value rows may reference one VesInventory through VivId. This is the
				// reverse of VesInventoryValueEntityUsingVivId on the inventory side.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesInventory", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryFields.VivId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryValueFields.VivId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesInventoryValueEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: VesInventoryValue.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryValueFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesInventoryValueRelations
	{
		/// <summary>
		/// Like the other static holders, each field is built once on first use of the class and
		/// then shared by all sync callers. Callers must not change these instances.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyIdStatic = new VesInventoryValueRelations().AcccompanyEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdConditionStatic = new VesInventoryValueRelations().PpmAttributeLookupEntityUsingMlaIdCondition;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceStatic = new VesInventoryValueRelations().PpmAttributeLookupEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdReportTypeStatic = new VesInventoryValueRelations().PpmAttributeLookupEntityUsingMlaIdReportType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivIdStatic = new VesInventoryValueRelations().VesInventoryEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new VesInventoryValueRelations().VesselEntityUsingVesId;
	}
}
