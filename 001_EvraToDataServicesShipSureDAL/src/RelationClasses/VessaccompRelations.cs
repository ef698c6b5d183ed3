using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;	

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Vessaccomp. </summary>
	public class VessaccompRelations
	{
		/// <summary>CTor</summary>
		public VessaccompRelations()
		{
		}

		/// <summary>Gets all relations of the VessaccompEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>		
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.InsuranceClaimEntityUsingClmVesShortCode);
			toReturn.Add(this.CompanyEntityUsingVccCmpid);
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}
		


		/// <summary>Returns a new IEntityRelation object, between VessaccompEntity and InsuranceClaimEntity over the 1:1 relation they have, using the relation between the fields: Vessaccomp.VccShortCode - InsuranceClaim.ClmVesShortCode</summary>
		public virtual IEntityRelation InsuranceClaimEntityUsingClmVesShortCode
		{
			get
			{
				// This is the only one-to-one relation here, and the true flag is passed only on
				// this relation; the join is on a short code rather than an id.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InsuranceClaim", true);
				// VccShortCode is on the primary-key side and InsuranceClaim.ClmVesShortCode on
				// the foreign-key side, so here Vessaccomp acts as the parent.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessaccompFields.VccShortCode, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimFields.ClmVesShortCode);
				// Unlike the other relations in this class, Vessaccomp is looked up with true on
				// the primary-key side and InsuranceClaim with false on the foreign-key side,
				// following the direction set by the field pair.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessaccompEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VessaccompEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: Company.CmpId - Vessaccomp.VccCmpid</summary>
		public virtual IEntityRelation CompanyEntityUsingVccCmpid
		{
			get
			{
				// Declared many-to-one with Company as the primary-key side, and the field pair
				// puts the foreign key VccCmpid on Vessaccomp.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessaccompFields.VccCmpid);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessaccompEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VessaccompEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields: Vessaccomp.CoyId - Acccompany.CoyId</summary>
		public virtual IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// Each Vessaccomp row points at at most one Acccompany through CoyId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessaccompFields.CoyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessaccompEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VessaccompEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessaccomp.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessaccompFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessaccompEntity", true);
				return relation;
			}
		}
		
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVessaccompRelations
	{
		/// <summary>
		/// All four relations are created once per application domain when this static class is
		/// first used.
		/// </summary>
		internal static readonly IEntityRelation InsuranceClaimEntityUsingClmVesShortCodeStatic = new VessaccompRelations().InsuranceClaimEntityUsingClmVesShortCode;
		internal static readonly IEntityRelation CompanyEntityUsingVccCmpidStatic = new VessaccompRelations().CompanyEntityUsingVccCmpid;
		internal static readonly IEntityRelation AcccompanyEntityUsingCoyIdStatic = new VessaccompRelations().AcccompanyEntityUsingCoyId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VessaccompRelations().VesselEntityUsingVesId;
	}
}
