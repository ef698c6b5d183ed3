// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): derived tables, dynamic relations, relation factory markers and the DataTable-based typed view base. They keep what they are built with; nothing here reaches a database.
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>A query used as a table in another query: its fields, its alias and the query itself.</summary>
	[Serializable]
	public class DerivedTableDefinition
	{
		public DerivedTableDefinition(IEntityFields2 fields, string alias, IPredicate filter)
		{
			Fields = fields;
			Alias = alias;
			Filter = filter;
		}

		public DerivedTableDefinition(IEntityFields2 fields, string alias, IPredicate filter, IRelationCollection relations) : this(fields, alias, filter)
		{
			Relations = relations;
		}

		public IEntityFields2 Fields { get; private set; }
		public string Alias { get; private set; }
		public IPredicate Filter { get; private set; }
		public IRelationCollection Relations { get; private set; }
	}

	/// <summary>Base of a relation between derived tables, entities and fields, with an ON clause.</summary>
	[Serializable]
	public abstract class DynamicRelationBase : EntityRelation
	{
		/// <summary>Sets the join kind, the aliases, the ON clause and the two operands.</summary>
		protected void InitClass(JoinHint joinType, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause, object leftOperand, object rightOperand)
		{
			HintForJoins = joinType;
			AliasStartEntity = aliasLeftOperand;
			AliasEndEntity = aliasRightOperand;
			OnClause = onClause;
			LeftOperand = leftOperand;
			RightOperand = rightOperand;
		}

		public IPredicate OnClause { get; private set; }
		public object LeftOperand { get; private set; }
		public object RightOperand { get; private set; }

		/// <summary>The inheritance info provider of the generated code.</summary>
		protected abstract IInheritanceInfoProvider GetInheritanceProvider();
	}

	/// <summary>Marks a generated class that produces the relations of one entity.</summary>
	public interface IEntityRelationFactory
	{
	}

	/// <summary>Base of a generated class that produces the relations of one entity.</summary>
	public abstract class RelationFactory : IEntityRelationFactory
	{
	}

	/// <summary>A typed view that serializes the data it owns itself.</summary>
	public interface IOwnedDataSerializable
	{
	}

	/// <summary>Base of a DataTable-based typed view with rows of type TRow.</summary>
	[Serializable]
	public abstract class TypedViewBase<TRow> : DataTable
		where TRow : DataRow
	{
		protected TypedViewBase()
		{
		}

		protected TypedViewBase(string tableName) : base(tableName)
		{
		}

		protected TypedViewBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Creates the columns of the view.</summary>
		protected virtual void InitClass()
		{
		}

		/// <summary>Called when the view was initialized.</summary>
		protected virtual void OnInitialized()
		{
		}

		/// <summary>The row at the index.</summary>
		public TRow this[int index]
		{
			get { return (TRow)Rows[index]; }
		}

		/// <summary>Number of rows.</summary>
		public int Count
		{
			get { return Rows.Count; }
		}

		protected override Type GetRowType()
		{
			return typeof(TRow);
		}
	}

	/// <summary>Helpers for typed DataTables.</summary>
	public static class GeneralUtils
	{
		/// <summary>Creates a column with the name, caption and type given and adds it to the columns.</summary>
		public static DataColumn CreateTypedDataTableColumn(string columnName, string caption, Type dataType, DataColumnCollection columnsToAddTo)
		{
			Type columnType = Nullable.GetUnderlyingType(dataType) ?? dataType;
			DataColumn toReturn = new DataColumn(columnName, columnType);
			toReturn.Caption = caption;
			columnsToAddTo.Add(toReturn);
			return toReturn;
		}
	}
}

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Gives the default value of a type, used for null values of typed view columns.</summary>
	public interface ITypeDefaultValue
	{
		object DefaultValue(System.Type defaultValueType);
	}
}

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Options of an entity clone.</summary>
	[System.Serializable]
	public class CloneOptions
	{
	}
}

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Base of the entities, over the type of their field set.</summary>
	[System.Serializable]
	public abstract class EntityCore<TFields>
		where TFields : IEntityFieldsCore
	{
		[field: System.NonSerialized]
		public event System.EventHandler AfterSave;

		/// <summary>Raises AfterSave.</summary>
		protected void RaiseAfterSave()
		{
			System.EventHandler handler = AfterSave;
			if(handler != null)
			{
				handler(this, System.EventArgs.Empty);
			}
		}

		/// <summary>The fields of the entity.</summary>
		public abstract TFields Fields { get; set; }
	}
}

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Persistence information of a field (table column); the generated code passes none.</summary>
	public interface IFieldPersistenceInfo
	{
	}
}
