using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using ValdeVan.EvviVan.Network;

namespace ValdeVan.EvviVan.ProductDataProvider
{
	/// <summary>
	/// The web calls of the shop of before 2022: a login and the basket of the logged-in user.
	/// </summary>
	public interface IOnlineShopWebAccess
	{
		bool Login(OnlineShopCredentials credentials);

		ProductList GetShoppingBasket();
	}

	/// <summary>
	/// Reads the basket of the shop of before 2022 after a login in <see cref="OnlineShopLoginDialog"/>.
	/// </summary>
	[Obsolete("This reader targets the old Zallevia online shop (pre 2022), which no longer exists.")]
	public class OnlineShoppingBasketReader : IProductDataReader
	{
		private readonly string registryPath;

		public OnlineShoppingBasketReader(string registryPath)
		{
			this.registryPath = registryPath;
			WebAccess = new OnlineShopWebAccess();
		}

		public IOnlineShopWebAccess WebAccess { get; set; }

		public ProductList ReadProductList(Control parent)
		{
			OnlineShopLoginDialog.Login login = credentials =>
			{
				if (!WebAccess.Login(credentials))
					return false;
				if (credentials.RememberCredentials)
					credentials.SaveCredentials(registryPath);
				return true;
			};
			if (OnlineShopLoginDialog.DoLogin(parent, registryPath, login) != DialogResult.OK)
				return null;
			return WebAccess.GetShoppingBasket();
		}
	}

	/// <summary>
	/// The shop's web calls over HTTP at <see cref="ProductServiceSettings.ServiceUri"/>:
	/// POST shop/login (user name and password) gives a session, GET shop/basket with it the basket.
	/// </summary>
	public class OnlineShopWebAccess : IOnlineShopWebAccess
	{
		private string session;

		public bool Login(OnlineShopCredentials credentials)
		{
			string body = "username=" + Uri.EscapeDataString(credentials.Username ?? string.Empty)
				+ "&password=" + Uri.EscapeDataString(credentials.Password ?? string.Empty);
			try
			{
				session = ServiceClient.Send("POST", new Uri(ProductServiceSettings.ServiceUri, "shop/login"), null, body, "application/x-www-form-urlencoded").Trim();
			}
			catch (System.Net.WebException)
			{
				session = null;
			}
			return !string.IsNullOrEmpty(session);
		}

		public ProductList GetShoppingBasket()
		{
			Dictionary<string, string> headers = new Dictionary<string, string> { { "X-Session", session } };
			string answer = ServiceClient.Send("GET", new Uri(ProductServiceSettings.ServiceUri, "shop/basket"), headers, null, null);
			IDictionary<string, object> basket = (IDictionary<string, object>)new JavaScriptSerializer().DeserializeObject(answer);
			ProductList list = new ProductList { ID = basket["code"] as string, Name = basket["name"] as string };
			foreach (IDictionary<string, object> entry in (IEnumerable)basket["entries"])
			{
				list.Products.Add(new ProductData
				{
					Order = entry["partNumber"] as string,
					PartNumber = entry["partNumber"] as string,
					Description = entry["description"] as string,
					Quantity = Convert.ToDouble(entry["quantity"], CultureInfo.InvariantCulture),
				});
			}
			return list;
		}
	}

	/// <summary>
	/// Web access without the web: users and their baskets held in memory.
	/// </summary>
	public class MockOnlineShopWebAccess : IOnlineShopWebAccess
	{
		private string user;

		/// <summary>
		/// Passwords by user name.
		/// </summary>
		public Dictionary<string, string> Users { get; } = new Dictionary<string, string>();

		/// <summary>
		/// Baskets by user name.
		/// </summary>
		public Dictionary<string, ProductList> Baskets { get; } = new Dictionary<string, ProductList>();

		public bool Login(OnlineShopCredentials credentials)
		{
			string password;
			user = Users.TryGetValue(credentials.Username ?? string.Empty, out password) && password == credentials.Password ? credentials.Username : null;
			return user != null;
		}

		public ProductList GetShoppingBasket()
		{
			ProductList basket;
			if (user == null || !Baskets.TryGetValue(user, out basket))
				return new ProductList();
			return basket;
		}
	}
}
