using System.Collections.Generic;

namespace ValdeVan.EvviVan.ProductDataProvider
{
	/// <summary>
	/// Class for storing information about a single product of Festos product catalog.
	/// </summary>
	public class ProductData
	{
		/// <summary>
		/// Order or ident code as typed by the user.
		/// </summary>
		public string Order { get; set; }
		
		/// <summary>
		/// Quantity to order.
		/// </summary>
		public double Quantity { get; set; }

		/// <summary>
		/// Sales unit.
		/// </summary>
		public string SalesUnit { get; set; }

        /// <summary>
        /// No member has validation. Strings stay null and Quantity stays 0 until a reader fills
        /// them.
        /// </summary>
        public string PartNumber { get; set; }

		/// <summary>
		/// E.g. MO-XS.
		/// </summary>
		public string OrderCode { get; set; }

		/// <summary>
		/// Type of the product, e.g. H-2GV-R-G22-F.
		/// </summary>
		public string Type { get; set; }

		/// <summary>
		/// Description of product.
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// Information about existing product variants.
		/// </summary>
		public string Obsolete { get; set; }

        public string IdentCode1 { get; set; }

        public string IdentCode2 { get; set; }

        public string SymbolName { get; set; }

        /// <summary>
        /// Without an access modifier this property is private to the class.
        /// </summary>
        Dictionary<string, string> AdditionalData { get; set; }
	}
}
