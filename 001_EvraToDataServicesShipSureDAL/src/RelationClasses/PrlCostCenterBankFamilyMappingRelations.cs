using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlCostCenterBankFamilyMapping. </summary>
	public class PrlCostCenterBankFamilyMappingRelations
	{

		/// <summary>CTor</summary>
		public PrlCostCenterBankFamilyMappingRelations()
		{
		}

		/// <summary>Gets all relations of the PrlCostCenterBankFamilyMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Both relations are many-to-one, so this mapping links one export file template to
			// one cost centre.
			toReturn.Add(this.ApsExportFileTemplateEntityUsingAbtId);
			toReturn.Add(this.PRLCostCentreEntityUsingCenId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PrlCostCenterBankFamilyMappingEntity and ApsExportFileTemplateEntity over the m:1 relation they have, using the relation between the fields: ApsExportFileTemplate.AbtId - PrlCostCenterBankFamilyMapping.AbtId</summary>
		public virtual IEntityRelation ApsExportFileTemplateEntityUsingAbtId
		{
			get
			{
				// The navigator name "ApsExportFileTemplate" must match the property on the
				// mapping entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsExportFileTemplate", false);
				relation.AddEntityFieldPair(ApsExportFileTemplateFields.AbtId, PrlCostCenterBankFamilyMappingFields.AbtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCostCenterBankFamilyMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrlCostCenterBankFamilyMappingEntity and PRLCostCentreEntity over the m:1 relation they have, using the relation between the fields: PRLCostCentre.CenId - PrlCostCenterBankFamilyMapping.CenId</summary>
		public virtual IEntityRelation PRLCostCentreEntityUsingCenId
		{
			get
			{
				// The navigator uses the spelling "PRLCostCentre", while this entity uses
				// "CostCenter". Keep each spelling exactly as it stands.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PRLCostCentre", false);
				relation.AddEntityFieldPair(PRLCostCentreFields.CenId, PrlCostCenterBankFamilyMappingFields.CenId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCostCenterBankFamilyMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation with the subtype with the specified name. If there is none, will return null.</summary>
		/// <param name="subTypeEntityName">The subtype entity name.</param>
		/// <returns>Null if not applicable.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the related super type relationship. If there is none, will return null.</summary>
		/// <returns>Null if not applicable (so type is not a subtype).</returns>
		/// <remarks>Only applicable if this entity is a sub type.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
