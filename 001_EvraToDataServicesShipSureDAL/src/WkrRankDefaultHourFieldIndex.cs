using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum WkrRankDefaultHourFieldIndex
	{
		/// <summary>
		/// Names sort as strings, so the Sc slots are not in numeric order: Sc1 is 9, Sc10 is 10,
		/// Sc2 is 20 and Sc9 is 56. VesId is 57, giving AmountOfFields 58.
		/// </summary>
		RdhCreatedBy,
		RdhCreatedOn,
		RdhDeleted,
		RdhId,
		RdhIsWatchHour,
		RdhUpdatedBy,
		RdhUpdatedOn,
		RnkId,
		Rowguid,
		/// <summary>
		/// Never map Sc fields by computing an ordinal from the number. Always look up the named
		/// member, since Sc2 does not follow Sc1.
		/// </summary>
		Sc1,
		Sc10,
		Sc11,
		Sc12,
		Sc13,
		Sc14,
		Sc15,
		Sc16,
		Sc17,
		Sc18,
		Sc19,
		Sc2,
		Sc20,
		Sc21,
		Sc22,
		Sc23,
		Sc24,
		Sc25,
		Sc26,
		Sc27,
		Sc28,
		Sc29,
		Sc3,
		Sc30,
		Sc31,
		Sc32,
		Sc33,
		Sc34,
		Sc35,
		Sc36,
		Sc37,
		Sc38,
		Sc39,
		Sc4,
		Sc40,
		Sc41,
		Sc42,
		Sc43,
		Sc44,
		Sc45,
		Sc46,
		Sc47,
		Sc48,
		Sc5,
		Sc6,
		Sc7,
		Sc8,
		Sc9,
		VesId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
