using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PosSeaBreak. </summary>
	public class PosSeaBreakRelations
	{
		/// <summary>CTor</summary>
		public PosSeaBreakRelations()
		{
		}

		/// <summary>Gets all relations of the PosSeaBreakEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PosactivitytypeEntityUsingPlaId);
			// PosAttributeLookup appears twice, once through PlkIdBreakInPassageType and once
			// through PlkIdOffHireType; these are separate relations with distinct navigator
			// names.
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdBreakInPassageType);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdOffHireType);
			toReturn.Add(this.PosseapassageEntityUsingPosIdSpaIdVesId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdBreakInPassageType);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PosSeaBreakEntity and PosactivitytypeEntity over the m:1 relation they have, using the relation between the fields:
		/// PosSeaBreak.PlaId - Posactivitytype.PlaId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosactivitytypeEntityUsingPlaId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Posactivitytype", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosactivitytypeFields.PlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosSeaBreakFields.PlaId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosactivitytypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosSeaBreakEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosSeaBreakEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PosSeaBreak.PlkIdBreakInPassageType - PosAttributeLookup.PlkId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdBreakInPassageType
		{
			get
			{
				// The navigator name "PosAttributeLookup" must stay different from
				// "PosAttributeLookup_" used by the off-hire relation, since two navigators to the
				// same entity need unique names.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosSeaBreakFields.PlkIdBreakInPassageType);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosSeaBreakEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosSeaBreakEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PosSeaBreak.PlkIdOffHireType - PosAttributeLookup_.PlkId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdOffHireType
		{
			get
			{
				// The trailing underscore is what distinguishes this navigator from the
				// break-in-passage one to the same lookup entity; the field paired is
				// PlkIdOffHireType.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup_", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosSeaBreakFields.PlkIdOffHireType);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosSeaBreakEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosSeaBreakEntity and PosseapassageEntity over the m:1 relation they have, using the relation between the fields:
		/// PosSeaBreak.PosId - Posseapassage.PosId
		/// PosSeaBreak.SpaId - Posseapassage.SpaId
		/// PosSeaBreak.VesId - Posseapassage.VesId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingPosIdSpaIdVesId
		{
			get
			{
				// A break ties to one sea passage through the three-part key of PosId, SpaId and
				// VesId; every part is needed to pick a single passage.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Posseapassage", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.PosId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosSeaBreakFields.PosId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.SpaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosSeaBreakFields.SpaId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosSeaBreakFields.VesId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosSeaBreakEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosSeaBreakEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PosSeaBreak.VlkIdBreakInPassageType - VesselAttributeLookup.VlkId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdBreakInPassageType
		{
			get
			{
				// VlkIdBreakInPassageType links to the vessel-level lookup, alongside
				// PlkIdBreakInPassageType, which links to the position-level lookup.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosSeaBreakFields.VlkIdBreakInPassageType);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosSeaBreakEntity", true);

				return relation;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object which represents the subType relation between the super type entity and a subtype entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation if the sub type has a relation defined with the super type or null if not</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns a new IEntityRelation object which represents the relation with the super type entity, if available.</summary>
		/// <returns>IEntityRelation if this entity is a subtype and has a relation defined with the super type or null if not</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPosSeaBreakRelations
	{
		/// <summary>
		/// Five shared instances are created once, one for each many-to-one target, and reused for
		/// syncing.
		/// </summary>
		static StaticPosSeaBreakRelations()
		{
			PosactivitytypeEntityUsingPlaIdStatic = new PosSeaBreakRelations().PosactivitytypeEntityUsingPlaId;
			PosAttributeLookupEntityUsingPlkIdBreakInPassageTypeStatic = new PosSeaBreakRelations().PosAttributeLookupEntityUsingPlkIdBreakInPassageType;
			PosAttributeLookupEntityUsingPlkIdOffHireTypeStatic = new PosSeaBreakRelations().PosAttributeLookupEntityUsingPlkIdOffHireType;
			PosseapassageEntityUsingPosIdSpaIdVesIdStatic = new PosSeaBreakRelations().PosseapassageEntityUsingPosIdSpaIdVesId;
			VesselAttributeLookupEntityUsingVlkIdBreakInPassageTypeStatic = new PosSeaBreakRelations().VesselAttributeLookupEntityUsingVlkIdBreakInPassageType;
		}

		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosactivitytypeEntityUsingPlaIdStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdBreakInPassageTypeStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdOffHireTypeStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingPosIdSpaIdVesIdStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdBreakInPassageTypeStatic;
	}
}
