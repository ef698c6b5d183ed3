using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TaxCodeRate. </summary>
	public class TaxCodeRateRelations
	{
		/// <summary>CTor</summary>
		public TaxCodeRateRelations()
		{
		}

		/// <summary>Gets all relations of the TaxCodeRateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Rates hold the foreign key; this is the reverse of TaxCodeRateEntityUsingTaxId in
			// the tax code relations.
			toReturn.Add(this.TaxCodeEntityUsingTaxId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between TaxCodeRateEntity and TaxCodeEntity over the m:1 relation they have, using the relation between the fields: TaxCodeRate.TaxId - TaxCode.TaxId</summary>
		public virtual IEntityRelation TaxCodeEntityUsingTaxId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "TaxCode", false);
				// TaxCode.TaxId is the key and TaxCodeRate.TaxId refers to it, so many rates can
				// belong to one tax code.
				relation.AddEntityFieldPair<EntityField2>(TaxCodeFields.TaxId, TaxCodeRateFields.TaxId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TaxCodeEntity", false);
				// True marks the rate as the entity that owns this relations class, here on the
				// foreign key side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TaxCodeRateEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>Static type instances of all the IEntityRelation implementations in this namespace. Assists in using the Relations without the need to instantiate.</summary>
	internal static class StaticTaxCodeRateRelations
	{
		/// <summary>
		/// This instance is shared by every user of the static class and must not be changed.
		/// </summary>
		internal static readonly IEntityRelation TaxCodeEntityUsingTaxIdStatic = new TaxCodeRateRelations().TaxCodeEntityUsingTaxId;

		/// <summary>CTor</summary>
		static StaticTaxCodeRateRelations()
		{
		}
	}
}
