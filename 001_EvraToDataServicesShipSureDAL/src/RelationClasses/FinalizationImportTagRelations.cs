using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FinalizationImportTag. </summary>
	public class FinalizationImportTagRelations
	{
		/// <summary>CTor</summary>
		public FinalizationImportTagRelations()
		{
		}

		/// <summary>Gets all relations of the FinalizationImportTagEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// This is the tag's only relation, so the list always holds one new instance.
			toReturn.Add(this.FnaccBankGroupEntityUsingAbgId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between FinalizationImportTagEntity and FnaccBankGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// FinalizationImportTag.AbgId - FnaccBankGroup.AbgId
		/// </summary>
		public virtual IEntityRelation FnaccBankGroupEntityUsingAbgId
		{
			get
			{
				// False because the tag holds the foreign key AbgId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FnaccBankGroup", false);
				// FnaccBankGroup.AbgId is the key side and the tag's AbgId is the foreign key.
				relation.AddEntityFieldPair(FnaccBankGroupFields.AbgId, FinalizationImportTagFields.AbgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnaccBankGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FinalizationImportTagEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Retrieves the related entity of type 'XX', using a relation of type 'YY'</summary>
		/// <returns>A new IEntityRelation instance, or null if the relation isn't available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype names are handled; the result is null for any input.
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
	internal static class StaticFinalizationImportTagRelations
	{
		/// <summary>
		/// A single shared instance, built once.
		/// </summary>
		internal static readonly IEntityRelation FnaccBankGroupEntityUsingAbgIdStatic = new FinalizationImportTagRelations().FnaccBankGroupEntityUsingAbgId;
		/// <summary>CTor</summary>
		static StaticFinalizationImportTagRelations()
		{
		}
	}
}
