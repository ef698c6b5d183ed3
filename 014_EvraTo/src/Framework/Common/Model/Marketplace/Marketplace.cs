/*
 * Carry data to and from a marketplace catalog. A token response holds an access token and a base
 * URL, and the request types carry that same pair along with vessel, product and filter ids. The
 * response types describe categories, products, offers and images. A product detail nests a list
 * of images and a list of offers, so one response can describe a product together with its offers.
 * No type here contains behaviour.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marketplace
{
	public class BelvitoTokenResponse
	{
		public string AccessToken { get; set; }
		public string BaseUrl { get; set; }
    }

	public class MarketplaceApiRequest
	{
		/// <summary>
		/// The `= null!` initializer still leaves VesselId null at runtime; the `!` only silences
		/// the compiler's non-null warning, so callers must assign it before use.
		/// </summary>
		public string VesselId { get; set; } = null!;
		public string? OrderId { get; set; }
		public string? AccessToken { get; set; }
		public string? BaseUrl { get; set; }
		public string? CategoryId { get; set; }
		/// <summary>
		/// Products and spare supply types are passed as id lists that start null, whereas every
		/// other filter is a single nullable string.
		/// </summary>
		public List<string>? ProductIds { get; set; }
		public string? CoyId { get; set; }

		public string? ComponentId { get; set; }
		public string? PortCode { get; set; }
		public List<string>? SpareSupplyTypeIds { get; set; }
		public string? SyaId { get; set; }
		public string? PgrId { get; set; }
		public string? CatalogSourceVlkId { get; set; }
		public string? OrderType { get; set; }
	}

	public class MarketplaceCategoryDetail
	{
		public string CategoryId { get; set; }
		public string Name { get; set; }
		public string ParentId { get; set; }
		public string Image { get; set; }
	}

	/// <summary>
	/// Member names are camelCase, unlike the PascalCase request types in this file, so a
	/// case-sensitive serializer only fills them when the incoming names match exactly.
	/// </summary>
	public class MarketPlaceOfferDetailResponse
	{
		/// <summary>
		/// offerId is a plain int, so an offer that arrives without one reads as 0, while price,
		/// merchantID, certificate and hazardous stay null when they are absent.
		/// </summary>
		public int offerId { get; set; }
		public string name { get; set; }
		public decimal? price { get; set; }
		public int? merchantID { get; set; }
		public string merchantName { get; set; }
		public string currency { get; set; }
		public string venderUOM { get; set; }
		public string leadTime { get; set; }
		public string dimensions { get; set; }
		public string weight { get; set; }
		public bool? certificate { get; set; }
		public string packSize { get; set; }
		public string shippedFromCountry { get; set; }
		public string spareSupplyType { get; set; }
		public string qualityStandard { get; set; }
		public bool? hazardous { get; set; }
	}
	public class MarketPlaceProductDetail
	{
		public int? productId { get; set; }
		public string? name { get; set; }
		public string? productReferenceNo { get; set; }
		public int? offersCount { get; set; }
		public string availability { get; set; }
		/// <summary>
		/// endingPrice is nullable, so a product with no price data reads as null instead of 0.
		/// </summary>
		public decimal? endingPrice { get; set; }
		/// <summary>
		/// Both nested lists start null because they have no initializer, so readers must check
		/// them before they enumerate the images or offers.
		/// </summary>
		public List<MarketPlaceProductImageDetail> productImages { get; set; }
		public List<MarketPlaceOfferDetailResponse> offers { get; set; }
		public string drawingPosition { get; set; }
		public string uom { get; set; }
		public string mtmlUOM { get; set; }
		public string gtin { get; set; }
		public string impa { get; set; }
	}

	public class MarketPlaceProductDetailApiRequest
	{
		public string? AccessToken { get; set; }
		public string? BaseUrl { get; set; }
		public string VesselId { get; set; } = null!;
		/// <summary>
		/// The two ids are marked required with `null!`, but they start as null all the same; only
		/// AccessToken and BaseUrl are declared optional.
		/// </summary>
		public string MarketPlaceProductId { get; set; } = null!;
	}
	public class MarketPlaceProductImageDetail
	{
		public int? imageId { get; set; }
		public string url { get; set; }
	}
	public class MarketPlaceProductMappedInventoryRequest
	{
		public string VesselId { get; set; }
		public string MarketPlaceProductId { get; set; }
		public string VlkIdCatalogSource { get; set; }
	}
}
