using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PURCHSmartSplitApplicableVessel. </summary>
	public class PURCHSmartSplitApplicableVesselRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="PURCHSmartSplitApplicableVesselRelations"/> class.</summary>
		public PURCHSmartSplitApplicableVesselRelations()
		{
		}
		#endregion

		/// <summary>Returns all relations of this type, breaking them up into a list.</summary>
		/// <returns>List of all relations of this type.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// One entry is added per relation getter, so a relation added as a new getter must
			// also be added here or it will not be in this list.
			toReturn.Add(this.CompanyEntityUsingCmpIdFrtCarrier);
			toReturn.Add(this.SparePartTypeEntityUsingSptIdConsumablePref);
			toReturn.Add(this.SparePartTypeEntityUsingSptIdSparePartPref);
			toReturn.Add(this.PortEntityUsingPrtIdDefHome);
			toReturn.Add(this.PortEntityUsingPrtIdDefSec);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}
		/// <summary>Gets the related entity relation for subtype Company</summary>
		/// <returns>N:1 relation with Company</returns>
		public virtual IEntityRelation CompanyEntityUsingCmpIdFrtCarrier
		{
			get
			{
				// Every relation from this entity is many-to-one, so each row points at one
				// company, spare-part type, port and vessel.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Company", false);
				// CmpIdFrtCarrier holds a company id. The Company side always joins on CmpId.
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, PURCHSmartSplitApplicableVesselFields.CmpIdFrtCarrier);

				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity");
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHSmartSplitApplicableVesselEntity", isFKSubtype: true);

				return toReturn;
			}
		}
		/// <summary>Gets the related entity relation for subtype SparePartType</summary>
		/// <returns>N:1 relation with SparePartType</returns>
		public virtual IEntityRelation SparePartTypeEntityUsingSptIdConsumablePref
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "SparePartType", false);
				// SparePartType is referenced twice, by ConsumablePref and by SparePartPref, which
				// is why this relation uses the name "SparePartType" and the next one
				// "SparePartType_".
				toReturn.AddEntityFieldPair(SparePartTypeFields.SptId, PURCHSmartSplitApplicableVesselFields.SptIdConsumablePref);

				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SparePartTypeEntity");
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHSmartSplitApplicableVesselEntity", isFKSubtype: true);

				return toReturn;
			}
		}
		/// <summary>Gets the related entity relation for subtype SparePartType</summary>
		/// <returns>N:1 relation with SparePartType</returns>
		public virtual IEntityRelation SparePartTypeEntityUsingSptIdSparePartPref
		{
			get
			{
				// The trailing underscore keeps this navigator name apart from "SparePartType"
				// above. Two relations to the same entity cannot share a name.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "SparePartType_", false);
				toReturn.AddEntityFieldPair(SparePartTypeFields.SptId, PURCHSmartSplitApplicableVesselFields.SptIdSparePartPref);

				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SparePartTypeEntity");
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHSmartSplitApplicableVesselEntity", isFKSubtype: true);

				return toReturn;
			}
		}
		/// <summary>Gets the related entity relation for subtype Port</summary>
		/// <returns>N:1 relation with Port</returns>
		public virtual IEntityRelation PortEntityUsingPrtIdDefHome
		{
			get
			{
				// The home and secondary default ports both point at Port. This one takes "Port"
				// and the secondary one takes "Port_".
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Port", false);
				toReturn.AddEntityFieldPair(PortFields.PrtId, PURCHSmartSplitApplicableVesselFields.PrtIdDefHome);

				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity");
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHSmartSplitApplicableVesselEntity", isFKSubtype: true);

				return toReturn;
			}
		}
		/// <summary>Gets the related entity relation for subtype Port</summary>
		/// <returns>N:1 relation with Port</returns>
		public virtual IEntityRelation PortEntityUsingPrtIdDefSec
		{
			get
			{
				// The underscore name separates this from the home-port relation. It joins on
				// PrtIdDefSec, not PrtIdDefHome.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Port_", false);
				toReturn.AddEntityFieldPair(PortFields.PrtId, PURCHSmartSplitApplicableVesselFields.PrtIdDefSec);

				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity");
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHSmartSplitApplicableVesselEntity", isFKSubtype: true);

				return toReturn;
			}
		}
		/// <summary>Gets the related entity relation for subtype Vessel</summary>
		/// <returns>N:1 relation with Vessel</returns>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// The vessel relation joins on a single VesId column pair.
				toReturn.AddEntityFieldPair(VesselFields.VesId, PURCHSmartSplitApplicableVesselFields.VesId);

				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity");
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHSmartSplitApplicableVesselEntity", isFKSubtype: true);

				return toReturn;
			}
		}

		/// <summary>Gets the type of the related entity to a subtype, for TargetPerEntity entity inheritance</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>The related entity type, or null if subTypeEntityName is not a known sub type enity.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Gets the related entity relation for the super type in the inheritance structure.</summary>
		/// <returns>relation to the super type of this type, or null if there is no super type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPURCHSmartSplitApplicableVesselRelations
	{
		/// <summary>
		/// Each static field builds its own throwaway instance and keeps one relation from it. The
		/// six fields line up with the six getters listed in GetAllRelations.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdFrtCarrierStatic = new PURCHSmartSplitApplicableVesselRelations().CompanyEntityUsingCmpIdFrtCarrier;
		internal static readonly IEntityRelation SparePartTypeEntityUsingSptIdConsumablePrefStatic = new PURCHSmartSplitApplicableVesselRelations().SparePartTypeEntityUsingSptIdConsumablePref;
		internal static readonly IEntityRelation SparePartTypeEntityUsingSptIdSparePartPrefStatic = new PURCHSmartSplitApplicableVesselRelations().SparePartTypeEntityUsingSptIdSparePartPref;
		internal static readonly IEntityRelation PortEntityUsingPrtIdDefHomeStatic = new PURCHSmartSplitApplicableVesselRelations().PortEntityUsingPrtIdDefHome;
		internal static readonly IEntityRelation PortEntityUsingPrtIdDefSecStatic = new PURCHSmartSplitApplicableVesselRelations().PortEntityUsingPrtIdDefSec;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PURCHSmartSplitApplicableVesselRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPURCHSmartSplitApplicableVesselRelations()
		{
		}
	}
}
