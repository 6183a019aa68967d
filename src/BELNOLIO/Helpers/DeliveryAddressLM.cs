/*
 * Flat, string-based copy of a delivery address, filled either from a DeliveryAddress model or
 * from a DataRow whose columns are read by name. Both sources fill the same properties, but only
 * the model path sets Timestamp.
 */
using BELNOLIO.Adk;
using BELNOLIO.Adk.Models;
using System;

namespace BELNOLIO.Helpers
{
    /// <summary>
    /// Wrapper class around delivery address
    /// </summary>
    public class DeliveryAddressLM
    {
        /// <summary>
        /// Chains to the model constructor with null, which returns at once, so every string stays
        /// null and Timestamp is DateTime.MinValue.
        /// </summary>
        public DeliveryAddressLM() : this((Adk.Models.DeliveryAddress)null) { }

        public DeliveryAddressLM(Adk.Models.DeliveryAddress model)
        {
            // A null model leaves all properties at their defaults instead of throwing.
            if (model == null) { return; }
            this.Customer_number = model.Customer_number;
            this.Delivery_name = model.Delivery_name;
            this.Delivery_address = model.Delivery_address;
            this.Delivery_address2 = model.Delivery_address2;
            this.Eanloc = model.Eanloc;
            this.Visiting_address = model.Visiting_address;
            this.Zipcode = model.Zipcode;
            this.City = model.City;
            this.Code_of_country = model.Code_of_country;
            this.Country = model.Country;
            this.Telephone1 = model.Telephone1;
            this.Telephone2 = model.Telephone2;
            this.Telephone3 = model.Telephone3;
            this.Fax = model.Fax;
            this.Timestamp = model.Timestamp;
            // Id is kept as text so it matches the DataRow constructor, which also stores it via
            // ToString.
            this.Id = model.Id.ToString();
        }

        /// <summary>
        /// Each named column must exist in the row's table, or the DataRow indexer throws
        /// ArgumentException. DBNull becomes an empty string and trailing spaces are removed, so
        /// "Main St   " becomes "Main St".
        /// </summary>
        public DeliveryAddressLM(System.Data.DataRow model)
        {

            // Same null guard as the model constructor.
            if (model == null) { return; }
            this.Customer_number = (model["kundnr"] == DBNull.Value ? "" : model["kundnr"]).ToString().TrimEnd();
            this.Delivery_name = (model["levnamn"] == DBNull.Value ? "" : model["levnamn"]).ToString().TrimEnd();
            this.Delivery_address = (model["levadr"] == DBNull.Value ? "" : model["levadr"]).ToString().TrimEnd();
            this.Delivery_address2 = (model["levadr2"] == DBNull.Value ? "" : model["levadr2"]).ToString().TrimEnd();
            this.Eanloc = (model["leveanloc"] == DBNull.Value ? "" : model["leveanloc"]).ToString().TrimEnd();
            this.Visiting_address = (model["levbesoek"] == DBNull.Value ? "" : model["levbesoek"]).ToString().TrimEnd();
            this.Zipcode = (model["levpostnr"] == DBNull.Value ? "" : model["levpostnr"]).ToString().TrimEnd();
            this.City = (model["levort"] == DBNull.Value ? "" : model["levort"]).ToString().TrimEnd();
            this.Code_of_country = (model["levlandkod"] == DBNull.Value ? "" : model["levlandkod"]).ToString().TrimEnd();
            this.Country = (model["levland"] == DBNull.Value ? "" : model["levland"]).ToString().TrimEnd();
            this.Telephone1 = (model["levtel"] == DBNull.Value ? "" : model["levtel"]).ToString().TrimEnd();
            this.Telephone2 = (model["levtel2"] == DBNull.Value ? "" : model["levtel2"]).ToString().TrimEnd();
            this.Telephone3 = (model["levtel3"] == DBNull.Value ? "" : model["levtel3"]).ToString().TrimEnd();
            this.Fax = (model["levfax"] == DBNull.Value ? "" : model["levfax"]).ToString().TrimEnd();
            // Without a DBNull check this still yields an empty string, since
            // DBNull.Value.ToString() returns one; a missing column throws as above.
            this.Id = model["levadrid"].ToString().TrimEnd();
        }

        /// <summary>
        /// Like the other string properties, null after the parameterless constructor but set to a
        /// string by the DataRow constructor.
        /// </summary>
        public string City {
            get;
            set;
        }
        public string Code_of_country {
            get;
            set;
        }
        public string Country {
            get;
            set;
        }
        public string Customer_number {
            get;
            set;
        }
        public string Delivery_address {
            get;
            set;
        }
        public string Delivery_address2 {
            get;
            set;
        }
        public string Delivery_name {
            get;
            set;
        }
        public string Eanloc {
            get;
            set;
        }
        public string Fax {
            get;
            set;
        }
        public string Id {
            get;
            set;
        }
        public string Telephone1 {
            get;
            set;
        }
        public string Telephone2 {
            get;
            set;
        }
        public string Telephone3 {
            get;
            set;
        }
        /// <summary>
        /// Only the model constructor sets this; objects built from a DataRow leave it at
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp {
            get;
            set;
        }
        public string Visiting_address {
            get;
            set;
        }
        public string Zipcode {
            get;
            set;
        }
    }
}
