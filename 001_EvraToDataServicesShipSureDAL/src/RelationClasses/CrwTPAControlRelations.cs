using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwTPAControl. </summary>
	public class CrwTPAControlRelations
	{
		/// <summary>CTor</summary>
		public CrwTPAControlRelations()
		{
		}

		/// <summary>Gets all relations of the CrwTPAControlEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Two relations point to CrewPool, so they are told apart only by the foreign key
			// field and the navigator name.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewPoolEntityUsingCplIdMobilise);
			toReturn.Add(this.CrewPoolEntityUsingCplIdPlan);
			toReturn.Add(this.UserOfficeDetailEntityUsingSitId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between CrwTPAControlEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrwTPAControl.CplIdMobilise
		/// </summary>
		public virtual IEntityRelation CrewPoolEntityUsingCplIdMobilise
		{
			get
			{
				// "CrewPool" belongs to the mobilise column; swapping it with the one below would
				// attach the pool to the wrong navigator.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool", false);
				relation.AddEntityFieldPair(CrewPoolFields.CplId, CrwTPAControlFields.CplIdMobilise);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwTPAControlEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwTPAControlEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrwTPAControl.CplIdPlan
		/// </summary>
		public virtual IEntityRelation CrewPoolEntityUsingCplIdPlan
		{
			get
			{
				// The suffix 1 keeps this navigator name distinct from the mobilise relation to
				// the same entity; both names must stay unique.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool1", false);
				// Same CrewPool key as above, but read from CplIdPlan, so one control row may
				// point to two different pools or the same pool twice.
				relation.AddEntityFieldPair(CrewPoolFields.CplId, CrwTPAControlFields.CplIdPlan);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwTPAControlEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwTPAControlEntity and UserOfficeDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// UserOfficeDetail.SitId - CrwTPAControl.SitId
		/// </summary>
		public virtual IEntityRelation UserOfficeDetailEntityUsingSitId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserOfficeDetail", false);
				// The SitId on UserOfficeDetail is the primary key side; this control row holds
				// the foreign key.
				relation.AddEntityFieldPair(UserOfficeDetailFields.SitId, CrwTPAControlFields.SitId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwTPAControlEntity", true);

				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		
		#endregion

		#region Included code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwTPAControlRelations
	{
		/// <summary>
		/// The two CrewPool statics must stay paired with their own getters, as they differ only in
		/// field and name.
		/// </summary>
		internal static readonly IEntityRelation CrewPoolEntityUsingCplIdMobiliseStatic = new CrwTPAControlRelations().CrewPoolEntityUsingCplIdMobilise;
		internal static readonly IEntityRelation CrewPoolEntityUsingCplIdPlanStatic = new CrwTPAControlRelations().CrewPoolEntityUsingCplIdPlan;
		internal static readonly IEntityRelation UserOfficeDetailEntityUsingSitIdStatic = new CrwTPAControlRelations().UserOfficeDetailEntityUsingSitId;

		/// <summary>CTor</summary>
		static StaticCrwTPAControlRelations()
		{
		}
	}
}
