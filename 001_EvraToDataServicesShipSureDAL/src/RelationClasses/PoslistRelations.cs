namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using global::System;
	using global::System.Linq;
	using global::System.Collections.Generic;

	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Implements the relations factory for the entity: Poslist. </summary>
	public class PoslistRelations
	{
		/// <summary>CTor</summary>
		public PoslistRelations()
		{
		}
		
		/// <summary>Gets all relations of the PoslistEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has as a List of IEntityRelation objects.</returns>
		/// <remarks>Useful for tool support</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each relation property builds a fresh EntityRelation on every read, so this list
			// holds new instances that the caller may alter without touching any other copy.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewLineupEntityUsingPosIdVesId);
			toReturn.Add(this.SEEMPVoyageDetailEntityUsingPosIdVesId);
			toReturn.Add(this.SEEMPVoyageSummaryEntityUsingPosIdVesId);
			toReturn.Add(this.PosporteventEntityUsingPosIdVesId);
			toReturn.Add(this.PosportrepEntityUsingPosIdVesId);
			toReturn.Add(this.PosseapassageEntityUsingPosIdVesId);
			toReturn.Add(this.EUMRVVoyageDetailEntityUsingPosIdVesId);
			toReturn.Add(this.CharterEntityUsingChtId);
			toReturn.Add(this.PortEntityUsingPosPortFrom);
			toReturn.Add(this.PortEntityUsingPosPortTo);
			toReturn.Add(this.PosactivitytypeEntityUsingPlaId);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdVerificationStatus);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdSource);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VoyageEntityUsingVesIdVoyId);
			return toReturn;
		}
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PoslistEntity and CrewLineupEntity over the 1:n relation they have, using the relation between the fields:
		/// Poslist.PosId - CrewLineup.PosId
		/// Poslist.VesId - CrewLineup.VesId
		/// </summary>
		public virtual IEntityRelation CrewLineupEntityUsingPosIdVesId
		{
			get
			{
				// The trailing true marks the Poslist side as holding the primary key. Rows in
				// CrewLineup are matched on both PosId and VesId, so a PosId alone never
				// identifies the parent.
				var relation = new EntityRelation(RelationType.OneToMany, "CrewLineUp" , true);
				relation.AddEntityFieldPair(PoslistFields.PosId, CrewLineupFields.PosId);
				relation.AddEntityFieldPair(PoslistFields.VesId, CrewLineupFields.VesId);
				// The true/false flags passed to GetInheritanceInfo follow which side holds the
				// key: the Poslist entity is the PK side here, and the related entity is the FK
				// side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PoslistEntity and SEEMPVoyageDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Poslist.PosId - SEEMPVoyageDetail.PosId
		/// Poslist.VesId - SEEMPVoyageDetail.VesId
		/// </summary>
		public virtual IEntityRelation SEEMPVoyageDetailEntityUsingPosIdVesId
		{
			get
			{
				// The string is the navigator name on PoslistEntity, and it must match the
				// property name there for prefetch and syncing to find the collection.
				var relation = new EntityRelation(RelationType.OneToMany, "SEEMPVoyageDetails" , true);
				relation.AddEntityFieldPair(PoslistFields.PosId, SEEMPVoyageDetailFields.PosId);
				relation.AddEntityFieldPair(PoslistFields.VesId, SEEMPVoyageDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVoyageDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PoslistEntity and SEEMPVoyageSummaryEntity over the 1:n relation they have, using the relation between the fields:
		/// Poslist.PosId - SEEMPVoyageSummary.PosId
		/// Poslist.VesId - SEEMPVoyageSummary.VesId
		/// </summary>
		public virtual IEntityRelation SEEMPVoyageSummaryEntityUsingPosIdVesId
		{
			get
			{
				// This uses the same composite (PosId, VesId) key as the detail relation, so a
				// summary and a detail row for one report share key values.
				var relation = new EntityRelation(RelationType.OneToMany, "SEEMPVoyageSummaries" , true);
				relation.AddEntityFieldPair(PoslistFields.PosId, SEEMPVoyageSummaryFields.PosId);
				relation.AddEntityFieldPair(PoslistFields.VesId, SEEMPVoyageSummaryFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVoyageSummaryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PoslistEntity and PosporteventEntity over the 1:n relation they have, using the relation between the fields:
		/// Poslist.PosId - Posportevent.PosId
		/// Poslist.VesId - Posportevent.VesId
		/// </summary>
		public virtual IEntityRelation PosporteventEntityUsingPosIdVesId
		{
			get
			{
				// The name here is singular even though the relation is 1:n. The navigator name
				// must stay as it is, because it is a lookup key and not a description of the
				// cardinality.
				var relation = new EntityRelation(RelationType.OneToMany, "Posportevent" , true);
				relation.AddEntityFieldPair(PoslistFields.PosId, PosporteventFields.PosId);
				relation.AddEntityFieldPair(PoslistFields.VesId, PosporteventFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PoslistEntity and PosportrepEntity over the 1:n relation they have, using the relation between the fields:
		/// Poslist.PosId - Posportrep.PosId
		/// Poslist.VesId - Posportrep.VesId
		/// </summary>
		public virtual IEntityRelation PosportrepEntityUsingPosIdVesId
		{
			get
			{
				var relation = new EntityRelation(RelationType.OneToMany, "Posportreps" , true);
				relation.AddEntityFieldPair(PoslistFields.PosId, PosportrepFields.PosId);
				relation.AddEntityFieldPair(PoslistFields.VesId, PosportrepFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosportrepEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PoslistEntity and PosseapassageEntity over the 1:n relation they have, using the relation between the fields:
		/// Poslist.PosId - Posseapassage.PosId
		/// Poslist.VesId - Posseapassage.VesId
		/// </summary>
		public virtual IEntityRelation PosseapassageEntityUsingPosIdVesId
		{
			get
			{
				// The field pair order is PK side first, then FK side, and it must stay that way
				// for the join to compare the right columns.
				var relation = new EntityRelation(RelationType.OneToMany, "Posseapassages" , true);
				relation.AddEntityFieldPair(PoslistFields.PosId, PosseapassageFields.PosId);
				relation.AddEntityFieldPair(PoslistFields.VesId, PosseapassageFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PoslistEntity and EUMRVVoyageDetailEntity over the 1:1 relation they have, using the relation between the fields:
		/// Poslist.PosId - EUMRVVoyageDetail.PosId
		/// Poslist.VesId - EUMRVVoyageDetail.VesId
		/// </summary>
		public virtual IEntityRelation EUMRVVoyageDetailEntityUsingPosIdVesId
		{
			get
			{
				// This is a one-to-one relation on the same composite key as the 1:n relations
				// above. At most one EUMRVVoyageDetail row is expected per (PosId, VesId).
				var relation = new EntityRelation(RelationType.OneToOne, "EUMRVVoyageDetail" , true);
				relation.AddEntityFieldPair(PoslistFields.PosId, EUMRVVoyageDetailFields.PosId);
				relation.AddEntityFieldPair(PoslistFields.VesId, EUMRVVoyageDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVVoyageDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PoslistEntity and CharterEntity over the m:1 relation they have, using the relation between the fields:
		/// Charter.ChtId - Poslist.ChtId
		/// </summary>
		public virtual IEntityRelation CharterEntityUsingChtId
		{
			get
			{
				// For m:1 relations the flag is false because Poslist is the FK side. The related
				// entity's field comes first in AddEntityFieldPair, and Poslist's
				// GetInheritanceInfo call gets true.
				var relation = new EntityRelation(RelationType.ManyToOne, "Charter" , false);
				relation.AddEntityFieldPair(CharterFields.ChtId, PoslistFields.ChtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PoslistEntity and PortEntity over the m:1 relation they have, using the relation between the fields:
		/// Port.PrtId - Poslist.PosPortFrom
		/// </summary>
		public virtual IEntityRelation PortEntityUsingPosPortFrom
		{
			get
			{
				// Two relations point to Port through different FK fields. The distinct names
				// PortFrom and PortTo keep their navigators and aliases apart, so renaming either
				// one to plain "Port" would make them collide.
				var relation = new EntityRelation(RelationType.ManyToOne, "PortFrom" , false);
				relation.AddEntityFieldPair(PortFields.PrtId, PoslistFields.PosPortFrom);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PoslistEntity and PortEntity over the m:1 relation they have, using the relation between the fields:
		/// Port.PrtId - Poslist.PosPortTo
		/// </summary>
		public virtual IEntityRelation PortEntityUsingPosPortTo
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "PortTo" , false);
				relation.AddEntityFieldPair(PortFields.PrtId, PoslistFields.PosPortTo);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PoslistEntity and PosactivitytypeEntity over the m:1 relation they have, using the relation between the fields:
		/// Posactivitytype.PlaId - Poslist.PlaId
		/// </summary>
		public virtual IEntityRelation PosactivitytypeEntityUsingPlaId
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "Posactivitytype" , false);
				relation.AddEntityFieldPair(PosactivitytypeFields.PlaId, PoslistFields.PlaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosactivitytypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PoslistEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PosAttributeLookup.PlkId - Poslist.PlkIdVerificationStatus
		/// </summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdVerificationStatus
		{
			get
			{
				// Both lookup relations target PosAttributeLookup.PlkId. This one keeps the name
				// "PosAttributeLookup" and the source relation uses "PosAttributeLookupSource", so
				// the two stay distinguishable.
				var relation = new EntityRelation(RelationType.ManyToOne, "PosAttributeLookup" , false);
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, PoslistFields.PlkIdVerificationStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PoslistEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PosAttributeLookup.PlkId - Poslist.PlkIdSource
		/// </summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdSource
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "PosAttributeLookupSource" , false);
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, PoslistFields.PlkIdSource);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PoslistEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - Poslist.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "Vessel" , false);
				relation.AddEntityFieldPair(VesselFields.VesId, PoslistFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PoslistEntity and VoyageEntity over the m:1 relation they have, using the relation between the fields:
		/// Voyage.VesId - Poslist.VesId
		/// Voyage.VoyId - Poslist.VoyId
		/// </summary>
		public virtual IEntityRelation VoyageEntityUsingVesIdVoyId
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "Voyage" , false);
				// Voyage is joined on VesId plus VoyId, which ties a voyage to its vessel. The
				// VesId column also takes part in the Vessel relation and the composite child keys
				// above.
				relation.AddEntityFieldPair(VoyageFields.VesId, PoslistFields.VesId);
				relation.AddEntityFieldPair(VoyageFields.VoyId, PoslistFields.VoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VoyageEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", true);
				return relation;
			}
		}
		#endregion


		/// <summary>Gets the sub-type relation for the sub-type with the name specified; this entity has none.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy, so this returns null for any name, including null
			// or an empty one.
			return null;
		}

		/// <summary>Gets the related super-type relation, if there is one.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPoslistRelations
	{
		/// <summary>
		/// Each static field is created once, at type initialisation, and shared for syncing.
		/// Because these instances are reused, they must not be modified.
		/// </summary>
		internal static readonly IEntityRelation CrewLineupEntityUsingPosIdVesIdStatic = new PoslistRelations().CrewLineupEntityUsingPosIdVesId;
		internal static readonly IEntityRelation SEEMPVoyageDetailEntityUsingPosIdVesIdStatic = new PoslistRelations().SEEMPVoyageDetailEntityUsingPosIdVesId;
		internal static readonly IEntityRelation SEEMPVoyageSummaryEntityUsingPosIdVesIdStatic = new PoslistRelations().SEEMPVoyageSummaryEntityUsingPosIdVesId;
		internal static readonly IEntityRelation PosporteventEntityUsingPosIdVesIdStatic = new PoslistRelations().PosporteventEntityUsingPosIdVesId;
		internal static readonly IEntityRelation PosportrepEntityUsingPosIdVesIdStatic = new PoslistRelations().PosportrepEntityUsingPosIdVesId;
		internal static readonly IEntityRelation PosseapassageEntityUsingPosIdVesIdStatic = new PoslistRelations().PosseapassageEntityUsingPosIdVesId;
		internal static readonly IEntityRelation EUMRVVoyageDetailEntityUsingPosIdVesIdStatic = new PoslistRelations().EUMRVVoyageDetailEntityUsingPosIdVesId;
		internal static readonly IEntityRelation CharterEntityUsingChtIdStatic = new PoslistRelations().CharterEntityUsingChtId;
		internal static readonly IEntityRelation PortEntityUsingPosPortFromStatic = new PoslistRelations().PortEntityUsingPosPortFrom;
		internal static readonly IEntityRelation PortEntityUsingPosPortToStatic = new PoslistRelations().PortEntityUsingPosPortTo;
		internal static readonly IEntityRelation PosactivitytypeEntityUsingPlaIdStatic = new PoslistRelations().PosactivitytypeEntityUsingPlaId;
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdVerificationStatusStatic = new PoslistRelations().PosAttributeLookupEntityUsingPlkIdVerificationStatus;
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdSourceStatic = new PoslistRelations().PosAttributeLookupEntityUsingPlkIdSource;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PoslistRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VoyageEntityUsingVesIdVoyIdStatic = new PoslistRelations().VoyageEntityUsingVesIdVoyId;
	}
}
