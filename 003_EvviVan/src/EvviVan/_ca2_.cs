/*
 * Finds circuits by name across symbol libraries and open project tabs, keeps a lookup of library
 * circuits by file name, and turns ident codes into component lists. Ident-code resolution builds
 * an IMX object from .db table streams (_f13bb_) and requests circuits asynchronously. Each
 * returned circuit XML is saved to a temp file and converted by _f13c1_, which fills
 * sym_lib_graphics first. Results are cached in IMXFileCache under the two ident-code halves
 * joined by a tab, where a null entry records a failed pair; _f13bf_ deletes the temp files and
 * empties that cache. The IMX methods restore the process working directory in finally blocks.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using GalriVia;
using Options = GalriVia.Options;
using ValdeVan.Common.Controls;

namespace EvviVan
{
	public partial class LibraryWindow : Form
	{
        #region test

        /// <summary>
        /// Searches in a fixed order and returns the first hit. First come open projects whose file
        /// name matches the optional project name, then FullSymbolTree, then the project of the
        /// _f12cc_ tab when the V7 license feature is present, then StandardSymbolTree, then any
        /// open projects not yet searched. Projects with _f42df_ set are skipped. Each tree is
        /// searched through the overload that takes _f411e_.
        /// </summary>
        public FTCircuit _f1370_(string _f49de_, string _f3984_ = null)
		{
			// A null or empty name returns null without searching anything.
			if (_f49de_ == null || _f49de_.Length < 1) { return null; }

			HashSet<FTProject> searched = new HashSet<FTProject>();

			// An exception in the name-targeted pass is swallowed, so the search simply continues
			// with the library order below.
			try
			{
				// check open projects with target name
				if (!string.IsNullOrEmpty(_f3984_))
				{
					foreach (TabPage tp in _f1476_.TabPages)
					{
						if (tp.Tag != null)
						{
							FTProject proj = tp.Tag as FTProject;

							if (proj != null && !proj._f42df_ && !searched.Contains(proj) && proj._f411e_ != null && proj.file_name != null)
							{
								// The match is exact and case-sensitive: a file "Valves.prj"
								// matches "Valves" but not "valves".
								if (Path.GetFileNameWithoutExtension(proj.file_name) == _f3984_)
								{
									// Recording the project keeps the last pass over the open tabs
									// from searching it a second time.
									searched.Add(proj);
									FTCircuit cir = _f1370_(_f49de_, proj._f411e_);
									if (cir != null) { return cir; }
								}
							}
						}
					}
				}
			}
			catch { }

			if (FullSymbolTree != null)
			{
				searched.Add(FullSymbolTree);
				FTCircuit cir = _f1370_(_f49de_, FullSymbolTree._f411e_);
				if (cir != null) { return cir; }
			}

			if (SharedResources.HasFeature(SharedResources.LicenseFeature.FluidDrawV7) && _f12cc_ != null)
			{
				FTProject symbol_proj = _f12cc_.Tag as FTProject;
				if (symbol_proj != null)
				{
					searched.Add(symbol_proj);
					FTCircuit cir = _f1370_(_f49de_, symbol_proj._f411e_);
					if (cir != null) { return cir; }
				}
			}

			if (StandardSymbolTree != null)
			{
				searched.Add(StandardSymbolTree);
				FTCircuit cir = _f1370_(_f49de_, StandardSymbolTree._f411e_);
				if (cir != null) { return cir; }
			}

			// check open projects
			foreach (TabPage tp in _f1476_.TabPages)
			{
				if (tp.Tag != null)
				{
					FTProject proj = tp.Tag as FTProject;

					if (proj != null && !proj._f42df_ && !searched.Contains(proj))
					{
						searched.Add(proj);
						if (proj._f411e_ != null)
						{
							FTCircuit cir = _f1370_(_f49de_, proj._f411e_);
							if (cir != null) { return cir; }
						}
					}
				}
			}

			return null;
		}

		/**
		* Recursively sorts a tree.
		* @param {FTTreeNode} tree The tree to be sorted.
		*/
		private void _f1372_(FTTreeNode tree)
		{
			try
			{
				// Circuits are sorted before child nodes, so each level is ordered before
				// recursing. An exception anywhere abandons the rest, which can leave the tree
				// partly sorted.
				if (tree.Circuits != null) { tree.Circuits.Sort(new FTCircuit._c162_()); }

				if (tree._f40c4_ != null)
				{
					tree._f40c4_.Sort(new FTTreeNode._c255_());

					foreach (FTTreeNode t in tree._f40c4_) { _f1372_(t); }
				}
			}
			catch {}
		}

		/**
		* Find the port or component that is being replaced using the original identcode
		*/
		private static SydaRo _f13b4_(SydaRo comp_g)
		{
			// check if the comp has a port
			if (comp_g._f39d4_ > 0) { return comp_g; }

			// find the port of this comp
			SydaRo port_comp = null;
			// The comp itself wins when _f39d4_ > 0; otherwise its direct sub comps are checked
			// before any recursion.
			if (comp_g._f38fd_ != null)
			{
				// check all subcomps for a port
				foreach (SydaRo sub_comp in comp_g._f38fd_) { if (sub_comp._f39d4_ > 0) { port_comp = sub_comp; break; } }

				// look for a recursive port
				if (port_comp == null)
				{
					// Recursion starts only when no direct child has a port, so a shallow port
					// beats a deeper one listed earlier. For example, with children [A (no port,
					// but A has port child P2), B (port)], the result is B.
					foreach (SydaRo sub_comp in comp_g._f38fd_)
					{
						port_comp = _f13b4_(sub_comp);
						if (port_comp != null) { break; }
					}
				}
			}

			// Null when no comp in the whole subtree has _f39d4_ > 0.
			return port_comp;
		}

		/**
        Returns the symbols for the identcode in this document.
        */
		private FTIdentCode _f13b9_()
		{
			try
			{
				string lang_key = _f12c8_._f1a7c_._f22b3_;

				// An unsupported language key gives null, and no FTIdentCode is built.
				if (!_f12c8_._f1d7a_(lang_key)) { return null; }

				// The list holds the full library, the standard library and, with the V7 license
				// feature, _f12cd_. Open non-excluded tab projects are then appended without
				// duplicates.
				List<FTProject> projs = new List<FTProject>();
				if (FullSymbolTree != null) { projs.Add(FullSymbolTree); }
				if (StandardSymbolTree != null) { projs.Add(StandardSymbolTree); }
				if (SharedResources.HasFeature(SharedResources.LicenseFeature.FluidDrawV7) && _f12cd_ != null) { projs.Add(_f12cd_); }

				foreach (TabPage tp in _f1476_.TabPages)
				{
					if (tp.Tag != null)
					{
						FTProject proj = tp.Tag as FTProject;
						if (proj != null && !proj._f42df_ && !projs.Contains(proj)) { projs.Add(proj); }
					}
				}

				// Any exception while building the object is swallowed, and the method returns
				// null.
				return new FTIdentCode(_f12d1_, projs, _f12c8_._f2265_[lang_key], Options.GeneralOptions.InsertLegacyValveTerminalSymbols.Value);

			}
			catch {}

			return null;
		}

		/// <summary>
		/// Maps a table name to a .db file in the _f2d02_ folder; for example, "X_DOCK" becomes
		/// X_DOCK.db. Its bytes are read through XMLInOut.Read_File and wrapped in a MemoryStream.
		/// A missing file or a read error gives null, and callers pass that null straight on to the
		/// IMX factory.
		/// </summary>
		private MemoryStream _f13bb_(string file)
		{
			try
			{
				string db_filename = Path.ChangeExtension(Path.Combine(SharedResources._f2d02_, file), "db");

				if (File.Exists(db_filename)) { return new MemoryStream(XMLInOut.Read_File(db_filename, null)); }
			}
			catch {}

			return null;
		}

		/// <summary>
		/// Fills sym_lib_graphics only when it is empty. Keys are lowercased file names without
		/// extension. Because the whole fill is skipped once any entry exists, circuits added to
		/// libraries later are not seen until the dictionary is emptied.
		/// </summary>
		public void _f13bc_()
		{
			try
			{
				if (sym_lib_graphics.Count < 1)
				{
					if (StandardSymbolTree != null)
					{
						foreach (FTCircuit circ in StandardSymbolTree._f411e_)
						{
							try
							{
								if (!string.IsNullOrWhiteSpace(circ.file_name))
								{
									sym_lib_graphics[Path.GetFileNameWithoutExtension(circ.file_name).ToLower()] = circ;
								}
							}
							catch {}
						}
					}
					
					// Sources are loaded in order (standard, full, V7 project, other flagged
					// projects), and later ones overwrite earlier keys. For example, "Valve.circ"
					// in the full library replaces "valve.sym" from the standard one.
					if (FullSymbolTree != null)
					{
						foreach (FTCircuit circ in FullSymbolTree._f411e_)
						{
							try
							{
								if (!string.IsNullOrWhiteSpace(circ.file_name))
								{
									sym_lib_graphics[Path.GetFileNameWithoutExtension(circ.file_name).ToLower()] = circ;
								}
							}
							catch {}
						}
					}

					if (SharedResources.HasFeature(SharedResources.LicenseFeature.FluidDrawV7) && _f12cd_ != null)
					{
						foreach (FTCircuit circ in _f12cd_._f411e_)
						{
							try
							{
								if (!string.IsNullOrWhiteSpace(circ.file_name))
								{
									sym_lib_graphics[Path.GetFileNameWithoutExtension(circ.file_name).ToLower()] = circ;
								}
							}
							catch {}
						}
					}
					
					// Each project and each circuit has its own try block, so one bad entry does
					// not stop the rest.
					foreach (FTProject ft_proj in _f1333_())
					{
						try
						{
							// Only projects with _f42e0_ set contribute here; both main libraries
							// are skipped because they were loaded above.
							if (ft_proj == StandardSymbolTree || ft_proj == FullSymbolTree || !ft_proj._f42e0_) { continue; }

							foreach (FTCircuit circ in ft_proj._f411e_)
							{
								try
								{
									if (!string.IsNullOrWhiteSpace(circ.file_name))
									{
										sym_lib_graphics[Path.GetFileNameWithoutExtension(circ.file_name).ToLower()] = circ;
									}
								}
								catch {}
							}
						}
						catch { }
					}
				}
			}
			catch {}
		}

		/// <summary>
		/// Clears the part numbers recorded as not found and deletes every temp circuit file
		/// recorded in the cache.
		/// </summary>
		public void _f13bf_()
		{
			try
			{
				_f13be_.Clear();

				foreach (Dictionary<string, _s8_> fileTable in IMXFileCache.Values)
				{
					// Null tables are cached failures and have no files to delete.
					if (fileTable != null)
					{
						foreach (_s8_ fileInfo in fileTable.Values)
						{
							string filename = fileInfo.file_name;

							if (filename != null && File.Exists(filename))
							{
								try
								{
									File.Delete(filename);
								}
								catch {}
							}
						}
					}
				}
			}
			catch {}

			// This call sits outside the try, so the cache is emptied even when the deletion loop
			// throws.
			IMXFileCache.Clear();
		}

		private bool _f13c0_(FTCircuit._c158_<SydaRo> comps)
		{
			return FTIdentCode._f13c0_(comps);
		}

		/// <summary>
		/// Makes sure the symbol lookup is filled before conversion. Callers pass the previous
		/// circuit's box Bottom plus 144 as top, and bounding_box returns the new extent so the
		/// next circuit can be placed after it.
		/// </summary>
		private FTCircuit._c158_<SydaRo> _f13c1_(string circ_file, string domain, string fd_main, int build, int _f13bd_, double top, out RectangleD bounding_box)
		{
			_f13bc_();

			return FTIdentCode._f13c1_(_f12d1_, sym_lib_graphics, circ_file, domain, fd_main, build, _f13bd_, top, out bounding_box);
		}

		/// <summary>
		/// Fetches and caches the circuits for one ident-code pair. It returns true only when the
		/// pair ends up cached with files; a pair already cached as a failure returns false without
		/// a new request.
		/// </summary>
		public async Task<bool> _f2850_(string _f13c7_, string _f13c8_, string _f13c9_)
		{
			Dictionary<string, _s8_> tmp_circ_files = new Dictionary<string, _s8_>();
			FTCircuit._c158_<SydaRo> comps = null;
			bool offline = false;

			if (_f13c7_ == null) { _f13c7_ = ""; }
			if (_f13c8_ == null) { _f13c8_ = ""; }

			// Two blank halves return false, and nothing is cached.
			if (!string.IsNullOrWhiteSpace(_f13c7_) || !string.IsNullOrWhiteSpace(_f13c8_))
			{
				// For example, "ABC-1" and "" give the key "ABC-1\t"; the tab keeps ("A","BC") and
				// ("AB","C") apart.
				string key = _f13c7_ + "\t" + _f13c8_;

				if (IMXFileCache.ContainsKey(key)) { return (IMXFileCache[key] != null); }

				// A default token can never be cancelled, so this request runs until the IMX call
				// finishes.
				CancellationToken token = new CancellationToken();

				// Captured so the finally block can put the process working directory back,
				// whatever the calls inside do.
				string currentDir = Directory.GetCurrentDirectory();

				try
				{
					using (Stream circ_types = _f13bb_("X_CIRCTYPES"))
					using (Stream class2sym = _f13bb_("X_CLASS2SYM"))
					using (Stream matid2sym = _f13bb_("X_MATID2SYM"))
					using (Stream obj2main = _f13bb_("X_OBJ2MAIN"))
					using (Stream sym2conn = _f13bb_("X_SYM2CONN"))
					using (Stream dock = _f13bb_("X_DOCK"))
					using (Stream imx_parts = _f13bb_("X_IMXPARTS"))
					using (Stream sym_groups = _f13bb_("X_SYMGROUPS"))
					using (Stream config = new MemoryStream(Encoding.UTF8.GetBytes(_f1364_())))
					using (Stream part_mapping = _f13bb_("X_PART_NUMBER_MAPPING"))
					{
						FTIdent.IMX imx = FTIdent.IMX._f57a5_(circ_types, class2sym, matid2sym, obj2main, sym2conn, dock, imx_parts, sym_groups, config, part_mapping);

						Dictionary<string, string> options = new Dictionary<string, string>();
						options["caller-name"] = "FluidDraw Professional";
						options["caller-version"] = ParentWnd._f1a04_;
						options["db-version"] = SharedResources._f32ec_;
						options["part-number"] = _f13c9_;

						FTIdent.IMX._c32b_ result;

						// With the V7 license feature, the "ALL" scope is requested; otherwise the
						// "MFS" scope is used.
						if (SharedResources.HasFeature(SharedResources.LicenseFeature.FluidDrawV7))
						{
							result = await imx.CreateCircuitAsync(_f13c7_ ?? "", _f13c8_ ?? "", "ALL", token, options);
						}
						else
						{
							result = await imx.CreateCircuitAsync(_f13c7_ ?? "", _f13c8_ ?? "", "MFS", token, options);
						}

						if (result != null && result.Error == FTIdent.IMX._f57ae_.NoError && result.Circuits != null)
						{
							RectangleD bounding_box = new RectangleD();

							foreach (ValueTuple<string, string, int, int, System.Xml.Linq.XElement> info in result.Circuits)
							{
								string item_domain = info.Item1;
								string item_main = info.Item2;
								int item_build = info.Item3;
								// The file key is domain, main and build concatenated: "P", "M1"
								// and 3 give "PM13". A repeated key overwrites the earlier entry.
								string file_key = item_domain + item_main + item_build.ToString();

								// Each circuit gets its own temp file in the system temp folder,
								// named from "imx" plus the file key with the "circ" extension.
								tmp_circ_files[file_key] = new _s8_(_f12c8_._f1cb4_("imx" + file_key, "circ", Path.GetTempPath(), true),
									info.Item1, info.Item2, info.Item3, info.Item4);

								info.Item5.Save(tmp_circ_files[file_key].file_name);

								if (comps == null) { comps = new FTCircuit._c158_<SydaRo>(); }
									
								// Each circuit's top is the previous circuit's box Bottom plus
								// 144, and bounding_box is replaced by every call.
								var new_comps = _f13c1_(tmp_circ_files[file_key].file_name, info.Item1, info.Item2, info.Item3, info.Item4, bounding_box.Bottom + 144, out bounding_box);

								comps.AddRange(new_comps);
							}
						}
					}
				}
				catch
				{
				}
				finally
				{
					Directory.SetCurrentDirectory(currentDir);
				}

				// Success needs at least one component and at least one temp file; then the file
				// table is cached for later rebuilding by _f13c5_.
				if (comps != null && comps.Count > 0 && tmp_circ_files.Count > 0)
				{
					IMXFileCache[key] = tmp_circ_files;
					return true;
				}

				if (offline) { _f13be_.Add(_f13c9_); }

        // The failure is cached as null, so later calls for the key return false at once; the temp
        // files written so far are deleted.
        IMXFileCache[key] = null;
				try
				{
					foreach (_s8_ fileInfo in tmp_circ_files.Values)
					{
						if (fileInfo.file_name != null) { File.Delete(fileInfo.file_name); }
					}
				}
				catch { }
			}

			return false;
		}

		/**
		* @param {string} lang This parameter is ignored. It is here to provide a uniform interface between _ca2_ and MainFrame functions.
		* @param {string} _f13c7_ The identcode part/prefix.
		* @param {string} _f13c8_ The identcode part/suffix.
		* @param {string} _f13c9_ The part number for which IMX data are to be fetched.
		* @param {bool} _f13c2_ An output value. The value will be set to true if one of the conditions is met: (1) a valid symbol does not exist (2) the IMX part cannot be found on the server. Otherwise the value will be set to false.
		* @param {bool} _f1bb1_ An output value. The value will be set to true if the operation is cancelled by the user. Otherwise the value will be set to false.
		*/
		public FTCircuit._c158_<SydaRo> _f13c4_(string lang, string _f13c7_, string _f13c8_, string _f13c9_, out bool _f13c2_, out bool _f1bb1_)
		{
			// Wraps the single values into one-element arrays and passes
			// SharedResources.language_program instead of lang. The result is element 0, or null
			// when the batch returns null on cancel or error.
			return _f13c5_(SharedResources.language_program, new string[] { _f13c7_ }, new string[] { _f13c8_ }, new string[] { _f13c9_ }, out _f13c2_, out _f1bb1_)?[0];
		}

		/**
		* @param {string} lang This parameter is ignored. It is here to provide a uniform interface between _ca2_ and MainFrame functions.
		* @param {string[]} ident_codes1 The array of ident code prefixes.
		* @param {string[]} ident_codes2 The array of ident code suffixes.
		* @param {string[]} part_nos The array of part numbers for which IMX data are to be fetched.
		* @param {bool} _f13c2_ An output value. The value will be set to true if one of the conditions is met: (1) a valid symbol does not exist (2) the IMX part cannot be found on the server. Otherwise the value will be set to false.
		* @param {bool} _f1bb1_ An output value. The value will be set to true if the operation is cancelled by the user. Otherwise the value will be set to false.
		*/
		public FTCircuit._c158_<SydaRo>[] _f13c5_(string lang, string[] ident_codes1, string[] ident_codes2, string[] part_nos, out bool _f13c2_, out bool _f1bb1_)
		{
			// The outputs are set first so they hold false on every path; _f13c2_ is finally
			// assigned from not_found in the finally block.
			_f13c2_ = false;
			bool not_found = false;
			_f1bb1_ = false;

			HashSet<string> failed_ident_codes = new HashSet<string>();

			// One slot per ident code. ident_codes2 and part_nos are read with the same index, so
			// they must be at least as long as ident_codes1.
			FTCircuit._c158_<SydaRo>[] ret_comps = new FTCircuit._c158_<SydaRo>[ident_codes1.Length];

			string currentDir = Directory.GetCurrentDirectory();

			for (int i = 0; i < ident_codes1.Length; i++)
			{
				string ident_code1 = ident_codes1[i];
				string ident_code2 = ident_codes2[i];

				if (ident_code1 == null) { ident_code1 = ""; }
				if (ident_code2 == null) { ident_code2 = ""; }

				// The first pass serves pairs already cached and leaves blank or uncached pairs
				// null for now.
				if (!string.IsNullOrWhiteSpace(ident_code1) || !string.IsNullOrWhiteSpace(ident_code2))
				{
					string key = ident_code1 + "\t" + ident_code2;

					try
					{
						FTCircuit._c158_<SydaRo> comps = null;

						// Components are rebuilt from the cached temp files each time, one circuit
						// placed after another. A cached null keeps the slot null.
						if (IMXFileCache.ContainsKey(key))
						{
							ret_comps[i] = null;

							RectangleD bounding_box = new RectangleD();

							if (IMXFileCache[key] != null)
							{
								foreach (_s8_ fileInfo in IMXFileCache[key].Values)
								{
									var new_comps = _f13c1_(fileInfo.file_name, fileInfo.domain, fileInfo.fd_main, fileInfo.build, fileInfo._f13bd_, bounding_box.Bottom + 144, out bounding_box);
										
									if (new_comps != null)
									{
										if (comps == null) { comps = new FTCircuit._c158_<SydaRo>(); }
											
										comps.AddRange(new_comps);
									}
								}
							}

							if (comps != null)
							{
								_f13c0_(comps);
								ret_comps[i] = comps;
							}

							// A part number recorded as not found earlier still raises _f13c2_
							// when served from the cache.
							if (_f13be_.Contains(part_nos[i]))
							{
								not_found = true;
							}
						}
					}
					catch {}
				}
			}

			try
			{
				// The loading phase runs with _fa15_ as the working directory; the finally block
				// restores the saved one.
				Directory.SetCurrentDirectory(SharedResources._fa15_);

				// Run by the progress dialog. It requests every pair not yet in the cache and
				// writes results into ret_comps, the shared cache and the failure list.
				Func<CancellableProgressDialog, CancellationToken, Task> load_circuits = async (dlg, token) =>
				{
					try
					{
						using (Stream circ_types = _f13bb_("X_CIRCTYPES"))
						using (Stream class2sym = _f13bb_("X_CLASS2SYM"))
						using (Stream matid2sym = _f13bb_("X_MATID2SYM"))
						using (Stream obj2main = _f13bb_("X_OBJ2MAIN"))
						using (Stream sym2conn = _f13bb_("X_SYM2CONN"))
						using (Stream dock = _f13bb_("X_DOCK"))
						using (Stream imx_parts = _f13bb_("X_IMXPARTS"))
						using (Stream sym_groups = _f13bb_("X_SYMGROUPS"))
						using (Stream config = new MemoryStream(Encoding.UTF8.GetBytes(_f1364_())))
						using (Stream part_mapping = _f13bb_("X_PART_NUMBER_MAPPING"))
						{
							FTIdent.IMX imx = FTIdent.IMX._f57a5_(circ_types, class2sym, matid2sym, obj2main, sym2conn, dock, imx_parts, sym_groups, config, part_mapping);

							Dictionary<string, string> options = new Dictionary<string, string>();
							options["caller-name"] = "FluidDraw Professional";
							options["caller-version"] = ParentWnd._f1a04_;
							options["db-version"] = SharedResources._f32ec_;

							for (int i = 0; i < ident_codes1.Length; i++)
							{
								string ident_code1 = ident_codes1[i];
								string ident_code2 = ident_codes2[i];
								string part_no = part_nos[i];

								string key = ident_code1 + "\t" + ident_code2;

								if (!IMXFileCache.ContainsKey(key))
								{
									dlg.Message = ident_code1 + " " + ident_code2;

									// The same options dictionary is reused, so only the part
									// number changes per request.
									options["part-number"] = part_no;

									FTCircuit._c158_<SydaRo> comps = null;

									FTIdent.IMX._c32b_ result;

									if (SharedResources.HasFeature(SharedResources.LicenseFeature.FluidDrawV7))
									{
										result = await imx.CreateCircuitAsync(ident_code1 ?? "", ident_code2 ?? "", "ALL", token, options);
									}
									else
									{
										result = await imx.CreateCircuitAsync(ident_code1 ?? "", ident_code2 ?? "", "MFS", token, options);
									}

									Dictionary<string, _s8_> tmp_circ_files = new Dictionary<string, _s8_>();

									bool offline = false;

									if (result != null && result.Error == FTIdent.IMX._f57ae_.NoError && result.Circuits != null)
									{
										RectangleD box = new RectangleD();

										// bottom moves only when a circuit yields components, so
										// an empty circuit takes no space. If the first circuit
										// (top 144) ends at Bottom 500, the next top is 644, even
										// with an empty circuit between them.
										double bottom = 0;
										
										foreach (ValueTuple<string, string, int, int, System.Xml.Linq.XElement> info in result.Circuits)
										{
											string item_domain = info.Item1;
											string item_main = info.Item2;
											int item_build = info.Item3;
											string file_key = item_domain + item_main + item_build.ToString();

											tmp_circ_files[file_key] = new _s8_(_f12c8_._f1cb4_("imx" + file_key, "circ", Path.GetTempPath(), true),
												info.Item1, info.Item2, info.Item3, info.Item4);

											info.Item5.Save(tmp_circ_files[file_key].file_name);

											if (comps == null) { comps = new FTCircuit._c158_<SydaRo>(); }
											
											var new_comps = _f13c1_(tmp_circ_files[file_key].file_name, info.Item1, info.Item2, info.Item3, info.Item4, bottom + 144, out box);
										
											if (new_comps != null && new_comps.Count > 0)
											{
												comps.AddRange(new_comps);
                                                bottom = box.Bottom;
											}
										}

										ret_comps[i] = comps;
									}
									else if (result.Error == FTIdent.IMX._f57ae_.NoImxPartNumber || result.Error == FTIdent.IMX._f57ae_.ServerProhibitsImx)
									{
										// No IMX part number, or a server refusal, counts as
										// offline; the part is then recorded as not found below.
										offline = true;
									}
									else if (ident_codes1.Length == 1)
									{
										// A single request reports its failure at once. Unexpected
										// errors switch to the no-internet text, and any server
										// detail is appended in parentheses.
										string message = SharedResources.TransProg("~MessageFailedToResolveIdentCode");

										if (result.Error == FTIdent.IMX._f57ae_.UnexpectedException || result.Error == FTIdent.IMX._f57ae_.UnexpectedError)
										{
											message = SharedResources.TransProg("~MessageNoInternetConnectionAvailable");
										}

										if (!string.IsNullOrEmpty(result._f57af_)) { message += Environment.NewLine + "(" + result._f57af_ + ")"; }

										// Shown through _f12c8_.Invoke, so the message box runs on
										// that control's UI thread rather than the dialog's
										// worker.
										_f12c8_.Invoke(new Func<DialogResult>(() => { return _f12c8_._f1b8e_(message); }));
									}
									else
									{
										// In a batch, failures are collected as "code1:code2 :
										// detail" and reported together after the dialog closes.
										failed_ident_codes.Add(ident_code1 + ":" + ident_code2 + " : " + result._f57af_);
									}

                     // Success caches the file table; the value returned by _f13c0_ is ignored.
                     if (comps != null && comps.Count > 0 && tmp_circ_files.Count > 0)
                     {
                        IMXFileCache[key] = tmp_circ_files;
                        _f13c0_(comps);
                     }
                     else
                     {
										// An offline failure sets _f13c2_ and records the part
										// number, so the cache path above reports it on later
										// calls.
										if (offline)
										{
											not_found = true;
											_f13be_.Add(part_no);
										}

										// A null entry caches the failure, so the pair is not
										// requested again until the cache is cleared.
										IMXFileCache[key] = null;
										try
										{
											foreach (_s8_ fileInfo in tmp_circ_files.Values)
											{
												if (fileInfo.file_name != null) { File.Delete(fileInfo.file_name); }
											}
										}
										catch { }
									}
									comps = null;
								}
							}
						}
					}
					catch
					{
					}
				};

				// The dialog appears only if at least one key is uncached; otherwise the
				// first-pass results are returned directly.
				bool show_progress_dialog = false;

				for (int i = 0; i < ident_codes1.Length; i++)
				{
					string ident_code1 = ident_codes1[i];
					string ident_code2 = ident_codes2[i];
					string part_no = part_nos[i];

					string key = ident_code1 + "\t" + ident_code2;

					if (!IMXFileCache.ContainsKey(key)) { show_progress_dialog = true; break; }
				}

				if (show_progress_dialog)
				{
					using (CancellableProgressDialog progress_dlg = new CancellableProgressDialog("FluidDraw Professional",
						SharedResources.TransProg("~ButtonCancel"), load_circuits, 100,
						ProgressBarStyle.Marquee))
					{
						if (ident_codes1.Length == 1)
						{
							progress_dlg.Message = ident_codes1[0] + " " + ident_codes2[0];
						}

						progress_dlg.Title = SharedResources.TransProg("~TitleWaitWhileLoading");
						// Allows 30 seconds per code, capped at 120: 3 codes give 90 seconds, and
						// 5 codes give 120.
						progress_dlg.Timeout = new TimeSpan(0, 0, Math.Min(120, 30 * ident_codes1.Length));

						try
						{
							// Any result other than OK sets _f1bb1_ and returns null, which also
							// discards the results served from the cache.
							if (progress_dlg.ShowDialog(this) != DialogResult.OK)
							{
								_f1bb1_ = true;
								return null;
							}
						}
						catch { }
					}
				}

				if (failed_ident_codes.Count > 0)
				{
					string message = SharedResources.TransProg("~MessageFailedToResolveIdentCode");
					// The failed entries are listed after the heading, separated by blank lines.
					message += Environment.NewLine + string.Join(Environment.NewLine+ Environment.NewLine, failed_ident_codes);
					_f12c8_.Invoke(new Func<DialogResult>(() => { return _f12c8_._f1b8e_(message); }));
				}

				return ret_comps;
			}
			catch { }
			finally
			{
				_f13c2_ = not_found;
				Directory.SetCurrentDirectory(currentDir);
			}

			return null;
		}

		/// <summary>
		/// Assembles an ident code into a component tree.
		/// </summary>
		public FTCircuit._c158_<SydaRo> AssembleIdentCode(string _f1e46_, bool set_used_layer_debug, double _f2e87_, string domain, out string warnings, bool show_message = true)
		{
			warnings = "";

			try
			{
				// Null here means the language key is unsupported or building the object failed.
				FTIdentCode ident = _f13b9_();

				if (ident != null)
				{
					FTCircuit._c158_<SydaRo> comps = ident.AssembleIdentCode(_f1e46_, set_used_layer_debug, _f2e87_, domain, out warnings, show_message);

					// When the first attempt returns null while _f3c57_ is set, the flag is
					// cleared and the assembly is retried exactly once.
					if (ident._f3c57_ && comps == null)
					{
						ident._f3c57_ = false;
						comps = ident.AssembleIdentCode(_f1e46_, set_used_layer_debug, _f2e87_, domain, out warnings, show_message);
					}

					// The warnings go to the caller through the out parameter either way; the
					// message box appears only when show_message is true.
					if (show_message && !string.IsNullOrEmpty(warnings))
					{
						MessageBox.Show(warnings, "FluidDraw Professional", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					
					return comps;
				}
			}
			catch { }

			return null;
		}
		
		/// <summary>
		/// Checks if an ident code is upper case, contains a dash and consists only of supported characters.
		/// </summary>
		private static bool _f13cb_(string ident_code)
		{
			if (string.IsNullOrEmpty(ident_code)) { return false; }

			try
			{
				ident_code = ident_code.Trim();

				// After trimming, the length must be 5 to 999, and the code must contain a dash
				// and equal its own upper-case form. "ABC-12" passes; "abc-12" fails.
				if (ident_code != null && ident_code.Length > 4 && ident_code.Length < 1000 && ident_code.Contains('-') && ident_code.ToUpper() == ident_code)
				{
					// Removes runs of word characters, dashes, plus signs, colons, slashes,
					// quotes, spaces and dots. Anything left over is unsupported: "ABC-12;X"
					// leaves ";" and returns false.
					ident_code = Regex.Replace(ident_code, @"[\w\-\+:/"" \.]+", string.Empty);

					if (ident_code.Length < 1) { return true;
          }
				}
			}
			catch { }

			return false;
		}

		/// <summary>
		/// Returns true when a part number is known for a valid ident-code pair, looking one up
		/// through ParentWnd if needed.
		/// </summary>
		public bool _f13cc_(string _f13c7_, string _f13c8_, ref string part_nr)
		{
		  try
		  {
			  // The legacy valve terminal option turns this path off entirely.
			  if (Options.GeneralOptions.InsertLegacyValveTerminalSymbols.Value) { return false; }

			  if (_f13cb_(_f13c7_))
			  {
				  // The second half may be blank; otherwise it must pass the same format check as
				  // the first.
				  if (string.IsNullOrWhiteSpace(_f13c8_) || _f13cb_(_f13c8_))
				  {
					  if (!SharedResources._f255b_)
					  {
						  // Without online access the user is asked, with 60000 passed to the
						  // prompt. Yes enables the online services setting in three places and
						  // retries, and the retry then takes the lookup branch.
						  if (_f12c8_._f1b8d_(SharedResources.TransProg("~QuestionGrantInternetAccessForOnlineServices").Replace("|", Environment.NewLine), 60000, true) == DialogResult.Yes)
						  {
							  SharedResources._f255b_ = _f12c8_._f1a7c_._f255b_ = Options.GeneralOptions.EnableZalleviaOnlineServices.Value = true;
							  return _f13cc_(_f13c7_, _f13c8_, ref part_nr);
						  }
						  else { return false; }
					  }
					  else
					  {
						  string error_msg = null;

						  // A part number supplied by the caller is kept, and true is returned
						  // without any lookup.
						  if (string.IsNullOrWhiteSpace(part_nr)) { part_nr = ParentWnd._f1e45_(_f13c7_, _f13c8_, out error_msg); }

						  // When the lookup yields nothing but an error text, that text is shown
						  // through ParentWnd._f1b8d_, and false is returned.
						  if (!string.IsNullOrEmpty(part_nr)) { return true; }
						  else if (!string.IsNullOrEmpty(error_msg)) { ParentWnd._f1b8d_(error_msg, 1000, false); }
					  }
				  }
			  }
		  }
		  catch { }

		  return false;
		}

		private void _f13d0_(object sender, EventArgs e)
		{
			this.Dock = DockStyle.None;
		}

		/// <summary>
		/// True when at least one circuit is selected.
		/// </summary>
		public bool _f13d1_()
		{
			return SelectedCircuits.Count > 0;
		}

		private void _f13d2_(object sender, EventArgs e)
		{
			_f12c8_._f1f01_(this);
		}

		/// <summary>
		/// Invalidate(true) also marks child controls, and Update repaints at once instead of
		/// waiting for the message queue.
		/// </summary>
		private void _f13d3_(object sender, EventArgs e)
		{
			_f3cd_.Invalidate(true);
			Update();
		}

		/// <summary>
		/// Clears the cached drawing rectangles of the current project before repainting, so the
		/// layout is computed again.
		/// </summary>
		public void _f13d4_()
		{
			_f13d5_();

			_f3cd_.Invalidate(true);
			Update();
		}

		/// <summary>
		/// Resets draw_rect on every node and on each circuit's _f2ded_ below it, depth first. A
		/// null tree does nothing.
		/// </summary>
		internal void _f13d5_(FTTreeNode tree)
		{
			try
			{
				if (tree != null)
				{
					tree.draw_rect = new Rectangle();

					if (tree.Circuits != null)
					{
						foreach (FTCircuit obj in tree.Circuits) { obj._f2ded_.draw_rect = new Rectangle(); }
					}

					if (tree._f40c4_ != null)
					{
						foreach (FTTreeNode child_tree in tree._f40c4_) { _f13d5_(child_tree); }
					}
				}
			}
			catch {}
		}

		private void _f13d5_()
		{
			try
			{
				FTProject proj = _f133c_();
				// Only the project returned by _f133c_ is reset; nothing happens when it is null.
				if (proj != null) { _f13d5_(proj._f411e_); }
			}
			catch {}
		}

		/// <summary>
		/// True only when every circuit in the tree has _f2ded_._f2dec_ set. An empty tree gives
		/// true, and any exception gives false.
		/// </summary>
		private static bool _f13d6_(FTTreeNode tree)
		{
			try
			{
				foreach (FTCircuit obj in tree) { if (!obj._f2ded_._f2dec_) { return false; } }

				return true;
			}
			catch {}

			return false;
		}
		
		#endregion test
	}
}
