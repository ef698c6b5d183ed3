namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	 
	/// <summary>Implements the relations factory for the entity: InsuranceClaim. </summary>
	public class InsuranceClaimRelations
	{
		/// <summary>CTor</summary>
		public InsuranceClaimRelations()
		{
		}

		/// <summary>Gets all relations of the InsuranceClaimEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// The claim links by a short code and an auxiliary type code instead of numeric ids,
			// so the joins compare those code columns.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.VessaccompEntityUsingClmVesShortCode);
			relations.Add(this.VesselAuxiliaryTypeEntityUsingAuxCodeType);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between InsuranceClaimEntity and VessaccompEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessaccomp.VccShortCode - InsuranceClaim.ClmVesShortCode
		/// </summary>
		public virtual IEntityRelation VessaccompEntityUsingClmVesShortCode
		{
			get
			{
				// The navigator "Vessaccomp" must match the property on InsuranceClaimEntity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessaccomp", false);
				// VccShortCode of Vessaccomp is the primary key side and ClmVesShortCode on the
				// claim is the foreign key; the column names differ, so the pairing is explicit.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessaccompFields.VccShortCode, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimFields.ClmVesShortCode);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessaccompEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InsuranceClaimEntity and VesselAuxiliaryTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselAuxiliaryType.AuxCodeType - InsuranceClaim.AuxCodeType
		/// </summary>
		public virtual IEntityRelation VesselAuxiliaryTypeEntityUsingAuxCodeType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselAuxiliaryType", false);
				// The join column has the same name, AuxCodeType, on both sides, with the
				// auxiliary type entity first as the primary key side.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAuxiliaryTypeFields.AuxCodeType, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimFields.AuxCodeType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAuxiliaryTypeEntity", false);
				// True marks the claim as holding the foreign key for the many-to-one link.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation with the subtype of the given name; this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the relation with the supertype; this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInsuranceClaimRelations
	{
		/// <summary>
		/// This is built once, when the class is first used, and shared across syncs.
		/// </summary>
		internal static readonly IEntityRelation VessaccompEntityUsingClmVesShortCodeStatic = new InsuranceClaimRelations().VessaccompEntityUsingClmVesShortCode;
		internal static readonly IEntityRelation VesselAuxiliaryTypeEntityUsingAuxCodeTypeStatic = new InsuranceClaimRelations().VesselAuxiliaryTypeEntityUsingAuxCodeType;

		/// <summary>CTor</summary>
		static StaticInsuranceClaimRelations()
		{
		}
	}
}
