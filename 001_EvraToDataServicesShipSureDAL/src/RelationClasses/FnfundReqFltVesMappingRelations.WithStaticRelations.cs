using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: FnfundReqFltVesMapping. </summary>
	public class FnfundReqFltVesMappingRelations
	{
		/// <summary>CTor</summary>
		public FnfundReqFltVesMappingRelations()
		{
		}

		/// <summary>Gets all relations of the FnfundReqFltVesMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list order follows the property order below: the three 1:n relations keyed on
			// FrmId first, then the two m:1 relations. Callers that walk the list get that order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Each property getter builds a new relation object, so this list never shares
			// instances with the static fields or with earlier calls.
			toReturn.Add(this.FnfrdetVesExtraordinaryItemEntityUsingFrmId);
			toReturn.Add(this.FnfundReqInvBalanceDetailEntityUsingFrmId);
			toReturn.Add(this.FnfundReqVesBudgetDetailEntityUsingFrmId);
			toReturn.Add(this.FnfundRequestDetailEntityUsingFrdId);
			toReturn.Add(this.VesselManagementDetailEntityUsingWelnerenId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FnfundReqFltVesMappingEntity and FnfrdetVesExtraordinaryItemEntity over the 1:n relation they have, using the relation between the fields:
		/// FnfundReqFltVesMapping.FrmId - FnfrdetVesExtraordinaryItem.FrmId</summary>
		public virtual IEntityRelation FnfrdetVesExtraordinaryItemEntityUsingFrmId
		{
			get
			{
				// "FnfrdetVesExtraordinaryItems" is the name of the collection navigator on the
				// mapping entity. The true flag marks the mapping entity, which this factory
				// starts from, as the primary key side of the 1:n.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FnfrdetVesExtraordinaryItems", true);
				// The primary key field goes first and the foreign key field second. Swapping them
				// would reverse the join direction.
				relation.AddEntityFieldPair(FnfundReqFltVesMappingFields.FrmId, FnfrdetVesExtraordinaryItemFields.FrmId);
				// The flag passed to GetInheritanceInfo is true for the entity this factory
				// belongs to and false for the related one. The same pattern holds in every
				// relation in these files.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqFltVesMappingEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfrdetVesExtraordinaryItemEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between FnfundReqFltVesMappingEntity and FnfundReqInvBalanceDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// FnfundReqFltVesMapping.FrmId - FnfundReqInvBalanceDetail.FrmId</summary>
		public virtual IEntityRelation FnfundReqInvBalanceDetailEntityUsingFrmId
		{
			get
			{
				// This has the same shape as the extraordinary-item relation. Balance details hang
				// off the mapping through FrmId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FnfundReqInvBalanceDetails", true);
				relation.AddEntityFieldPair(FnfundReqFltVesMappingFields.FrmId, FnfundReqInvBalanceDetailFields.FrmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqFltVesMappingEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqInvBalanceDetailEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between FnfundReqFltVesMappingEntity and FnfundReqVesBudgetDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// FnfundReqFltVesMapping.FrmId - FnfundReqVesBudgetDetail.FrmId</summary>
		public virtual IEntityRelation FnfundReqVesBudgetDetailEntityUsingFrmId
		{
			get
			{
				// Budget details also hang off the mapping through FrmId. One mapping row can own
				// any number of them, including none.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FnfundReqVesBudgetDetails", true);
				relation.AddEntityFieldPair(FnfundReqFltVesMappingFields.FrmId, FnfundReqVesBudgetDetailFields.FrmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqFltVesMappingEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqVesBudgetDetailEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between FnfundReqFltVesMappingEntity and FnfundRequestDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// FnfundReqFltVesMapping.FrdId - FnfundRequestDetail.FrdId</summary>
		public virtual IEntityRelation FnfundRequestDetailEntityUsingFrdId
		{
			get
			{
				// The false flag means the start entity sits on the foreign key side. Here the
				// related FnfundRequestDetail is the single parent, reached through the
				// "FnfundRequestDetail" navigator.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FnfundRequestDetail", false);
				// The PK field comes first even in an m:1 relation, so FnfundRequestDetail.FrdId
				// leads and the mapping's FrdId follows.
				relation.AddEntityFieldPair(FnfundRequestDetailFields.FrdId, FnfundReqFltVesMappingFields.FrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundRequestDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqFltVesMappingEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between FnfundReqFltVesMappingEntity and VesselManagementDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// FnfundReqFltVesMapping.WelnerenId - VesselManagementDetail.WelnerenId</summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingWelnerenId
		{
			get
			{
				// The mapping belongs to one VesselManagementDetail through WelnerenId. This is the
				// link between a fund request and a vessel.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselManagementDetail", false);
				relation.AddEntityFieldPair(VesselManagementDetailFields.WelnerenId, FnfundReqFltVesMappingFields.WelnerenId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqFltVesMappingEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>
	/// Static relation class for easy access to all relations included in this factory.
	/// </summary>
	internal static class StaticFnfundReqFltVesMappingRelations
	{
		/// <summary>
		/// Each static field is built once, when the type is first touched, and is then reused.
		/// Because the fields are readonly, they always hold the relation objects created at that
		/// point.
		/// </summary>
		internal static readonly IEntityRelation FnfrdetVesExtraordinaryItemEntityUsingFrmIdStatic = new FnfundReqFltVesMappingRelations().FnfrdetVesExtraordinaryItemEntityUsingFrmId;
		internal static readonly IEntityRelation FnfundReqInvBalanceDetailEntityUsingFrmIdStatic = new FnfundReqFltVesMappingRelations().FnfundReqInvBalanceDetailEntityUsingFrmId;
		internal static readonly IEntityRelation FnfundReqVesBudgetDetailEntityUsingFrmIdStatic = new FnfundReqFltVesMappingRelations().FnfundReqVesBudgetDetailEntityUsingFrmId;
		internal static readonly IEntityRelation FnfundRequestDetailEntityUsingFrdIdStatic = new FnfundReqFltVesMappingRelations().FnfundRequestDetailEntityUsingFrdId;
		internal static readonly IEntityRelation VesselManagementDetailEntityUsingWelnerenIdStatic = new FnfundReqFltVesMappingRelations().VesselManagementDetailEntityUsingWelnerenId;

		/// <summary>CTor</summary>
		static StaticFnfundReqFltVesMappingRelations()
		{
		}
	}
}
