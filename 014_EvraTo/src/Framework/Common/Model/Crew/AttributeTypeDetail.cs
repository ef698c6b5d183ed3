/*
 * Carries the definition of one attribute type together with its group. It holds the data type id
 * and description, input mask, field size, nullability and multiple-value flags, default value,
 * validation rule, audit fields and the list of lookup entries.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class AttributeTypeDetail
    {
        #region Public Properties
        public string AttributeGroupId { get; set; }
		public string AttributeGroupDesc { get; set; }
		public string AttributeTypeId { get; set; }
		public string AttributeTypeDesc { get; set; }
		public int AttributeTypeDataTypeId { get; set; }
		public string AttributeTypeDataTypeDesc { get; set; }
		public string AttributeTypeInputMask { get; set; }
		/// <summary>
		/// Null when no field size is set, which the int? type allows.
		/// </summary>
		public int? AttributeTypeFieldSize { get; set; }
		public bool IsNullable { get; set; }
		public bool IsMultiple { get; set; }
		public string AttributeTypeDefaultValue { get; set; }
		public string AttributeTypeValidationRule { get; set; }
		public bool IsShowOnContact { get; set; }
		public DateTime? UpdatedOn { get; set; }
		public string UpdatedById { get; set; }
		public string UpdatedByName { get; set; }
		/// <summary>
		/// Lookup entries for this type; with no initializer the property starts null until a
		/// caller assigns a list.
		/// </summary>
		public List<CrewAttributeLookupDetail> AttributeLookupList { get; set; }
		public bool IsActive { get; set; }
		#endregion
    }
}
