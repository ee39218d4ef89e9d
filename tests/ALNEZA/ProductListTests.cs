using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FENRAREN_ACTIVATOR.src;
using Xunit;

namespace Tests.ALNEZA
{
    [Collection("ALNEZA forms")]
    public class ProductListTests : ActivatorFixture
    {
        [Fact]
        public void StartListsOnePanelPerInstalledModuleNotActivated()
        {
            using (var nagList = new LicenseNagScreenList(new[] { BimModule, VentpackModule }, "2024", "FDSK_BIM", "2024", "en", IntPtr.Zero))
            {
                var panels = Find<FlowLayoutPanel>(nagList, "NagFlowPanel").Controls.OfType<LicenseNagPanel>().ToList();

                Assert.Equal(new[] { "FENRAREN BIM 2024", "Ventpack 2024 for FENRAREN BIM 2024" },
                    panels.Select(p => Find<TextBox>(p, "licenseProductVersionTbox_NAGScreenPanel").Text));
                Assert.All(panels, p => Assert.Equal("Not activated", Find<Label>(p, "licenseStatusLblBckp_NAGScreenPanel").Text));
                Assert.All(panels, p => Assert.Equal("N/A", p.ProductLicense.LicenseKey));
            }
        }

        [Fact]
        public void UnknownEnvironmentIsNamedAsMissing()
        {
            using (var nagList = new LicenseNagScreenList(new[] { VentpackModule }, "2024", "OTHER_CAD", "7", "en", IntPtr.Zero))
            {
                var panel = Find<FlowLayoutPanel>(nagList, "NagFlowPanel").Controls.OfType<LicenseNagPanel>().Single();

                Assert.Equal("Ventpack 2024 for (no environment) 7", Find<TextBox>(panel, "licenseProductVersionTbox_NAGScreenPanel").Text);
            }
        }

        [Fact]
        public void ProductListMarksInstalledModulesAndNamesTheirVersions()
        {
            List<Product> products = new LicensingTools().GetProductList(new[] { "fdsk_bim|bd5609b3-4aa6-497e-b6c3-f4d2a7e53f37", "FDSK_SLD|00000000-0000-0000-0000-000000000000" });

            Assert.Equal(8, products.Count);
            Assert.Equal(new[] { "FENRAREN BIM", "SLD" }, products.Where(p => p.IsInstalled).Select(p => p.ProductName));
            Product bim = products.Single(p => p.ModuleType == "FDSK_BIM");
            Assert.Equal("40e66ad3-14f6-4652-9eb3-b145a3dc6ff3", bim.ProductVersionId);
            Assert.Equal("FENRAREN BIM 2024", bim.ProductVersionName);
            Assert.Equal("N/A", products.Single(p => p.ModuleType == "FDSK_SLD").ProductVersionName);
            Assert.All(products.Where(p => !p.IsInstalled), p => Assert.Equal("N/A", p.ProductVersionName));
        }

        [Fact]
        public void LicenceDataOfAProductThatTheServerRefusesIsNotActivated()
        {
            var tools = new LicensingTools();
            Product bim = tools.GetProductList(new[] { BimModule }).Single(p => p.IsInstalled);
            var bundled = new List<BundledProduct>();

            License license = tools.GetProductLicenseData(bim, bundled, "2024", "2024");

            Assert.Equal(0, tools.IsProductLicenseActivated(bim));
            Assert.False(license.IsLicenseActivated);
            Assert.False(license.IsLicenseMissVersioned);
            Assert.Equal("N/A", license.LicenseExpiryDate);
            Assert.Empty(bundled);
        }
    }
}
