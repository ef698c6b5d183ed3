using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to expose all possible relations for entity 'ApsCrewingOfficeAccountEntity'.</summary>
	public class ApsCrewingOfficeAccountRelations
	{
		/// <summary>CTor</summary>
		public ApsCrewingOfficeAccountRelations()
		{
		}

		/// <summary>Gets all relations of the ApsCrewingOfficeAccountEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new List<IEntityRelation>();
			// This is the only relation of the account entity. An empty list here would mean no
			// join to its office.
			toReturn.Add(this.ApsCrewingOfficeEntityUsingAfcIdCrewingOffice);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ApsCrewingOfficeAccountEntity and ApsCrewingOfficeEntity over the m:1 relation they have, using the relation between the fields: ApsCrewingOfficeAccount.AfcIdCrewingOffice - ApsCrewingOffice.AfcId</summary>
		public virtual IEntityRelation ApsCrewingOfficeEntityUsingAfcIdCrewingOffice
		{
			get
			{
				// For m:1 the boolean is false, because the relation starts on the FK side. The PK
				// side still comes first in the field pair below.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsCrewingOffice", false);
				relation.AddEntityFieldPair(ApsCrewingOfficeFields.AfcId, ApsCrewingOfficeAccountFields.AfcIdCrewingOffice);
				// The flags are reversed from the 1:n form: the PK side is false and the FK side
				// is true, matching the start side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewingOfficeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewingOfficeAccountEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsCrewingOfficeAccountRelations
	{
		/// <summary>
		/// This is the m:1 mirror of
		/// ApsCrewingOfficeRelations.ApsCrewingOfficeAccountEntityUsingAfcIdCrewingOffice. Both
		/// pair the same two fields.
		/// </summary>
		internal static readonly IEntityRelation ApsCrewingOfficeEntityUsingAfcIdCrewingOfficeStatic = new ApsCrewingOfficeAccountRelations().ApsCrewingOfficeEntityUsingAfcIdCrewingOffice;

		/// <summary>CTor</summary>
		static StaticApsCrewingOfficeAccountRelations()
		{
		}
	}
}
