using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewTrainingMatrixComplianceEntity</summary>
	public class CrewTrainingMatrixComplianceFields
	{
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.Active field instance</summary>
		public static EntityField2 Active
		{
			// Every property in this class creates a new EntityField2 from
			// CrewTrainingMatrixComplianceFieldIndex on each read; callers never share one
			// instance.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.Active);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.CheckExpiry field instance</summary>
		public static EntityField2 CheckExpiry
		{
			// The cast assumes the factory returns an EntityField2 for this index; any other field
			// type would raise InvalidCastException at runtime.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.CheckExpiry);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.Colour field instance</summary>
		public static EntityField2 Colour
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.Colour);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.CreatedBy);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.Description);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.GracePeriodWeeks field instance</summary>
		public static EntityField2 GracePeriodWeeks
		{
			// Only the descriptor comes from here; the unit and range of GracePeriodWeeks are
			// fixed by the mapped column, not by this class.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.GracePeriodWeeks);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.Id field instance</summary>
		public static EntityField2 Id
		{
			// Several entity classes expose an Id property; which table's column is used depends
			// only on the FieldIndex enum passed to the factory.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.Id);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.Mandatory field instance</summary>
		public static EntityField2 Mandatory
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.Mandatory);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.ShortCode field instance</summary>
		public static EntityField2 ShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.ShortCode);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.SortOrder field instance</summary>
		public static EntityField2 SortOrder
		{
			// A SortOrder field used in an ordering clause is a fresh object, so changing its
			// alias does not affect any other query that reads this property.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.SortOrder);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.UpdatedBy);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.UpdatedDate field instance</summary>
		public static EntityField2 UpdatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.UpdatedDate);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.ValidityCheckOnIssue field instance</summary>
		public static EntityField2 ValidityCheckOnIssue
		{
			// Adding a new column means adding a new enum member together with a matching property
			// that follows this same pattern.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.ValidityCheckOnIssue);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.ValidityPeriod field instance</summary>
		public static EntityField2 ValidityPeriod
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.ValidityPeriod);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.Value field instance</summary>
		public static EntityField2 Value
		{
			// The property name Value matches its enum member, and the factory uses that member,
			// not the property name, to find the column.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.Value);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixComplianceEntity.Weighting field instance</summary>
		public static EntityField2 Weighting
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixComplianceFieldIndex.Weighting);}
		}
	}
}
