using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ValdeVan.EvviVan.Network;
using ValdeVan.EvviVan.ProductDataProvider;
using Xunit;

namespace Tests.Controls2
{
    public class OnlineShopTests
    {
        private const string Data = @"<ProductService>
  <Attribute name='FoxOccGatewayProd'>{base}occ/|shop-de|web,app|{base}occ/bootstrap|S-3</Attribute>
  <Secret>S-3</Secret>
  <Client id='app'/>
  <Cart user='ann' code='0042' name='Press line' created='2026-03-01T08:00:00Z'>
    <Entry partNumber='8043703' type='VUVG-L10-M52' description='Solenoid valve' quantity='4' salesUnit='1'/>
    <Entry partNumber='156890' type='QS-8' description='Push-in fitting' quantity='20' salesUnit='10'/>
  </Cart>
</ProductService>";

        /// <summary>
        /// The shop gateway is set up from the product service's attribute; reading the basket
        /// asks for the login in the login dialog, then reads the user's cart.
        /// </summary>
        [Fact]
        public void LoginAndShoppingBasketFromTheProductService()
        {
            // The login runs in a background worker that reports back through the UI thread's
            // context, as on the program's main thread.
            SynchronizationContext previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
            using (new ProductServiceServer(Data))
            using (var owner = new Form())
            {
                ApiResult<FoXShoppingCartReader> result = ProductDataReaderFactory.GetFoXShoppingCartReader().Result;
                Assert.True(result.IsSuccess, result.ErrorMessage);
                FoXShoppingCartReader reader = result.Data;
                reader.TokenCacheFile = Path.Combine(Path.GetTempPath(), "h9-occtoken-" + Guid.NewGuid().ToString("N"));
                reader.RegistryPath = "SOFTWARE\\Zallevia\\Tests\\OnlineShop";
                owner.Show();

                bool loginShown = false;
                int ticks = 0;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // A test that goes wrong must not hang on a modal window: after 20 s every
                    // window but the owner is closed.
                    if (++ticks > 200)
                        foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != owner).ToList())
                            open.Close();
                    var dialog = Application.OpenForms.OfType<OnlineShopLoginDialog>().FirstOrDefault();
                    if (dialog == null || loginShown)
                        return;
                    loginShown = true;
                    dialog.m_textBoxUsername.Text = "ann";
                    dialog.m_textBoxPassword.Text = "secret";
                    dialog.m_checkBoxRememberCredentials.Checked = false;
                    ((Button)dialog.AcceptButton).PerformClick();
                };
                timer.Start();
                ProductList basket = reader.ReadProductList(owner);
                timer.Dispose();
                File.Delete(reader.TokenCacheFile);

                Assert.True(loginShown);
                Assert.Equal("0042", basket.ID);
                Assert.Equal("Press line", basket.Name);
                Assert.Equal(new[] { "8043703", "156890" }, basket.Products.Select(p => p.PartNumber));
                Assert.Equal(20, basket.Products[1].Quantity);
            }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }
    }
}
