/*
 * Gives each column of the voyage-detail-by-date projection a zero-based ordinal taken from its
 * declaration position, and closes with AmountOfFields as the count of those columns.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VesselVoyageDetailByDateProjectionFieldIndex
	{
		/// <summary>
		/// Values run from 0 for VesselId to 55 for CurrentActivityLongIndicator, so AmountOfFields
		/// is 56; inserting or reordering a member shifts every later ordinal.
		/// </summary>
		VesselId,
		PosId,
		ActivityId,
		ActivityName,
		PosType,
		FromDate,
		ToDate,
		NextportDate,
		EospDate,
		BerthDate,
		UnBerthDate,
		FaopDate,
		EospStatus,
		BerthStatus,
		UnBerthStatus,
		FaopStatus,
		FromPortId,
		FromPortName,
		FromPortCntCode,
		FromPortIsAlertAdded,
		ToPortId,
		ToPortName,
		ToPortCntCode,
		ToPortIsAlertAdded,
		NextPortId,
		NextPortName,
		NextPortCntCode,
		NextPortIsAlertAdded,
		/// <summary>
		/// Each point takes six consecutive members: degree, minute and indicator for latitude,
		/// then the same three for longitude. FromPort covers 28 to 33, ToPort 34 to 39, NextPort
		/// 40 to 45, and the current activity 50 to 55.
		/// </summary>
		FromPortLatDegree,
		FromPortLatMinute,
		FromPortLatIndicator,
		FromPortLongDegree,
		FromPortLongMinute,
		FromPortLongIndicator,
		ToPortLatDegree,
		ToPortLatMinute,
		ToPortLatIndicator,
		ToPortLongDegree,
		ToPortLongMinute,
		ToPortLongIndicator,
		NextPortLatDegree,
		NextPortLatMinute,
		NextPortLatIndicator,
		NextPortLongDegree,
		NextPortLongMinute,
		NextPortLongIndicator,
		IsAgentAvailable,
		TotalDistance,
		DistanceTravelled,
		CurrentActivityEventDate,
		CurrentActivityLatDegree,
		CurrentActivityLatMinute,
		CurrentActivityLatIndicator,
		CurrentActivityLongDegree,
		CurrentActivityLongMinute,
		CurrentActivityLongIndicator,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
