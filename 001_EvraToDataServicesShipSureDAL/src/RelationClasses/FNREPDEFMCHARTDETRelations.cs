using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNREPDEFMCHARTDET. </summary>
	public class FNREPDEFMCHARTDETRelations
	{
		/// <summary>CTor</summary>
		public FNREPDEFMCHARTDETRelations()
		{
		}

		/// <summary>Gets all relations of the FNREPDEFMCHARTDETEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list has exactly one entry, the header relation; any relation added later must
			// also be added here.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNREPDEFMCHARTHDREntityUsingRmhId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between FNREPDEFMCHARTDETEntity and FNREPDEFMCHARTHDREntity over the m:1 relation they have, using the relation between the fields:
		/// FNREPDEFMCHARTHDR.RmhId - FNREPDEFMCHARTDET.RmhId</summary>
		public virtual IEntityRelation FNREPDEFMCHARTHDREntityUsingRmhId
		{
			get
			{
				// Many detail rows share one chart header; the name "FNREPDEFMCHARTHDR" is the
				// navigator on the detail side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNREPDEFMCHARTHDR", false);
				// Both sides use a field named RmhId; the header's field comes first as the
				// primary-key side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNREPDEFMCHARTHDRFields.RmhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNREPDEFMCHARTDETFields.RmhId);
				// The pk side is looked up with false and the fk side with true, the reverse of
				// the header-to-detail relation in the header's factory.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNREPDEFMCHARTHDREntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNREPDEFMCHARTDETEntity", true);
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
