using System;
using System.Collections.Generic;
using GalriVia;
using GalriVia.ListAndTables;

namespace ValdeVan.EvviVan.FlexList.Base
{
	/// <summary>
	/// What the adapters of one parts-list evaluation share: the catalogue (records by language
	/// key), the reference signal list that resolves the placeholders of text objects, and the
	/// connectors and cable symbols of the pages.
	/// </summary>
	public class EvaluationCache
	{
		private readonly Dictionary<string, List<XMLInOut.DkiDbStruct>> _catalog;
		private readonly Dictionary<string, Dictionary<string, XMLInOut.DkiDbStruct>> _byPartNo = new Dictionary<string, Dictionary<string, XMLInOut.DkiDbStruct>>();

		/// <summary>
		/// The catalogue may be null: catalogue attributes are then taken from the components alone.
		/// </summary>
		public EvaluationCache(Dictionary<string, List<XMLInOut.DkiDbStruct>> zalleviaCatalog)
		{
			_catalog = zalleviaCatalog;
		}

		public ReferenceSignalList ReferenceSignalList { get; set; }

		/// <summary>
		/// The cable bundles and cable symbols of the evaluated pages by ID, collected by the
		/// electrical line adapter; null until then.
		/// </summary>
		public Dictionary<long, SydaRo> CableBundlesAndCableSymbols { get; set; }

		private Dictionary<long, Tuple<FTConnector, FTCircuit>> _allConnectors;

		/// <summary>
		/// Every connector of the project's pages (of the page alone without a project) by ID,
		/// with its page; collected on the first call and kept for the evaluation.
		/// </summary>
		public Dictionary<long, Tuple<FTConnector, FTCircuit>> GetAllConnectors(FTProject project, FTCircuit circuit)
		{
			if (_allConnectors != null)
				return _allConnectors;
			_allConnectors = new Dictionary<long, Tuple<FTConnector, FTCircuit>>();
			List<FTCircuit> pages = new List<FTCircuit>();
			if (project != null && project._f411e_ != null)
				foreach (FTCircuit page in project._f411e_)
					pages.Add(page);
			else if (circuit != null)
				pages.Add(circuit);
			foreach (FTCircuit page in pages)
				foreach (SydaRo comp in page.Components)
					foreach (FTConnector con in comp.GetAllConnectors())
						if (!_allConnectors.ContainsKey(con.ID))
							_allConnectors.Add(con.ID, Tuple.Create(con, page));
			return _allConnectors;
		}

		/// <summary>
		/// The text of the catalogue's search key of the given type for the part number, read from
		/// the catalogue of the language; null when the catalogue, the part or the key is missing.
		/// </summary>
		public string GetAttributeValueFromZalleviaCatalog(string attributeName, string partNo, string dkiLanguage)
		{
			if (_catalog == null || string.IsNullOrEmpty(attributeName) || string.IsNullOrEmpty(partNo) || dkiLanguage == null)
				return null;
			Dictionary<string, XMLInOut.DkiDbStruct> byPartNo;
			if (!_byPartNo.TryGetValue(dkiLanguage, out byPartNo))
			{
				List<XMLInOut.DkiDbStruct> records;
				if (!_catalog.TryGetValue(dkiLanguage, out records) || records == null)
					return null;
				byPartNo = new Dictionary<string, XMLInOut.DkiDbStruct>();
				foreach (XMLInOut.DkiDbStruct record in records)
					if (record != null && record.partno != null && !byPartNo.ContainsKey(record.partno))
						byPartNo.Add(record.partno, record);
				_byPartNo.Add(dkiLanguage, byPartNo);
			}
			XMLInOut.DkiDbStruct entry;
			if (!byPartNo.TryGetValue(partNo, out entry) || entry._f16a7_ == null)
				return null;
			foreach (XMLInOut.DkiDbStruct._c274_ key in entry._f16a7_)
				if (string.Equals(key.type, attributeName, StringComparison.OrdinalIgnoreCase))
					return key.text;
			return null;
		}
	}
}
