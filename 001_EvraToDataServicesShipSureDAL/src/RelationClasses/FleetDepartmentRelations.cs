namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

	/// <summary>Implements the relations factory for the entity: FleetDepartment. </summary>
	public class FleetDepartmentRelations
	{
		/// <summary>CTor</summary>
		public FleetDepartmentRelations()
		{
		}

		/// <summary>Gets all relations of the FleetDepartmentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds the two many-to-one relations, the department relation first and then
			// the fleet relation; each entry is a freshly built object.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DepartmentEntityUsingDepId);
			toReturn.Add(this.FleetEntityUsingFltId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FleetDepartmentEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields:
		/// FleetDepartment.DepId - Department.DepId
		/// </summary>
		public virtual IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				// In this many-to-one relation the false flag means FleetDepartment does not own
				// the relation; "Department" is the name of its single-reference property.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				// The Department primary key comes first even though FleetDepartment is the entity
				// being described, because the PK side always leads the field pair.
				relation.AddEntityFieldPair(DepartmentFields.DepId, FleetDepartmentFields.DepId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				// The true flag is on the FK side here, unlike one-to-many relations, where it
				// sits on the PK side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetDepartmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FleetDepartmentEntity and FleetEntity over the m:1 relation they have, using the relation between the fields:
		/// FleetDepartment.FltId - Fleet.FltId
		/// </summary>
		public virtual IEntityRelation FleetEntityUsingFltId
		{
			get
			{
				// This mirrors the department relation above; it links each FleetDepartment row to
				// exactly one Fleet through FltId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Fleet", false);
				// Fleet.FltId is the PK side and FleetDepartment.FltId the FK side; this is the
				// reverse of FleetRelations.FleetDepartmentEntityUsingFltId.
				relation.AddEntityFieldPair(FleetFields.FltId, FleetDepartmentFields.FltId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetDepartmentEntity", true);
				return relation;
			}
		}
		#endregion

		#region Custom Relation code
#pragma warning disable 1591

		/// <summary>
		/// Always null, because FleetDepartmentEntity has no subtypes here.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFleetDepartmentRelations
	{
		/// <summary>
		/// Each static field calls a property on its own new instance; the properties keep no
		/// state, so the two resulting relations are independent.
		/// </summary>
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic = new FleetDepartmentRelations().DepartmentEntityUsingDepId;
		internal static readonly IEntityRelation FleetEntityUsingFltIdStatic = new FleetDepartmentRelations().FleetEntityUsingFltId;
	}
}
