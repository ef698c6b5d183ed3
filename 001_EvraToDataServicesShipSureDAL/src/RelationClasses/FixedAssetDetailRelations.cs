namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

	/// <summary>Implements the relations factory for the entity: FixedAssetDetail. </summary>
	public class FixedAssetDetailRelations
	{
		/// <summary>CTor</summary>
		public FixedAssetDetailRelations()
		{
		}

		/// <summary>Gets all relations of the FixedAssetDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FixedAssetCreditNoteMappingEntityUsingFadId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FixedAssetDetailEntity and FixedAssetCreditNoteMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// FixedAssetDetail.FadId - FixedAssetCreditNoteMapping.FadId
		/// </summary>
		public virtual IEntityRelation FixedAssetCreditNoteMappingEntityUsingFadId
		{
			get
			{
				// Each read builds a new relation object, so callers may change it without
				// affecting other callers; the shared copies live in
				// StaticFixedAssetDetailRelations.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FixedAssetCreditNoteMappings", true);
				// The primary-key side field comes first and the foreign-key side second; swapping
				// them would reverse the join direction.
				relation.AddEntityFieldPair(FixedAssetDetailFields.FadId, FixedAssetCreditNoteMappingFields.FadId);
				// The true flag marks FixedAssetDetailEntity as the side that owns this relation,
				// matching the true passed to the EntityRelation constructor above.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FixedAssetDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FixedAssetCreditNoteMappingEntity", false);
				return relation;
			}
		}
		#endregion

		#region Custom Relation code
#pragma warning disable 1591

		/// <summary>
		/// Returns null because FixedAssetDetailEntity has no subtypes here, whatever name is
		/// passed.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		/// <summary>
		/// Returns null because FixedAssetDetailEntity has no supertype here.
		/// </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFixedAssetDetailRelations
	{
		/// <summary>
		/// A single instance is built once at type initialization and reused for syncing, so it
		/// must not be modified after creation.
		/// </summary>
		internal static readonly IEntityRelation FixedAssetCreditNoteMappingEntityUsingFadIdStatic = new FixedAssetDetailRelations().FixedAssetCreditNoteMappingEntityUsingFadId;
	}
}
