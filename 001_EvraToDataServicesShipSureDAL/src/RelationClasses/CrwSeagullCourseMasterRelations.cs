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
	/// <summary>Implements the relations factory for the entity: CrwSeagullCourseMaster. </summary>
	public class CrwSeagullCourseMasterRelations
	{
		/// <summary>CTor</summary>
		public CrwSeagullCourseMasterRelations()
		{
		}
		
		/// <summary>Gets all relations of the CrwSeagullCourseMasterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the 1:n link to courses is listed.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrwSeagullCourseEntityUsingSeaId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrwSeagullCourseMasterEntity and CrwSeagullCourseEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwSeagullCourseMaster.SeaId - CrwSeagullCourse.SeaId
		/// </summary>
		public virtual IEntityRelation CrwSeagullCourseEntityUsingSeaId
		{
			get
			{
				// OneToMany named "CrwSeagullCourses": one master row for many course rows, and
				// true marks the master as the key side.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwSeagullCourses", true);
				// The master's SeaId is the key and each course's SeaId the foreign key.
				relation.AddEntityFieldPair(CrwSeagullCourseMasterFields.SeaId, CrwSeagullCourseFields.SeaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwSeagullCourseMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwSeagullCourseEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the relationship between the entity and a subtype of this entity. If there is no subtype relation for the subtypeEntityName,
		/// null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
 			// All names, null included, return null.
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
