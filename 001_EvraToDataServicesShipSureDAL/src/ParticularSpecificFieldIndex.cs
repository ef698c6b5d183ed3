namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ParticularSpecific.</summary>
	public enum ParticularSpecificFieldIndex
	{
		///<summary>PgrId.<br/><br/>Mapped on  table field: "ParticularSpecific"."PGR_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, true, false</summary>
		PgrId,
		///<summary>PpsCompulsory.<br/><br/>Mapped on  table field: "ParticularSpecific"."PPS_COMPULSORY".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</summary>
		PpsCompulsory,
		///<summary>PpsDataType.<br/><br/>Mapped on  table field: "ParticularSpecific"."PPS_DATA_TYPE".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</summary>
		PpsDataType,
		///<summary>PpsDeleted.<br/><br/>Mapped on  table field: "ParticularSpecific"."PPS_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</summary>
		PpsDeleted,
		///<summary>PpsId.<br/><br/>Mapped on  table field: "ParticularSpecific"."PPS_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</summary>
		PpsId,
		///<summary>PpsName.<br/><br/>Mapped on  table field: "ParticularSpecific"."PPS_NAME".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</summary>
		PpsName,
		///<summary>PpsParam1.<br/><br/>Mapped on  table field: "ParticularSpecific"."PPS_PARAM1".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</summary>
		PpsParam1,
		///<summary>PpsShowOrder.<br/><br/>Mapped on  table field: "ParticularSpecific"."PPS_SHOW_ORDER".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</summary>
		PpsShowOrder,
		///<summary>PpsUpdatedBy.<br/><br/>Mapped on  table field: "ParticularSpecific"."PPS_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</summary>
		PpsUpdatedBy,
		///<summary>PpsUpdatedOn.<br/><br/>Mapped on  table field: "ParticularSpecific"."PPS_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</summary>
		PpsUpdatedOn,
		///<summary>Rowguid.<br/><br/>Mapped on  table field: "ParticularSpecific"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, true</summary>
		Rowguid
	}
}
