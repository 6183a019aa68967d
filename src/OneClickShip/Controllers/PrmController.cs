/*
 * Reads company-level values: the company name and a VAT rate table indexed by VAT code. Both
 * properties keep their defaults until Init runs, which reads the first record of Prm and then of
 * Prm2.
 */
using BELNOLIO.Adk.Models;
using OneClickShip.UpdateWebService;
using System;
using System.Data.SqlClient;

namespace OneClickShip.Controllers
{
    public class PrmController
    {
        public double[] VatCodes { get; set; }
        public string CompanyName { get; set; }

        public PrmController()
        {
            this.VatCodes = null;
        }

        public void Init()
        {
            this.CompanyName = GetCompanyName();
            using (var prm = new Prm2())
            {
                prm.AdkNavFirst(); SetVatCodes(prm);
            }
        }

        internal string GetCompanyName()
        {
            using (var prm = new Prm())
            {
                prm.AdkNavFirst();
                return prm.AsString(0);
            }
        }

        private void SetVatCodes(Prm2 prm2helper)
        {
            // Index 0 is fixed at 0 and indexes 1 to 4 hold Vat1 to Vat4, so VatCodes[2] is the
            // Vat2 rate.
            VatCodes = new double[5];
            VatCodes[0] = 0;
            VatCodes[1] = Convert.ToDouble(prm2helper.Vat1);
            VatCodes[2] = Convert.ToDouble(prm2helper.Vat2);
            VatCodes[3] = Convert.ToDouble(prm2helper.Vat3);
            VatCodes[4] = Convert.ToDouble(prm2helper.Vat4);
        }
    }
}
