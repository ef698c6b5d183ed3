///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwNTBRReasonType. </summary>
	public class CrwNTBRReasonTypeRelations
	{
		/// <summary> CTor</summary>
		public CrwNTBRReasonTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CrwNTBRReasonTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds fresh relation objects, so callers may change the returned list or
			// its relations without touching any other caller.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrwNTBRReasonEntityUsingNtbId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrwNTBRReasonTypeEntity and CrwNTBRReasonEntity over the 1:n relation they have, using the relation between the fields: CrwNTBRReasonType.NtbId - CrwNTBRReason.NtbId</summary>
		public virtual IEntityRelation CrwNTBRReasonEntityUsingNtbId
		{
			get
			{
				// A new EntityRelation is created on every get; code that needs one shared
				// instance uses the static copy below instead.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Crwntbrreasons", true);

				// The reason type is the primary-key side, so its NtbId comes first and the
				// reason's NtbId is the foreign key.
				relation.AddEntityFieldPair(CrwNTBRReasonTypeFields.NtbId, CrwNTBRReasonFields.NtbId);

				// True marks this side as the one the relation starts from; the fk side below
				// passes false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwNTBRReasonTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwNTBRReasonEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, by name, between CrwNTBRReasonTypeEntity and a subtype entity later defined. </summary>
		/// <param name="subTypeEntityName">Name of the subtypeentity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The entity has no subtypes, so every name gives null and callers must handle that.
			return null;
		}

		/// <summary>gets the inheritance relation for this entity which defines the relation between this entity and its direct supertype. If there is no supertype, it returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwNTBRReasonTypeRelations
	{
		/// <summary>
		/// Built once when the class is first used and then shared, so nothing may change this
		/// instance.
		/// </summary>
		internal static readonly IEntityRelation CrwNTBRReasonEntityUsingNtbIdStatic = new CrwNTBRReasonTypeRelations().CrwNTBRReasonEntityUsingNtbId;
	}
}
