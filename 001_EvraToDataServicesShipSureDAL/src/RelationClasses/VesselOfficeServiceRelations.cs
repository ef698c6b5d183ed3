using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	#region Class StaticVesselOfficeServiceRelations
	/// <summary>
	/// Used by the EntityQuery instances to obtain IEntityRelation implementation objects quickly (for the static Relations getters)
	/// </summary>
	internal static class StaticVesselOfficeServiceRelations
	{
		/// <summary>Static ctor</summary>
		static StaticVesselOfficeServiceRelations()
		{
			// All three cached relations are m:1, pointing from VesselOfficeService to the entity
			// that owns each key.
			CompanyEntityUsingCmpIdStatic = new VesselOfficeServiceRelations().CompanyEntityUsingCmpId;
		 	VesselManagementDetailEntityUsingWelnerenIdStatic = new VesselOfficeServiceRelations().VesselManagementDetailEntityUsingWelnerenId;
		 	VesselOfficeTypeEntityUsingVotIdStatic = new VesselOfficeServiceRelations().VesselOfficeTypeEntityUsingVotId;
		}
		
		/// <summary>Instance of IEntityRelation for the relation between the entity type 'Company' and 'VesselOfficeService'</summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'VesselManagementDetail' and 'VesselOfficeService'</summary>
		internal static readonly IEntityRelation VesselManagementDetailEntityUsingWelnerenIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'VesselOfficeType' and 'VesselOfficeService'</summary>
		internal static readonly IEntityRelation VesselOfficeTypeEntityUsingVotIdStatic;
	}
	#endregion
	
	/// <summary>
	/// RelationFactory for the relations for the 'VesselOfficeService' table.
	/// </summary>
	public class VesselOfficeServiceRelations
	{
		/// <summary>Returns all IEntityRelation objects, for relations of the 'VesselOfficeService' table</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// These are the reverse direction of the 1:n relations declared on Company,
			// VesselManagementDetail and VesselOfficeType.
			toReturn.Add(CompanyEntityUsingCmpId);
			toReturn.Add(VesselManagementDetailEntityUsingWelnerenId);
			toReturn.Add(VesselOfficeTypeEntityUsingVotId);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary> Returns a new IEntityRelation object, between VesselOfficeServiceEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: VesselOfficeService.CmpId - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// In a ManyToOne relation the start entity holds the foreign key, so false is
				// passed because VesselOfficeService is not the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// Company.CmpId is still passed first because the primary key field always comes
				// first, even when the relation starts from the foreign key side.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselOfficeServiceFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				// The inheritance flags are swapped compared with the 1:n relations: Company takes
				// false and VesselOfficeService, the foreign key side, takes true.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselOfficeServiceEntity", true);
				return relation;

			}
		}

		/// <summary> Returns a new IEntityRelation object, between VesselOfficeServiceEntity and VesselManagementDetailEntity over the m:1 relation they have, using the relation between the fields: VesselOfficeService.WelnerenId - VesselManagementDetail.WelnerenId</summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingWelnerenId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselManagementDetail", false);
				// This join mirrors the VesselOfficeServiceEntityUsingWelnerenId relation held by
				// VesselManagementDetail, seen from the other end.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselOfficeServiceFields.WelnerenId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselOfficeServiceEntity", true);
				return relation;

			}
		}

		/// <summary> Returns a new IEntityRelation object, between VesselOfficeServiceEntity and VesselOfficeTypeEntity over the m:1 relation they have, using the relation between the fields: VesselOfficeService.VotId - VesselOfficeType.VotId</summary>
		public virtual IEntityRelation VesselOfficeTypeEntityUsingVotId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselOfficeType", false);
				// This joins on VotId, and VesselOfficeTypeRelations declares the matching 1:n
				// relation from the other end.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselOfficeTypeFields.VotId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselOfficeServiceFields.VotId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselOfficeTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselOfficeServiceEntity", true);
				return relation;

			}
		}
		#endregion

		/// <summary>Gets the related IEntityRelation object, to the sub-type entity with name subTypeEntityName. Will return null if the name is unknown</summary>
		/// <param name="subTypeEntityName">Name of the SubTypeEntity to retrieve the relation for</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is never a subtype relation for this entity, so the result is always null.
			return null;
		}
	
		/// <summary>Gets the related supertype IEntityRelation object. Will return null if this relation has no supertype relation defined.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
