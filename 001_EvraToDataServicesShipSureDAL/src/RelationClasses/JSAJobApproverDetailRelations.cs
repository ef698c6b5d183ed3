using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JSAJobApproverDetail. </summary>
	public class JSAJobApproverDetailRelations
	{
		/// <summary>CTor</summary>
		public JSAJobApproverDetailRelations()
		{
		}

		/// <summary>Gets all relations of the JSAJobApproverDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// One relation is keyed on JslIdTorvalixStatus rather than a field named after the lookup,
			// so this entity can join to JsaAttributeLookup through that status column.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(JsaAttributeLookupEntityUsingJslIdTorvalixStatus);
			toReturn.Add(JsaJobDetailEntityUsingJjdId);
			toReturn.Add(RoleEntityUsingRoleIdentifier);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between JSAJobApproverDetailEntity and JsaAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: JsaAttributeLookup.JslId - JSAJobApproverDetail.JslIdTorvalixStatus</summary>
		public virtual IEntityRelation JsaAttributeLookupEntityUsingJslIdTorvalixStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "JsaAttributeLookup", false);
				// The lookup's JslId is matched to the approver's JslIdTorvalixStatus column; the names
				// differ, so the pair has to be given explicitly and in PK-then-FK order.
				relation.AddEntityFieldPair(JsaAttributeLookupFields.JslId, JSAJobApproverDetailFields.JslIdTorvalixStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JSAJobApproverDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JSAJobApproverDetailEntity and JsaJobDetailEntity over the m:1 relation they have, using the relation between the fields: JsaJobDetail.JjdId - JSAJobApproverDetail.JjdId</summary>
		public virtual IEntityRelation JsaJobDetailEntityUsingJjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "JsaJobDetail", false);
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, JSAJobApproverDetailFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JSAJobApproverDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JSAJobApproverDetailEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: Role.RoleIdentifier - JSAJobApproverDetail.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				// The join uses RoleIdentifier on both sides, so the approver stores the role's
				// identifier value directly as its foreign key.
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, JSAJobApproverDetailFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JSAJobApproverDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation to a subtype. This entity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the IEntityRelation of the SuperType of this Entity. Returns null if this entity has no super type</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJSAJobApproverDetailRelations
	{
		/// <summary>
		/// Shared instances reused for syncing; they are built once and must not be modified, or
		/// every sync that uses them will see the change.
		/// </summary>
		internal static readonly IEntityRelation JsaAttributeLookupEntityUsingJslIdTorvalixStatusStatic = new JSAJobApproverDetailRelations().JsaAttributeLookupEntityUsingJslIdTorvalixStatus;
		internal static readonly IEntityRelation JsaJobDetailEntityUsingJjdIdStatic = new JSAJobApproverDetailRelations().JsaJobDetailEntityUsingJjdId;
		internal static readonly IEntityRelation RoleEntityUsingRoleIdentifierStatic = new JSAJobApproverDetailRelations().RoleEntityUsingRoleIdentifier;

		/// <summary>CTor</summary>
		static StaticJSAJobApproverDetailRelations()
		{
		}
	}
}
