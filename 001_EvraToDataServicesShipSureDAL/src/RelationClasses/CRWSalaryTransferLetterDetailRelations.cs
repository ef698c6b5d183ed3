using System.Collections.Generic;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWSalaryTransferLetterDetail. </summary>
	public class CRWSalaryTransferLetterDetailRelations
	{
		/// <summary>CTor</summary>
		public CRWSalaryTransferLetterDetailRelations()
		{
		}
		
		/// <summary>Gets all relations of the CRWSalaryTransferLetterDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds just the allotment link, so joins from this entity reach
			// CrewAllotment2 only.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewAllotment2EntityUsingCalId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CRWSalaryTransferLetterDetailEntity and CrewAllotment2Entity over the m:1 relation they have, using the relation between the fields:
		/// CRWSalaryTransferLetterDetail.CalId - CrewAllotment2.CalId
		/// </summary>
		public virtual IEntityRelation CrewAllotment2EntityUsingCalId
		{
			get
			{
				// Many letter detail rows point to one CrewAllotment2 row, reached through the
				// field "CrewAllotment2".
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAllotment2", false);
				// CrewAllotment2.CalId is the key and the letter detail's CalId the foreign key;
				// the argument order fixes that role.
				relation.AddEntityFieldPair(CrewAllotment2Fields.CalId, CRWSalaryTransferLetterDetailFields.CalId);
				// false is used for the PK side and true for the FK side, matching a many-to-one
				// direction.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotment2Entity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWSalaryTransferLetterDetailEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the relationship between the entity and a subtype of this entity. If there is no subtype relation for the subtypeEntityName,
		/// null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
 			// Every name, null included, returns null, as no subtypes are defined.
 			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the relationship which this entity has with its supertype. If the entity doesn't have a supertype
		/// relationship, this method will return null.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, as there is no supertype.
			return null;
		}
	}
}
