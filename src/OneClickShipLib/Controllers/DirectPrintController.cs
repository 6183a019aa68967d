/*
 * Writes a shipment as an XML file named Order_<OrderNo>.xml in the given folder. The root is
 * unifaunonline, which holds a meta timestamp, a sender block, a receiver block and a shipment
 * block. The sender block is written only when the sender has no QuickId. CreateXMLFile calls
 * CreateSender, CreateReceiver and CreateShipment in that order, and CreateShipment adds the
 * service block from CreateService and then one container per item. Nearly every field becomes a
 * val element whose n attribute names the field, built through CreateXElement.
 */
using Newtonsoft.Json.Linq;
using OneClickShipLib.Unifaun;
using OneClickShipSvc;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace OneClickShipLib.Controllers
{
    public class DirectPrintController 
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Element name and attribute name shared by every field value, so each field looks like a
        /// val element whose n attribute holds the field name.
        /// </summary>
        private static readonly string VAL = "val";
        private static readonly string N = "n";

        /// <summary>
        /// The folder must already exist. Sender, Recv, Items and Addons are dereferenced without
        /// checks, so none of them may be null.
        /// </summary>
        public static void CreateXMLFile(OCSShipment shipment, string path)
        {
            log.Info("Skapar direktutskrift XML fil");
            try
            {
                // XDocument.Save takes its encoding from this declaration, so the file is written
                // as ISO-8859-1 rather than UTF-8.
                var doc = new XDocument(new XDeclaration("1.0", "ISO-8859-1", "no"));
                XElement unifaunonline = new XElement("unifaunonline");
                doc.AddFirst(unifaunonline);

                XElement meta = CreateXElement("meta");
                // The timestamp uses local machine time in 24-hour format.
                meta.Add(CreateXElement("val", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "n", "created"));

                unifaunonline.Add(meta);

                // A sender with a QuickId is identified only by that id in the shipment's from
                // field, so the full sender block is left out.
                if (string.IsNullOrWhiteSpace(shipment.Sender.QuickId)) 
                {
                    unifaunonline.Add(CreateSender(shipment));
                }
                
                unifaunonline.Add(CreateReceiver(shipment));
                unifaunonline.Add(CreateShipment(shipment));

                string FullFilePath = Path.Combine(path, string.Format("Order_{0}.xml", shipment.OrderNo));
                doc.Save(FullFilePath);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
                // The exception is logged and then rethrown with its original stack, so callers
                // still see the failure.
                throw;
            }
        }

        private static XElement CreateSender(OCSShipment shipment) 
        {
            OCSAddress sender = shipment.Sender;
            // The sndid attribute takes the dispatcher customer number; when that is null,
            // SetAttributeValue adds no attribute.
            XElement senderel = CreateXElement("sender", attributeName: "sndid", attributeValue: sender.DispatcherCustomerNo);
            // Each address field is added only when it is non-blank, so empty values never produce
            // a val element.
            if (!string.IsNullOrWhiteSpace(sender.Title))
            {
                senderel.Add(CreateXElement(VAL, sender.Title, N, "name"));
            }
            if (!string.IsNullOrWhiteSpace(sender.Contact))
            {
                senderel.Add(CreateXElement(VAL, sender.Contact, N, "contact"));
            }
            if (!string.IsNullOrWhiteSpace(sender.Address1))
            {
                senderel.Add(CreateXElement(VAL, sender.Address1, N, "address1"));
            }
            if (!string.IsNullOrWhiteSpace(sender.Address2))
            {
                senderel.Add(CreateXElement(VAL, sender.Address2, N, "address2"));
            }
            if (!string.IsNullOrWhiteSpace(sender.ZipCode))
            {
                // Spaces are removed from the postal code, so "123 45" is written as "12345".
                senderel.Add(CreateXElement(VAL, sender.ZipCode.Replace(" ", string.Empty), N, "zipcode"));
            }
            if (!string.IsNullOrWhiteSpace(sender.City))
            {
                senderel.Add(CreateXElement(VAL, sender.City, N, "city"));
            }
            if (!string.IsNullOrWhiteSpace(sender.CountryCode))
            {
                senderel.Add(CreateXElement(VAL, sender.CountryCode, N, "country"));
            }
            if (!string.IsNullOrWhiteSpace(sender.Phone))
            {
                senderel.Add(CreateXElement(VAL, sender.Phone, N, "phone"));
            }
            if (!string.IsNullOrWhiteSpace(sender.Email))
            {
                senderel.Add(CreateXElement(VAL, sender.Email, N, "email"));
            }
            if (!string.IsNullOrWhiteSpace(sender.Mobile))
            {
                // The mobile number is written under the field name sms.
                senderel.Add(CreateXElement(VAL, sender.Mobile, N, "sms"));
            }

            // A partner block is added only when the shipment has addons and the sender has a
            // dispatcher customer number.
            if (shipment.Addons.Any() && !string.IsNullOrWhiteSpace(sender.DispatcherCustomerNo))
            {
                // The indexer throws if ProductCode is not a key, and First throws if its list is
                // empty. Either exception reaches CreateXMLFile's catch, which logs it and
                // rethrows. The partner id comes from the first service in the list.
                var services = KodlistorHelper.Instance.ServiceDict[shipment.ProductCode];
                string parid = services.First().PartnerCode;
                XElement partner = CreateXElement("partner", null, "parid", parid);
                partner.Add(CreateXElement(VAL, sender.DispatcherCustomerNo, N, "custno"));

                senderel.Add(partner);

                string sourceCode = string.Empty;
                if (!string.IsNullOrWhiteSpace(sourceCode))
                    partner.Add(CreateXElement(VAL, sourceCode, N, "sourcecode"));
            }


            return senderel;
        }

        private static XElement CreateReceiver(OCSShipment shipment)
        {
            OCSAddress recv = shipment.Recv;
            // The receiver id is the QuickId when present, otherwise the shipment's customer
            // number. CreateShipment repeats this rule for its to field, so the two always match.
            string rcvid = string.IsNullOrWhiteSpace(recv.QuickId) ? shipment.CustomerNo : recv.QuickId;
            XElement recvel = CreateXElement("receiver", attributeName: "rcvid", attributeValue: rcvid);

            if (!string.IsNullOrWhiteSpace(recv.Title))
            {
                recvel.Add(CreateXElement(VAL, recv.Title, N, "name"));
            }
            if (!string.IsNullOrWhiteSpace(recv.Contact))
            {
                recvel.Add(CreateXElement(VAL, recv.Contact, N, "contact"));
            }
            if (!string.IsNullOrWhiteSpace(recv.Address1))
            {
                recvel.Add(CreateXElement(VAL, recv.Address1, N, "address1"));
            }
            if (!string.IsNullOrWhiteSpace(recv.Address2))
            {
                recvel.Add(CreateXElement(VAL, recv.Address2, N, "address2"));
            }
            if (!string.IsNullOrWhiteSpace(recv.ZipCode))
            {
                recvel.Add(CreateXElement(VAL, recv.ZipCode.Replace(" ", string.Empty), N, "zipcode"));
            }
            if (!string.IsNullOrWhiteSpace(recv.City))
            {
                recvel.Add(CreateXElement(VAL, recv.City, N, "city"));
            }
            if (!string.IsNullOrWhiteSpace(recv.CountryCode))
            {
                recvel.Add(CreateXElement(VAL, recv.CountryCode, N, "country"));
            }
            // Unlike the sender, the receiver block also carries a state field.
            if (!string.IsNullOrWhiteSpace(recv.State))
            {
                recvel.Add(CreateXElement(VAL, recv.State, N, "state"));
            }
            if (!string.IsNullOrWhiteSpace(recv.Phone))
            {
                recvel.Add(CreateXElement(VAL, recv.Phone, N, "phone"));
            }
            if (!string.IsNullOrWhiteSpace(recv.Email))
            {
                recvel.Add(CreateXElement(VAL, recv.Email, N, "email"));
            }
            if (!string.IsNullOrWhiteSpace(recv.Mobile))
            {
                recvel.Add(CreateXElement(VAL, recv.Mobile, N, "sms"));
            }

            return recvel;
        }

        private static XElement CreateShipment(OCSShipment shipment)
        {
            XElement shipel = CreateXElement("shipment", attributeName: "orderno", attributeValue: shipment.OrderNo.ToString());
            // The sender id is the QuickId when present, otherwise the dispatcher customer number.
            // That is the same value CreateSender puts in sndid when there is no QuickId.
            string from = string.IsNullOrWhiteSpace(shipment.Sender.QuickId) ? shipment.Sender.DispatcherCustomerNo : shipment.Sender.QuickId; ;
            string to = string.IsNullOrWhiteSpace(shipment.Recv.QuickId) ? shipment.CustomerNo : shipment.Recv.QuickId;
            
            shipel.Add(CreateXElement(VAL, from, N, "from"));
            shipel.Add(CreateXElement(VAL, to, N, "to"));

            if (shipment.ShipDate != null)
            {
                // Only the date part is written, without a time.
                shipel.Add(CreateXElement(VAL, shipment.ShipDate.Value.ToString("yyyy-MM-dd"), N, "shipdate"));
            }

            // The service block is added before the containers, so it comes first in the XML.
            shipel.Add(CreateService(shipment));

            foreach (var item in shipment.Items)
            {
                // Each item becomes a separate container element of type parcel.
                XElement konElement = CreateXElement("container", null, "type", "parcel");
                shipel.Add(konElement);
                // A missing quantity is written as 1 copy.
                konElement.Add(CreateXElement(VAL, item.Quantity.GetValueOrDefault(1).ToString(), N, "copies"));
                
                if (item.Weight != null)
                {
                    // If these measures are numeric types, ToString follows the current culture,
                    // so the decimal separator depends on the machine's settings.
                    konElement.Add(CreateXElement(VAL, item.Weight.Value.ToString(), N, "weight"));
                }
                if (item.Volume != null)
                {
                    konElement.Add(CreateXElement(VAL, item.Volume.Value.ToString(), N, "volume"));
                }
                if (item.SQM != null)
                {
                    konElement.Add(CreateXElement(VAL, item.SQM.Value.ToString(), N, "area"));
                }
                if (item.Length != null)
                {
                    konElement.Add(CreateXElement(VAL, item.Length.Value.ToString(), N, "length"));
                }
                if (item.Width != null)
                {
                    konElement.Add(CreateXElement(VAL, item.Width.Value.ToString(), N, "width"));
                }
                if (item.Height != null)
                {
                    konElement.Add(CreateXElement(VAL, item.Height.Value.ToString(), N, "height"));
                }
                // Contents is always added. A null ContentText gives an empty val element rather
                // than no element.
                konElement.Add(CreateXElement(VAL, item.ContentText, N, "contents"));

                if (!string.IsNullOrWhiteSpace(item.PackageCode))
                    konElement.Add(CreateXElement(VAL, item.PackageCode, N, "packagecode"));

                if (!string.IsNullOrWhiteSpace(item.Marking))
                    konElement.Add(CreateXElement(VAL, item.Marking, N, "marking"));

            }

          


            return shipel;
        }

        private static XElement CreateService(OCSShipment shipment) 
        {
            XElement serviceel = CreateXElement("service", attributeName: "srvid", attributeValue: shipment.ProductCode);
            foreach (OCSShipmentAddon service in shipment.Addons)
            {
                // Addons that are inactive or have a blank Id are skipped.
                if (service.IsActive && !string.IsNullOrWhiteSpace(service.Id))
                {
                    XElement aservice = CreateXElement("addon", attributeName: "adnid", attributeValue: service.Id);
                    serviceel.Add(aservice);

                    // The addon is serialized with Json.NET, and each of its remaining properties
                    // becomes a val element named by the lowercased property name. For example, a
                    // property Amount with value 100 becomes a val element with n amount and text
                    // 100. The properties isactive, id and title are excluded, and so is any
                    // property whose value prints as blank.
                    foreach (var prop in JObject.FromObject(service).Properties().Where(prop => prop.HasValues && prop.Name.ToLower() != "isactive" 
                        && prop.Name.ToLower() != "id" && prop.Name.ToLower() != "title" && !string.IsNullOrWhiteSpace(prop.Value?.ToString())))
                    {
                        aservice.Add(CreateXElement(VAL, prop.Value.ToString(), N, prop.Name.ToLower()));
                    }
                    
                }
            }
          
            return serviceel;
        }



        /// <summary>
        /// A null elementValue gives an empty element, and a null attributeValue makes
        /// SetAttributeValue add no attribute.
        /// </summary>
        private static XElement CreateXElement(string elementName, string elementValue = null, string attributeName = null, string attributeValue = null)
        {
            var ele = new XElement(elementName, elementValue);
            ele.SetAttributeValue(attributeName, attributeValue);
            return ele;
        }

    }
}
