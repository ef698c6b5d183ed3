#pragma warning disable 1591
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Implements the relations factory for the entity: PURCHDisputeInvoiceReason. </summary>
	public class PURCHDisputeInvoiceReasonRelations
	{
		/// <summary>CTor</summary>
		public PURCHDisputeInvoiceReasonRelations()
		{
		}

		/// <summary>Gets all relations of the PURCHDisputeInvoiceReasonEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Two child collections share the same DirId key, EntInvoiceComparator and
			// InvoiceComparator. Each one has its own relation, so a join can reach either table
			// on its own.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order gives the two child collections before the parent InvoiceStatusCode link.
			relations.Add(this.EntInvoiceComparatorEntityUsingDirId);
			relations.Add(this.InvoiceComparatorEntityUsingDirId);
			relations.Add(this.InvoiceStatusCodeEntityUsingSciId);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHDisputeInvoiceReasonEntity and EntInvoiceComparatorEntity over the 1:n relation they have, using the relation between the fields: PURCHDisputeInvoiceReason.DirId - EntInvoiceComparator.DirId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntInvoiceComparatorEntityUsingDirId
		{
			get
			{
				// The true flag marks the dispute reason as the primary-key side.
				// EntInvoiceComparator rows point to it through DirId.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntInvoiceComparators", true);
				// The same DirId field on this entity serves as the primary-key side for both
				// comparator relations.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHDisputeInvoiceReasonFields.DirId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntInvoiceComparatorFields.DirId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHDisputeInvoiceReasonEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntInvoiceComparatorEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHDisputeInvoiceReasonEntity and InvoiceComparatorEntity over the 1:n relation they have, using the relation between the fields: PURCHDisputeInvoiceReason.DirId - InvoiceComparator.DirId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceComparatorEntityUsingDirId
		{
			get
			{
				// This relation is separate from the EntInvoiceComparators relation above even
				// though it uses the same key. The distinct navigator "InvoiceComparators" keeps
				// the two collections apart.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceComparators", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHDisputeInvoiceReasonFields.DirId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceComparatorFields.DirId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHDisputeInvoiceReasonEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceComparatorEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHDisputeInvoiceReasonEntity and InvoiceStatusCodeEntity over the m:1 relation they have, using the relation between the fields: PURCHDisputeInvoiceReason.SciId - InvoiceStatusCode.SciId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceStatusCodeEntityUsingSciId
		{
			get
			{
				// The dispute reason is the child here: it holds SciId as a foreign key to
				// InvoiceStatusCode, so the flag is false.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceStatusCode", false);
				// The primary-key field InvoiceStatusCode.SciId is given first, which matches the
				// order used in every many-to-one pairing in this layer.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceStatusCodeFields.SciId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHDisputeInvoiceReasonFields.SciId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceStatusCodeEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHDisputeInvoiceReasonEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the subtype relation for the entity with the specified name. If the name is empty, it will search up the hierarchy. It will return null if the relation isn't found.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The subtype relation for the entity with the specified name. If the name is empty, it will search up the hierarchy. It will return null if the relation isn't found.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no inheritance hierarchy, so the result is always null for any name.
			return null;
		}
		
		/// <summary>Gets the super type relation for this entity.</summary>
		/// <returns>CS.LLBLGen.Pro.ORMSupportClasses.IEntityRelation for the relation to the super type of this entity, or null if there is no super type.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPURCHDisputeInvoiceReasonRelations
	{
		/// <summary>
		/// Each of the three fields builds its own instance of the relations class. The fields only
		/// read one property from it, so those instances share no state.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntInvoiceComparatorEntityUsingDirIdStatic = new PURCHDisputeInvoiceReasonRelations().EntInvoiceComparatorEntityUsingDirId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceComparatorEntityUsingDirIdStatic = new PURCHDisputeInvoiceReasonRelations().InvoiceComparatorEntityUsingDirId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceStatusCodeEntityUsingSciIdStatic = new PURCHDisputeInvoiceReasonRelations().InvoiceStatusCodeEntityUsingSciId;
		/// <summary>CTor</summary>
		static StaticPURCHDisputeInvoiceReasonRelations() { }
	}
}
