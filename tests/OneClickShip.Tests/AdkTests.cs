// The ADK layer (src/BELNOLIO) against the stand-in Visma company: AdkUtils connects, ODBCHelper reads
// by SQL, the ADK models read and write through the integration-kit stand-in, and both meet in the
// company database.
using System;
using System.Data;
using System.Linq;
using BELNOLIO.Adk;
using BELNOLIO.Adk.Models;
using Xunit;

namespace OneClickShip.Tests
{
    public class AdkTests : IDisposable
    {
        private readonly StandIn visma = new StandIn();
        private readonly AdkUtils adk;

        public AdkTests()
        {
            adk = new AdkUtils(null);
        }

        public void Dispose()
        {
            adk.Dispose();
            visma.Dispose();
        }

        private void Connect()
        {
            adk.ConnectAdk(visma.CommonFiles, visma.CompanyPath);
            AdkUtils.InitDefaultSQLHelper(visma.CompanyPath);
        }

        [Fact]
        public void ConnectAdk_OpensTheCompany_AndReadsItsNameThroughAdkAndSql()
        {
            Connect();

            Assert.Equal(visma.CompanyPath, AdkUtils.CompanyPath);
            Assert.True(AdkUtils.IsSqlVersion);
            Assert.Equal(StandIn.CompanyName, AdkUtils.GetCompanyName());
            Assert.Equal(StandIn.CompanyName, AdkUtils.GetCompanyNameFromSQL());
        }

        [Fact]
        public void OrderFoundByNumber_ReadsItsCustomerAndDeliveryAddress()
        {
            Connect();

            using (var order = new Order())
            using (var customer = new Customer())
            using (var address = new DeliveryAddress())
            {
                order.AdkSortOrder = AdkNet4Wrapper.Api.ADK_SORT_ORDER.ADKSO_8;
                Assert.True(order.AdkNavFind("1002", true, true));
                Assert.Equal(1002, order.Document_number);
                Assert.Equal("K200", order.Customer_number);
                Assert.Equal("Industrivägen 40", order.Delivery_mailing_address1);
                Assert.Equal("85350", order.Delivery_zipcode);
                Assert.Equal(new DateTime(2024, 4, 8), order.DeliveryDate);

                Assert.True(customer.AdkNavFind(order.Customer_number, true, true));
                Assert.Equal("Nordkust Handel AB", customer.Name);
                Assert.Equal("DHL", customer.Dispatcher);

                Assert.True(address.AdkNavFind(order.Customer_number, true, true));
                Assert.Equal(order.Delivery_address_id, address.Id);
                Assert.Equal("Nordkust Handel AB Lager", address.Delivery_name);

                Assert.False(order.AdkNavFind("1099", true, true));
            }
        }

        [Fact]
        public void LocalRemark_WrittenThroughAdk_IsSeenBySql()
        {
            Connect();

            using (var order = new Order())
            {
                order.AdkSortOrder = AdkNet4Wrapper.Api.ADK_SORT_ORDER.ADKSO_8;
                Assert.True(order.AdkNavFind("1001", true, true));
                order.Local_remark = "Sändningsnr: 00370712345678901";
                order.UpdateRecord();
            }

            using (var sql = AdkUtils.GetSQLHelper(true))
            using (var table = sql.GetAsTable("select LOKALANM, KUNDNR from OOF where DOKNR = ?", 1001.0))
            {
                Assert.Equal("Sändningsnr: 00370712345678901", table.Rows[0]["LOKALANM"]);
                Assert.Equal("K100", table.Rows[0]["KUNDNR"]);
            }
            // The order's rows are left as they were.
            Assert.Equal(2, Convert.ToInt32(visma.Query("select count(*) as N from ARTRAD where DOKNR = 1001").Rows[0]["N"]));
        }

        [Fact]
        public void CreateInvoice_CopiesTheOrderWithItsRows_AndLinksTheOrderToIt()
        {
            Connect();

            long invoiceNo = Order.CreateInvoice(1002);

            var invoice = visma.Query("select DOKTYP, KUNDNR, LEVNAMN, ORDERLEV from OOF where DOKNR = ?", invoiceNo);
            Assert.Equal("F", invoice.Rows[0]["DOKTYP"]);
            Assert.Equal("K200", invoice.Rows[0]["KUNDNR"]);
            Assert.Equal("Nordkust Handel AB Lager", invoice.Rows[0]["LEVNAMN"]);
            var rows = visma.Query("select ARTNR, ANTAL1 from ARTRAD where DOKNR = ? and TYP = 'F' order by RADNR", invoiceNo);
            Assert.Equal(new[] { "A-200", "A-300", "A-100" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["ARTNR"]).ToArray());
            var order = visma.Query("select ORDERLEV, KOPPL_DOK2 from OOF where DOKNR = 1002 and DOKTYP = 'O'");
            Assert.Equal(1, Convert.ToInt32(order.Rows[0]["ORDERLEV"]));
            Assert.Equal(invoiceNo, Convert.ToInt64(order.Rows[0]["KOPPL_DOK2"]));

            var again = Assert.Throws<Exception>(() => Order.CreateInvoice(1002));
            Assert.Contains("redan fakturerad", again.Message);
        }

        [Fact]
        public void WrongCompanyPath_IsReportedWithTheKitsErrorCodeAndTheFolder()
        {
            string missing = System.IO.Path.Combine(visma.CompaniesFolder, "Finns_inte");

            var ex = Assert.Throws<AdkConnectionException>(() => adk.ConnectAdk(visma.CommonFiles, missing));

            Assert.StartsWith("Visma Integration felkod 100:", ex.Message);
            Assert.Contains("Företagsmapp: " + missing, ex.Message);
        }

        [Fact]
        public void WrongPassword_OnALoginCompany_IsReportedAsAFailedLoginForTheUser()
        {
            using (var login = new StandIn(loginActivated: true))
            {
                var ex = Assert.Throws<AdkConnectionException>(() => adk.ConnectAdk(login.CommonFiles, login.CompanyPath, StandIn.User, "fel"));
                Assert.StartsWith("Visma Integration felkod 676: Inloggning misslyckades för användare \"LAGER\"", ex.Message);

                adk.ConnectAdk(login.CommonFiles, login.CompanyPath, StandIn.User, StandIn.Password);
                Assert.Equal(login.CompanyPath, AdkUtils.CompanyPath);
            }
        }
    }
}
