///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.4
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwPromotionMemo. </summary>
	public class CrwPromotionMemoRelations
	{
		/// <summary>CTor</summary>
		public CrwPromotionMemoRelations()
		{
		}

		/// <summary>Gets all relations of the CrwPromotionMemoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A memo has a single relation, back to the header that owns it.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrwPromotionHeaderEntityUsingCprId);
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between CrwPromotionMemoEntity and CrwPromotionHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwPromotionMemo.CprId - CrwPromotionHeader.CprId (m:1)
		/// </summary>
		public virtual IEntityRelation CrwPromotionHeaderEntityUsingCprId
		{
			get	
			{
				// This is the m:1 side of the header's "CrwPromotionMemos" collection; the
				// navigator name is singular and the flag is false.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwPromotionHeader", false);
				// The primary key side, the header's CprId, comes first, as in the header's own
				// relation, but here the memo is the foreign key side.
				relation.AddEntityFieldPair(CrwPromotionHeaderFields.CprId, CrwPromotionMemoFields.CprId);
				// The header is the primary key side, so its inheritance info uses false, while
				// the memo uses true.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwPromotionHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwPromotionMemoEntity", true);
				return relation;
			}
		}

		#endregion
	
		#region Custom Relations
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion		

		/// <summary>Returns a new IEntityRelation object, based on the passed in sub type enum value.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to return the relation for.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined, so any name yields null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns a new IEntityRelation instance which represents the relation from a subtype to a supertype.</summary>
		/// <returns>IEntityRelation instance if subtype/supertype relations are defined for the entity, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticCrwPromotionMemoRelations
	{
		/// <summary>
		/// This static field is built once and shared by every caller.
		/// </summary>
		internal static readonly IEntityRelation CrwPromotionHeaderEntityUsingCprIdStatic = new CrwPromotionMemoRelations().CrwPromotionHeaderEntityUsingCprId;

		/// <summary>CTor</summary>
		static StaticCrwPromotionMemoRelations()
		{
		}
	}
}
