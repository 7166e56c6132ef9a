/*
 * Finds the URL for one kind of item link. GetLink first scans WebLinks for an entry whose first
 * element matches the link type's name from Links.LinkStr, ignoring case, and returns that entry's
 * second element. If no entry matches and UseDefaultLinks is true, it picks an identifier from
 * PartNumber, Ident1 and Ident2 and has Links.GetxDKILink build a catalog URL in the item's
 * language. HasLink answers only from WebLinks and never considers default links. WebLinks starts
 * as null, so it must be assigned before either lookup can find an explicit entry.
 */
using System;
using System.Collections.Generic;
using System.Web;


namespace GalriVia
{
    /// <summary>
    /// Class for handling the webLinks relevant for the cadBrowser3.0 item
    /// </summary>
    public class FctWebLinks
    {
        /// <summary>
        /// List of links (in the standard form = array[n][0]=service const,[n][1]=url)
        /// </summary>
        public List<string[]> WebLinks { get; set; }

        /// <summary>
        /// Constructor with 2nd master identification part
        /// </summary>
        /// <param name="lang">local language</param>
        /// <param name="part_nr">ERP partnumber</param>
        /// <param name="ident1">master identification part 1</param>
        /// <param name="ident2">master identification part 2</param>
        public FctWebLinks(string lang, string part_nr, string ident1, string ident2)
        {
            // The field initializers run before this body, so these assignments replace defaults
            // such as "ENUS" even when the argument is null. A null lang later makes GetxDKILink
            // throw inside its own try and return an empty string.
            this.Lang = lang;
            this.PartNumber = part_nr;
            this.Ident1 = ident1;
            this.Ident2 = ident2;
        }

        
        /// <summary>
        /// local language
        /// </summary>
        public string Lang = "ENUS";
        /// <summary>
        /// ERP number alone is not enough to identify the item 
        /// </summary>
        public string PartNumber = "";
        /// <summary>
        /// master identification part 1
        /// </summary>
        public string Ident1 = "";
        /// <summary>
        /// master identification part 2
        /// </summary>
        public string Ident2 = "";
        /// <summary>
        /// activate or deactivate the default link generation if no matching weblink is defined
        /// </summary>
        public bool UseDefaultLinks { get; set; } = true; 

        /// <summary>
        /// returns true if needed info is available for the type of weblink
        /// </summary>
        /// <param name="linkType"></param>
        /// <returns></returns>
        public bool HasLink(Links.LinkType linkType)
        {
            // The try turns every failure into false. A null WebLinks, a null entry, or a link
            // type missing from LinkStr all throw and are swallowed; SupportPortal,
            // AddToOnlineBasket and NA are not keys of LinkStr.
            try
            {
                var linkName = Links.LinkStr[linkType].ToUpper();
                // Only the first entry with a matching name decides the result. An empty URL there
                // gives false even if a later duplicate holds a URL.
                foreach (var stringArr in this.WebLinks)
                {
                    // Entries with fewer than two elements have no URL slot, so they are skipped
                    // instead of throwing.
                    if (stringArr.Length > 1 && stringArr[0].ToUpper() == linkName)
                    {
                        return !String.IsNullOrEmpty(stringArr[1]);
                    }
                }
            }
            catch {}

            return false;
        }


        /// <summary>
        /// returns the weblink for the link type, or a generated default link
        /// </summary>
        /// <param name="linkType"></param>
        /// <returns></returns>
        public string GetLink(Links.LinkType linkType)
        {
            try
            {
                // Unlike HasLink, the null and key checks here are explicit. Types absent from
                // LinkStr therefore skip the scan and go straight to default link generation.
                if (this.WebLinks != null && Links.LinkStr.ContainsKey(linkType))
                {
                    string linkName = Links.LinkStr[linkType].ToUpper();
                    foreach (var stringArr in this.WebLinks)
                    {
                        if (stringArr.Length > 1 && stringArr[0].ToUpper() == linkName)
                        {
                            // Returns the first match as stored, even an empty string or null.
                            // GetLink can therefore return an empty link for an entry that HasLink
                            // reports as missing.
                            return stringArr[1];
                        }
                    }
                }

                if (this.UseDefaultLinks)
                {
                    // PartNumber is used unless the type is Spareparts or PartNumber is blank. In
                    // those cases Ident2 overrides Ident1, and both together give "Ident1|Ident2";
                    // if both idents are blank, PartNumber is kept. Example: PartNumber "8002345",
                    // Ident1 "A" and Ident2 "B" give "8002345" for CAD but "A|B" for Spareparts.
                    // With a blank PartNumber and only Ident1 "A", any type gives "A".
                    var ident = this.PartNumber;
                    if (linkType == Links.LinkType.Spareparts || String.IsNullOrWhiteSpace(ident))
                    {
                        if (!String.IsNullOrWhiteSpace(this.Ident1))
                        {
                            ident = this.Ident1;
                        }
                        if (!String.IsNullOrWhiteSpace(this.Ident2))
                        {
                            ident = this.Ident2;
                        }
                        if (!String.IsNullOrWhiteSpace(this.Ident1) && !String.IsNullOrWhiteSpace(this.Ident2))
                        {
                            ident = this.Ident1 + "|" + this.Ident2;
                        }
                    }
                    // With no usable identifier no URL is built, and the method falls through to
                    // null.
                    if (!String.IsNullOrWhiteSpace(ident))
                    {
                        // For NA, which GetxDKILink has no case for, this returns an empty string
                        // rather than null.
                        return Links.GetxDKILink(linkType, this.Lang, ident);    
                    }
                }
            }
            catch {}

            // null means there is neither an explicit link nor a default one. Defaults are off, no
            // identifier exists, or an exception was swallowed.
            return null;
        }

        /// <summary>
        /// Static lookup data and helpers shared by all instances. LinkStr is a public static
        /// field, so any change to it affects every lookup.
        /// </summary>
        public static class Links
        {
            /// <summary>
            /// link enumeration
            /// </summary>
            public enum LinkType
            {
                /// <summary>
                /// cat/en/DKI3WebDocuments.asp
                /// </summary>
                Documentation,
                /// <summary>
                /// net/en/SupportPortal/Default.aspx?q=530106/Devices/54/XYZ...
                /// </summary>
                SupportPortal,
                /// <summary>
                /// cat/en/DKI3WebDataSheet.asp
                /// </summary>
                Datasheet,
                /// <summary>
                /// cat/en/DKI3WebAccessories.asp?part=34%2F1%2F1%2F2%2F7%2F5&part=34%2F1%2F1%2F2%2F6%2F5
                /// </summary>
                Accessories,
                /// <summary>
                /// cat/en/DKI3WebCAD.asp?part=34%2F1%2F1%2F2%2F7%2F5&part=34%2F1%2F1%2F2%2F6%2F5
                /// </summary>
                CAD,
                /// <summary>
                /// spareparts/123456789
                /// </summary>
                Spareparts,
                /// <summary>
                /// addtobasket/wrap?m_1=12345&q_1=1&ic1_1=&ic2_1=&xm_1=
                /// </summary>
                AddToOnlineBasket,
                /// <summary>
                /// cat/en/DKI3PartImage.asp?part=19%2F4%2F6%2F2%2F1%2F3%2F2%2F240BD9&type=photo
                /// </summary>
                ProductPhoto,
                /// <summary>
                /// cat/en/DKI3PartImage.asp?part=19%2F4%2F6%2F2%2F1%2F3%2F2%2F240BD9&type=symbolhires
                /// </summary>
                Symbol,
                /// <summary>
                /// cat/en/DKI3PartImage.asp?part=19%2F4%2F6%2F2%2F1%2F3%2F2%2F240BD9&type=LINEDRAW
                /// </summary>
                LineDrawing,
                /// <summary>
                /// Not Available
                /// </summary>
                NA
            }
            /// <summary>
            /// paranthesis for LinkStr dictionaty, containing link text for every type of LinkType enumeration
            /// </summary>
            public static Dictionary<LinkType, String> LinkStr = new Dictionary<LinkType, string>
            {
                {LinkType.Documentation, MelbeLor.LinkDocumentation},
                {LinkType.Datasheet, MelbeLor.LinkDatasheet},
                {LinkType.Accessories, MelbeLor.LinkAccessories},
                {LinkType.CAD, MelbeLor.LinkCAD},
                {LinkType.ProductPhoto, MelbeLor.LinkProductPhoto},
                {LinkType.Symbol, MelbeLor.LinkSymbol},
                {LinkType.LineDrawing, MelbeLor.LinkLineDrawing},
                {LinkType.Spareparts, MelbeLor.LinkSpareparts}
            };

            /// <summary>
            /// converts linktype string to link type enumeration
            /// </summary>
            /// <param name="linkTypeStr">linktype string</param>
            /// <returns>returns the matching enumeration type element ("NA" if not found) </returns>
            public static LinkType ParseLinkType(String linkTypeStr)
            {
                // Matching is exact and case-sensitive, unlike the ToUpper comparisons in HasLink
                // and GetLink. It covers only keys of LinkStr, so SupportPortal and
                // AddToOnlineBasket can never be returned.
                try
                {
                    foreach (LinkType type in LinkStr.Keys)
                    {
                        if (LinkStr[type] == linkTypeStr) return type;
                    }

                }
                catch { }

                // Reached for unmatched input, including null.
                return LinkType.NA;
            }

            /// <summary>
            /// Returns a xDKI weblink for the specified link type
            /// </summary>
            /// <param name="linkType">type of link</param>
            /// <param name="dkiLanguage">language code (unknown codes fall back to en_gb)</param>
            /// <param name="partNumber">part number ("8002345" or "Ident1|Ident2")</param>
            /// <returns></returns>
            public static String GetxDKILink(FctWebLinks.Links.LinkType linkType, String dkiLanguage, String partNumber)
            {
                // Any exception, such as a null dkiLanguage failing in ToUpperInvariant, is
                // swallowed and yields an empty string.
                try
                {
                    // Keys are upper-case language codes, and the first element of each array is
                    // the language segment placed in catalog URLs. The table is rebuilt on every
                    // call.
                    var dkiLanguages = new Dictionary<string, string[]>
                    {
                        {"BG", new String[] {"bg_bg", "engb"}},
                        {"IT", new String[] {"it_it", "it"}},
                        {"ES", new String[] {"es_es", "es"}},
                        {"HU", new String[] {"hu_hu", "engb"}},
                        {"LT", new String[] {"lt_lt", "engb"}},
                        {"FR", new String[] {"fr_fr", "fr"}},
                        {"TR", new String[] {"tr_tr", "engb"}},
                        {"DE", new String[] {"de_de", "de"}}, 
                        {"RO", new String[] {"ro_ro", "engb"}},
                        {"SK", new String[] {"sk_sk", "engb"}},
                        {"LV", new String[] {"lv_lv", "engb"}},
                        {"PL", new String[] {"pl_pl", "engb"}},
                        {"JA", new String[] {"ja_jp", "engb"}},
                        {"KO", new String[] {"ko_kr", "engb"}},
                        {"SL", new String[] {"sl_si", "engb"}},
                        {"CS", new String[] {"cs_cz", "engb"}},
                        {"RU", new String[] {"ru_ru", "engb"}},
                        {"HR", new String[] {"hr_hr", "engb"}},
                        {"PTBR", new String[] {"pt_br", "engb"}},
                        {"NLBE", new String[] {"nl_be", "engb"}},
                        {"ENGB", new String[] {"en_gb", "engb"}},
                        {"ENUS", new String[] {"en_us", "engb"}},
                        {"ZHTW", new String[] {"zh_tw", "engb"}},
                        {"ZHCN", new String[] {"zh_cn", "zhcn"}},
                };

                    // Unknown codes keep en_gb. For example, "de" upper-cases to "DE" and gives
                    // "de_de", while "NL" is not a key and stays "en_gb".
                    var language = "en_gb"; 
                    if (dkiLanguages.ContainsKey(dkiLanguage.ToUpperInvariant()))
                        {
                            language = dkiLanguages[dkiLanguage.ToUpperInvariant()][0];
                        }

                    // Encoding keeps separators in identifiers from breaking the URL. For example,
                    // the "|" in "A|B" is percent-encoded and spaces become "+".
                    partNumber = HttpUtility.UrlEncode(partNumber);
                    String retUrl = "";
                    // Types without a case, such as NA, leave retUrl empty, so an empty string is
                    // returned.
                    switch (linkType)
                    {
                        case FctWebLinks.Links.LinkType.Documentation:
                            retUrl = String.Format("https://www.catalog.example/cat/{0}/DKI3WebDocuments.asp?part={1}", language, partNumber);
                            break;
                        case FctWebLinks.Links.LinkType.SupportPortal:
                            retUrl = String.Format("https://www.catalog.example/net/{0}/SupportPortal/default.aspx?q={1}", language, partNumber);
                            break;
                        case FctWebLinks.Links.LinkType.Datasheet:
                            retUrl = String.Format("https://www.catalog.example/cat/{0}/DKI3WebDataSheet.asp?part={1}", language, partNumber);
                            break;
                        case FctWebLinks.Links.LinkType.Accessories:
                            retUrl = String.Format("https://www.catalog.example/cat/{0}/DKI3WebAccessories.asp?part={1}", language, partNumber);
                            break;
                        case FctWebLinks.Links.LinkType.CAD:
                            // Only CAD links carry the extra fixed CADCallerId parameter.
                            retUrl = String.Format("https://www.catalog.example/cat/{0}/DKI3WebCAD.asp?part={1}&CADCallerId=FD", language, partNumber);
                            break;
                        // Spareparts and AddToOnlineBasket URLs ignore the language and embed only
                        // the encoded identifier.
                        case FctWebLinks.Links.LinkType.Spareparts:
                            retUrl = String.Format("https://www.catalog.example/spareparts/{0}", partNumber);
                            break;
                        case FctWebLinks.Links.LinkType.AddToOnlineBasket:
                            retUrl = String.Format("https://shop.catalog.example/addtobasket/wrap?m_1={0}&q_1=1&ic1_1=&ic2_1=&xm_1=", partNumber);
                            break;
                        case FctWebLinks.Links.LinkType.ProductPhoto:
                            retUrl = String.Format("https://www.catalog.example/cat/{0}/DKI3PartImage.asp?part={1}&type=photo", language, partNumber);
                            break;
                        case FctWebLinks.Links.LinkType.Symbol:
                            retUrl = String.Format("https://www.catalog.example/cat/{0}/DKI3PartImage.asp?part={1}&type=symbolhires", language, partNumber);
                            break;
                        case FctWebLinks.Links.LinkType.LineDrawing:
                            retUrl = String.Format("https://www.catalog.example/cat/{0}/DKI3PartImage.asp?part={1}&type=linedraw", language, partNumber);
                            break;
                    }

                    return retUrl;
                }
                catch (Exception)
                {}

                return "";
            }
         }

    }
}
