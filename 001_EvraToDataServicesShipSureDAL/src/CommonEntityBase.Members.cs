using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>General base class for the generated entity classes: construction and the member collections of the related entities.</summary>
	public abstract partial class CommonEntityBase
	{
		/// <summary>CTor</summary>
		protected CommonEntityBase() : base()
		{
		}

		/// <summary>CTor</summary>
		/// <param name="name">The name of the entity</param>
		protected CommonEntityBase(string name) : base(name)
		{
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CommonEntityBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The value of a custom property of an entity type, or defaultValue when the type does not define it.</summary>
		/// <param name="customProperties">The custom properties of the entity type</param>
		/// <param name="propertyName">Name of the property</param>
		/// <param name="defaultValue">The value to return when the property is not found</param>
		internal static string InternalGetCustomProperty(Dictionary<string, string> customProperties, string propertyName, string defaultValue)
		{
			string toReturn;
			if(customProperties == null || propertyName == null || !customProperties.TryGetValue(propertyName, out toReturn))
			{
				return defaultValue;
			}
			return toReturn;
		}

		/// <summary>The value of a custom property of an entity type, or null when the type does not define it.</summary>
		internal static string InternalGetCustomProperty(Dictionary<string, string> customProperties, string propertyName)
		{
			return InternalGetCustomProperty(customProperties, propertyName, null);
		}

		/// <summary>The value of a custom property of a field, or defaultValue when the field does not define it.</summary>
		/// <param name="fieldsCustomProperties">The custom properties per field name</param>
		/// <param name="fieldName">Name of the field</param>
		/// <param name="propertyName">Name of the property</param>
		/// <param name="defaultValue">The value to return when the property is not found</param>
		internal static string InternalGetCustomProperty(Dictionary<string, Dictionary<string, string>> fieldsCustomProperties, string fieldName, string propertyName, string defaultValue)
		{
			Dictionary<string, string> fieldProperties;
			if(fieldsCustomProperties == null || fieldName == null || !fieldsCustomProperties.TryGetValue(fieldName, out fieldProperties))
			{
				return defaultValue;
			}
			return InternalGetCustomProperty(fieldProperties, propertyName, defaultValue);
		}

		/// <summary>The value of a custom property of a field, or null when the field does not define it.</summary>
		internal static string InternalGetCustomProperty(Dictionary<string, Dictionary<string, string>> fieldsCustomProperties, string fieldName, string propertyName)
		{
			return InternalGetCustomProperty(fieldsCustomProperties, fieldName, propertyName, null);
		}

		/// <summary>The member collections created by GetOrCreateEntityCollection without a backing field, per element type and navigator name.</summary>
		private Dictionary<string, IEntityCollection2> _memberCollections;

		/// <summary>Returns the member collection in the field specified, creating it first when it is not there yet.</summary>
		/// <typeparam name="TElement">Type of the entities in the collection</typeparam>
		/// <typeparam name="TElementFactory">Factory of the entities in the collection</typeparam>
		/// <param name="navigatorName">Name under which an entity in the collection refers to this entity</param>
		/// <param name="setContainingEntityInfo">When true, an entity added to the collection gets this entity as its related entity</param>
		/// <param name="forMN">True for the collection of an m:n relation, which holds no link back to this entity</param>
		/// <param name="collection">The field holding the collection</param>
		protected EntityCollection<TElement> GetOrCreateEntityCollection<TElement, TElementFactory>(string navigatorName, bool setContainingEntityInfo, bool forMN, ref EntityCollection<TElement> collection)
			where TElement : EntityBase2, IEntity2
			where TElementFactory : IEntityFactory2
		{
			if(collection == null)
			{
				collection = new EntityCollection<TElement>(EntityFactoryCache2.GetEntityFactory(typeof(TElementFactory)));
				if(setContainingEntityInfo && !forMN)
				{
					collection.SetContainingEntityInfo(this, navigatorName);
				}
			}
			return collection;
		}

		/// <summary>Returns the member collection for the navigator specified, creating it first when it is not there yet.</summary>
		protected EntityCollection<TElement> GetOrCreateEntityCollection<TElement, TElementFactory>(string navigatorName, bool setContainingEntityInfo, bool forMN)
			where TElement : EntityBase2, IEntity2
			where TElementFactory : IEntityFactory2
		{
			if(_memberCollections == null)
			{
				_memberCollections = new Dictionary<string, IEntityCollection2>();
			}
			string key = typeof(TElement).FullName + "|" + navigatorName;
			IEntityCollection2 existing;
			EntityCollection<TElement> collection = _memberCollections.TryGetValue(key, out existing) ? (EntityCollection<TElement>)existing : null;
			collection = GetOrCreateEntityCollection<TElement, TElementFactory>(navigatorName, setContainingEntityInfo, forMN, ref collection);
			_memberCollections[key] = collection;
			return collection;
		}

		/// <summary>Returns the member collection of the m:n or one-way relation, creating it first when it is not there yet.</summary>
		protected EntityCollection<TElement> GetOrCreateEntityCollection<TElement, TElementFactory>(bool forMN)
			where TElement : EntityBase2, IEntity2
			where TElementFactory : IEntityFactory2
		{
			return GetOrCreateEntityCollection<TElement, TElementFactory>(string.Empty, false, forMN);
		}

		/// <summary>When set, OnInitialized skips the entity's event wiring and validation (used while entities are built in bulk).</summary>
		public bool SuppressEntityEvents { get; set; }

		/// <summary>Runs the rule only when the condition holds; returns the rule's message, or null when the condition does not hold.</summary>
		/// <param name="condition">Whether the rule applies</param>
		/// <param name="rule">The rule, returning null or empty when the value passes</param>
		protected static string Iif(bool condition, Func<string> rule)
		{
			return condition ? rule() : null;
		}

		/// <summary>The text that names the entity and field an error message is about, to append to that message.</summary>
		/// <param name="entityName">Name of the entity</param>
		/// <param name="fieldName">Name of the field</param>
		protected static string AddColumnPositionText(string entityName, string fieldName)
		{
			return string.Format(" ({0}.{1})", entityName, fieldName);
		}

		/// <summary>Checks the entity's properties against their data annotation attributes, and sets an error on each field that fails.</summary>
		/// <returns>true when every property passes</returns>
		protected internal bool ValidateEntityDataAnnotation()
		{
			var results = new List<ValidationResult>();
			bool isValid = System.ComponentModel.DataAnnotations.Validator.TryValidateObject(this, new ValidationContext(this, null, null), results, true);
			foreach(var result in results)
			{
				foreach(var memberName in result.MemberNames)
				{
					SetEntityFieldError(memberName, result.ErrorMessage, true);
				}
			}
			return isValid;
		}

		/// <summary>Whether the entity checks its fields for changes before it is saved.</summary>
		public bool IsDirtyChecking { get; set; }

		/// <summary>Writes the default value of a field as its current value; a value provider gives the value to write.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <param name="defaultValue">The value, or an IDefaultValueProvider that gives it</param>
		protected void SetupDefaultValue(string fieldName, object defaultValue)
		{
			var provider = defaultValue as IDefaultValueProvider;
			SetNewFieldValue(fieldName, provider != null ? provider.GetValue() : defaultValue);
		}

		/// <summary>An extra validation that ValidateEntity runs after the validator, if set.</summary>
		protected AttributesValidationStrategy ValidationStrategy { get; set; }

		/// <summary>Validates the entity with its validator, then with its validation strategy.</summary>
		public override void ValidateEntity()
		{
			base.ValidateEntity();
			if(ValidationStrategy != null)
			{
				ValidationStrategy.Validate(this);
			}
		}
	}
}
