// Stand-in for the European Commission's VIES checkVat SOAP service, for running and testing VAT
// Checker on this machine. It listens on 127.0.0.1 at the port given on the command line and
// answers from traders.txt beside it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace vies
{
    static class Program
    {
        private const string typesNamespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types";

        // The member states that the form's country list offers.
        private static readonly string[] countryCodes =
        {
            "AT", "BE", "BG", "CY", "CZ", "DE", "DK", "EE", "EL", "ES", "FI", "FR", "GB", "HR",
            "HU", "IE", "IT", "LT", "LU", "LV", "MT", "NL", "PL", "PT", "RO", "SE", "SI", "SK"
        };

        static void Main(string[] args)
        {
            Dictionary<string, string[]> traders = new Dictionary<string, string[]>();
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "traders.txt")))
            {
                string[] fields = line.Split('\t');
                if (!line.StartsWith("#") && fields.Length == 4)
                {
                    traders[fields[0] + fields[1]] = new string[] { fields[2], fields[3].Replace("|", "\n") };
                }
            }

            HttpListener listener = new HttpListener();
            string prefix = "http://127.0.0.1:" + int.Parse(args[0]) + "/";
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("VIES stand-in listening on " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string body;
                try
                {
                    XmlDocument request = new XmlDocument();
                    request.Load(context.Request.InputStream);
                    XmlNamespaceManager names = new XmlNamespaceManager(request.NameTable);
                    names.AddNamespace("t", typesNamespace);
                    string countryCode = request.SelectSingleNode("//t:checkVat/t:countryCode", names).InnerText;
                    string vatNumber = request.SelectSingleNode("//t:checkVat/t:vatNumber", names).InnerText;
                    body = answer(traders, countryCode, vatNumber);
                }
                catch (Exception ex)
                {
                    body = fault(ex.Message);
                }
                if (body.StartsWith("<soap:Fault>"))
                {
                    context.Response.StatusCode = 500;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                    "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                    body + "</soap:Body></soap:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private static string fault(string faultString)
        {
            return "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(faultString) + "</faultstring></soap:Fault>";
        }

        private static string answer(Dictionary<string, string[]> traders, string countryCode, string vatNumber)
        {
            // The live VIES service also faults with codes such as MS_UNAVAILABLE or TIMEOUT; this
            // stub refuses only a country outside its list or an empty number, with INVALID_INPUT,
            // and otherwise always answers.
            if (Array.IndexOf(countryCodes, countryCode) < 0 || vatNumber.Length == 0)
            {
                return fault("INVALID_INPUT");
            }
            string[] trader;
            bool valid = traders.TryGetValue(countryCode + vatNumber, out trader);
            if (!valid)
            {
                trader = new string[] { "---", "---" };
            }
            return "<checkVatResponse xmlns=\"" + typesNamespace + "\">" +
                "<countryCode>" + SecurityElement.Escape(countryCode) + "</countryCode>" +
                "<vatNumber>" + SecurityElement.Escape(vatNumber) + "</vatNumber>" +
                "<requestDate>" + DateTime.Today.ToString("yyyy-MM-dd") + "</requestDate>" +
                "<valid>" + (valid ? "true" : "false") + "</valid>" +
                "<name>" + SecurityElement.Escape(trader[0]) + "</name>" +
                "<address>" + SecurityElement.Escape(trader[1]) + "</address>" +
                "</checkVatResponse>";
        }
    }
}
