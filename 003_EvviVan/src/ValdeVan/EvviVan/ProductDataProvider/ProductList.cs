using System;
using System.Collections.Generic;

namespace ValdeVan.EvviVan.ProductDataProvider
{
	/// <summary>
	/// The product data list class.
	/// </summary>
    public class ProductList
	{
        /// <summary>
        /// Id of the product data list or null if not part of a list.
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Name of the product data list.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Creation date of the list.
        /// </summary>
        public DateTime DateTime { get; set; }

        /// <summary>
        /// Name of the list creator.
        /// </summary>
        public string Creator { get; set; }

        /// <summary>
        /// Description of the list.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// List status code.
        /// </summary>
        public StatusCodes StatusCode { get; set; }

        /// <summary>
        /// List status text
        /// </summary>
        public string StatusText { get; set; }

		/// <summary>
		/// The contained products.
		/// </summary>
		public List<ProductData> Products { get; set; } = new List<ProductData>();

        /// <summary>
		/// Possible list status codes
		/// </summary>
		public enum StatusCodes
		{
			/// <summary>
			/// StatusCode of a new ProductList defaults to Saved, because Saved is 0. Products
			/// starts as an empty list rather than null.
			/// </summary>
			Saved = 0,
			Approval = 1,
			Checked = 2
		}
	}
}
