// Stand-in for the Unifaun REST API (the real host is https://api.unifaun.com/rs-extapi/v1/,
// the default of the OneClickShipLib setting UnifaunBaseURI). Point that setting at
// http://127.0.0.1:<port>/rs-extapi/v1/ to use it.
//
// It does the work OneClickShipLib asks of the real API and no more: books shipments, stored
// shipments and shipments from prepared shipments, gives ids, shipment and parcel numbers,
// renders each label as a small PDF from the shipment's own data, answers the fetch, pdf and
// delete calls, and serves meta/lists/partners from a data file. Everything is kept in memory.
//
// Usage: mono UnifaunServer.exe <port> <apiKey> [partners-file]
// Runs until killed; every request is logged to stdout as one line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UnifaunServer
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: mono UnifaunServer.exe <port> <apiKey> [partners-file]");
                return 2;
            }
            string partners = args.Length > 2
                ? args[2]
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "partners.json");
            new Server(port, args[1], partners).Run();
            return 0;
        }
    }

    internal class Parcel
    {
        public string ParcelNo;
        public string Reference;
        public double? Weight;
    }

    internal class Pdf
    {
        public string Id;
        public string Description;
        public byte[] Bytes;
    }

    /// <summary>A booked (printed) shipment.</summary>
    internal class Booked
    {
        public string Id;
        public long Seq;
        public string ShipmentNo;
        public string OrderNo;
        public string Reference;
        public string ServiceId;
        public string SndName, SndZipcode, SndCity, SndCountry;
        public string RcvName, RcvAddress, RcvZipcode, RcvCity, RcvCountry;
        public DateTime Created, ShipDate;
        public bool ReturnShipment;
        public List<Parcel> Parcels = new List<Parcel>();
        public List<Pdf> Pdfs = new List<Pdf>();
    }

    internal class Server
    {
        private const string BasePath = "/rs-extapi/v1/";

        private readonly int port;
        private readonly string apiKey;
        private readonly string partnersFile;
        private readonly string baseUrl;

        private readonly Dictionary<string, Booked> shipments = new Dictionary<string, Booked>();
        private readonly Dictionary<string, JObject> storedShipments = new Dictionary<string, JObject>();
        private readonly Dictionary<string, JObject> preparedShipments = new Dictionary<string, JObject>();

        private long nextId = 1;
        private long nextSeq = 1;
        private long nextPdfId = 1;
        private long nextNumber;

        public Server(int port, string apiKey, string partnersFile)
        {
            this.port = port;
            this.apiKey = apiKey;
            this.partnersFile = partnersFile;
            baseUrl = "http://127.0.0.1:" + port + BasePath;
            // Numbers start from the clock so a restarted server does not hand out a shipment
            // number that an earlier run already gave (label files are named by it).
            nextNumber = (long)(DateTime.UtcNow - new DateTime(2020, 1, 1)).TotalSeconds * 100;
        }

        public void Run()
        {
            var listener = new HttpListener();
            // Plain HTTP on the loopback address only, unlike the real API, which is served over
            // HTTPS from its public host.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Unifaun stand-in listening on " + baseUrl + " (partners: " + partnersFile + ")");
            while (true)
            {
                // Requests are served one at a time on this thread, so a client that is slow to
                // send or read holds up every other request, unlike the real service.
                var ctx = listener.GetContext();
                int status;
                try
                {
                    status = Handle(ctx);
                }
                catch (Exception ex)
                {
                    status = 500;
                    TrySend(ctx, 500, Error("INTERNAL_SERVER_ERROR", ex.Message));
                }
                Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ctx.Request.HttpMethod + " " + ctx.Request.RawUrl + " " + status);
            }
        }

        // ---------------------------------------------------------------- routing

        private int Handle(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            string path = req.Url.AbsolutePath;
            if (!path.StartsWith(BasePath, StringComparison.Ordinal))
                return Send(ctx, 404, Error("NOT_FOUND", "Unknown resource " + path));

            var auth = req.Headers["Authorization"] ?? string.Empty;
            if (!auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) || auth.Substring(7).Trim() != apiKey)
            {
                ctx.Response.AddHeader("WWW-Authenticate", "Bearer");
                return Send(ctx, 401, Error("UNAUTHORIZED", "Invalid or missing API key"));
            }

            string[] seg = path.Substring(BasePath.Length).Trim('/').Split('/');
            string method = req.HttpMethod;
            int n = seg.Length;

            if (method == "GET" && n == 3 && seg[0] == "meta" && seg[1] == "lists" && seg[2] == "partners")
                return Partners(ctx);

            if (seg[0] == "shipments")
            {
                if (method == "POST" && n == 1) return PostShipments(ctx, null);
                if (method == "GET" && n == 1) return FetchShipments(ctx);
                if (method == "GET" && n == 3 && seg[2] == "pdfs") return GetPdfs(ctx, seg[1]);
                if (method == "GET" && n == 4 && seg[2] == "pdfs") return GetPdf(ctx, seg[1], seg[3]);
                if (method == "DELETE" && n == 2) return Delete(ctx, shipments, seg[1], "Shipment");
            }
            else if (seg[0] == "stored-shipments")
            {
                if (method == "POST" && n == 1) return PostStoredShipment(ctx, null);
                if (method == "DELETE" && n == 2) return Delete(ctx, storedShipments, seg[1], "Stored shipment");
            }
            else if (seg[0] == "prepared-shipments")
            {
                if (method == "POST" && n == 1) return PostPreparedShipment(ctx);
                if (method == "POST" && n == 3 && (seg[2] == "shipments" || seg[2] == "stored-shipments"))
                {
                    if (!preparedShipments.TryGetValue(seg[1], out var prepared))
                        return Send(ctx, 404, Error("NOT_FOUND", "Prepared shipment " + seg[1] + " not found"));
                    return seg[2] == "shipments" ? PostShipments(ctx, prepared) : PostStoredShipment(ctx, prepared);
                }
            }
            return Send(ctx, 404, Error("NOT_FOUND", "Unknown resource " + method + " " + path));
        }

        // ---------------------------------------------------------------- endpoints

        /// <summary>POST shipments and POST prepared-shipments/{id}/shipments: books and prints.</summary>
        private int PostShipments(HttpListenerContext ctx, JObject prepared)
        {
            if (!ReadBody(ctx, out JObject body, out int status))
                return status;
            var posted = body["shipment"] as JObject;
            if (posted == null && prepared != null)
            {
                // Taken as the shipment itself when it is not wrapped.
                posted = (JObject)body.DeepClone();
                posted.Remove("pdfConfig");
            }
            if (posted == null)
                return Send(ctx, 400, Error("BAD_REQUEST", "Property 'shipment' is required"));
            var shipment = Merge(prepared, posted ?? new JObject());
            var pdfConfig = body["pdfConfig"] as JObject;

            var errors = Validate(shipment);
            if (errors.Count > 0)
                return Send(ctx, 422, new JArray(errors));

            bool normal = (bool?)shipment.SelectToken("service.normalShipment") ?? true;
            bool ret = (bool?)shipment.SelectToken("service.returnShipment") ?? false;
            var booked = new List<Booked>();
            if (normal || !ret)
                booked.Add(Book(shipment, pdfConfig, false));
            if (ret)
                booked.Add(Book(shipment, pdfConfig, true));

            return Send(ctx, 201, new JArray(booked.Select(ShipmentJson)));
        }

        /// <summary>
        /// POST stored-shipments and POST prepared-shipments/{id}/stored-shipments: keeps the
        /// shipment for later printing. What a shipment lacks is listed in its statuses.
        /// </summary>
        private int PostStoredShipment(HttpListenerContext ctx, JObject prepared)
        {
            if (!ReadBody(ctx, out JObject body, out int status))
                return status;
            var posted = body["shipment"] as JObject ?? body;
            var shipment = Merge(prepared, posted);

            var errors = Validate(shipment);
            string id = NewId("ST");
            var now = DateTime.Now;
            shipment["id"] = id;
            storedShipments[id] = shipment;

            // The response models require every property to be present (null allowed).
            var o = new JObject();
            o["href"] = baseUrl + "stored-shipments/" + id;
            o["id"] = id;
            o["status"] = errors.Count == 0 ? "READY" : "INVALID";
            o["orderNo"] = Str(shipment, "orderNo");
            o["reference"] = Str(shipment, "senderReference");
            o["serviceId"] = Str(shipment, "service.id");
            o["parcelCount"] = ParcelCount(shipment);
            AddParties(o, shipment, false);
            o["created"] = now;
            o["changed"] = now;
            o["shipDate"] = ShipDate(shipment, now);
            o["returnShipment"] = (bool?)shipment.SelectToken("service.returnShipment") ?? false;
            o["normalShipment"] = (bool?)shipment.SelectToken("service.normalShipment") ?? true;
            o["statuses"] = new JArray(errors);
            return Send(ctx, 201, o);
        }

        /// <summary>
        /// POST prepared-shipments: the call a checkout makes before the program books the
        /// prepared shipment by its id. The program itself never makes it.
        /// </summary>
        private int PostPreparedShipment(HttpListenerContext ctx)
        {
            if (!ReadBody(ctx, out JObject body, out int status))
                return status;
            var shipment = (body["shipment"] as JObject ?? body).DeepClone() as JObject;
            string id = NewId("PR");
            preparedShipments[id] = shipment;
            var o = new JObject();
            Put(o, "href", baseUrl + "prepared-shipments/" + id);
            Put(o, "id", id);
            Put(o, "orderNo", Str(shipment, "orderNo"));
            Put(o, "reference", Str(shipment, "senderReference"));
            Put(o, "serviceId", Str(shipment, "service.id"));
            return Send(ctx, 201, o);
        }

        /// <summary>GET shipments?fetchId=n: the shipments booked after fetch position n.</summary>
        private int FetchShipments(HttpListenerContext ctx)
        {
            string raw = ctx.Request.QueryString["fetchId"];
            if (string.IsNullOrWhiteSpace(raw))
                return Send(ctx, 400, Error("BAD_REQUEST", "Parameter fetchId is required"));
            if (!long.TryParse(raw, out long fetchId))
                return Send(ctx, 400, Error("BAD_REQUEST", "Parameter fetchId must be a number: " + raw));

            const int max = 100;
            var after = shipments.Values.Where(s => s.Seq > fetchId).OrderBy(s => s.Seq).ToList();
            var page = after.Take(max).ToList();
            long last = page.Count > 0 ? page.Last().Seq : Math.Max(fetchId, nextSeq - 1);
            var o = new JObject
            {
                ["fetchId"] = last.ToString(),
                ["minDelay"] = 0,
                ["done"] = after.Count <= max,
                ["shipments"] = new JArray(page.Select(ShipmentJson)),
            };
            return Send(ctx, 200, o);
        }

        /// <summary>GET shipments/{id}/pdfs[?inlinePdf=true]</summary>
        private int GetPdfs(HttpListenerContext ctx, string id)
        {
            if (!shipments.TryGetValue(id, out var s))
                return Send(ctx, 404, Error("NOT_FOUND", "Shipment " + id + " not found"));
            bool inline = string.Equals(ctx.Request.QueryString["inlinePdf"], "true", StringComparison.OrdinalIgnoreCase);
            var arr = new JArray();
            foreach (var pdf in s.Pdfs)
            {
                var o = PdfJson(s, pdf);
                o["pdf"] = inline ? Convert.ToBase64String(pdf.Bytes) : null;
                arr.Add(o);
            }
            return Send(ctx, 200, arr);
        }

        /// <summary>GET shipments/{id}/pdfs/{pdfId}: the PDF itself (the pdfs' href).</summary>
        private int GetPdf(HttpListenerContext ctx, string id, string pdfId)
        {
            Pdf pdf = null;
            if (shipments.TryGetValue(id, out var s))
                pdf = s.Pdfs.FirstOrDefault(p => p.Id == pdfId);
            if (pdf == null)
                return Send(ctx, 404, Error("NOT_FOUND", "Pdf " + pdfId + " of shipment " + id + " not found"));
            ctx.Response.StatusCode = 200;
            ctx.Response.ContentType = "application/pdf";
            ctx.Response.ContentLength64 = pdf.Bytes.Length;
            ctx.Response.OutputStream.Write(pdf.Bytes, 0, pdf.Bytes.Length);
            ctx.Response.Close();
            return 200;
        }

        private int Delete<T>(HttpListenerContext ctx, Dictionary<string, T> store, string id, string what)
        {
            if (!store.Remove(id))
                return Send(ctx, 404, Error("NOT_FOUND", what + " " + id + " not found"));
            ctx.Response.StatusCode = 204;
            ctx.Response.Close();
            return 204;
        }

        /// <summary>GET meta/lists/partners[?language=sv]: the partners, their services and package codes.</summary>
        private int Partners(HttpListenerContext ctx)
        {
            if (!File.Exists(partnersFile))
                return Send(ctx, 500, Error("INTERNAL_SERVER_ERROR", "Partner list not available"));
            var json = JToken.Parse(File.ReadAllText(partnersFile, Encoding.UTF8));
            return Send(ctx, 200, json);
        }

        // ---------------------------------------------------------------- booking

        private Booked Book(JObject shipment, JObject pdfConfig, bool returnShipment)
        {
            var now = DateTime.Now;
            var b = new Booked
            {
                Id = NewId("SH"),
                Seq = nextSeq++,
                ShipmentNo = (nextNumber++).ToString(),
                OrderNo = Str(shipment, "orderNo"),
                Reference = Str(shipment, "senderReference"),
                ServiceId = Str(shipment, "service.id"),
                Created = now,
                ShipDate = ShipDate(shipment, now),
                ReturnShipment = returnShipment,
            };
            // A return shipment goes from the receiver back to the sender.
            string from = returnShipment ? "receiver" : "sender";
            string to = returnShipment ? "sender" : "receiver";
            b.SndName = Str(shipment, from + ".name") ?? Str(shipment, from + ".quickId");
            b.SndZipcode = Str(shipment, from + ".zipcode");
            b.SndCity = Str(shipment, from + ".city");
            b.SndCountry = Str(shipment, from + ".country");
            b.RcvName = Str(shipment, to + ".name") ?? Str(shipment, to + ".quickId");
            b.RcvAddress = Str(shipment, to + ".address1");
            b.RcvZipcode = Str(shipment, to + ".zipcode");
            b.RcvCity = Str(shipment, to + ".city");
            b.RcvCountry = Str(shipment, to + ".country");

            foreach (var p in (shipment["parcels"] as JArray ?? new JArray()).OfType<JObject>())
            {
                int copies = Math.Max(1, (int?)ToNumber(p["copies"]) ?? 1);
                for (int i = 0; i < copies; i++)
                    b.Parcels.Add(new Parcel { ParcelNo = Sscc(nextNumber++), Reference = Str(p, "reference"), Weight = ToNumber(p["weight"]) });
            }

            string media1 = Str(pdfConfig, "target1Media");
            string media2 = Str(pdfConfig, "target2Media");
            if (media1 != null)
                b.Pdfs.Add(new Pdf { Id = (nextPdfId++).ToString(), Description = "Label", Bytes = LabelPdf.Create(LabelTitle(b), LabelLines(b, false)) });
            if (media2 != null)
                b.Pdfs.Add(new Pdf { Id = (nextPdfId++).ToString(), Description = "Doc", Bytes = LabelPdf.Create("Fraktsedel", LabelLines(b, true)) });

            shipments[b.Id] = b;
            return b;
        }

        private static string LabelTitle(Booked b) => (b.ReturnShipment ? "RETUR " : string.Empty) + "Service " + b.ServiceId;

        private static List<string> LabelLines(Booked b, bool withWeights)
        {
            var lines = new List<string>
            {
                "Shipment no: " + b.ShipmentNo,
                "Order no: " + b.OrderNo,
                "Ship date: " + b.ShipDate.ToString("yyyy-MM-dd"),
                "From: " + b.SndName,
                "      " + b.SndZipcode + " " + b.SndCity + " " + b.SndCountry,
                "To: " + b.RcvName,
            };
            if (!string.IsNullOrEmpty(b.RcvAddress))
                lines.Add("      " + b.RcvAddress);
            lines.Add("      " + b.RcvZipcode + " " + b.RcvCity);
            lines.Add("      " + b.RcvCountry);
            lines.Add("Parcels: " + b.Parcels.Count);
            for (int i = 0; i < b.Parcels.Count; i++)
            {
                var p = b.Parcels[i];
                string line = (i + 1) + "/" + b.Parcels.Count + "  " + p.ParcelNo;
                if (withWeights && p.Weight.HasValue)
                    line += "  " + p.Weight.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + " kg";
                lines.Add(line);
            }
            return lines;
        }

        /// <summary>What a shipment must have; each lack is one status entry as the 422 body lists them.</summary>
        private static List<JObject> Validate(JObject shipment)
        {
            var errors = new List<JObject>();
            var receiver = shipment["receiver"] as JObject;
            if (receiver == null)
            {
                errors.Add(Status("receiver", "receiver", "Mottagare saknas."));
            }
            else
            {
                if (Str(receiver, "name") == null)
                    errors.Add(Status("name", "receiver.name", "Mottagarens namn saknas."));
                if (Str(receiver, "zipcode") == null)
                    errors.Add(Status("zipcode", "receiver.zipcode", "Mottagarens postnummer saknas."));
                if (Str(receiver, "country") == null)
                    errors.Add(Status("country", "receiver.country", "Mottagarens land saknas."));
            }
            if (Str(shipment, "service.id") == null)
                errors.Add(Status("id", "service.id", "Tjänst saknas."));
            if (ParcelCount(shipment) < 1)
                errors.Add(Status("parcels", "parcels", "Minst ett kolli krävs."));
            return errors;
        }

        private static JObject Status(string field, string location, string message) => new JObject
        {
            ["type"] = "error",
            ["field"] = field,
            ["location"] = location,
            ["messageCode"] = "Required",
            ["message"] = message,
        };

        // ---------------------------------------------------------------- JSON

        /// <summary>
        /// One booked shipment, as both the 201 body and the fetch list give it. Every property is
        /// present (one model requires them all) and text that is unknown is "" (the other model
        /// refuses null for most of them).
        /// </summary>
        private JObject ShipmentJson(Booked b) => new JObject
        {
            ["href"] = baseUrl + "shipments/" + b.Id,
            ["id"] = b.Id,
            ["status"] = "PRINTED",
            ["shipmentNo"] = b.ShipmentNo,
            ["orderNo"] = b.OrderNo ?? "",
            ["reference"] = b.Reference ?? "",
            ["serviceId"] = b.ServiceId ?? "",
            ["parcelCount"] = b.Parcels.Count,
            ["sndName"] = b.SndName ?? "",
            ["sndZipcode"] = b.SndZipcode ?? "",
            ["sndCity"] = b.SndCity ?? "",
            ["sndCountry"] = b.SndCountry ?? "",
            ["rcvName"] = b.RcvName ?? "",
            ["rcvZipcode"] = b.RcvZipcode ?? "",
            ["rcvCity"] = b.RcvCity ?? "",
            ["rcvCountry"] = b.RcvCountry ?? "",
            ["created"] = b.Created,
            ["changed"] = b.Created,
            ["shipDate"] = b.ShipDate,
            ["returnShipment"] = b.ReturnShipment,
            ["normalShipment"] = !b.ReturnShipment,
            ["consolidated"] = false,
            ["deliveryCode"] = null,
            ["parcels"] = new JArray(b.Parcels.Select(p => new JObject
            {
                ["parcelNo"] = p.ParcelNo,
                ["returnParcelNo"] = null,
                ["reference"] = p.Reference,
            })),
            ["pdfs"] = new JArray(b.Pdfs.Select(p => PdfJson(b, p))),
            ["previousPdfs"] = new JArray(),
        };

        private JObject PdfJson(Booked b, Pdf pdf) => new JObject
        {
            ["href"] = baseUrl + "shipments/" + b.Id + "/pdfs/" + pdf.Id,
            ["id"] = pdf.Id,
            ["description"] = pdf.Description,
        };

        private static void AddParties(JObject o, JObject shipment, bool swap)
        {
            string from = swap ? "receiver" : "sender";
            string to = swap ? "sender" : "receiver";
            o["sndName"] = Str(shipment, from + ".name") ?? Str(shipment, from + ".quickId");
            o["sndZipcode"] = Str(shipment, from + ".zipcode");
            o["sndCity"] = Str(shipment, from + ".city");
            o["sndCountry"] = Str(shipment, from + ".country");
            o["rcvName"] = Str(shipment, to + ".name") ?? Str(shipment, to + ".quickId");
            o["rcvZipcode"] = Str(shipment, to + ".zipcode");
            o["rcvCity"] = Str(shipment, to + ".city");
            o["rcvCountry"] = Str(shipment, to + ".country");
        }

        /// <summary>
        /// The prepared shipment with what the program posts laid over it (posted values win,
        /// posted lists replace, posted nulls leave the prepared value).
        /// </summary>
        private static JObject Merge(JObject prepared, JObject posted)
        {
            if (prepared == null)
                return posted;
            var merged = (JObject)prepared.DeepClone();
            merged.Merge(posted, new JsonMergeSettings
            {
                MergeArrayHandling = MergeArrayHandling.Replace,
                MergeNullValueHandling = MergeNullValueHandling.Ignore,
            });
            return merged;
        }

        private static int ParcelCount(JObject shipment)
        {
            int count = 0;
            foreach (var p in (shipment["parcels"] as JArray ?? new JArray()).OfType<JObject>())
                count += Math.Max(1, (int?)ToNumber(p["copies"]) ?? 1);
            return count;
        }

        private static DateTime ShipDate(JObject shipment, DateTime fallback)
        {
            var t = shipment["shipDate"];
            if (t == null || t.Type == JTokenType.Null)
                return fallback;
            if (t.Type == JTokenType.Date)
                return (DateTime)t;
            return DateTime.TryParse((string)t, out var d) ? d : fallback;
        }

        /// <summary>A non-blank string at path, or null.</summary>
        private static string Str(JToken t, string path)
        {
            var v = t?.SelectToken(path);
            if (v == null || v.Type == JTokenType.Null || v is JContainer)
                return null;
            var s = ((string)v)?.Trim();
            return string.IsNullOrEmpty(s) ? null : s;
        }

        private static double? ToNumber(JToken t)
        {
            if (t == null || t.Type == JTokenType.Null)
                return null;
            if (t.Type == JTokenType.Integer || t.Type == JTokenType.Float)
                return (double)t;
            return double.TryParse((string)t, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : (double?)null;
        }

        private static void Put(JObject o, string name, string value)
        {
            if (value != null)
                o[name] = value;
        }

        private static JObject Error(string code, string message) => new JObject { ["code"] = code, ["message"] = message };

        // ---------------------------------------------------------------- numbers

        private string NewId(string prefix) => prefix + (nextId++).ToString("D8");

        /// <summary>An 18-digit SSCC with its GS1 check digit.</summary>
        private static string Sscc(long serial)
        {
            string body = "3735000" + (serial % 10000000000L).ToString("D10");
            int sum = 0;
            for (int i = 0; i < body.Length; i++)
            {
                int digit = body[body.Length - 1 - i] - '0';
                sum += digit * (i % 2 == 0 ? 3 : 1);
            }
            return body + ((10 - sum % 10) % 10);
        }

        // ---------------------------------------------------------------- HTTP

        private static bool ReadBody(HttpListenerContext ctx, out JObject body, out int status)
        {
            body = null;
            status = 0;
            string text;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                text = reader.ReadToEnd();
            try
            {
                body = JObject.Parse(text);
                return true;
            }
            catch (JsonException ex)
            {
                status = Send(ctx, 400, Error("BAD_REQUEST", "Invalid JSON: " + ex.Message));
                return false;
            }
        }

        private static int Send(HttpListenerContext ctx, int status, JToken json)
        {
            var bytes = Encoding.UTF8.GetBytes(json.ToString(Formatting.None));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
            return status;
        }

        private static void TrySend(HttpListenerContext ctx, int status, JToken json)
        {
            try { Send(ctx, status, json); } catch { }
        }
    }
}
