using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using ValdeVan.EvviVan.Network;

namespace FTIdent
{
    /// <summary>
    /// The circuit of a product made from its ident codes by the online product service
    /// (ProductServiceSettings.ServiceUri, POST imx/circuit), for the library window
    /// (003 LibraryWindow.ImportCircuit). The program's tables the circuit is built from (circuit types,
    /// class and material to symbol, object to main object, symbol connections, docking, the parts
    /// that have such a circuit) and the symbols the library holds go with the request; the answer
    /// is a circuit file.
    /// </summary>
    public class IMX
    {
        /// <summary>Outcome of CreateCircuitAsync.</summary>
        public enum Errors
        {
            None,
            // the part has no circuit of this kind (not in the parts table, or unknown to the service)
            NoImxPartNumber,
            // the service refuses to make circuits for this caller
            ServerProhibitsImx,
            // the service gave no circuit or an answer that is no circuit
            UnexpectedError,
            // the request failed (no connection, cancelled ...)
            UnexpectedException
        }

        /// <summary>The answer: the outcome and, with Errors.None, the circuit file's content.</summary>
        public class Result
        {
            public Errors Error;
            public XElement Circuit;
        }

        // table name -> content
        readonly List<KeyValuePair<string, byte[]>> tables = new List<KeyValuePair<string, byte[]>>();
        // the parts that have a circuit (text of the parts table), null when the table is missing
        string imx_parts;

        IMX()
        {
        }

        /// <summary>
        /// Takes the tables (any may be null when its file is missing) and the text of the symbols
        /// the library holds.
        /// </summary>
        public static IMX Initialize(Stream circ_types, Stream class2sym, Stream matid2sym, Stream obj2main, Stream sym2conn, Stream dock, Stream imx_parts, Stream symbol_infos)
        {
            IMX imx = new IMX();
            imx.Add("X_CIRCTYPES", circ_types);
            imx.Add("X_CLASS2SYM", class2sym);
            imx.Add("X_MATID2SYM", matid2sym);
            imx.Add("X_OBJ2MAIN", obj2main);
            imx.Add("X_SYM2CONN", sym2conn);
            imx.Add("X_DOCK", dock);
            byte[] parts = imx.Add("X_IMXPARTS", imx_parts);
            imx.Add("SYMBOLS", symbol_infos);
            imx.imx_parts = parts != null ? Encoding.UTF8.GetString(parts) : null;
            return imx;
        }

        byte[] Add(string name, Stream stream)
        {
            if (stream == null)
                return null;
            using (MemoryStream copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                byte[] bytes = copy.ToArray();
                tables.Add(new KeyValuePair<string, byte[]>(name, bytes));
                return bytes;
            }
        }

        /// <summary>
        /// Asks the service for the circuit of the ident codes in the domain (e.g. "MFS").
        /// options go along as request headers (caller-name, caller-version, db-version,
        /// part-number); a part number that the parts table does not list gives NoImxPartNumber
        /// without asking. The service answers 403 when it refuses the caller, 404 when it knows
        /// no circuit for the codes.
        /// </summary>
        public async Task<Result> CreateCircuitAsync(string ident1, string ident2, string domain, CancellationToken token, Dictionary<string, string> options)
        {
            string part_no;
            if (imx_parts != null && options != null && options.TryGetValue("part-number", out part_no) && !string.IsNullOrWhiteSpace(part_no)
                && !Regex.IsMatch(imx_parts, "(^|[^0-9A-Za-z])" + Regex.Escape(part_no.Trim()) + "([^0-9A-Za-z]|$)"))
            {
                return new Result { Error = Errors.NoImxPartNumber };
            }
            XElement request = new XElement("imx",
                new XAttribute("ident1", ident1 ?? string.Empty),
                new XAttribute("ident2", ident2 ?? string.Empty),
                new XAttribute("domain", domain ?? string.Empty));
            foreach (KeyValuePair<string, byte[]> table in tables)
            {
                request.Add(new XElement("table", new XAttribute("name", table.Key), Convert.ToBase64String(table.Value)));
            }
            try
            {
                Uri uri = new Uri(ProductServiceSettings.ServiceUri, "imx/circuit");
                string answer = await ServiceClient.SendAsync("POST", uri, options, request.ToString(SaveOptions.DisableFormatting), "application/xml", token).ConfigureAwait(false);
                if (string.IsNullOrWhiteSpace(answer))
                    return new Result { Error = Errors.UnexpectedError };
                return new Result { Error = Errors.None, Circuit = XElement.Parse(answer) };
            }
            catch (WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                if (response != null && response.StatusCode == HttpStatusCode.Forbidden)
                    return new Result { Error = Errors.ServerProhibitsImx };
                if (response != null && response.StatusCode == HttpStatusCode.NotFound)
                    return new Result { Error = Errors.NoImxPartNumber };
                return new Result { Error = Errors.UnexpectedException };
            }
            catch (System.Xml.XmlException)
            {
                return new Result { Error = Errors.UnexpectedError };
            }
            catch (Exception)
            {
                return new Result { Error = Errors.UnexpectedException };
            }
        }
    }
}
