/*
 * Gives the fields of PortPlanningActivityCommentEntity as static EntityField2 properties, each
 * built on demand by EntityFieldFactory.Create from a PortPlanningActivityCommentFieldIndex
 * member. No state is shared between the properties, so they need no particular call order.
 */
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field creation class for the fields available in the <see cref="T:PortPlanningActivityCommentEntity"/> type.
	/// </summary>
	public class PortPlanningActivityCommentFields
	{
		/// <summary>
		/// PPAId. 
		/// </summary>
		public static EntityField2 PpaId
		{
			// PpaId, and VesId further down, are read through
			// PortPlanningActivityCommentFieldIndex like every other property here, so both are
			// fields of this comment entity.
			get { return (EntityField2)EntityFieldFactory.Create(PortPlanningActivityCommentFieldIndex.PpaId); }
		}
		
		/// <summary>
		/// PPC_Comment. 
		/// </summary>
		public static EntityField2 PpcComment
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortPlanningActivityCommentFieldIndex.PpcComment); }
		}
		
		/// <summary>
		/// PPC_CreatedBy. 
		/// </summary>
		public static EntityField2 PpcCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortPlanningActivityCommentFieldIndex.PpcCreatedBy); }
		}
		
		/// <summary>
		/// PPC_CreatedOn. 
		/// </summary>
		public static EntityField2 PpcCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortPlanningActivityCommentFieldIndex.PpcCreatedOn); }
		}
		
		/// <summary>
		/// PPC_Deleted. 
		/// </summary>
		public static EntityField2 PpcDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortPlanningActivityCommentFieldIndex.PpcDeleted); }
		}
		
		/// <summary>
		/// PPCId. 
		/// </summary>
		public static EntityField2 PpcId
		{
			// PpcId is obtained exactly like the other properties. Nothing in this class marks it
			// as a key, so this class alone doesn't settle which field identifies a row.
			get { return (EntityField2)EntityFieldFactory.Create(PortPlanningActivityCommentFieldIndex.PpcId); }
		}
		
		/// <summary>
		/// PPC_UpdatedBy. 
		/// </summary>
		public static EntityField2 PpcUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortPlanningActivityCommentFieldIndex.PpcUpdatedBy); }
		}
		
		/// <summary>
		/// PPC_UpdatedOn. 
		/// </summary>
		public static EntityField2 PpcUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortPlanningActivityCommentFieldIndex.PpcUpdatedOn); }
		}
		
		/// <summary>
		/// Rowguid. 
		/// </summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortPlanningActivityCommentFieldIndex.Rowguid); }
		}
		
		/// <summary>
		/// VESId. 
		/// </summary>
		public static EntityField2 VesId
		{
			// VesId is the last index this class uses. Adding a field means adding a
			// PortPlanningActivityCommentFieldIndex member and a property that passes it to
			// Create, because the class keeps no other list of its fields.
			get { return (EntityField2)EntityFieldFactory.Create(PortPlanningActivityCommentFieldIndex.VesId); }
		}
	}
}
