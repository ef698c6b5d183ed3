// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): the adapter, context, element creator and table-valued function types the generated DAL names. They keep what they are built with; nothing here reaches a database.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>An adapter that persists entities.</summary>
	public interface IDataAccessAdapter : IDisposable
	{
	}

	/// <summary>A uniquing context for fetched entities.</summary>
	[Serializable]
	public class Context
	{
	}

	/// <summary>Creates the elements (factories, fields) a query needs for the generated entities.</summary>
	public interface IElementCreatorCore
	{
		IEntityFactory2 GetFactory(Type typeOfEntity);
		IEntityFactory2 GetFactory(int entityTypeValue);
	}

	/// <summary>Creates the elements a query needs for adapter entities.</summary>
	public interface IElementCreator2 : IElementCreatorCore
	{
	}

	/// <summary>A call to a table-valued function: its result fields, its alias, its name and its arguments.</summary>
	[Serializable]
	public class TableValuedFunctionCall
	{
		private readonly IEntityFieldCore[] _fields;

		public TableValuedFunctionCall(IEntityFields2 fieldsToReturn, string alias, string functionName, object[] parameterValues)
		{
			_fields = fieldsToReturn == null ? new IEntityFieldCore[0] : Enumerable.Range(0, fieldsToReturn.Count).Select(i => (IEntityFieldCore)fieldsToReturn[i]).ToArray();
			Alias = alias;
			FunctionName = functionName;
			ParameterValues = parameterValues ?? new object[0];
		}

		public string Alias { get; private set; }
		public string FunctionName { get; private set; }
		public object[] ParameterValues { get; private set; }

		public IEntityFieldCore[] GetFieldsAsArray()
		{
			return (IEntityFieldCore[])_fields.Clone();
		}
	}
}
