using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNExtractMaster. </summary>
	public partial class FNExtractMasterRelations
	{
		/// <summary>CTor</summary>
		public FNExtractMasterRelations()
		{
		}

		/// <summary>Gets all relations of the FNExtractMasterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call holding only the relation to the mappings.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNExtractMappingEntityUsingFexId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FNExtractMasterEntity and FNExtractMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// FNExtractMaster.FexId - FNExtractMapping.FexId
		/// </summary>
		public virtual IEntityRelation FNExtractMappingEntityUsingFexId
		{
			get
			{
				// The true flag marks the master as the primary key side; its mappings are reached
				// through the FNExtractMappings collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNExtractMappings", true);
				// The same FexId pair as the mapping's ManyToOne relation; both sides must change
				// together.
				relation.AddEntityFieldPair(FNExtractMasterFields.FexId, FNExtractMappingFields.FexId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNExtractMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNExtractMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object for a sub type relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>a sub type IEntityRelation.<br/><br/>
		/// Will return null in case of an empty subTypeEntityName, or a non-existing subTypeEntityName for this type. </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes for any name passed.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the type it itself represents.</summary>
		/// <returns>a IEntityRelation for the type it self.<br/><br/>
		/// Will return null if the type itself is not in an inheritance hierarchy.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype.
			return null;
		}
		
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFNExtractMasterRelations
	{
		/// <summary>
		/// Built once on first use and shared for syncing.
		/// </summary>
		internal static readonly IEntityRelation FNExtractMappingEntityUsingFexIdStatic = new FNExtractMasterRelations().FNExtractMappingEntityUsingFexId;

		/// <summary>CTor</summary>
		static StaticFNExtractMasterRelations()
		{
		}
	}
}
