using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ElbDefaultRemark. </summary>
	public class ElbDefaultRemarkRelations
	{
		/// <summary>Creates all relations of this entity into the passed in List. Used by DataAccessAdapter.PrefetchPath implementation</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The only relation is one-to-many, so prefetching from a default remark loads the
			// logbook details that use it.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.ElbLogBookDetailEntityUsingEdrId);
			return relations;
		}
		

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the ElbDefaultRemarkEntity and the ElbLogBookDetailEntity over the 1:n relation they have, using the relation between the fields: ElbDefaultRemark.EdrId - ElbLogBookDetail.EdrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbLogBookDetailEntityUsingEdrId
		{
			get
			{
				// The name "ElbLogBookDetails" is plural because it names a collection field. The
				// true flag marks this remark as the primary-key side, the reverse of the m:1 side
				// in ElbLogBookDetailRelations.
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbLogBookDetails", true);
				// The primary-key field comes first even in a 1:n relation, so the pair matches
				// the reverse relation's pair with the same order.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbDefaultRemarkFields.EdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbLogBookDetailFields.EdrId);
				// True and false are swapped compared with the m:1 relations, because here the
				// primary-key entity is the one this class describes.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbDefaultRemarkEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the current Entity and the passed in related sub-typed Entity. This method is used so all the sub-type relations of a super-type can be walked and stored in the relations list in this class. Used by DataAccessAdapter.PrefetchPath implementation, only if the inheritance is set to Target per Type Hierarchy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance is mapped, so every subtype name yields null.
			return null;
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the current Entity and it's super-type (if applicable). Used by DataAccessAdapter.PrefetchPath implementation, only if the inheritance is set to Target per Type Hierarchy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}
	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticElbDefaultRemarkRelations
	{
		/// <summary>
		/// This shared instance backs collection syncing on the remark side. The reverse
		/// ElbDefaultRemarkEntityUsingEdrIdStatic in StaticElbLogBookDetailRelations covers the
		/// single-reference side.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbLogBookDetailEntityUsingEdrIdStatic = new ElbDefaultRemarkRelations().ElbLogBookDetailEntityUsingEdrId;
	}
}
