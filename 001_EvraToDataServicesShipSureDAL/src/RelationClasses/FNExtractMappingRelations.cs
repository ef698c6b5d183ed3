using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNExtractMapping. </summary>
	public partial class FNExtractMappingRelations
	{
		/// <summary>CTor</summary>
		public FNExtractMappingRelations()
		{
		}

		/// <summary>Gets all relations of the FNExtractMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call holding only the relation to the extract master.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNExtractMasterEntityUsingFexId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FNExtractMappingEntity and FNExtractMasterEntity over the n:1 relation they have, using the relation between the fields:
		/// FNExtractMaster.FexId - FNExtractMapping.FexId
		/// </summary>
		public virtual IEntityRelation FNExtractMasterEntityUsingFexId
		{
			get
			{
				// The false flag marks this mapping as the foreign key side; many mappings can
				// share one extract master.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNExtractMaster", false);
				// Master FexId is the primary key and the mapping's FexId the foreign key; this
				// mirrors the master's OneToMany relation.
				relation.AddEntityFieldPair(FNExtractMasterFields.FexId, FNExtractMappingFields.FexId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNExtractMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNExtractMappingEntity", true);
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
	internal static class StaticFNExtractMappingRelations
	{
		/// <summary>
		/// Built once on first use and shared for syncing.
		/// </summary>
		internal static readonly IEntityRelation FNExtractMasterEntityUsingFexIdStatic = new FNExtractMappingRelations().FNExtractMasterEntityUsingFexId;

		/// <summary>CTor</summary>
		static StaticFNExtractMappingRelations()
		{
		}
	}
}
