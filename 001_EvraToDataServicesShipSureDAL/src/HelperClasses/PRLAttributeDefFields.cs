using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PRLAttributeDefEntity
	/// </summary>
	public class PRLAttributeDefFields
	{
		/// <summary> Creates a new PRLAttributeDefEntity.AttributeDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttributeDesc
		{
			// Every property in this class resolves through PRLAttributeDefFieldIndex. A field
			// built here cannot stand in for a field of another entity with the same name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeDefFieldIndex.AttributeDesc); }
		}

		/// <summary> Creates a new PRLAttributeDefEntity.AttributeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttributeName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeDefFieldIndex.AttributeName); }
		}

		/// <summary> Creates a new PRLAttributeDefEntity.BitValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BitValue
		{
			// A new instance is created on each read, the same as in the other field classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeDefFieldIndex.BitValue); }
		}

		/// <summary> Creates a new PRLAttributeDefEntity.PadId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PadId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeDefFieldIndex.PadId); }
		}

		/// <summary> Creates a new PRLAttributeDefEntity.PadLongDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PadLongDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeDefFieldIndex.PadLongDescription); }
		}

		/// <summary> Creates a new PRLAttributeDefEntity.PadSortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PadSortOrder
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeDefFieldIndex.PadSortOrder); }
		}

		/// <summary> Creates a new PRLAttributeDefEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeDefFieldIndex.Rowguid); }
		}

		/// <summary> Creates a new PRLAttributeDefEntity.TableName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TableName
		{
			// The property is named TableName like the others in this class, but it is an ordinary
			// column of this entity resolved by its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeDefFieldIndex.TableName); }
		}


	}
}
