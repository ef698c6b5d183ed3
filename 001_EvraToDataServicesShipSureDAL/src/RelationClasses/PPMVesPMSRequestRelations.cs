using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMVesPMSRequest. </summary>
	public class PPMVesPMSRequestRelations
	{
		/// <summary>CTor</summary>
		public PPMVesPMSRequestRelations()
		{
		}

		/// <summary>Gets all relations of the PPMVesPMSRequestEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call and each getter returns a fresh relation, so
			// callers may change what they get without touching other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdSource);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdStatus);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PPMVesPMSRequestEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMVesPMSRequest.MlaIdSource (m:1)</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdSource
		{
			get
			{
				// The name "PpmAttributeLookup" is the navigator for the source lookup; the status
				// relation below uses "PpmAttributeLookup1", so the two lookups to the same table
				// stay distinct.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The primary key side goes first and the foreign key side second; swapping them
				// would turn the join around.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMVesPMSRequestFields.MlaIdSource);
				// The PK side is looked up with false and the FK side with true, which matches the
				// FK entity being the one this relation starts from.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMVesPMSRequestEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMVesPMSRequestEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMVesPMSRequest.MlaIdStatus (m:1)</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatus
		{
			get
			{
				// The suffix "1" keeps this second join to the same lookup table apart from the
				// source join, so both can appear in one query.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup1", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMVesPMSRequestFields.MlaIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMVesPMSRequestEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMVesPMSRequestEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - PPMVesPMSRequest.VesId (m:1)</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The third argument is false for every m:1 relation in these files and true only
				// for the 1:n relation in the block detail file.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMVesPMSRequestFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMVesPMSRequestEntity", true);
				return relation;
			}
		}
		
		/// <summary>Stub, not used by this entity as it has no sub types.</summary>
		/// <param name="subTypeEntityName">A valid name of a sub type of PPMVesPMSRequestEntity for which the Relation should be retrieved</param>
		/// <returns>Null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no sub types, so null is always returned whatever name is passed.
			return null;
		}

		/// <summary>Stub, not used by this entity as it has no super type.</summary>
		/// <returns>Null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMVesPMSRequestRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first used, and is then shared; it
		/// must not be changed, because every caller that syncs sees the same instance.
		/// </summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceStatic = new PPMVesPMSRequestRelations().PpmAttributeLookupEntityUsingMlaIdSource;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatusStatic = new PPMVesPMSRequestRelations().PpmAttributeLookupEntityUsingMlaIdStatus;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PPMVesPMSRequestRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPPMVesPMSRequestRelations()
		{
		}
	}
}
