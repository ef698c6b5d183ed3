///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ClassificationControlActivityEntity</summary>
	public class ClassificationControlActivityFields
	{
		/// <summary>Creates a new ClassificationControlActivityEntity.CcaIdField instance</summary>
		public static EntityField2 CcaId
		{
			// Each read of a property here calls the factory again rather than returning a stored
			// object, so two reads give two separate field objects. Code that sets an alias or an
			// aggregate on one of them should keep that reference and not read the property a
			// second time.
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.CcaId);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.CcaIsActiveField instance</summary>
		public static EntityField2 CcaIsActive
		{
			// The explicit cast throws InvalidCastException at run time if the factory ever
			// returns a field type that is not EntityField2. This is the same for every property
			// in this class.
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.CcaIsActive);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.CcaParentIdField instance</summary>
		public static EntityField2 CcaParentId
		{
			// The enum member passed to the factory picks the field. If the enum member is renamed
			// or removed, this line stops compiling, so the enum and this class have to change
			// together.
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.CcaParentId);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.CcaSortIndexField instance</summary>
		public static EntityField2 CcaSortIndex
		{
			// This is usable as a sort expression field. Because the object is freshly built,
			// adding it to a sort clause does not change any other query that uses this property.
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.CcaSortIndex);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.CcaViewNameField instance</summary>
		public static EntityField2 CcaViewName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.CcaViewName);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.ClassificationTypeField instance</summary>
		public static EntityField2 ClassificationType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.ClassificationType);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.CommandField instance</summary>
		public static EntityField2 Command
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.Command);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.FilterField instance</summary>
		public static EntityField2 Filter
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.Filter);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.GroupLevel1Field instance</summary>
		public static EntityField2 GroupLevel1
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.GroupLevel1);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.GroupLevel2Field instance</summary>
		public static EntityField2 GroupLevel2
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.GroupLevel2);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.GroupLevel3Field instance</summary>
		public static EntityField2 GroupLevel3
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.GroupLevel3);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.IsCargoDryField instance</summary>
		public static EntityField2 IsCargoDry
		{
			// The IsCargoDry, IsCargoWet, IsLeisure and IsOffShore properties follow the same
			// pattern. Each one maps to its own enum member, so a filter on one never reaches the
			// others.
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.IsCargoDry);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.IsCargoWetField instance</summary>
		public static EntityField2 IsCargoWet
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.IsCargoWet);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.IsLeisureField instance</summary>
		public static EntityField2 IsLeisure
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.IsLeisure);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.IsOffShoreField instance</summary>
		public static EntityField2 IsOffShore
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.IsOffShore);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.IsToDateVisibleField instance</summary>
		public static EntityField2 IsToDateVisible
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.IsToDateVisible);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.PpfIdField instance</summary>
		public static EntityField2 PpfId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.PpfId);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.RowguidField instance</summary>
		public static EntityField2 Rowguid
		{
			// Every field class in this folder has a Rowguid property. Each one is bound to its
			// own entity's index enum, so they are not interchangeable across entities.
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.ShowConsumptionField instance</summary>
		public static EntityField2 ShowConsumption
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.ShowConsumption);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.ShowDistanceField instance</summary>
		public static EntityField2 ShowDistance
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.ShowDistance);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.SpIdField instance</summary>
		public static EntityField2 SpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.SpId);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.VisibilityField instance</summary>
		public static EntityField2 Visibility
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.Visibility);}
		}

		/// <summary>Creates a new ClassificationControlActivityEntity.VisibilityVariableField instance</summary>
		public static EntityField2 VisibilityVariable
		{
			// This is the last member of the enum that is exposed here. A new column needs both an
			// enum member and a matching property like this one before queries can refer to it.
			get { return (EntityField2)EntityFieldFactory.Create(ClassificationControlActivityFieldIndex.VisibilityVariable);}
		}
	}
}
