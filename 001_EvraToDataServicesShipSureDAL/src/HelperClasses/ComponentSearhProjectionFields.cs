///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity: ComponentSearhProjection</summary>
	public class ComponentSearhProjectionFields
	{
		/// <summary>Creates a new ComponentSearhProjectionFields class</summary>
		public ComponentSearhProjectionFields()
		{
		}

		/// <summary>Creates a new EntityField2 instance for the ComponentId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentId
		{
			// Each read calls the factory again, so every caller gets its own field object.
			// Setting an alias, an expression or an aggregate on one result does not change the
			// field that other queries get from this property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.ComponentId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the ComponentName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName
		{
			// The enum member passed to the factory decides which field is built, not the property
			// name. A property and its index member must be renamed together, or the property will
			// hand out a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.ComponentName);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the ComponentType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentType
		{
			// The factory result is cast straight to EntityField2. If the factory ever returned a
			// different field type, this cast would throw InvalidCastException at the point of
			// access, not when the query runs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.ComponentType);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the SystemAreaId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.SystemAreaId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the ComponentPosition field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentPosition
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.ComponentPosition);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the IsActive field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.IsActive);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the ParentComponentId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentComponentId
		{
			// ParentComponentId is a plain projection field here. This class builds no relation
			// for it, so any join on it must be set up by the query that uses it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.ParentComponentId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the IsCritical field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.IsCritical);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the ComponentClassCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentClassCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.ComponentClassCode);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the MakerName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.MakerName);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the Designer field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Designer
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.Designer);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the SerialNumber field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SerialNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.SerialNumber);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the RunningHourCounter field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RunningHourCounter
		{
			// RunningHourCounter, RevolutionCounter and EventCounter are three separate fields,
			// each with its own index member. A filter on one of them does not cover the other
			// two.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.RunningHourCounter);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the RevolutionCounter field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RevolutionCounter
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.RevolutionCounter);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the EventCounter field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EventCounter
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.EventCounter);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the AlternativePartNumber field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AlternativePartNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.AlternativePartNumber);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the AlternateName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AlternateName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.AlternateName);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the ComponentCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.ComponentCode);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the ComponentSequence field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentSequence
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.ComponentSequence);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the DepartmentId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.DepartmentId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the WarrantyDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarrantyDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.WarrantyDate);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the MakerId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.MakerId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the MlaIdConditionSource field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdConditionSource
		{
			// MlaIdConditionSource and ConditionSourceId come from two different index members.
			// Pick the one the query means, since they are not aliases of each other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.MlaIdConditionSource);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the ConditionSourceId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConditionSourceId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.ConditionSourceId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the PwcId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwcId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.PwcId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the ConditionName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConditionName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.ConditionName);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the TotalRecords field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// TotalRecords is read through the same factory call as the other fields. It is a
			// field of the result set, so it can be filtered or sorted on like any other field
			// here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentSearhProjectionFieldIndex.TotalRecords);}
		}
		
	}
}
