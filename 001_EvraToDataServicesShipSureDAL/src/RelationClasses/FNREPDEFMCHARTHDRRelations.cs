using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNREPDEFMCHARTHDR. </summary>
	public class FNREPDEFMCHARTHDRRelations
	{
		/// <summary>CTor</summary>
		public FNREPDEFMCHARTHDRRelations()
		{
		}

		/// <summary>Gets all relations of the FNREPDEFMCHARTHDREntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order is detail collection first, then report definition master; code that reads
			// this list by position depends on that order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNREPDEFMCHARTDETEntityUsingRmhId);
			toReturn.Add(this.GeneralLedgerReportDefinitionMasterEntityUsingRdmId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between FNREPDEFMCHARTHDREntity and FNREPDEFMCHARTDETEntity over the 1:n relation they have, using the relation between the fields:
		/// FNREPDEFMCHARTHDR.RmhId - FNREPDEFMCHARTDET.RmhId</summary>
		public virtual IEntityRelation FNREPDEFMCHARTDETEntityUsingRmhId
		{
			get
			{
				// The header owns many detail rows; the plural "FNREPDEFMCHARTDETs" is the
				// collection navigator, and true marks the header as the primary-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNREPDEFMCHARTDETs", true);
				// This is the same field pair the detail factory uses, so the two relations
				// describe one link seen from each end.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNREPDEFMCHARTHDRFields.RmhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNREPDEFMCHARTDETFields.RmhId);
				// The flags here are the reverse of those in the many-to-one relation, matching
				// the pk side flag passed to the relation.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNREPDEFMCHARTHDREntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNREPDEFMCHARTDETEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNREPDEFMCHARTHDREntity and GeneralLedgerReportDefinitionMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// GeneralLedgerReportDefinitionMaster.RdmId - FNREPDEFMCHARTHDR.RdmId</summary>
		public virtual IEntityRelation GeneralLedgerReportDefinitionMasterEntityUsingRdmId
		{
			get
			{
				// The header points to one report definition master through RdmId, and many
				// headers may share a master.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "GeneralLedgerReportDefinitionMaster", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerReportDefinitionMasterFields.RdmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNREPDEFMCHARTHDRFields.RdmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportDefinitionMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNREPDEFMCHARTHDREntity", true);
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
}
