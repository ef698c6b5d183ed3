using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlPeriodTimeSheet. </summary>
	public class PrlPeriodTimeSheetRelations
	{
		/// <summary>CTor</summary>
		public PrlPeriodTimeSheetRelations()
		{
		}

		/// <summary>Returns all IEntityRelation objects, which are relations defined in this factory</summary>
		/// <returns>List with all relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call returns a new list of new relation objects. It holds the two 1:n relations
			// first, then the three 1:1 relations where the time sheet holds the foreign key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PRLPeriodCrewAllowanceDetailEntityUsingPtsId);
			toReturn.Add(this.PrlPeriodTimeSheetPayscaleEntityUsingPtsId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			toReturn.Add(this.PrlExportTemplateTrackingEntityUsingPtkId);
			toReturn.Add(this.PRLPeriodTranHeaderEntityUsingPpcId);
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelationFunctions
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no inheritance hierarchy, so there is never a subtype
			// relation, whatever name is passed.
			return null;
		}

		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is also no supertype relation, so the result is always null.
			return null;
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PrlPeriodTimeSheetEntity and PrlPeriodCrewAllowanceDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// PrlPeriodTimeSheet.PtsId - PRLPeriodCrewAllowanceDetail.PtsId
		/// </summary>
		public virtual IEntityRelation PRLPeriodCrewAllowanceDetailEntityUsingPtsId
		{
			get
			{
				// Passing true makes the time sheet the PK side. The mapped name is plural because
				// it names the collection of allowance details that share this PtsId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLPeriodCrewAllowanceDetails", true);
				relation.AddEntityFieldPair(PrlPeriodTimeSheetFields.PtsId, PRLPeriodCrewAllowanceDetailFields.PtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodTimeSheetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrlPeriodTimeSheetEntity and PrlPeriodTimeSheetPayscaleEntity over the 1:n relation they have, using the relation between the fields:
		/// PrlPeriodTimeSheet.PtsId - PrlPeriodTimeSheetPayscale.PtsId
		/// </summary>
		public virtual IEntityRelation PrlPeriodTimeSheetPayscaleEntityUsingPtsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrlPeriodTimeSheetPayscales", true);
				relation.AddEntityFieldPair(PrlPeriodTimeSheetFields.PtsId, PrlPeriodTimeSheetPayscaleFields.PtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodTimeSheetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodTimeSheetPayscaleEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrlPeriodTimeSheetEntity and CrewServiceDetailEntity over the 1:1 relation they have, using the relation between the fields:
		/// PrlPeriodTimeSheet.SetId - CrewServiceDetail.SetId
		/// </summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// Passing false marks the time sheet as the non-PK (FK) side. "CrewServiceDetail"
				// is the name of the single related entity on the time sheet, so it is singular.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "CrewServiceDetail", false);
				// The PK side field comes first in the pair. The header-like entity owns the SetId
				// key, and the time sheet holds it as a foreign key, so the time sheet is not the
				// PK side here.
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, PrlPeriodTimeSheetFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodTimeSheetEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrlPeriodTimeSheetEntity and PrlExportTemplateTrackingEntity over the 1:1 relation they have, using the relation between the fields:
		/// PrlPeriodTimeSheet.PtkId - PrlExportTemplateTracking.PtkId
		/// </summary>
		public virtual IEntityRelation PrlExportTemplateTrackingEntityUsingPtkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "PrlExportTemplateTracking", false);
				// The field pair is in the same PK-then-FK order as the other 1:1 relations: the
				// tracking row's PtkId first, then the time sheet's PtkId.
				relation.AddEntityFieldPair(PrlExportTemplateTrackingFields.PtkId, PrlPeriodTimeSheetFields.PtkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlExportTemplateTrackingEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodTimeSheetEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrlPeriodTimeSheetEntity and PRLPeriodTranHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// PrlPeriodTimeSheet.PpcId - PRLPeriodTranHeader.PpcId
		/// </summary>
		public virtual IEntityRelation PRLPeriodTranHeaderEntityUsingPpcId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "PRLPeriodTranHeader", false);
				// The time sheet holds PpcId as a foreign key to the transaction header.
				// PRLPeriodTran2 has this same pairing.
				relation.AddEntityFieldPair(PRLPeriodTranHeaderFields.PpcId, PrlPeriodTimeSheetFields.PpcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodTimeSheetEntity", true);
				return relation;
			}
		}

		
		#endregion
		#region Custom Relation Properties
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations 
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlPeriodTimeSheetRelations
	{
		/// <summary>
		/// One relation instance per property is built once and shared for syncing, unlike the
		/// public getters, which build a new object on every call. Code that alters a shared
		/// instance affects every user of it.
		/// </summary>
		internal static readonly IEntityRelation PRLPeriodCrewAllowanceDetailEntityUsingPtsIdStatic = new PrlPeriodTimeSheetRelations().PRLPeriodCrewAllowanceDetailEntityUsingPtsId;
		internal static readonly IEntityRelation PrlPeriodTimeSheetPayscaleEntityUsingPtsIdStatic = new PrlPeriodTimeSheetRelations().PrlPeriodTimeSheetPayscaleEntityUsingPtsId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new PrlPeriodTimeSheetRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly IEntityRelation PrlExportTemplateTrackingEntityUsingPtkIdStatic = new PrlPeriodTimeSheetRelations().PrlExportTemplateTrackingEntityUsingPtkId;
		internal static readonly IEntityRelation PRLPeriodTranHeaderEntityUsingPpcIdStatic = new PrlPeriodTimeSheetRelations().PRLPeriodTranHeaderEntityUsingPpcId;

		/// <summary>CTor</summary>
		static StaticPrlPeriodTimeSheetRelations()
		{
		}
	}
}
