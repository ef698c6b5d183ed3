using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselCertificateRestriction. </summary>
	public class VesselCertificateRestrictionRelations
	{
		/// <summary>CTor</summary>
		public VesselCertificateRestrictionRelations()
		{
		}
		#region Class Property Declarations
		/// <summary>Returns all of the relations of VesselCertificateRestrictionEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list with new relation objects from the getters, so callers
			// can change the result without touching other callers; the order follows the property
			// order below.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VescertmasterEntityUsingCrtId);
			toReturn.Add(this.VesselGeneralTypeEntityUsingVgtId);
			toReturn.Add(this.VestypeEntityUsingVtyId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselCertificateRestrictionEntity and VescertmasterEntity over the m:1 relation they're related to each other using the relation between the containing fields: VesselCertificateRestriction.CrtId - Vescertmaster.CrtId</summary>
		public virtual IEntityRelation VescertmasterEntityUsingCrtId
		{
			get
			{
				// The related entity's field name is "Vescertmaster", and false marks this side as
				// not holding the primary key: the restriction is the foreign-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vescertmaster", false);
				// The argument order is primary-key field first, then foreign-key field; swapping
				// them would reverse the join direction.
				relation.AddEntityFieldPair(VescertmasterFields.CrtId, VesselCertificateRestrictionFields.CrtId);
				// The primary-key side gets its inheritance info with false and the foreign-key
				// side with true, matching the roles set by the constructor's flag.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertmasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateRestrictionEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselCertificateRestrictionEntity and VesselGeneralTypeEntity over the m:1 relation they're related to each other using the relation between the containing fields: VesselCertificateRestriction.VgtId - VesselGeneralType.VgtId</summary>
		public virtual IEntityRelation VesselGeneralTypeEntityUsingVgtId
		{
			get
			{
				// This is a many-to-one relation to the general type. A restriction row links to
				// at most one VesselGeneralType through VgtId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselGeneralType", false);
				relation.AddEntityFieldPair(VesselGeneralTypeFields.VgtId, VesselCertificateRestrictionFields.VgtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateRestrictionEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselCertificateRestrictionEntity and VestypeEntity over the m:1 relation they're related to each other using the relation between the containing fields: VesselCertificateRestriction.VtyId - Vestype.VtyId</summary>
		public virtual IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				// This is also many-to-one, keyed on VtyId. GetAllRelations returns this relation
				// along with the two before it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vestype", false);
				relation.AddEntityFieldPair(VestypeFields.VtyId, VesselCertificateRestrictionFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateRestrictionEntity", true);

				return relation;
			}
		}
		#endregion

		#region Custom Code
		#endregion

		#region Included Code
		/// <summary>Gets the relation object, if any, for the sub-type specified</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		/// Found IEntityRelation instance or null if not found.
		///</returns>

		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is set up for this entity, so no sub-type name ever finds a
			// relation.
			return null;
		}

		/// <summary>Gets the super type relation for this entity, which is specified in the With Relations tab of the entity designer.</summary>
		/// <returns>
		/// Found EntityRelation instance or null if not found.
		///</returns>

		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returns null because this entity has no supertype.
			return null;
		}
		#endregion
	}
	
	#region Static Class - Helper for instantiation purposes
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselCertificateRestrictionRelations
	{
		/// <summary>
		/// Each static field is built once, from its own throwaway instance, when the class is
		/// first used. The sync code then shares these single objects instead of calling the
		/// getters again.
		/// </summary>
		internal static readonly IEntityRelation VescertmasterEntityUsingCrtIdStatic = new VesselCertificateRestrictionRelations().VescertmasterEntityUsingCrtId;
		internal static readonly IEntityRelation VesselGeneralTypeEntityUsingVgtIdStatic = new VesselCertificateRestrictionRelations().VesselGeneralTypeEntityUsingVgtId;
		internal static readonly IEntityRelation VestypeEntityUsingVtyIdStatic = new VesselCertificateRestrictionRelations().VestypeEntityUsingVtyId;
	}
	#endregion
}
