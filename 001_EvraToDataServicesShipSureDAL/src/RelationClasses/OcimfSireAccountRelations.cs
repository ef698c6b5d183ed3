using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OcimfSireAccount. </summary>
	public class OcimfSireAccountRelations
	{
		/// <summary>CTor</summary>
		public OcimfSireAccountRelations() { }
		
		/// <summary>Gets all relations of the OcimfSireAccountEntity as a list of IEntityRelation objects.</summary>
		/// <returns>Ready to use list of relations, which can be used to construct prefetch paths and many more.</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			// The only relation goes through SitId1, not SitId, on the account side.
			toReturn.Add(this.UserOfficeDetailEntityUsingSitId1);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between OcimfSireAccountEntity and UserOfficeDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// OcimfSireAccount.SitId1 - UserOfficeDetail.SitId
		/// </summary>
		public virtual IEntityRelation UserOfficeDetailEntityUsingSitId1
		{
			get
			{
				// The false flag marks OcimfSireAccount as the FK side, pointing at
				// UserOfficeDetail.SitId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserOfficeDetail", false);
				// UserOfficeDetail.SitId is the PK side and goes first; OcimfSireAccount.SitId1 is
				// the FK.
				relation.AddEntityFieldPair(UserOfficeDetailFields.SitId, OcimfSireAccountFields.SitId1);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OcimfSireAccountEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, pointing to the 'OcimfSireAccount' sub-type.</summary>
		/// <returns>IEntityRelation</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, pointing to the super-type of this type.</summary>
		/// <returns>IEntityRelation</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationships to instances of the classes for querying and prefetching.</summary>
	internal static class StaticOcimfSireAccountRelations
	{
		/// <summary>
		/// This is built once and shared; the getter returns a new object on each call.
		/// </summary>
		internal static readonly IEntityRelation UserOfficeDetailEntityUsingSitId1Static = new OcimfSireAccountRelations().UserOfficeDetailEntityUsingSitId1;
	}
}
