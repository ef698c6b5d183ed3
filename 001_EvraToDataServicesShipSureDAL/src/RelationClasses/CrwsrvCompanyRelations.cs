using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwsrvCompany. </summary>
	public class CrwsrvCompanyRelations
	{
		/// <summary>CTor</summary>
		public CrwsrvCompanyRelations()
		{
		}

		/// <summary>Gets all relations of the CrwsrvCompanyEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Both relations start at CsyId on this entity, which is the primary key side of each.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewServiceDetailEntityUsingCsyId);
			toReturn.Add(this.VesselCharacteristicsEntityUsingCsyId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between CrwsrvCompanyEntity and CrewServiceDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwsrvCompany.CsyId - CrewServiceDetail.CsyId
		/// </summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingCsyId
		{
			get
			{
				// True marks the start entity as the primary key side; "CrewServiceDetails" is the
				// collection field name, plural because one company has many details.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceDetails", true);
				// Pair order stays PK then FK: the company's CsyId is matched to
				// CrewServiceDetail.CsyId.
				relation.AddEntityFieldPair(CrwsrvCompanyFields.CsyId, CrewServiceDetailFields.CsyId);
				// Here the true flag sits on the primary key side, the reverse of the many-to-one
				// relations in the other files.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwsrvCompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity");

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwsrvCompanyEntity and VesselCharacteristicsEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwsrvCompany.CsyId - VesselCharacteristics.CsyId
		/// </summary>
		public virtual IEntityRelation VesselCharacteristicsEntityUsingCsyId
		{
			get
			{
				// The collection name equals the entity name, so it is told apart from the entity
				// only by context.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselCharacteristics", true);
				relation.AddEntityFieldPair(CrwsrvCompanyFields.CsyId, VesselCharacteristicsFields.CsyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwsrvCompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCharacteristicsEntity");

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
	internal static class StaticCrwsrvCompanyRelations
	{
		/// <summary>
		/// Built once on first use of this class and reused for syncing related entities.
		/// </summary>
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingCsyIdStatic = new CrwsrvCompanyRelations().CrewServiceDetailEntityUsingCsyId;
		internal static readonly IEntityRelation VesselCharacteristicsEntityUsingCsyIdStatic = new CrwsrvCompanyRelations().VesselCharacteristicsEntityUsingCsyId;

		/// <summary>CTor</summary>
		static StaticCrwsrvCompanyRelations()
		{
		}
	}
}
