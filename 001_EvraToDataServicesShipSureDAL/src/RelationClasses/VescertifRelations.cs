using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Vescertif. </summary>
	public class VescertifRelations
	{
		/// <summary>CTor</summary>
		public VescertifRelations()
		{
		}

		/// <summary>Gets all relations of the VescertifEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds only two relations, in the order added.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselCertLogEntityUsingScrIdVesId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VescertifEntity and VesselCertLogEntity over the 1:N relation they're related to each other using the relation between the fields:
		/// Vescertif.ScrId - VesselCertLog.ScrId
		/// Vescertif.VesId - VesselCertLog.VesId
		/// </summary>
		public virtual IEntityRelation VesselCertLogEntityUsingScrIdVesId
		{
			get	
			{
				// This relation is keyed on two columns. A log row matches only when both ScrId
				// and VesId are equal, so the same ScrId under another vessel is not joined.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "VesselCertLogs", true);
				// Pairs are added in the same order on both sides. Each pair keeps the primary-key
				// field first.
				relation.AddEntityFieldPair(VescertifFields.ScrId, VesselCertLogFields.ScrId);
				relation.AddEntityFieldPair(VescertifFields.VesId, VesselCertLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertifEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VescertifEntity and VesselEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// Vessel.VesId - Vescertif.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get	
			{
				// Vescertif is on the foreign-key side, hence the false flag and Vessel's VesId
				// listed first.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, VescertifFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertifEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a IEntityRelation object which represents a relation to the subtype specified with the passed in subTypeEntityName value. If no relation to this subtype was found,
		/// the method will return null. If for the subtype a complex set of relations is needed to reach that subtype from this entity, the method will return the last IEntityRelation object in that
		/// collection. 
		/// </summary>
		/// <param name="subTypeEntityName">Name of subtype entity.</param>
		/// <returns>IEntityRelation instance or null if subtype isn't found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
		
			// The entity has no subtypes, so the result is always null whatever name is passed.
			return null;
		}
		
		/// <summary>Gets a IEntityRelation object which represents a relation to the supertype specified with the passed in superTypeEntityName value. If no relation to this supertype was found,
		/// the method will return null. If for the supertype a complex set of relations is needed to go to that supertype in the hierarchy from this entity, the method will return the last IEntityRelation object in that
		/// collection. 
		/// </summary>
		/// <returns>IEntityRelation instance or null if supertype isn't found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The entity has no supertype, so the result is always null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVescertifRelations
	{
		/// <summary>
		/// Each relation is created once and shared by every caller. These shared instances must
		/// not be modified.
		/// </summary>
		internal static readonly IEntityRelation VesselCertLogEntityUsingScrIdVesIdStatic = new VescertifRelations().VesselCertLogEntityUsingScrIdVesId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VescertifRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticVescertifRelations()
		{
		}
	}
}
