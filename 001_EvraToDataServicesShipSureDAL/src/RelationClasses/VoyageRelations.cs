using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Voyage. </summary>
	public class VoyageRelations
	{		
		/// <summary>CTor</summary>
		public VoyageRelations()
		{
		}

		/// <summary>Gets all relations of the VoyageEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on each call, and each property getter below also builds a
			// new relation object, so callers may change what they get back without touching other
			// callers.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The Poslist relation pairs two fields, VesId and VoyId, so a position report matches
			// a voyage only when both values are equal; dropping either pair would join reports
			// from other voyages of the same vessel or other vessels.
			toReturn.Add(this.PoslistEntityUsingVesIdVoyId);
			toReturn.Add(this.PortEntityUsingVoyPortBeg);
			toReturn.Add(this.PortEntityUsingVoyPortEnd);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VoyageEntity and PoslistEntity over the 1:n relation they have, using the relation between the fields:
		/// Voyage.VesId - Poslist.VesId
		/// Voyage.VoyId - Poslist.VoyId
		/// </summary>
		public virtual IEntityRelation PoslistEntityUsingVesIdVoyId
		{
			get
			{
				// The true flag marks Voyage as the primary key side of this one-to-many relation;
				// "Poslist" is the name of the navigator on the voyage that holds the reports.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Poslist", true);

				// Field pairs are added in the same order as the composite key, vessel first and
				// voyage second.
				relation.AddEntityFieldPair(VoyageFields.VesId, PoslistFields.VesId);
				relation.AddEntityFieldPair(VoyageFields.VoyId, PoslistFields.VoyId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VoyageEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VoyageEntity and PortEntity over the m:1 relation they have, using the relation between the fields:
		/// Voyage.VoyPortBeg - Port.PrtId
		/// </summary>
		public virtual IEntityRelation PortEntityUsingVoyPortBeg
		{
			get
			{
				// Two relations run to Port, one for the starting port and one for the ending
				// port, so they need different navigator names; this one is "Port" and the one for
				// the end port is "Port1".
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Port", false);

				// In a many-to-one relation the primary key field of Port comes first and the
				// foreign key field of Voyage second, the reverse of the one-to-many pairs above.
				relation.AddEntityFieldPair(PortFields.PrtId, VoyageFields.VoyPortBeg);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VoyageEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VoyageEntity and PortEntity over the m:1 relation they have, using the relation between the fields:
		/// Voyage.VoyPortEnd - Port.PrtId
		/// </summary>
		public virtual IEntityRelation PortEntityUsingVoyPortEnd
		{
			get
			{
				// "Port1" must stay different from "Port", because two relations between the same
				// pair of entities cannot share a navigator name.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Port1", false);

				relation.AddEntityFieldPair(PortFields.PrtId, VoyageFields.VoyPortEnd);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VoyageEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VoyageEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Voyage.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// A voyage belongs to one vessel through VesId, the same field that also forms
				// part of the Poslist key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);

				relation.AddEntityFieldPair(VesselFields.VesId, VoyageFields.VesId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VoyageEntity", true);
				return relation;
			}
		}

		/// <summary>Returns null, as VoyageEntity doesn't have subtypes. This method is used by inheritance related queries.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns null, as VoyageEntity doesn't have subtypes. This method is used by inheritance related queries.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVoyageRelations
	{
		/// <summary>
		/// Each static field calls a getter once, so the whole program shares one relation instance
		/// per link.
		/// </summary>
		internal static readonly IEntityRelation PoslistEntityUsingVesIdVoyIdStatic = new VoyageRelations().PoslistEntityUsingVesIdVoyId;
		internal static readonly IEntityRelation PortEntityUsingVoyPortBegStatic = new VoyageRelations().PortEntityUsingVoyPortBeg;
		internal static readonly IEntityRelation PortEntityUsingVoyPortEndStatic = new VoyageRelations().PortEntityUsingVoyPortEnd;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VoyageRelations().VesselEntityUsingVesId;
	}
}
