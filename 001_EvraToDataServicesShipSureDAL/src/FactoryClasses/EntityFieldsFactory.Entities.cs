using System;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class to produce IEntityFields objects.</summary>
	public static partial class EntityFieldsFactory
	{
		/// <summary>Creates a new IEntityFields2 object which contains all the fields for the entity with the EntityType specified.</summary>
		/// <param name="relatedEntityType">The type of entity the fields are for</param>
		/// <returns>A new field set, one field per field info the field info provider holds for the entity, at the position of its field index</returns>
		public static IEntityFields2 CreateEntityFieldsObject(EntityType relatedEntityType)
		{
			string entityName = relatedEntityType.ToString();
			IFieldInfo[] fieldInfos = FieldInfoProviderSingleton.GetInstance().GetFieldInfos(entityName);
			int amountFields = fieldInfos.Length == 0 ? 0 : fieldInfos.Max(f => f.FieldIndex) + 1;
			IEntityFields2 toReturn = new EntityFields2(amountFields, InheritanceInfoProviderSingleton.GetInstance(), FieldInfoProviderSingleton.GetInstance().GetFieldIndexes(entityName));
			foreach(IFieldInfo fieldInfo in fieldInfos)
			{
				toReturn[fieldInfo.FieldIndex] = new EntityField2(fieldInfo);
			}
			return toReturn;
		}

		/// <summary>Creates the fields of the entity with the name specified.</summary>
		/// <param name="entityName">Name of the entity, e.g. "CountryEntity"</param>
		/// <returns>The fields of the entity, in field index order</returns>
		public static IEntityFieldCore[] CreateFields(string entityName)
		{
			EntityType entityType;
			if(!Enum.TryParse(entityName, out entityType))
			{
				return new IEntityFieldCore[0];
			}
			IEntityFields2 fields = CreateEntityFieldsObject(entityType);
			IEntityFieldCore[] toReturn = new IEntityFieldCore[fields.Count];
			for(int i = 0; i < fields.Count; i++)
			{
				toReturn[i] = fields[i];
			}
			return toReturn;
		}
	}
}
