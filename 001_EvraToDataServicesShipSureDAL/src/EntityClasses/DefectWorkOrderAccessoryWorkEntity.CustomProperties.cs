/*
 * Builds the type-wide custom property tables once, from the static constructor. The entity-level
 * dictionary is left empty, and each of the eight field names gets its own empty dictionary. The
 * adapter reads these tables through CustomProperties and FieldsCustomProperties.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START CustomProperties
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'DefectWorkOrderAccessoryWork'. <br/><br/>
	/// </summary>
	public partial class DefectWorkOrderAccessoryWorkEntity 
	{
		/// <summary>Initializes all CustomProperty, FieldCustomProperty Dictionary&lt;string, string&gt; objects in this partial class</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			// Keys must match the field names exactly, because Dictionary.Add throws on a
			// duplicate key and that would fail the static constructor, making the type unusable.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// Each field gets a new instance; reusing one dictionary would make every field share
			// the same entries.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DawDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DawId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DawUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DawUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DawValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

	}
}
