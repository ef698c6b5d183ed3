using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewAgentDetailEntity
	/// </summary>
	public class CrewAgentDetailFields
	{
		#region Class Member Declarations
		/// <summary>
		/// Gets a new EntityField2 object for the field AgdCancelled. This property is read-only.
		/// </summary>
		public static EntityField2 AgdCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewAgentDetailFieldIndex.AgdCancelled);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field AgdCreatedBy. This property is read-only.
		/// </summary>
		public static EntityField2 AgdCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAgentDetailFieldIndex.AgdCreatedBy);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field AgdCreatedOn. This property is read-only.
		/// </summary>
		public static EntityField2 AgdCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAgentDetailFieldIndex.AgdCreatedOn);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field AgdId. This property is read-only.
		/// </summary>
		public static EntityField2 AgdId { get { return (EntityField2)EntityFieldFactory.Create(CrewAgentDetailFieldIndex.AgdId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field AgdUpdatedBy. This property is read-only.
		/// </summary>
		public static EntityField2 AgdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAgentDetailFieldIndex.AgdUpdatedBy);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field AgdUpdatedOn. This property is read-only.
		/// </summary>
		public static EntityField2 AgdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAgentDetailFieldIndex.AgdUpdatedOn);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CmpId. This property is read-only.
		/// </summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(CrewAgentDetailFieldIndex.CmpId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field EmergencyContact. This property is read-only.
		/// </summary>
		public static EntityField2 EmergencyContact { get { return (EntityField2)EntityFieldFactory.Create(CrewAgentDetailFieldIndex.EmergencyContact);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field EmergencyPerson. This property is read-only.
		/// </summary>
		public static EntityField2 EmergencyPerson { get { return (EntityField2)EntityFieldFactory.Create(CrewAgentDetailFieldIndex.EmergencyPerson);}}
		#endregion
	}
}
