using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CmpAttached. </summary>
	public class CmpAttachedRelations
	{
		/// <summary>Returns all relations of the entity as a list with IEntityRelation objects.</summary>
		/// <returns>Returns a list with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This returns a single relation. CmpAttached has only the link to Company.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);

			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object between the CmpAttachedEntity and the CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// CmpAttached.CmpId - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// CmpAttached is the many side, so many attached items can refer to one Company.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// Company.CmpId is the PK and CmpAttached.CmpId is the FK, and they must stay in
				// that order for the join to run in the right direction.
				relation.AddEntityFieldPair(CompanyFields.CmpId, CmpAttachedFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpAttachedEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>DEPRECATED Gets the relation between this entity's type and the passed in subtype. Obsolete, use the GetRelationInfoProvider() call to get the singleton instance with
		/// all subtype inheritance relations contained</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, because the entity has no inheritance.
			return null;
		}

		/// <summary>DEPRECATED
		/// Gets the super type relation (as a subtype in an inheritance structure). Obsolete, use GetRelationInfoProvider() to get the singleton instance with all relation info.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, because the entity has no inheritance.
			return null;
		}
	}
}
