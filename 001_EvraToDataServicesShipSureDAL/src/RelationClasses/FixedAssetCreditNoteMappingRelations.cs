using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FixedAssetCreditNoteMapping. </summary>
	public class FixedAssetCreditNoteMappingRelations
	{
		/// <summary>CTor</summary>
		public FixedAssetCreditNoteMappingRelations()
		{
		}

		/// <summary>Gets all relations of the FixedAssetCreditNoteMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This holds exactly one relation, to FixedAssetDetail.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FixedAssetDetailEntityUsingFadId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between FixedAssetCreditNoteMappingEntity and FixedAssetDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// FixedAssetCreditNoteMapping.FadId - FixedAssetDetail.FadId
		/// </summary>
		public virtual IEntityRelation FixedAssetDetailEntityUsingFadId
		{
			get
			{
				// False because the mapping holds the FadId foreign key.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FixedAssetDetail", false);
				// The detail's FadId is the key side; the mapping's FadId points at it.
				relation.AddEntityFieldPair(FixedAssetDetailFields.FadId, FixedAssetCreditNoteMappingFields.FadId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FixedAssetDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FixedAssetCreditNoteMappingEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Retrieves the related entity of type 'XX', using a relation of type 'YY'</summary>
		/// <returns>A new IEntityRelation instance, or null if the relation isn't available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype names are handled; any input returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Retrieves the related entity of type 'XX', using a relation of type 'YY'</summary>
		/// <returns>A new IEntityRelation instance, or null if the relation isn't available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFixedAssetCreditNoteMappingRelations
	{
		/// <summary>
		/// A single shared instance, built once when the type is first used.
		/// </summary>
		internal static readonly IEntityRelation FixedAssetDetailEntityUsingFadIdStatic = new FixedAssetCreditNoteMappingRelations().FixedAssetDetailEntityUsingFadId;
		/// <summary>CTor</summary>
		static StaticFixedAssetCreditNoteMappingRelations()
		{
		}
	}
}
