using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ElbLogBookDetail. </summary>
	public class ElbLogBookDetailRelations
	{
		/// <summary>Creates all relations of this entity into the passed in List. Used by DataAccessAdapter.PrefetchPath implementation</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on each call and holds three m:1 relations in getter order.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.ElbDefaultRemarkEntityUsingEdrId);
			relations.Add(this.ElbLogBookEntityUsingElbId);
			relations.Add(this.ElbVesselParameterEntityUsingEvpId);
			return relations;
		}
		

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the ElbLogBookDetailEntity and the ElbDefaultRemarkEntity over the m:1 relation they have, using the relation between the fields: ElbLogBookDetail.EdrId - ElbDefaultRemark.EdrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbDefaultRemarkEntityUsingEdrId
		{
			get
			{
				// This is the reverse of
				// ElbDefaultRemarkRelations.ElbLogBookDetailEntityUsingEdrId over the same EdrId
				// pair. The two must keep matching field pairs, or syncing between the remark and
				// its details drifts.
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ElbDefaultRemark", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbDefaultRemarkFields.EdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbLogBookDetailFields.EdrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbDefaultRemarkEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the ElbLogBookDetailEntity and the ElbLogBookEntity over the m:1 relation they have, using the relation between the fields: ElbLogBookDetail.ElbId - ElbLogBook.ElbId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbLogBookEntityUsingElbId
		{
			get
			{
				// This is the same ElbLogBook link through ElbId that ElbComponentTestDetail uses,
				// so both kinds of detail can be prefetched under one logbook.
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ElbLogBook", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbLogBookFields.ElbId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbLogBookDetailFields.ElbId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the ElbLogBookDetailEntity and the ElbVesselParameterEntity over the m:1 relation they have, using the relation between the fields: ElbLogBookDetail.EvpId - ElbVesselParameter.EvpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbVesselParameterEntityUsingEvpId
		{
			get
			{
				// The vessel parameter is linked through EvpId. "ElbVesselParameter" must match
				// the mapped field name on the detail entity.
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ElbVesselParameter", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbVesselParameterFields.EvpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbLogBookDetailFields.EvpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselParameterEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the current Entity and the passed in related sub-typed Entity. This method is used so all the sub-type relations of a super-type can be walked and stored in the relations list in this class. Used by DataAccessAdapter.PrefetchPath implementation, only if the inheritance is set to Target per Type Hierarchy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is returned for every subtype name because no inheritance is mapped.
			return null;
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the current Entity and it's super-type (if applicable). Used by DataAccessAdapter.PrefetchPath implementation, only if the inheritance is set to Target per Type Hierarchy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}
	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticElbLogBookDetailRelations
	{
		/// <summary>
		/// Each shared instance is created once on the class's first use and reused for syncing,
		/// instead of the new object each getter makes.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbDefaultRemarkEntityUsingEdrIdStatic = new ElbLogBookDetailRelations().ElbDefaultRemarkEntityUsingEdrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbLogBookEntityUsingElbIdStatic = new ElbLogBookDetailRelations().ElbLogBookEntityUsingElbId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbVesselParameterEntityUsingEvpIdStatic = new ElbLogBookDetailRelations().ElbVesselParameterEntityUsingEvpId;
	}
}
