/*
 * Registers LLBLGen Pro field metadata with the FieldInfoProviderBase this partial class derives
 * from, covering the vessel log book, vessel parameter and tab, coastline coordinate and Rentevia
 * audit, change-over, detail, equipment, position and region entities. Each Init method first ties
 * a field index enum type to an element name string, then calls AddElementFieldInfo once per field
 * with its .NET type, the primary key, foreign key, read-only and nullable flags, the enum
 * ordinal, and the maximum length, scale and precision. The methods do not call each other and
 * share nothing but the provider they write into. In every method no field is read-only, exactly
 * one field is the primary key, always a string of at most 12 characters, and a non-nullable Guid
 * named Rowguid is registered.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Registers the fields of ElbVesselLogBookSetupEntity. EvsId is the key, and ElsId and
		/// VesId are foreign keys declared non-nullable, so both links must hold a value, while the
		/// created and updated audit fields and CylinderCounter may be null.
		/// </summary>
		private void InitElbVesselLogBookSetupEntityInfos()
		{
			// The element name string passed here is repeated as the first argument of every
			// AddElementFieldInfo call below, and the field index comes from the same enum type,
			// so a rename of the entity or of an enum member has to be applied to all of them
			// together.
			this.AddFieldIndexEnumForElementName(typeof(ElbVesselLogBookSetupFieldIndex), "ElbVesselLogBookSetupEntity");
			// After the type, the arguments are isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, field index, maximum length, scale and precision. This Int32 gets length
			// 0 and precision 10, enough for the ten digits of int.MaxValue, 2147483647.
			this.AddElementFieldInfo("ElbVesselLogBookSetupEntity", "CylinderCounter", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ElbVesselLogBookSetupFieldIndex.CylinderCounter, 0, 0, 10);
			// ElsId is a foreign key that is declared non-nullable, which sets it apart from most
			// links in this class, where the nullable flag is true.
			this.AddElementFieldInfo("ElbVesselLogBookSetupEntity", "ElsId", typeof(System.String), false, true, false, false,  (int)ElbVesselLogBookSetupFieldIndex.ElsId, 12, 0, 0);
			this.AddElementFieldInfo("ElbVesselLogBookSetupEntity", "EvsCreatedBy", typeof(System.String), false, false, false, true,  (int)ElbVesselLogBookSetupFieldIndex.EvsCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ElbVesselLogBookSetupEntity", "EvsCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbVesselLogBookSetupFieldIndex.EvsCreatedOn, 0, 0, 0);
			// EvsId is the primary key: the first flag is true, and it is a string of at most 12
			// characters, the same shape as every key in this class.
			this.AddElementFieldInfo("ElbVesselLogBookSetupEntity", "EvsId", typeof(System.String), true, false, false, false,  (int)ElbVesselLogBookSetupFieldIndex.EvsId, 12, 0, 0);
			this.AddElementFieldInfo("ElbVesselLogBookSetupEntity", "EvsUpdatedBy", typeof(System.String), false, false, false, true,  (int)ElbVesselLogBookSetupFieldIndex.EvsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ElbVesselLogBookSetupEntity", "EvsUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbVesselLogBookSetupFieldIndex.EvsUpdatedOn, 0, 0, 0);
			// IsDeleted is a plain, non-nullable Boolean, so every row holds an explicit true or
			// false rather than an unset value.
			this.AddElementFieldInfo("ElbVesselLogBookSetupEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  (int)ElbVesselLogBookSetupFieldIndex.IsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("ElbVesselLogBookSetupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbVesselLogBookSetupFieldIndex.Rowguid, 0, 0, 0);
			// SeqNumber is a required Int32, unlike the nullable CylinderCounter above; both carry
			// precision 10 for the ten digits of the largest Int32.
			this.AddElementFieldInfo("ElbVesselLogBookSetupEntity", "SeqNumber", typeof(System.Int32), false, false, false, false,  (int)ElbVesselLogBookSetupFieldIndex.SeqNumber, 0, 0, 10);
			// SetupAnswer is required and holds at most 50 characters.
			this.AddElementFieldInfo("ElbVesselLogBookSetupEntity", "SetupAnswer", typeof(System.String), false, false, false, false,  (int)ElbVesselLogBookSetupFieldIndex.SetupAnswer, 50, 0, 0);
			this.AddElementFieldInfo("ElbVesselLogBookSetupEntity", "VesId", typeof(System.String), false, true, false, false,  (int)ElbVesselLogBookSetupFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Registers the fields of ElbVesselParameterEntity. EvpId is the key, and all six links,
		/// ElpId, EtoId, EvtId, MutId, PtrId and VesId, are foreign keys that may be null, so a
		/// parameter row can exist with none of them set.
		/// </summary>
		private void InitElbVesselParameterEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ElbVesselParameterFieldIndex), "ElbVesselParameterEntity");
			this.AddElementFieldInfo("ElbVesselParameterEntity", "AdditionalParameterName", typeof(System.String), false, false, false, true,  (int)ElbVesselParameterFieldIndex.AdditionalParameterName, 50, 0, 0);
			this.AddElementFieldInfo("ElbVesselParameterEntity", "ElpId", typeof(System.String), false, true, false, true,  (int)ElbVesselParameterFieldIndex.ElpId, 12, 0, 0);
			this.AddElementFieldInfo("ElbVesselParameterEntity", "EtoId", typeof(System.String), false, true, false, true,  (int)ElbVesselParameterFieldIndex.EtoId, 12, 0, 0);
			this.AddElementFieldInfo("ElbVesselParameterEntity", "EvpCreatedBy", typeof(System.String), false, false, false, true,  (int)ElbVesselParameterFieldIndex.EvpCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ElbVesselParameterEntity", "EvpCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbVesselParameterFieldIndex.EvpCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ElbVesselParameterEntity", "EvpId", typeof(System.String), true, false, false, false,  (int)ElbVesselParameterFieldIndex.EvpId, 12, 0, 0);
			this.AddElementFieldInfo("ElbVesselParameterEntity", "EvpUpdatedBy", typeof(System.String), false, false, false, true,  (int)ElbVesselParameterFieldIndex.EvpUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ElbVesselParameterEntity", "EvpUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbVesselParameterFieldIndex.EvpUpdatedOn, 0, 0, 0);
			// EvtId has the same name and 12-character shape as the key of ElbVesselTabEntity
			// registered below.
			this.AddElementFieldInfo("ElbVesselParameterEntity", "EvtId", typeof(System.String), false, true, false, true,  (int)ElbVesselParameterFieldIndex.EvtId, 12, 0, 0);
			// IsActive is a required Boolean, so each parameter is either active or not, with no
			// unset state.
			this.AddElementFieldInfo("ElbVesselParameterEntity", "IsActive", typeof(System.Boolean), false, false, false, false,  (int)ElbVesselParameterFieldIndex.IsActive, 0, 0, 0);
			// MinValue and MaxValue use precision 18 and scale 2, allowing 16 digits before the
			// point and 2 after: 1234.5 is held as 1234.50, while 1234.567 has more decimals than
			// the declared scale allows.
			this.AddElementFieldInfo("ElbVesselParameterEntity", "MaxValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ElbVesselParameterFieldIndex.MaxValue, 0, 2, 18);
			this.AddElementFieldInfo("ElbVesselParameterEntity", "MinValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ElbVesselParameterFieldIndex.MinValue, 0, 2, 18);
			this.AddElementFieldInfo("ElbVesselParameterEntity", "MutId", typeof(System.String), false, true, false, true,  (int)ElbVesselParameterFieldIndex.MutId, 12, 0, 0);
			this.AddElementFieldInfo("ElbVesselParameterEntity", "PtrId", typeof(System.String), false, true, false, true,  (int)ElbVesselParameterFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("ElbVesselParameterEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbVesselParameterFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("ElbVesselParameterEntity", "VesId", typeof(System.String), false, true, false, true,  (int)ElbVesselParameterFieldIndex.VesId, 12, 0, 0);
			// VesParCode and VesParticularTypeCode are nullable codes of up to 20 characters and
			// are not flagged as foreign keys, so the metadata treats them as plain values.
			this.AddElementFieldInfo("ElbVesselParameterEntity", "VesParCode", typeof(System.String), false, false, false, true,  (int)ElbVesselParameterFieldIndex.VesParCode, 20, 0, 0);
			this.AddElementFieldInfo("ElbVesselParameterEntity", "VesParticularTypeCode", typeof(System.String), false, false, false, true,  (int)ElbVesselParameterFieldIndex.VesParticularTypeCode, 20, 0, 0);
		}
		/// <summary>
		/// Registers the fields of ElbVesselTabEntity. EvtId is the key. EtsId, PevtId and PtrId
		/// are nullable foreign keys, while ElgId and VesId are nullable 12-character strings that
		/// are not flagged as foreign keys.
		/// </summary>
		private void InitElbVesselTabEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ElbVesselTabFieldIndex), "ElbVesselTabEntity");
			this.AddElementFieldInfo("ElbVesselTabEntity", "ElgId", typeof(System.String), false, false, false, true,  (int)ElbVesselTabFieldIndex.ElgId, 12, 0, 0);
			this.AddElementFieldInfo("ElbVesselTabEntity", "EtsId", typeof(System.String), false, true, false, true,  (int)ElbVesselTabFieldIndex.EtsId, 12, 0, 0);
			this.AddElementFieldInfo("ElbVesselTabEntity", "EvtCreatedBy", typeof(System.String), false, false, false, true,  (int)ElbVesselTabFieldIndex.EvtCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ElbVesselTabEntity", "EvtCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbVesselTabFieldIndex.EvtCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ElbVesselTabEntity", "EvtId", typeof(System.String), true, false, false, false,  (int)ElbVesselTabFieldIndex.EvtId, 12, 0, 0);
			this.AddElementFieldInfo("ElbVesselTabEntity", "EvtUpdatedBy", typeof(System.String), false, false, false, true,  (int)ElbVesselTabFieldIndex.EvtUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ElbVesselTabEntity", "EvtUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbVesselTabFieldIndex.EvtUpdatedOn, 0, 0, 0);
			// IsActive is a required Boolean here too, the same as on ElbVesselParameterEntity.
			this.AddElementFieldInfo("ElbVesselTabEntity", "IsActive", typeof(System.Boolean), false, false, false, false,  (int)ElbVesselTabFieldIndex.IsActive, 0, 0, 0);
			// PevtId is a nullable foreign key with the same name pattern and 12-character shape
			// as this entity's own key EvtId.
			this.AddElementFieldInfo("ElbVesselTabEntity", "PevtId", typeof(System.String), false, true, false, true,  (int)ElbVesselTabFieldIndex.PevtId, 12, 0, 0);
			this.AddElementFieldInfo("ElbVesselTabEntity", "PtrId", typeof(System.String), false, true, false, true,  (int)ElbVesselTabFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("ElbVesselTabEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbVesselTabFieldIndex.Rowguid, 0, 0, 0);
			// SortOrder is a nullable Int32 with precision 10, so a tab can be stored without any
			// order value.
			this.AddElementFieldInfo("ElbVesselTabEntity", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ElbVesselTabFieldIndex.SortOrder, 0, 0, 10);
			// TabName is optional and holds at most 50 characters.
			this.AddElementFieldInfo("ElbVesselTabEntity", "TabName", typeof(System.String), false, false, false, true,  (int)ElbVesselTabFieldIndex.TabName, 50, 0, 0);
			// This VesId has the foreign key flag set to false, whereas every other VesId
			// registered in this class has it set to true.
			this.AddElementFieldInfo("ElbVesselTabEntity", "VesId", typeof(System.String), false, false, false, true,  (int)ElbVesselTabFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Registers the fields of CountryCoastlineCoordinateEntity. CccId is the key, and CntId is
		/// its only link. The latitude, longitude, angle, distance, zoom, rank and vertex values
		/// are all declared as nullable strings of up to 50 characters rather than numbers, so any
		/// code that does arithmetic on them has to parse them first.
		/// </summary>
		private void InitCountryCoastlineCoordinateEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CountryCoastlineCoordinateFieldIndex), "CountryCoastlineCoordinateEntity");
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccAngle", typeof(System.String), false, false, false, true,  (int)CountryCoastlineCoordinateFieldIndex.CccAngle, 50, 0, 0);
			// CccCity, and CccState below, allow up to 250 characters, the widest strings in this
			// entity.
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccCity", typeof(System.String), false, false, false, true,  (int)CountryCoastlineCoordinateFieldIndex.CccCity, 250, 0, 0);
			// Unlike the Elb entities, the created and updated fields here are required: the
			// by-fields are non-nullable strings of up to 20 characters and the on-fields are
			// plain DateTime values, not Nullable.
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccCreatedBy", typeof(System.String), false, false, false, false,  (int)CountryCoastlineCoordinateFieldIndex.CccCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CountryCoastlineCoordinateFieldIndex.CccCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccDistance", typeof(System.String), false, false, false, true,  (int)CountryCoastlineCoordinateFieldIndex.CccDistance, 50, 0, 0);
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccFeatureCla", typeof(System.String), false, false, false, true,  (int)CountryCoastlineCoordinateFieldIndex.CccFeatureCla, 50, 0, 0);
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccId", typeof(System.String), true, false, false, false,  (int)CountryCoastlineCoordinateFieldIndex.CccId, 12, 0, 0);
			// Latitude is held as text here, whereas RenteviaRegionCoordinateEntity stores its
			// coordinates as Decimal, so values moved between the two need converting.
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccLatitude", typeof(System.String), false, false, false, true,  (int)CountryCoastlineCoordinateFieldIndex.CccLatitude, 50, 0, 0);
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccLongitude", typeof(System.String), false, false, false, true,  (int)CountryCoastlineCoordinateFieldIndex.CccLongitude, 50, 0, 0);
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccMinimumZoom", typeof(System.String), false, false, false, true,  (int)CountryCoastlineCoordinateFieldIndex.CccMinimumZoom, 50, 0, 0);
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccScaleRank", typeof(System.String), false, false, false, true,  (int)CountryCoastlineCoordinateFieldIndex.CccScaleRank, 50, 0, 0);
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccState", typeof(System.String), false, false, false, true,  (int)CountryCoastlineCoordinateFieldIndex.CccState, 250, 0, 0);
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccUpdatedBy", typeof(System.String), false, false, false, false,  (int)CountryCoastlineCoordinateFieldIndex.CccUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CountryCoastlineCoordinateFieldIndex.CccUpdatedOn, 0, 0, 0);
			// The three vertex fields, index, part and part index, are also nullable 50-character
			// strings, not integers, so they sort as text when ordered by this field: "10" comes
			// before "9".
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccVertexIndex", typeof(System.String), false, false, false, true,  (int)CountryCoastlineCoordinateFieldIndex.CccVertexIndex, 50, 0, 0);
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccVertexPart", typeof(System.String), false, false, false, true,  (int)CountryCoastlineCoordinateFieldIndex.CccVertexPart, 50, 0, 0);
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CccVertexPartIndex", typeof(System.String), false, false, false, true,  (int)CountryCoastlineCoordinateFieldIndex.CccVertexPartIndex, 50, 0, 0);
			// CntId is a nullable foreign key of at most 4 characters, shorter than the 12
			// characters used by every other field in this class whose name ends in Id.
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "CntId", typeof(System.String), false, true, false, true,  (int)CountryCoastlineCoordinateFieldIndex.CntId, 4, 0, 0);
			this.AddElementFieldInfo("CountryCoastlineCoordinateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CountryCoastlineCoordinateFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the fields of RENTEVIAAuditLogEntity. EclId is the key, and EalId, EceId, EdlId and
		/// VesId are optional links.
		/// </summary>
		private void InitRENTEVIAAuditLogEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(RENTEVIAAuditLogFieldIndex), "RENTEVIAAuditLogEntity");
			this.AddElementFieldInfo("RENTEVIAAuditLogEntity", "EalId", typeof(System.String), false, true, false, true,  (int)RENTEVIAAuditLogFieldIndex.EalId, 12, 0, 0);
			this.AddElementFieldInfo("RENTEVIAAuditLogEntity", "EceId", typeof(System.String), false, true, false, true,  (int)RENTEVIAAuditLogFieldIndex.EceId, 12, 0, 0);
			// The created and updated fields of the audit log are required: both by-fields are
			// non-nullable 20-character strings and both on-fields are plain DateTime values.
			this.AddElementFieldInfo("RENTEVIAAuditLogEntity", "EclCreatedBy", typeof(System.String), false, false, false, false,  (int)RENTEVIAAuditLogFieldIndex.EclCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RENTEVIAAuditLogEntity", "EclCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)RENTEVIAAuditLogFieldIndex.EclCreatedOn, 0, 0, 0);
			// EclDescription is optional and holds up to 1000 characters, the longest bounded
			// string in this class.
			this.AddElementFieldInfo("RENTEVIAAuditLogEntity", "EclDescription", typeof(System.String), false, false, false, true,  (int)RENTEVIAAuditLogFieldIndex.EclDescription, 1000, 0, 0);
			this.AddElementFieldInfo("RENTEVIAAuditLogEntity", "EclId", typeof(System.String), true, false, false, false,  (int)RENTEVIAAuditLogFieldIndex.EclId, 12, 0, 0);
			// EclNewValue and EclOldValue are nullable strings whose maximum length is
			// int.MaxValue, the largest value the parameter can take, so no smaller cap is
			// recorded for them.
			this.AddElementFieldInfo("RENTEVIAAuditLogEntity", "EclNewValue", typeof(System.String), false, false, false, true,  (int)RENTEVIAAuditLogFieldIndex.EclNewValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("RENTEVIAAuditLogEntity", "EclOldValue", typeof(System.String), false, false, false, true,  (int)RENTEVIAAuditLogFieldIndex.EclOldValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("RENTEVIAAuditLogEntity", "EclUpdatedBy", typeof(System.String), false, false, false, false,  (int)RENTEVIAAuditLogFieldIndex.EclUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RENTEVIAAuditLogEntity", "EclUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)RENTEVIAAuditLogFieldIndex.EclUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RENTEVIAAuditLogEntity", "EdlId", typeof(System.String), false, true, false, true,  (int)RENTEVIAAuditLogFieldIndex.EdlId, 12, 0, 0);
			// RoleIdentifier is required, holds up to 20 characters and is not flagged as a
			// foreign key.
			this.AddElementFieldInfo("RENTEVIAAuditLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, false,  (int)RENTEVIAAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("RENTEVIAAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RENTEVIAAuditLogFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("RENTEVIAAuditLogEntity", "VesId", typeof(System.String), false, true, false, true,  (int)RENTEVIAAuditLogFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Registers the fields of RENTEVIAAuditLogEventTypeEntity. Every field is required.
		/// </summary>
		private void InitRENTEVIAAuditLogEventTypeEntityInfos()
		{
			// Like the audit log, the event type keeps required audit fields, and here no field is
			// nullable at all.
			this.AddFieldIndexEnumForElementName(typeof(RENTEVIAAuditLogEventTypeFieldIndex), "RENTEVIAAuditLogEventTypeEntity");
			this.AddElementFieldInfo("RENTEVIAAuditLogEventTypeEntity", "EceCreatedBy", typeof(System.String), false, false, false, false,  (int)RENTEVIAAuditLogEventTypeFieldIndex.EceCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RENTEVIAAuditLogEventTypeEntity", "EceCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)RENTEVIAAuditLogEventTypeFieldIndex.EceCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RENTEVIAAuditLogEventTypeEntity", "EceId", typeof(System.String), true, false, false, false,  (int)RENTEVIAAuditLogEventTypeFieldIndex.EceId, 12, 0, 0);
			// EceName is a required name of up to 100 characters. EceId above is the key whose
			// name and shape match the EceId link on RENTEVIAAuditLogEntity.
			this.AddElementFieldInfo("RENTEVIAAuditLogEventTypeEntity", "EceName", typeof(System.String), false, false, false, false,  (int)RENTEVIAAuditLogEventTypeFieldIndex.EceName, 100, 0, 0);
			this.AddElementFieldInfo("RENTEVIAAuditLogEventTypeEntity", "EceUpdatedBy", typeof(System.String), false, false, false, false,  (int)RENTEVIAAuditLogEventTypeFieldIndex.EceUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RENTEVIAAuditLogEventTypeEntity", "EceUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)RENTEVIAAuditLogEventTypeFieldIndex.EceUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RENTEVIAAuditLogEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RENTEVIAAuditLogEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the fields of RenteviaChangeOverHourEntity.
		/// </summary>
		private void InitRenteviaChangeOverHourEntityInfos()
		{
			// EcoId is the key. The only links are EdlId and EedId, both nullable foreign keys,
			// and every other field apart from Rowguid is nullable as well.
			this.AddFieldIndexEnumForElementName(typeof(RenteviaChangeOverHourFieldIndex), "RenteviaChangeOverHourEntity");
			// EcoChangeOverApplicable is a nullable Boolean, so it has three states: true, false,
			// and not set.
			this.AddElementFieldInfo("RenteviaChangeOverHourEntity", "EcoChangeOverApplicable", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)RenteviaChangeOverHourFieldIndex.EcoChangeOverApplicable, 0, 0, 0);
			this.AddElementFieldInfo("RenteviaChangeOverHourEntity", "EcoCreatedBy", typeof(System.String), false, false, false, true,  (int)RenteviaChangeOverHourFieldIndex.EcoCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RenteviaChangeOverHourEntity", "EcoCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RenteviaChangeOverHourFieldIndex.EcoCreatedOn, 0, 0, 0);
			// EcoHours uses precision 18 and scale 2: 1.75 hours fits as written, while 1.755 has
			// a third decimal that the declared scale does not allow.
			this.AddElementFieldInfo("RenteviaChangeOverHourEntity", "EcoHours", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RenteviaChangeOverHourFieldIndex.EcoHours, 0, 2, 18);
			this.AddElementFieldInfo("RenteviaChangeOverHourEntity", "EcoId", typeof(System.String), true, false, false, false,  (int)RenteviaChangeOverHourFieldIndex.EcoId, 12, 0, 0);
			this.AddElementFieldInfo("RenteviaChangeOverHourEntity", "EcoRemark", typeof(System.String), false, false, false, true,  (int)RenteviaChangeOverHourFieldIndex.EcoRemark, 200, 0, 0);
			this.AddElementFieldInfo("RenteviaChangeOverHourEntity", "EcoUpdatedBy", typeof(System.String), false, false, false, true,  (int)RenteviaChangeOverHourFieldIndex.EcoUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RenteviaChangeOverHourEntity", "EcoUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RenteviaChangeOverHourFieldIndex.EcoUpdatedOn, 0, 0, 0);
			// EdlId and EedId match, by name and 12-character shape, the keys of
			// RenteviaDetailEntity and RenteviaEquipmentDetailEntity registered below.
			this.AddElementFieldInfo("RenteviaChangeOverHourEntity", "EdlId", typeof(System.String), false, true, false, true,  (int)RenteviaChangeOverHourFieldIndex.EdlId, 12, 0, 0);
			this.AddElementFieldInfo("RenteviaChangeOverHourEntity", "EedId", typeof(System.String), false, true, false, true,  (int)RenteviaChangeOverHourFieldIndex.EedId, 12, 0, 0);
			this.AddElementFieldInfo("RenteviaChangeOverHourEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RenteviaChangeOverHourFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the fields of RenteviaDetailEntity.
		/// </summary>
		private void InitRenteviaDetailEntityInfos()
		{
			// EdlId is the key. ChtId, EalId, EalIdRegion, EdlApprovedBy, PrtId and VesId are
			// nullable foreign keys, and every field except the key and Rowguid may be null.
			this.AddFieldIndexEnumForElementName(typeof(RenteviaDetailFieldIndex), "RenteviaDetailEntity");
			this.AddElementFieldInfo("RenteviaDetailEntity", "ChtId", typeof(System.String), false, true, false, true,  (int)RenteviaDetailFieldIndex.ChtId, 12, 0, 0);
			this.AddElementFieldInfo("RenteviaDetailEntity", "EalId", typeof(System.String), false, true, false, true,  (int)RenteviaDetailFieldIndex.EalId, 12, 0, 0);
			// EalIdRegion is a second foreign key beside EalId, with the same 12-character shape,
			// so one row can refer to two values of that kind.
			this.AddElementFieldInfo("RenteviaDetailEntity", "EalIdRegion", typeof(System.String), false, true, false, true,  (int)RenteviaDetailFieldIndex.EalIdRegion, 12, 0, 0);
			// RenteviaDeleted is nullable, unlike ErcDeleted on RenteviaRegionCoordinateEntity, so a row may
			// have no deleted flag at all.
			this.AddElementFieldInfo("RenteviaDetailEntity", "RenteviaDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)RenteviaDetailFieldIndex.RenteviaDeleted, 0, 0, 0);
			this.AddElementFieldInfo("RenteviaDetailEntity", "EdlAnotherChangeOverRemark", typeof(System.String), false, false, false, true,  (int)RenteviaDetailFieldIndex.EdlAnotherChangeOverRemark, 200, 0, 0);
			this.AddElementFieldInfo("RenteviaDetailEntity", "EdlAnotherChangeOverRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)RenteviaDetailFieldIndex.EdlAnotherChangeOverRequired, 0, 0, 0);
			// EdlApprovedBy is a foreign key but holds up to 20 characters, the length of the
			// created and updated by-fields, not the 12 used by the Id fields.
			this.AddElementFieldInfo("RenteviaDetailEntity", "EdlApprovedBy", typeof(System.String), false, true, false, true,  (int)RenteviaDetailFieldIndex.EdlApprovedBy, 20, 0, 0);
			this.AddElementFieldInfo("RenteviaDetailEntity", "EdlComment", typeof(System.String), false, false, false, true,  (int)RenteviaDetailFieldIndex.EdlComment, 250, 0, 0);
			this.AddElementFieldInfo("RenteviaDetailEntity", "EdlCreatedBy", typeof(System.String), false, false, false, true,  (int)RenteviaDetailFieldIndex.EdlCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RenteviaDetailEntity", "EdlCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RenteviaDetailFieldIndex.EdlCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RenteviaDetailEntity", "EdlEntryDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RenteviaDetailFieldIndex.EdlEntryDate, 0, 0, 0);
			// The three sulphur values, HSFO, LSFO and required, use precision 18 and scale 2: 0.5
			// is held as 0.50, while 0.095 has three decimals and exceeds the declared scale.
			this.AddElementFieldInfo("RenteviaDetailEntity", "EdlHsfoSulphurContent", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RenteviaDetailFieldIndex.EdlHsfoSulphurContent, 0, 2, 18);
			this.AddElementFieldInfo("RenteviaDetailEntity", "EdlId", typeof(System.String), true, false, false, false,  (int)RenteviaDetailFieldIndex.EdlId, 12, 0, 0);
			this.AddElementFieldInfo("RenteviaDetailEntity", "EdlIsFromChangeOverHour", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)RenteviaDetailFieldIndex.EdlIsFromChangeOverHour, 0, 0, 0);
			this.AddElementFieldInfo("RenteviaDetailEntity", "EdlLsfoSulphurContent", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RenteviaDetailFieldIndex.EdlLsfoSulphurContent, 0, 2, 18);
			this.AddElementFieldInfo("RenteviaDetailEntity", "EdlRequiredSulphur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RenteviaDetailFieldIndex.EdlRequiredSulphur, 0, 2, 18);
			// EdlShipVoyageNo is capped at 12 characters, while EdlVoyageNo below allows 100, so
			// the two voyage numbers are not interchangeable when copied.
			this.AddElementFieldInfo("RenteviaDetailEntity", "EdlShipVoyageNo", typeof(System.String), false, false, false, true,  (int)RenteviaDetailFieldIndex.EdlShipVoyageNo, 12, 0, 0);
			this.AddElementFieldInfo("RenteviaDetailEntity", "EdlUpdatedBy", typeof(System.String), false, false, false, true,  (int)RenteviaDetailFieldIndex.EdlUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RenteviaDetailEntity", "EdlUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RenteviaDetailFieldIndex.EdlUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RenteviaDetailEntity", "EdlVoyageNo", typeof(System.String), false, false, false, true,  (int)RenteviaDetailFieldIndex.EdlVoyageNo, 100, 0, 0);
			// GrdIdFromTank and GrdIdToTank are nullable 12-character strings that are not flagged
			// as foreign keys.
			this.AddElementFieldInfo("RenteviaDetailEntity", "GrdIdFromTank", typeof(System.String), false, false, false, true,  (int)RenteviaDetailFieldIndex.GrdIdFromTank, 12, 0, 0);
			this.AddElementFieldInfo("RenteviaDetailEntity", "GrdIdToTank", typeof(System.String), false, false, false, true,  (int)RenteviaDetailFieldIndex.GrdIdToTank, 12, 0, 0);
			this.AddElementFieldInfo("RenteviaDetailEntity", "PrtId", typeof(System.String), false, true, false, true,  (int)RenteviaDetailFieldIndex.PrtId, 12, 0, 0);
			this.AddElementFieldInfo("RenteviaDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RenteviaDetailFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("RenteviaDetailEntity", "VesId", typeof(System.String), false, true, false, true,  (int)RenteviaDetailFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Registers the fields of RenteviaEquipmentDetailEntity.
		/// </summary>
		private void InitRenteviaEquipmentDetailEntityInfos()
		{
			// EedId is the key. EalId and VesId are nullable foreign keys, and every other field
			// apart from Rowguid is nullable.
			this.AddFieldIndexEnumForElementName(typeof(RenteviaEquipmentDetailFieldIndex), "RenteviaEquipmentDetailEntity");
			this.AddElementFieldInfo("RenteviaEquipmentDetailEntity", "EalId", typeof(System.String), false, true, false, true,  (int)RenteviaEquipmentDetailFieldIndex.EalId, 12, 0, 0);
			this.AddElementFieldInfo("RenteviaEquipmentDetailEntity", "EedCreatedBy", typeof(System.String), false, false, false, true,  (int)RenteviaEquipmentDetailFieldIndex.EedCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RenteviaEquipmentDetailEntity", "EedCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RenteviaEquipmentDetailFieldIndex.EedCreatedOn, 0, 0, 0);
			// EedEquipmentImage is a nullable Byte[] whose maximum length is int.MaxValue, so the
			// metadata sets no smaller size limit on the image.
			this.AddElementFieldInfo("RenteviaEquipmentDetailEntity", "EedEquipmentImage", typeof(System.Byte[]), false, false, false, true,  (int)RenteviaEquipmentDetailFieldIndex.EedEquipmentImage, 2147483647, 0, 0);
			this.AddElementFieldInfo("RenteviaEquipmentDetailEntity", "EedId", typeof(System.String), true, false, false, false,  (int)RenteviaEquipmentDetailFieldIndex.EedId, 12, 0, 0);
			// EedIsApplicable is a nullable Boolean with three states: true, false, and not set.
			this.AddElementFieldInfo("RenteviaEquipmentDetailEntity", "EedIsApplicable", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)RenteviaEquipmentDetailFieldIndex.EedIsApplicable, 0, 0, 0);
			// EedRateofConsumption and EedServiceFo use precision 18 and scale 2, so a rate of
			// 12.5 is held as 12.50.
			this.AddElementFieldInfo("RenteviaEquipmentDetailEntity", "EedRateofConsumption", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RenteviaEquipmentDetailFieldIndex.EedRateofConsumption, 0, 2, 18);
			this.AddElementFieldInfo("RenteviaEquipmentDetailEntity", "EedServiceFo", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RenteviaEquipmentDetailFieldIndex.EedServiceFo, 0, 2, 18);
			this.AddElementFieldInfo("RenteviaEquipmentDetailEntity", "EedUpdatedBy", typeof(System.String), false, false, false, true,  (int)RenteviaEquipmentDetailFieldIndex.EedUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RenteviaEquipmentDetailEntity", "EedUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RenteviaEquipmentDetailFieldIndex.EedUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RenteviaEquipmentDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RenteviaEquipmentDetailFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("RenteviaEquipmentDetailEntity", "VesId", typeof(System.String), false, true, false, true,  (int)RenteviaEquipmentDetailFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Registers the fields of RenteviaLatLongDetailEntity. The position is split into degrees,
		/// minutes and a 2-character indicator for each axis.
		/// </summary>
		private void InitRenteviaLatLongDetailEntityInfos()
		{
			// EllId is the key, and EalId, EdlId and EedId are nullable foreign keys, so a
			// position row may link to a detail row, an equipment row, both, or neither.
			this.AddFieldIndexEnumForElementName(typeof(RenteviaLatLongDetailFieldIndex), "RenteviaLatLongDetailEntity");
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "EalId", typeof(System.String), false, true, false, true,  (int)RenteviaLatLongDetailFieldIndex.EalId, 12, 0, 0);
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "EdlId", typeof(System.String), false, true, false, true,  (int)RenteviaLatLongDetailFieldIndex.EdlId, 12, 0, 0);
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "EedId", typeof(System.String), false, true, false, true,  (int)RenteviaLatLongDetailFieldIndex.EedId, 12, 0, 0);
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "EllCreatedBy", typeof(System.String), false, false, false, true,  (int)RenteviaLatLongDetailFieldIndex.EllCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "EllCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RenteviaLatLongDetailFieldIndex.EllCreatedOn, 0, 0, 0);
			// EllStartDate and EllEndDate are both nullable, and this metadata sets no rule that
			// one must come before the other.
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "EllEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RenteviaLatLongDetailFieldIndex.EllEndDate, 0, 0, 0);
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "EllId", typeof(System.String), true, false, false, false,  (int)RenteviaLatLongDetailFieldIndex.EllId, 12, 0, 0);
			// Latitude and longitude degrees and minutes use precision 6 and scale 3, allowing
			// three digits before the point and three after, up to 999.999: a longitude of 179
			// degrees and 45.125 minutes fit, while 45.1255 minutes exceeds the scale.
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "EllLatDegree", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RenteviaLatLongDetailFieldIndex.EllLatDegree, 0, 3, 6);
			// EllLatIndicator and EllLongIndicator are nullable and hold at most 2 characters.
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "EllLatIndicator", typeof(System.String), false, false, false, true,  (int)RenteviaLatLongDetailFieldIndex.EllLatIndicator, 2, 0, 0);
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "EllLatMin", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RenteviaLatLongDetailFieldIndex.EllLatMin, 0, 3, 6);
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "EllLongDegree", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RenteviaLatLongDetailFieldIndex.EllLongDegree, 0, 3, 6);
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "EllLongIndicator", typeof(System.String), false, false, false, true,  (int)RenteviaLatLongDetailFieldIndex.EllLongIndicator, 2, 0, 0);
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "EllLongMin", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)RenteviaLatLongDetailFieldIndex.EllLongMin, 0, 3, 6);
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "EllStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RenteviaLatLongDetailFieldIndex.EllStartDate, 0, 0, 0);
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "EllUpdatedBy", typeof(System.String), false, false, false, true,  (int)RenteviaLatLongDetailFieldIndex.EllUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "EllUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RenteviaLatLongDetailFieldIndex.EllUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RenteviaLatLongDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RenteviaLatLongDetailFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the fields of RenteviaRegionCoordinateEntity. Every field is required.
		/// </summary>
		private void InitRenteviaRegionCoordinateEntityInfos()
		{
			// Every field here is required, including the Boolean ErcDeleted and both coordinates,
			// so no coordinate row can be stored with any value missing.
			this.AddFieldIndexEnumForElementName(typeof(RenteviaRegionCoordinateFieldIndex), "RenteviaRegionCoordinateEntity");
			this.AddElementFieldInfo("RenteviaRegionCoordinateEntity", "ErcCreatedBy", typeof(System.String), false, false, false, false,  (int)RenteviaRegionCoordinateFieldIndex.ErcCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RenteviaRegionCoordinateEntity", "ErcCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)RenteviaRegionCoordinateFieldIndex.ErcCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RenteviaRegionCoordinateEntity", "ErcDeleted", typeof(System.Boolean), false, false, false, false,  (int)RenteviaRegionCoordinateFieldIndex.ErcDeleted, 0, 0, 0);
			this.AddElementFieldInfo("RenteviaRegionCoordinateEntity", "ErcId", typeof(System.String), true, false, false, false,  (int)RenteviaRegionCoordinateFieldIndex.ErcId, 12, 0, 0);
			// Both coordinates use precision 18 and scale 8, allowing ten digits before the point
			// and eight after: 51.5073510 is held as 51.50735100, and a ninth decimal exceeds the
			// scale.
			this.AddElementFieldInfo("RenteviaRegionCoordinateEntity", "ErcLatitudeCordinate", typeof(System.Decimal), false, false, false, false,  (int)RenteviaRegionCoordinateFieldIndex.ErcLatitudeCordinate, 0, 8, 18);
			this.AddElementFieldInfo("RenteviaRegionCoordinateEntity", "ErcLongitudeCordinate", typeof(System.Decimal), false, false, false, false,  (int)RenteviaRegionCoordinateFieldIndex.ErcLongitudeCordinate, 0, 8, 18);
			// ErcRegion is a required string of up to 600 characters and is not flagged as a
			// foreign key, so the metadata treats the region as plain text rather than a link.
			this.AddElementFieldInfo("RenteviaRegionCoordinateEntity", "ErcRegion", typeof(System.String), false, false, false, false,  (int)RenteviaRegionCoordinateFieldIndex.ErcRegion, 600, 0, 0);
			this.AddElementFieldInfo("RenteviaRegionCoordinateEntity", "ErcUpdatedBy", typeof(System.String), false, false, false, false,  (int)RenteviaRegionCoordinateFieldIndex.ErcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("RenteviaRegionCoordinateEntity", "ErcUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)RenteviaRegionCoordinateFieldIndex.ErcUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("RenteviaRegionCoordinateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RenteviaRegionCoordinateFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
