using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselGroupAccount. </summary>
	public class VesselGroupAccountRelations
	{
		/// <summary>CTor</summary>
		public VesselGroupAccountRelations()
		{
		}

		/// <summary>Gets all relations of the VesselGroupAccountEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity has a single relation, to AccountMaster.
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()	{ 
				AccountMasterEntityUsingAccId};
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesselGroupAccountEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselGroupAccount.AccId - AccountMaster.AccId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// The relation is many-to-one, and this entity holds the AccId foreign key.
				IEntityRelation relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				// AccountMaster.AccId is the primary key side and VesselGroupAccount.AccId is the
				// foreign key side; the order matters.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, VesselGroupAccountFields.AccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGroupAccountEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the relation to the sub-type of this entity-type passed.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has to be obtained. Has to be equal to one of the elements of the SubEntityTypes array.</param>
		/// <returns>Null, as this entity has no subtypes.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so the name is ignored.
			return null;
		}
		
		/// <summary>Gets the relation to the supertype entity of this entity-type.</summary>
		/// <returns>Null, as this entity has no supertypes.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselGroupAccountRelations
	{
		/// <summary>
		/// This instance is created once when the class is first used and is shared afterward,
		/// unlike the getter, which builds a new object on each call.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new VesselGroupAccountRelations().AccountMasterEntityUsingAccId;

		/// <summary>CTor</summary>
		static StaticVesselGroupAccountRelations()
		{
		}
	}
}
